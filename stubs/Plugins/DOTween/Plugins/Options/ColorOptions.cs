// Stand-in for DG.Tweening.Plugins.Options.ColorOptions: the options type argument of TweenerCore.
namespace DG.Tweening.Plugins.Options
{
	public struct ColorOptions
	{
	}
}
