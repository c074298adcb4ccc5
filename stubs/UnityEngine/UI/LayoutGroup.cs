// Stand-in for UnityEngine.UI.LayoutGroup: the base of the layout groups; nothing is laid out.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class LayoutGroup : UIBehaviour
    {
    }
}
