// Stand-in for UnityEngine.UI.GraphicRaycaster: finds the raycast-target Graphics of its Canvas under a screen point.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class GraphicRaycaster : BaseRaycaster
    {
        public override Camera eventCamera
        {
            get
            {
                Canvas canvas = GetComponent<Canvas>();
                return canvas == null || canvas.renderMode == RenderMode.ScreenSpaceOverlay ? null : canvas.worldCamera;
            }
        }

        // Every active Graphic below the canvas whose rectangle holds the point; later siblings
        // are drawn over earlier ones, so they get a greater depth.
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            Camera cam = eventCamera;
            List<Graphic> graphics = new List<Graphic>();
            Collect(transform, graphics);
            for (int i = 0; i < graphics.Count; i++)
            {
                Graphic g = graphics[i];
                if (!g.raycastTarget || !g.IsActive() || g.rectTransform == null)
                    continue;
                if (!RectTransformUtility.RectangleContainsScreenPoint(g.rectTransform, eventData.position, cam))
                    continue;
                resultAppendList.Add(new RaycastResult { gameObject = g.gameObject, depth = i });
            }
        }

        // Parents before children, earlier siblings before later ones: the drawing order.
        static void Collect(Transform t, List<Graphic> list)
        {
            list.AddRange(t.GetComponents<Graphic>());
            for (int i = 0; i < t.childCount; i++) Collect(t.GetChild(i), list);
        }
    }
}
