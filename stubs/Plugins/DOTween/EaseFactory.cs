// Stand-in for DG.Tweening.EaseFactory (registered for Lua; nothing calls it).
namespace DG.Tweening
{
	public static class EaseFactory
	{
	}
}
