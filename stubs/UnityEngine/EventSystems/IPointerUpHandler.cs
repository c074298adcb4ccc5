// Stand-in for UnityEngine.EventSystems.IPointerUpHandler: a component that takes OnPointerUp.
namespace UnityEngine.EventSystems
{
    public interface IPointerUpHandler : IEventSystemHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
