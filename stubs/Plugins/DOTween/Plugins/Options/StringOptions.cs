// Stand-in for DG.Tweening.Plugins.Options.StringOptions: the options type argument of TweenerCore.
namespace DG.Tweening.Plugins.Options
{
	public struct StringOptions
	{
	}
}
