// Stand-in for DG.Tweening.Plugins.Options.OrientType: how a path tween turns its target.
namespace DG.Tweening.Plugins.Options
{
	public enum OrientType { None, ToPath, LookAtTransform, LookAtPosition }
}
