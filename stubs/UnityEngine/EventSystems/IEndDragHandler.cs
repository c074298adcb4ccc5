// Stand-in for UnityEngine.EventSystems.IEndDragHandler: a component that takes OnEndDrag.
namespace UnityEngine.EventSystems
{
    public interface IEndDragHandler : IEventSystemHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }
}
