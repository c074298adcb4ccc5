// Stand-in for UnityEngine.RectTransformUtility: screen points mapped onto UI rectangles (overlay canvases need no camera).
namespace UnityEngine
{
    public sealed class RectTransformUtility
    {
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector2 local;
            return ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out local) && rect.rect.Contains(local);
        }

        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 world;
            bool hit = ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out world);
            localPoint = hit ? (Vector2)rect.InverseTransformPoint(world) : Vector2.zero;
            return hit;
        }

        // Where the ray through the screen point (straight into the screen without a camera)
        // meets the rectangle's plane.
        static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            Ray ray = cam == null ? new Ray(new Vector3(screenPoint.x, screenPoint.y, -100f), Vector3.forward) : cam.ScreenPointToRay(screenPoint);
            Vector3 normal = rect.rotation * -Vector3.forward;
            float along = Vector3.Dot(ray.direction, normal);
            worldPoint = Vector3.zero;
            if (Mathf.Abs(along) < 1e-6f)
                return false;
            worldPoint = ray.GetPoint(Vector3.Dot(rect.position - ray.origin, normal) / along);
            return true;
        }
    }
}
