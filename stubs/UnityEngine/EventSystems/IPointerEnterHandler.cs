// Stand-in for UnityEngine.EventSystems.IPointerEnterHandler: a component that takes OnPointerEnter.
namespace UnityEngine.EventSystems
{
    public interface IPointerEnterHandler : IEventSystemHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }
}
