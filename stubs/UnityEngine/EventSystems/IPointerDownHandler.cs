// Stand-in for UnityEngine.EventSystems.IPointerDownHandler: a component that takes OnPointerDown.
namespace UnityEngine.EventSystems
{
    public interface IPointerDownHandler : IEventSystemHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }
}
