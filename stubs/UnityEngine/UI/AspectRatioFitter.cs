// Stand-in for UnityEngine.UI.AspectRatioFitter: registered for Lua with its AspectMode enum; nothing is laid out.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class AspectRatioFitter : UIBehaviour
    {
        public enum AspectMode
        {
            None = 0,
            WidthControlsHeight = 1,
            HeightControlsWidth = 2,
            FitInParent = 3,
            EnvelopeParent = 4
        }
    }
}
