// Stand-in for DG.Tweening.TweenParams (registered for Lua; nothing calls it).
namespace DG.Tweening
{
	public class TweenParams
	{
	}
}
