/*
 * Relays each pointer callback from the event system to the matching event, passing the listener's
 * game object and the event data. Get attaches at most one listener per object, so handlers added
 * through it collect on that one component.
 */
using UnityEngine;
using UnityEngine.EventSystems;

// Forwards the UI pointer events of its game object to Lua-friendly delegates.
public class EventTriggerListener : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerEnterHandler, IPointerExitHandler, IPointerUpHandler, IDragHandler {

	public delegate void VoidDelegate1(GameObject go, PointerEventData eventData);

	public event VoidDelegate1 OnClick;
	public event VoidDelegate1 OnDown;
	public event VoidDelegate1 OnEnter;
	public event VoidDelegate1 OnExit;
	public event VoidDelegate1 OnUp;
	public event VoidDelegate1 OnDragging;

	public static EventTriggerListener Get(GameObject go) {
		EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
		// Adding only when none exists means repeated Get calls on the same object return the same
		// listener and its existing subscribers.
		if (listener == null) listener = go.AddComponent<EventTriggerListener>();
		return listener;
	}

	/// <summary>
	/// Each callback does nothing when its event has no subscribers.
	/// </summary>
	public void OnPointerClick(PointerEventData eventData) { if (OnClick != null) OnClick(gameObject, eventData); }
	public void OnPointerDown(PointerEventData eventData) { if (OnDown != null) OnDown(gameObject, eventData); }
	public void OnPointerEnter(PointerEventData eventData) { if (OnEnter != null) OnEnter(gameObject, eventData); }
	public void OnPointerExit(PointerEventData eventData) { if (OnExit != null) OnExit(gameObject, eventData); }
	public void OnPointerUp(PointerEventData eventData) { if (OnUp != null) OnUp(gameObject, eventData); }
	public void OnDrag(PointerEventData eventData) { if (OnDragging != null) OnDragging(gameObject, eventData); }
}
