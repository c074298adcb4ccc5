// Stand-in for DG.Tweening.PathMode: the orientation mode of a path tween.
namespace DG.Tweening
{
	public enum PathMode { Ignore, Full3D, TopDown2D, Sidescroller2D }
}
