// Stand-in for DG.Tweening.Plugins.Options.FloatOptions: the options type argument of TweenerCore.
namespace DG.Tweening.Plugins.Options
{
	public struct FloatOptions
	{
	}
}
