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

        // The renderer that takes the element's mesh; Unity adds it with the element.
        public CanvasRenderer canvasRenderer
        {
            get
            {
                CanvasRenderer r = GetComponent<CanvasRenderer>();
                return r != null ? r : gameObject.AddComponent<CanvasRenderer>();
            }
        }

        public virtual void Rebuild(CanvasUpdate update)
        {
        }
    }
}
