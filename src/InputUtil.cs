using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// Pointer helpers: whether the pointer is over UI, and the 2D colliders under it.
public class InputUtil {

	// The answer of the last CheckMouseOnUI.
	public static bool isOnUI;

	public static bool CheckMouseOnUI() {
		isOnUI = OnUI(Input.mousePosition);
		return isOnUI;
	}

	// True when a raycast target graphic of the canvas lies under the screen position.
	public static bool IsPointerOverGameObject(Canvas canvas, Vector2 position) {
		GraphicRaycaster raycaster = canvas != null ? canvas.GetComponent<GraphicRaycaster>() : null;
		if (raycaster == null || !raycaster.IsActive()) return false;
		List<RaycastResult> results = new List<RaycastResult>();
		raycaster.Raycast(new PointerEventData(EventSystem.current) { position = position }, results);
		return results.Count > 0;
	}

	// True when the current event system finds UI under the screen position.
	internal static bool OnUI(Vector2 position) {
		EventSystem es = EventSystem.current;
		if (es == null) return false;
		List<RaycastResult> results = new List<RaycastResult>();
		es.RaycastAll(new PointerEventData(es) { position = position }, results);
		return results.Count > 0;
	}

	// The colliders of the mask under a screen position, nearest the camera first;
	// depth > 0 drops colliders farther than that from the camera.
	internal static Collider2D[] HitsAt(Camera cam, Vector3 screenPos, int mask, float depth = 0f) {
		if (cam == null) cam = Camera.main;
		Vector3 world = cam != null ? cam.ScreenToWorldPoint(screenPos) : screenPos;
		List<Collider2D> hits = new List<Collider2D>(Physics2D.OverlapPointAll(world, mask));
		if (depth > 0f && cam != null) hits.RemoveAll(c => c.transform.position.z - cam.transform.position.z > depth);
		return SortTopFirst(hits);
	}

	// Nearest the camera first (lowest z); equal depths keep the order they were found in.
	internal static Collider2D[] SortTopFirst(IEnumerable<Collider2D> colliders) {
		return colliders.OrderBy(c => c.transform.position.z).ToArray();
	}
}
