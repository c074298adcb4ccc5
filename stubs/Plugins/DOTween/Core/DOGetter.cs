// Stand-in for DG.Tweening.Core.DOGetter<T>: reads the value a tween changes.
namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();
}
