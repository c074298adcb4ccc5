// Stand-in for DG.Tweening.ScrambleMode: characters used by scrambled text tweens.
namespace DG.Tweening
{
	public enum ScrambleMode { None, All, Uppercase, Lowercase, Numerals, Custom }
}
