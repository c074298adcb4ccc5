// Stand-in for UnityEngine.EventSystems.IPointerClickHandler: a component that takes OnPointerClick.
namespace UnityEngine.EventSystems
{
    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
