using System;
using UnityEngine;

// Pointer events for a layer of sprites: down, move, up, and clicks on an object or on nothing.
// Each event goes to its C# event and, by the same name, to messageReceiver's SendMessage.
public class SpriteLayerInputManager : MonoBehaviour {

	public class TouchEvent {
		public Vector3 pressPosition;
		public Vector3 position;
		public Vector3 detal;
		public GameObject pressObject;
		public GameObject pointerOnObject;
	}

	public bool isCheckOnUGUI = true;
	public LayerMask layerMask = -1;
	public Camera raycastCamera;
	public GameObject messageReceiver;
	// a click is a release within clickDelta seconds of the press that moved at most
	// clickMoveValid (clickNoneMoveValid when nothing was pressed), in world units
	public float clickDelta = 0.5f;
	public float clickMoveValid = 0.2f;
	public float clickNoneMoveValid = 0.2f;

	public event Action<TouchEvent> OnClick;
	public event Action<TouchEvent> OnUp;
	public event Action<TouchEvent> OnDown;
	public event Action<TouchEvent> OnClickNone;
	public event Action<TouchEvent> OnMove;

	private TouchEvent m_Touch;
	private float m_PressTime;

	void Update() {
		Camera cam = raycastCamera != null ? raycastCamera : Camera.main;
		if (cam == null) return;
		Vector3 screen = Input.mousePosition;
		Vector3 world = cam.ScreenToWorldPoint(screen);
		if (Input.GetMouseButtonDown(0) && m_Touch == null) {
			if (isCheckOnUGUI && InputUtil.OnUI(screen)) return;
			GameObject on = ObjectAt(cam, screen);
			m_Touch = new TouchEvent { pressPosition = world, position = world, pressObject = on, pointerOnObject = on };
			m_PressTime = Time.time;
			Raise(OnDown, "OnDown");
		}
		if (m_Touch == null) return;
		if (world != m_Touch.position) {
			m_Touch.detal = world - m_Touch.position;
			m_Touch.position = world;
			m_Touch.pointerOnObject = ObjectAt(cam, screen);
			Raise(OnMove, "OnMove");
		}
		if (Input.GetMouseButtonUp(0)) {
			m_Touch.pointerOnObject = ObjectAt(cam, screen);
			Raise(OnUp, "OnUp");
			bool quick = Time.time - m_PressTime <= clickDelta;
			float moved = Vector3.Distance(m_Touch.pressPosition, m_Touch.position);
			if (m_Touch.pressObject != null) {
				if (quick && moved <= clickMoveValid && m_Touch.pointerOnObject == m_Touch.pressObject) Raise(OnClick, "OnClick");
			} else if (quick && moved <= clickNoneMoveValid) {
				Raise(OnClickNone, "OnClickNone");
			}
			m_Touch = null;
		}
	}

	private GameObject ObjectAt(Camera cam, Vector3 screen) {
		Collider2D[] hits = InputUtil.HitsAt(cam, screen, layerMask.value);
		return hits.Length > 0 ? hits[0].gameObject : null;
	}

	private void Raise(Action<TouchEvent> ev, string name) {
		TouchEvent touch = m_Touch;
		if (ev != null) ev(touch);
		if (messageReceiver != null) messageReceiver.SendMessage(name, touch, SendMessageOptions.DontRequireReceiver);
	}
}
