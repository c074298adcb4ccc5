// Stand-in for UnityEngine.UI.ScrollRect: dragging moves the content by the pointer's travel, inertia carries it on; movement is unrestricted (no elastic or clamped edges).
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        public RectTransform content { get; set; }
        public RectTransform viewport { get; set; }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        /// <summary>
        /// inertia, decelerationRate and velocity are private here; Unity's ScrollRect exposes them
        /// as public properties.
        /// </summary>
        bool inertia { get; set; } = true;
        float decelerationRate { get; set; } = 0.135f;
        Vector2 velocity { get; set; }
        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();

        bool m_Dragging;
        Vector2 m_PointerStartLocalCursor;
        Vector2 m_ContentStartPosition;
        Vector2 m_PrevPosition;

        RectTransform viewRect { get { return viewport != null ? viewport : (RectTransform)transform; } }

        // The camera of the raycaster that found this view under the pointer.
        Camera EventCamera { get { GraphicRaycaster r = GetComponentInParent<GraphicRaycaster>(); return r != null ? r.eventCamera : null; } }

        /// <summary>
        /// Does nothing here; Unity's version refreshes bounds and scrollbars during layout.
        /// </summary>
        public virtual void Rebuild(CanvasUpdate executing)
        {
        }

        public virtual void StopMovement()
        {
            velocity = Vector2.zero;
        }

        /// <summary>
        /// Any pointer button starts a drag here; Unity's ScrollRect starts one only for the left
        /// button.
        /// </summary>
        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (!IsActive() || content == null)
                return;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, EventCamera, out m_PointerStartLocalCursor);
            m_ContentStartPosition = content.anchoredPosition;
            m_Dragging = true;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            Vector2 localCursor;
            if (!m_Dragging || !IsActive() || !RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, EventCamera, out localCursor))
                return;
            SetContentAnchoredPosition(m_ContentStartPosition + localCursor - m_PointerStartLocalCursor);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            m_Dragging = false;
        }

        void SetContentAnchoredPosition(Vector2 position)
        {
            if (!horizontal) position.x = content.anchoredPosition.x;
            if (!vertical) position.y = content.anchoredPosition.y;
            content.anchoredPosition = position;
        }

        // Inertia while released, velocity measured while dragged, onValueChanged when the content moved.
        protected virtual void LateUpdate()
        {
            if (content == null)
                return;
            float dt = Time.deltaTime;
            if (!m_Dragging && velocity != Vector2.zero)
            {
                Vector2 v = inertia ? velocity * Mathf.Pow(decelerationRate, dt) : Vector2.zero;
                if (Mathf.Abs(v.x) < 1f) v.x = 0f;
                if (Mathf.Abs(v.y) < 1f) v.y = 0f;
                velocity = v;
                SetContentAnchoredPosition(content.anchoredPosition + v * dt);
            }
            if (m_Dragging && inertia && dt > 0f)
                velocity = Vector2.Lerp(velocity, (content.anchoredPosition - m_PrevPosition) / dt, dt * 10f);
            if (content.anchoredPosition != m_PrevPosition)
            {
                m_PrevPosition = content.anchoredPosition;
                onValueChanged.Invoke(normalizedPosition);
            }
        }

        /// <summary>
        /// Private here; Unity's normalizedPosition is public and settable.
        /// </summary>
        Vector2 normalizedPosition { get { return new Vector2(GetNormalizedPosition(0), GetNormalizedPosition(1)); } }

        // 0 when the content's low edge is at the view's low edge, 1 when its high edge is at the view's high edge.
        float GetNormalizedPosition(int axis)
        {
            float viewMin, viewSize, contentMin, contentSize;
            GetBounds(axis, out viewMin, out viewSize, out contentMin, out contentSize);
            if (contentSize <= viewSize)
                return viewMin > contentMin ? 1f : 0f;
            return (viewMin - contentMin) / (contentSize - viewSize);
        }

        // The view's rect and the content's corners, on one axis of the view's local space.
        void GetBounds(int axis, out float viewMin, out float viewSize, out float contentMin, out float contentSize)
        {
            RectTransform view = viewRect;
            Rect vr = view.rect;
            viewMin = axis == 0 ? vr.xMin : vr.yMin;
            viewSize = axis == 0 ? vr.width : vr.height;
            contentMin = contentSize = 0f;
            if (content == null)
                return;
            Rect cr = content.rect;
            float min = float.MaxValue, max = float.MinValue;
            foreach (Vector2 corner in new[] { cr.min, cr.max, new Vector2(cr.xMin, cr.yMax), new Vector2(cr.xMax, cr.yMin) })
            {
                Vector3 p = view.InverseTransformPoint(content.TransformPoint(corner));
                float c = axis == 0 ? p.x : p.y;
                min = Mathf.Min(min, c);
                max = Mathf.Max(max, c);
            }
            contentMin = min;
            contentSize = max - min;
        }
    }
}
