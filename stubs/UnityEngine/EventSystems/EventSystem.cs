// Stand-in for UnityEngine.EventSystems.EventSystem: the enabled one is current; it raycasts the enabled raycasters for a pointer.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        static readonly List<EventSystem> s_EventSystems = new List<EventSystem>();

        // The first enabled EventSystem; setting one moves it to the front, as in Unity.
        public static EventSystem current
        {
            get { return s_EventSystems.Count > 0 ? s_EventSystems[0] : null; }
            set
            {
                if (s_EventSystems.Remove(value))
                    s_EventSystems.Insert(0, value);
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            s_EventSystems.Add(this);
        }

        protected override void OnDisable()
        {
            s_EventSystems.Remove(this);
            base.OnDisable();
        }

        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            foreach (BaseRaycaster raycaster in BaseRaycaster.s_Raycasters.ToArray())
                if (raycaster != null && raycaster.IsActive())
                    raycaster.Raycast(eventData, raycastResults);
            // Topmost first: deeper in the drawing order, then nearer.
            raycastResults.Sort((a, b) => a.depth != b.depth ? b.depth.CompareTo(a.depth) : a.distance.CompareTo(b.distance));
        }

        // The mouse (a negative id) or the touch with that finger id, raycast against the UI.
        public bool IsPointerOverGameObject()
        {
            return IsPointerOverGameObject(-1);
        }

        public bool IsPointerOverGameObject(int pointerId)
        {
            PointerEventData data = new PointerEventData(this) { pointerId = pointerId };
            if (pointerId < 0)
                data.position = Input.mousePosition;
            else
            {
                int i = 0;
                while (i < Input.touchCount && Input.GetTouch(i).fingerId != pointerId)
                    i++;
                if (i == Input.touchCount)
                    return false;
                data.position = Input.GetTouch(i).position;
            }
            List<RaycastResult> results = new List<RaycastResult>();
            RaycastAll(data, results);
            return results.Count > 0;
        }
    }
}
