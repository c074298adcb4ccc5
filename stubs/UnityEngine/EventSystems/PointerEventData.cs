// Stand-in for UnityEngine.EventSystems.PointerEventData: a pointer event's screen position; whoever raises the event fills it.
namespace UnityEngine.EventSystems
{
    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }

        public Vector2 position { get; set; }
    }
}
