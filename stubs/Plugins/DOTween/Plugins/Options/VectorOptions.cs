// Stand-in for DG.Tweening.Plugins.Options.VectorOptions: the options type argument of TweenerCore.
namespace DG.Tweening.Plugins.Options
{
	public struct VectorOptions
	{
	}
}
