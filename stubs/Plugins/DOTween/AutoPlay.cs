// Stand-in for DG.Tweening.AutoPlay: which new tweens start on their own.
namespace DG.Tweening
{
	public enum AutoPlay { None, AutoPlaySequences, AutoPlayTweeners, All }
}
