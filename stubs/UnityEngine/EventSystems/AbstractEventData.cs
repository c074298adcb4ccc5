// Stand-in for UnityEngine.EventSystems.AbstractEventData: the base of the event data types.
namespace UnityEngine.EventSystems
{
    public abstract class AbstractEventData
    {
    }
}
