// Stand-in for UnityEngine.EventSystems.IInitializePotentialDragHandler: a component that takes OnInitializePotentialDrag.
namespace UnityEngine.EventSystems
{
    public interface IInitializePotentialDragHandler : IEventSystemHandler
    {
        void OnInitializePotentialDrag(PointerEventData eventData);
    }
}
