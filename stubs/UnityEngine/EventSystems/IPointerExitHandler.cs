// Stand-in for UnityEngine.EventSystems.IPointerExitHandler: a component that takes OnPointerExit.
namespace UnityEngine.EventSystems
{
    public interface IPointerExitHandler : IEventSystemHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }
}
