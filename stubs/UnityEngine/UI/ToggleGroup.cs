// Stand-in for UnityEngine.UI.ToggleGroup: registered for Lua.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ToggleGroup : UIBehaviour
    {
    }
}
