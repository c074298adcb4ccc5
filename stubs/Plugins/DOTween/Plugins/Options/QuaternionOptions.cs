// Stand-in for DG.Tweening.Plugins.Options.QuaternionOptions: the options type argument of TweenerCore.
namespace DG.Tweening.Plugins.Options
{
	public struct QuaternionOptions
	{
	}
}
