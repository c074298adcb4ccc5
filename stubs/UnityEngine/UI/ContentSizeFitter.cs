// Stand-in for UnityEngine.UI.ContentSizeFitter: registered for Lua with its FitMode enum; nothing is laid out.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ContentSizeFitter : UIBehaviour
    {
        public enum FitMode
        {
            Unconstrained = 0,
            MinSize = 1,
            PreferredSize = 2
        }
    }
}
