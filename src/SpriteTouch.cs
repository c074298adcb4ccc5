using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

// Down/up/click events for presses on this object's 2D collider, seen through the main camera.
public class SpriteTouch : MonoBehaviour {

	public LayerMask layerMask = -1;
	public bool checkOnUGUI = true;
	public bool supportMultiTouch = false;

	public UnityEvent onClick = new UnityEvent();
	public UnityEvent onDown = new UnityEvent();
	public UnityEvent onUp = new UnityEvent();

	// pointers (finger id, -1 for the mouse) that pressed on this object
	private List<int> m_Pressed = new List<int>();

	void Update() {
		if (supportMultiTouch && Input.touchCount > 0) {
			for (int i = 0; i < Input.touchCount; i++) {
				Touch t = Input.GetTouch(i);
				bool up = t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled;
				Pointer(t.fingerId, t.position, t.phase == TouchPhase.Began, up);
			}
		} else {
			Pointer(-1, Input.mousePosition, Input.GetMouseButtonDown(0), Input.GetMouseButtonUp(0));
		}
	}

	private void Pointer(int id, Vector3 screenPos, bool down, bool up) {
		if (down && !m_Pressed.Contains(id) && IsOnMe(screenPos)) {
			if (checkOnUGUI && InputUtil.OnUI(screenPos)) return;
			m_Pressed.Add(id);
			onDown.Invoke();
		}
		if (up && m_Pressed.Remove(id)) {
			onUp.Invoke();
			if (IsOnMe(screenPos)) onClick.Invoke();
		}
	}

	// this object's collider is the topmost one under the pointer
	private bool IsOnMe(Vector3 screenPos) {
		Collider2D[] hits = InputUtil.HitsAt(Camera.main, screenPos, layerMask.value);
		return hits.Length > 0 && hits[0].gameObject == gameObject;
	}
}
