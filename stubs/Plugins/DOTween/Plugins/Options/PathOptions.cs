// Stand-in for DG.Tweening.Plugins.Options.PathOptions: the options type argument of TweenerCore.
namespace DG.Tweening.Plugins.Options
{
	public struct PathOptions
	{
	}
}
