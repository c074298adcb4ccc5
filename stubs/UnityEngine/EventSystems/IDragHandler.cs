// Stand-in for UnityEngine.EventSystems.IDragHandler: a component that takes OnDrag.
namespace UnityEngine.EventSystems
{
    public interface IDragHandler : IEventSystemHandler
    {
        void OnDrag(PointerEventData eventData);
    }
}
