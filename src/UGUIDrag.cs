/*
 * The EventSystem drives the drag. OnPointerDown starts it only when dragOnPointerDown is set;
 * otherwise OnBeginDrag starts it. Whichever of OnPointerUp and OnEndDrag arrives first ends the
 * drag, and the isDragging flag turns the other call away. Each OnDrag computes
 * dragTargetWorldPos, lets OnDragTargetMoveAction change it, then moves the element and updates
 * hover. The home position, rotation, scale and sibling index are local to prevParent, and one
 * return tween in m_Back is killed before any new drag or return.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// Drags a UI element through the pointer handlers. While dragging it sits under dragingParentNode
// (or the object named dragingParent) on top of its siblings; the colliders of rayCastMask at the
// trigger point get hover and drop events (and the on*MethodName messages); going back returns it
// to its parent and sibling index.
public class UGUIDrag : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IBeginDragHandler, IDragHandler, IEndDragHandler {

	public enum DragBackEffect { None, Immediately, TweenPosition, TweenScale, ScaleDestroy, FadeOutDestroy, Destroy, Keep }
	public enum TriggerType { Point, Circle, Range }
	/// <summary>
	/// With several handlers, only the last handler's answer counts.
	/// </summary>
	public delegate bool DragValidCheck(PointerEventData eventData);

	public RectTransform dragTarget;
	// the camera of a camera-space canvas, whose plane lies raycastDepth in front of it;
	// without one the canvas is an overlay and world positions are screen positions
	public Camera rayCastCamera;
	public LayerMask rayCastMask = -1;
	public float raycastDepth = 100f;
	// the target's origin goes to the pointer instead of keeping where it was grabbed
	public bool isDragOriginPoint = false;
	public Vector2 dragOffset;
	public float dragOffsetZ = 0f;
	// while dragging: scale multiplied and z rotation added
	public float dragChangeScale = 1f;
	public float dragChangeRotate = 0f;
	public Transform dragingParentNode;
	/// <summary>
	/// Found by GameObject.Find at each drag start, and only when dragingParentNode is unset. If
	/// neither gives a parent, the element stays under its own parent.
	/// </summary>
	public string dragingParent;
	public bool dragOnPointerDown = false;
	public Transform triggerPos;
	public TriggerType triggerType = TriggerType.Point;
	public float triggerRadius = 50f;
	/// <summary>
	/// The full width and height of the Range box, centred on the trigger.
	/// </summary>
	public Vector2 triggerRange = new Vector2(100f, 100f);
	public bool sendHoverEvent = true;
	public string onHoverMethodName;
	public string onHoverOutMethodName;
	public string onDropMethodName;
	public bool releaseAutoBack = true;
	public DragBackEffect backEffect = DragBackEffect.TweenPosition;
	public float backDuring = 0.3f;
	public Ease tweenEase = Ease.Linear;
	// going back leaves the element last among its siblings instead of at its old index
	public bool backKeepTop = false;
	public bool canDrag = true;
	// where the target goes this drag step; OnDragTargetMoveAction may change it
	public Vector3 dragTargetWorldPos;

	/// <summary>
	/// Recorded in Start and again at each drag start, just before reparenting. If the element was
	/// left under the drag parent, the next drag records that parent.
	/// </summary>
	public Transform prevParent { get; private set; }
	public bool isDragging { get; private set; }
	public Vector3 orginToTriggerOffset { get; private set; }

	public event Action<UGUIDrag, PointerEventData> OnPrevBeginDragAction;
	public event Action<UGUIDrag, PointerEventData> OnBeginDragAction;
	public event Action<UGUIDrag, PointerEventData> OnDragAction;
	public event Action<UGUIDrag> OnDragTargetMoveAction;
	public event Action<UGUIDrag, PointerEventData> OnEndDragAction;
	public event Action<UGUIDrag, PointerEventData> OnPrevEndDragAction;
	public event Action<UGUIDrag> OnTweenStartAction;
	public event Action<UGUIDrag> OnTweenOverAction;
	public event DragValidCheck DragValidCheckEvent;
	public event Action<UGUIDrag, Collider2D[]> OnHoverColliderAction;
	public event Action<UGUIDrag, Collider2D[]> OnDropColliderAction;
	public event Action<UGUIDrag> OnHoverColliderOutAction;

	/// <summary>
	/// m_Default* values and m_DefaultIndex are the home, local to prevParent. EndDrag restores the
	/// m_Start* values. m_GrabOffset is the element's world offset from the pointer.
	/// </summary>
	private Vector3 m_DefaultPosition, m_DefaultScale, m_StartScale, m_GrabOffset;
	private Quaternion m_DefaultRotation, m_StartRotation;
	private int m_DefaultIndex;
	private Collider2D[] m_Hover = new Collider2D[0];
	private Tween m_Back;

	private Transform Trigger { get { return triggerPos != null ? triggerPos : dragTarget; } }

	void Awake() {
		if (dragTarget == null) dragTarget = transform as RectTransform;
	}

	void Start() {
		prevParent = dragTarget.parent;
		SetDefaultPosition();
		SetDefaultRotation();
		SetDefaultScale();
		// Home values are taken here only once; the SetDefault methods move the home later.
		SetDefaultIndex();
	}

	public void SetDefaultPosition() { m_DefaultPosition = dragTarget.localPosition; }
	public void SetDefaultRotation() { m_DefaultRotation = dragTarget.localRotation; }
	public void SetDefaultScale() { m_DefaultScale = dragTarget.localScale; }
	public void SetDefaultIndex() { m_DefaultIndex = dragTarget.GetSiblingIndex(); }

	public void OnPointerDown(PointerEventData eventData) {
		// With dragOnPointerDown, the drag starts at the press, before the EventSystem's drag
		// threshold is passed; OnBeginDrag then finds isDragging already set.
		if (dragOnPointerDown && !isDragging) BeginDrag(eventData);
	}

	public void OnBeginDrag(PointerEventData eventData) {
		if (!isDragging) BeginDrag(eventData);
	}

	public void OnDrag(PointerEventData eventData) {
		if (!isDragging) return;
		// Example in an overlay canvas: an element at (300, 200) grabbed at (280, 200) has an
		// offset of (20, 0). With the pointer at (400, 250), the element moves to (420, 250) plus
		// dragOffset.
		dragTargetWorldPos = PointerWorld(eventData) + m_GrabOffset + new Vector3(dragOffset.x, dragOffset.y, dragOffsetZ);
		// Handlers may change dragTargetWorldPos, for example to clamp it, before it is applied.
		if (OnDragTargetMoveAction != null) OnDragTargetMoveAction(this);
		dragTarget.position = dragTargetWorldPos;
		if (OnDragAction != null) OnDragAction(this, eventData);
		Hover(CollidersAtTrigger());
	}

	public void OnEndDrag(PointerEventData eventData) {
		if (isDragging) EndDrag(eventData);
	}

	public void OnPointerUp(PointerEventData eventData) {
		// This also ends a drag started at the press when the pointer never moved far enough for
		// an EventSystem drag.
		if (isDragging) EndDrag(eventData);
	}

	private void BeginDrag(PointerEventData eventData) {
		if (!canDrag || (DragValidCheckEvent != null && !DragValidCheckEvent(eventData))) return;
		if (OnPrevBeginDragAction != null) OnPrevBeginDragAction(this, eventData);
		StopBack();
		isDragging = true;
		prevParent = dragTarget.parent;
		Transform parent = dragingParentNode;
		if (parent == null && !string.IsNullOrEmpty(dragingParent)) {
			GameObject go = GameObject.Find(dragingParent);
			if (go != null) parent = go.transform;
		}
		// worldPositionStays keeps the element where it appears while its parent changes.
		if (parent != null) dragTarget.SetParent(parent, true);
		// int.MaxValue puts the element last among its siblings, so UGUI draws it over them.
		dragTarget.SetSiblingIndex(int.MaxValue);
		m_GrabOffset = isDragOriginPoint ? Vector3.zero : dragTarget.position - PointerWorld(eventData);
		m_StartScale = dragTarget.localScale;
		m_StartRotation = dragTarget.localRotation;
		dragTarget.localScale = m_StartScale * dragChangeScale;
		dragTarget.localRotation = m_StartRotation * Quaternion.Euler(0f, 0f, dragChangeRotate);
		// Starts as the current position, so handlers see a valid value before the first OnDrag.
		dragTargetWorldPos = dragTarget.position;
		orginToTriggerOffset = Trigger.position - dragTarget.position;
		if (OnBeginDragAction != null) OnBeginDragAction(this, eventData);
	}

	private void EndDrag(PointerEventData eventData) {
		if (OnPrevEndDragAction != null) OnPrevEndDragAction(this, eventData);
		// The drop set is taken before Hover is emptied; emptying it sends hover-out to everything
		// still under the trigger.
		Collider2D[] drop = CollidersAtTrigger();
		Hover(new Collider2D[0]);
		isDragging = false;
		// Only scale and rotation come back here; parent, index and position return through
		// BackPosition.
		dragTarget.localScale = m_StartScale;
		dragTarget.localRotation = m_StartRotation;
		if (drop.Length > 0) {
			if (OnDropColliderAction != null) OnDropColliderAction(this, drop);
			Send(drop, onDropMethodName);
		}
		if (OnEndDragAction != null) OnEndDragAction(this, eventData);
		if (releaseAutoBack) BackPosition(backEffect);
	}

	private Vector3 PointerWorld(PointerEventData eventData) {
		Vector2 p = eventData.position;
		// For an overlay canvas, the screen point is used as the world point, keeping the
		// element's current z.
		if (rayCastCamera == null) return new Vector3(p.x, p.y, dragTarget.position.z);
		return rayCastCamera.ScreenToWorldPoint(new Vector3(p.x, p.y, raycastDepth));
	}

	// the colliders of rayCastMask under the trigger, topmost first, the element's own left out
	private Collider2D[] CollidersAtTrigger() {
		Vector2 at = Trigger.position;
		Collider2D[] found;
		if (triggerType == TriggerType.Circle) found = Physics2D.OverlapCircleAll(at, triggerRadius, rayCastMask.value);
		else if (triggerType == TriggerType.Range) found = Physics2D.OverlapAreaAll(at - triggerRange * 0.5f, at + triggerRange * 0.5f, rayCastMask.value);
		else found = Physics2D.OverlapPointAll(at, rayCastMask.value);
		// IsChildOf is true for dragTarget itself, so colliders on the element and its descendants
		// are left out.
		return InputUtil.SortTopFirst(Array.FindAll(found, c => !c.transform.IsChildOf(dragTarget)));
	}

	// hover events when the set of colliders under the trigger changes
	private void Hover(Collider2D[] now) {
		Collider2D[] before = m_Hover;
		// An unchanged set, whatever its order, fires no events.
		if (before.Length == now.Length && Array.TrueForAll(now, c => Array.IndexOf(before, c) >= 0)) return;
		m_Hover = now;
		// The out event fires on any change while something was hovered, but the out message goes
		// only to colliders that left. The hover message goes only to newcomers.
		if (before.Length > 0) {
			if (OnHoverColliderOutAction != null) OnHoverColliderOutAction(this);
			if (sendHoverEvent) Send(Array.FindAll(before, c => Array.IndexOf(now, c) < 0), onHoverOutMethodName);
		}
		if (now.Length > 0) {
			if (OnHoverColliderAction != null) OnHoverColliderAction(this, now);
			if (sendHoverEvent) Send(Array.FindAll(now, c => Array.IndexOf(before, c) < 0), onHoverMethodName);
		}
	}

	private void Send(Collider2D[] colliders, string method) {
		if (string.IsNullOrEmpty(method)) return;
		foreach (Collider2D c in colliders) {
			if (c != null) c.gameObject.SendMessage(method, this, SendMessageOptions.DontRequireReceiver);
		}
	}

	public void BackPosition() {
		BackPosition(backEffect);
	}

	public void BackPosition(DragBackEffect effect) {
		StopBack();
		RectTransform t = dragTarget;
		// This is a world position, because the element is still under the drag parent while it
		// tweens home.
		Vector3 from = t.position, scale = t.localScale;
		switch (effect) {
		case DragBackEffect.Immediately:
			Restore(true);
			break;
		case DragBackEffect.TweenPosition:
			// Home is local to prevParent, so it is turned into a world point to tween toward.
			// Example: prevParent at world (100, 0) with unit scale and home (50, 0) gives (150,
			// 0). Restore then reparents the element and snaps its local values.
			Vector3 to = prevParent != null ? prevParent.TransformPoint(m_DefaultPosition) : m_DefaultPosition;
			TweenBack(k => t.position = Vector3.Lerp(from, to, k), () => Restore(true));
			break;
		case DragBackEffect.TweenScale:
			Restore(true);
			// The element snaps home, then grows from zero to its default scale.
			TweenBack(k => t.localScale = m_DefaultScale * k, null);
			break;
		case DragBackEffect.ScaleDestroy:
			TweenBack(k => t.localScale = scale * (1f - k), () => Destroy(t.gameObject));
			break;
		case DragBackEffect.FadeOutDestroy:
			Graphic[] graphics = t.GetComponents<Graphic>();
			float[] alpha = Array.ConvertAll(graphics, g => g.color.a);
			TweenBack(k => {
				for (int i = 0; i < graphics.Length; i++) { Color c = graphics[i].color; c.a = alpha[i] * (1f - k); graphics[i].color = c; }
			}, () => Destroy(t.gameObject));
			break;
		case DragBackEffect.Destroy:
			Destroy(t.gameObject);
			break;
		case DragBackEffect.Keep:
			// Reparenting first makes the new home local to prevParent, which later returns
			// expect.
			Restore(false);
			SetDefaultPosition();
			SetDefaultRotation();
			SetDefaultScale();
			break;
		// None and any other value send the element back under prevParent at its index, left where
		// it was dropped on screen.
		default:
			Restore(false);
			break;
		}
	}

	// back under prevParent at the default sibling index (last with backKeepTop);
	// place: also at the default position, rotation and scale
	private void Restore(bool place) {
		// worldPositionStays keeps the screen position; when place is false, the element stays
		// there.
		if (prevParent != null && dragTarget.parent != prevParent) dragTarget.SetParent(prevParent, true);
		if (backKeepTop) dragTarget.SetSiblingIndex(int.MaxValue);
		else dragTarget.SetSiblingIndex(m_DefaultIndex);
		if (!place) return;
		dragTarget.localPosition = m_DefaultPosition;
		dragTarget.localRotation = m_DefaultRotation;
		dragTarget.localScale = m_DefaultScale;
	}

	// moves apply(k) from 0 to 1 over backDuring with tweenEase as frames pass, then done
	private void TweenBack(TweenCallback<float> apply, TweenCallback done) {
		if (OnTweenStartAction != null) OnTweenStartAction(this);
		m_Back = DOVirtual.Float(0f, 1f, backDuring, apply).SetEase(tweenEase).OnComplete(() => {
			m_Back = null;
			// done runs before OnTweenOverAction; a killed tween runs neither of them.
			if (done != null) done();
			if (OnTweenOverAction != null) OnTweenOverAction(this);
		});
	}

	void OnDestroy() {
		StopBack();
	}

	private void StopBack() {
		if (m_Back != null) m_Back.Kill();
		m_Back = null;
	}
}
