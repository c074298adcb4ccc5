// Stand-in for UnityEngine.EventSystems.IBeginDragHandler: a component that takes OnBeginDrag.
namespace UnityEngine.EventSystems
{
    public interface IBeginDragHandler : IEventSystemHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }
}
