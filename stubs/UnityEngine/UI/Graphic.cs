// Stand-in for UnityEngine.UI.Graphic: colour, material and texture of a UI element as plain state; nothing is drawn or rebuilt.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = Color.white;
        public virtual Material material { get; set; }
        public virtual Texture mainTexture { get { return null; } }
        public virtual bool raycastTarget { get; set; } = true;

        public RectTransform rectTransform { get { return transform as RectTransform; } }

        public virtual void Rebuild(CanvasUpdate update)
        {
        }
    }
}
