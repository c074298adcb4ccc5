/*
 * Update polls the left mouse button every frame. A press runs TryBeginDrag, each frame of the
 * drag runs Drag, and the release runs EndDrag after that frame's Drag, so drops are tested at the
 * final position. Starting a drag saves the scale, rotation, z and sorting data, and EndDrag puts
 * these back. The home position, rotation and scale saved in Start are where BackPosition returns
 * the sprite. Hover keeps the current collider set in m_Hover and reacts only to changes. A single
 * return tween lives in m_Back, and each new drag, return or destroy kills it first.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

// Drags a world sprite with the pointer. A press on its 2D collider (seen through rayCastCamera)
// starts the drag; the colliders of dropRayCastMask at the trigger point get hover and drop
// events (and the on*MethodName messages); a release can send the sprite back.
public class SpriteDrag : MonoBehaviour {

	/// <summary>
	/// None has no case in BackPosition, so the sprite stays where it was released.
	/// </summary>
	public enum DragBackEffect { None, Immediately, TweenPosition, TweenScale, ScaleDestroy, FadeOutDestroy, Destroy, Keep }
	public enum TriggerType { Point, Circle, Range }
	/// <summary>
	/// With several handlers, only the last handler's answer decides whether the drag starts.
	/// </summary>
	public delegate bool DragValidCheck();

	public Transform dragTarget;
	public Camera rayCastCamera;
	public LayerMask dragRayCastMask = -1;
	public LayerMask dropRayCastMask = -1;
	// colliders farther than this from the camera are not hit (0: no limit)
	public float raycastDepth = 0f;
	public bool dragCheckUGUI = true;
	// a drag may begin when other colliders lie over the sprite
	public bool dragIgnoreTop = false;
	// only the topmost collider under the trigger counts for hover and drop
	public bool dropIgnoreBottom = false;
	// the target's origin goes to the pointer instead of keeping where it was grabbed
	public bool isDragOriginPoint = false;
	/// <summary>
	/// These are world offsets added to the pointer-following position every frame. dragOffsetZ is
	/// added to the z the target had when the drag began.
	/// </summary>
	public Vector2 dragOffset;
	public float dragOffsetZ = 0f;
	// while dragging: scale multiplied, z rotation added, sorting order added and layer set
	public float dragChangeScale = 1f;
	public float dragChangeRotate = 0f;
	public string dragSortLayerName;
	public int dragChangeOrder = 0;
	/// <summary>
	/// The point tested for hover and drop; without it, the target's own position is used.
	/// </summary>
	public Transform triggerPos;
	public TriggerType triggerType = TriggerType.Point;
	public float triggerRadius = 0.5f;
	public Vector2 triggerRange = Vector2.one;
	public bool sendHoverEvent = true;
	public string onHoverMethodName;
	public string onHoverOutMethodName;
	public string onDropMethodName;
	/// <summary>
	/// When false, the sprite stays where it was dropped, though its scale, rotation and sorting
	/// are still put back.
	/// </summary>
	public bool releaseAutoBack = true;
	public DragBackEffect backEffect = DragBackEffect.TweenPosition;
	public float backDuring = 0.3f;
	public Ease tweenEase = Ease.Linear;
	public bool canDrag = true;

	public float mouseDownTime { get; private set; }
	public Vector3 mousePressPosition { get; private set; }
	public bool isDragging { get; private set; }
	/// <summary>
	/// Measured once when the drag begins, after the drag scale and rotation are applied.
	/// </summary>
	public Vector3 orginToTriggerOffset { get; private set; }

	public event Action<SpriteDrag> OnPrevBeginDragAction;
	public event Action<SpriteDrag> OnBeginDragAction;
	public event Action<SpriteDrag> OnDragAction;
	public event Action<SpriteDrag> OnEndDragAction;
	public event Action<SpriteDrag> OnPrevEndDragAction;
	public event Action<SpriteDrag> OnTweenStartAction;
	public event Action<SpriteDrag> OnTweenBackAction;
	public event DragValidCheck DragValidCheckEvent;
	public event Action<SpriteDrag, Collider2D[]> OnHoverColliderAction;
	public event Action<SpriteDrag, Collider2D[]> OnDropColliderAction;
	public event Action<SpriteDrag> OnHoverColliderOutAction;

	/// <summary>
	/// m_Default* values are the home that BackPosition returns to. m_Start* and m_StartZ come from
	/// this drag's start, and EndDrag restores them. m_GrabOffset is the target's world offset from
	/// the pointer at the press.
	/// </summary>
	private Vector3 m_DefaultPosition, m_DefaultScale, m_StartScale, m_GrabOffset;
	private Quaternion m_DefaultRotation, m_StartRotation;
	private float m_StartZ;
	private string m_StartLayer;
	private Collider2D[] m_Hover = new Collider2D[0];
	private Tween m_Back;

	private Transform Trigger { get { return triggerPos != null ? triggerPos : dragTarget; } }
	private Camera Cam { get { return rayCastCamera != null ? rayCastCamera : Camera.main; } }

	void Awake() {
		if (dragTarget == null) dragTarget = transform;
	}

	void Start() {
		// Home values are taken here only once; call the SetDefault methods to move the home
		// later.
		SetDefaultPosition();
		SetDefaultRotation();
		SetDefaultScale();
	}

	public void SetDefaultPosition() { m_DefaultPosition = dragTarget.localPosition; }
	public void SetDefaultRotation() { m_DefaultRotation = dragTarget.localRotation; }
	public void SetDefaultScale() { m_DefaultScale = dragTarget.localScale; }

	void Update() {
		Camera cam = Cam;
		if (cam == null) return;
		// Drag runs in the same frame as a successful press, so dragOffset and the z change apply
		// at once.
		if (!isDragging && Input.GetMouseButtonDown(0)) TryBeginDrag(cam);
		if (!isDragging) return;
		Drag(cam);
		if (Input.GetMouseButtonUp(0)) EndDrag();
	}

	private void TryBeginDrag(Camera cam) {
		if (!canDrag || (dragCheckUGUI && InputUtil.OnUI(Input.mousePosition))) return;
		Collider2D[] hits = InputUtil.HitsAt(cam, Input.mousePosition, dragRayCastMask.value, raycastDepth);
		bool onMe = false;
		// Without dragIgnoreTop, only hits[0] is checked. With it, the loop scans the hits until
		// one belongs to this sprite. If nothing is hit, no drag starts.
		for (int i = 0; i < hits.Length && !onMe && (i == 0 || dragIgnoreTop); i++) onMe = IsMine(hits[i]);
		if (!onMe || (DragValidCheckEvent != null && !DragValidCheckEvent())) return;
		mouseDownTime = Time.time;
		mousePressPosition = Input.mousePosition;
		if (OnPrevBeginDragAction != null) OnPrevBeginDragAction(this);
		StopBack();
		isDragging = true;
		Vector3 p = cam.ScreenToWorldPoint(Input.mousePosition);
		// Example: a target at (2, 1) pressed at (1.5, 1) gets an offset of (0.5, 0). With the
		// pointer later at (4, 3), Drag places the target at (4.5, 3).
		m_GrabOffset = isDragOriginPoint ? Vector3.zero : dragTarget.position - p;
		m_StartZ = dragTarget.position.z;
		m_StartScale = dragTarget.localScale;
		m_StartRotation = dragTarget.localRotation;
		dragTarget.localScale = m_StartScale * dragChangeScale;
		dragTarget.localRotation = m_StartRotation * Quaternion.Euler(0f, 0f, dragChangeRotate);
		Renderer r = dragTarget.GetComponent<Renderer>();
		if (r != null) {
			// Only a Renderer on dragTarget itself is changed; EndDrag undoes the order by
			// subtracting dragChangeOrder again.
			r.sortingOrder += dragChangeOrder;
			m_StartLayer = r.sortingLayerName;
			if (!string.IsNullOrEmpty(dragSortLayerName)) r.sortingLayerName = dragSortLayerName;
		}
		orginToTriggerOffset = Trigger.position - dragTarget.position;
		if (OnBeginDragAction != null) OnBeginDragAction(this);
	}

	private void Drag(Camera cam) {
		Vector3 p = cam.ScreenToWorldPoint(Input.mousePosition) + m_GrabOffset;
		// The z from ScreenToWorldPoint is dropped, so z stays at the start z plus dragOffsetZ.
		dragTarget.position = new Vector3(p.x + dragOffset.x, p.y + dragOffset.y, m_StartZ + dragOffsetZ);
		if (OnDragAction != null) OnDragAction(this);
		Hover(CollidersAtTrigger());
	}

	private void EndDrag() {
		if (OnPrevEndDragAction != null) OnPrevEndDragAction(this);
		// The drop set is taken before Hover is emptied; emptying it sends hover-out to everything
		// still under the trigger.
		Collider2D[] drop = CollidersAtTrigger();
		Hover(new Collider2D[0]);
		isDragging = false;
		dragTarget.localScale = m_StartScale;
		dragTarget.localRotation = m_StartRotation;
		Renderer r = dragTarget.GetComponent<Renderer>();
		if (r != null) {
			r.sortingOrder -= dragChangeOrder;
			r.sortingLayerName = m_StartLayer;
		}
		if (drop.Length > 0) {
			if (OnDropColliderAction != null) OnDropColliderAction(this, drop);
			Send(drop, onDropMethodName);
		}
		if (OnEndDragAction != null) OnEndDragAction(this);
		// EndDrag never moves the sprite; only BackPosition returns it.
		if (releaseAutoBack) BackPosition(backEffect);
	}

	private bool IsMine(Collider2D c) {
		// IsChildOf is true for dragTarget itself, so colliders on the target, on any of its
		// descendants, or on this object all count as the sprite.
		return c.gameObject == gameObject || c.transform.IsChildOf(dragTarget);
	}

	// the colliders of dropRayCastMask under the trigger, topmost first, the sprite's own left out
	private Collider2D[] CollidersAtTrigger() {
		Vector2 at = Trigger.position;
		Collider2D[] found;
		// Example for Range: a trigger at (0, 0) with triggerRange (1, 1) tests the box from
		// (-0.5, -0.5) to (0.5, 0.5).
		if (triggerType == TriggerType.Circle) found = Physics2D.OverlapCircleAll(at, triggerRadius, dropRayCastMask.value);
		else if (triggerType == TriggerType.Range) found = Physics2D.OverlapAreaAll(at - triggerRange * 0.5f, at + triggerRange * 0.5f, dropRayCastMask.value);
		else found = Physics2D.OverlapPointAll(at, dropRayCastMask.value);
		Collider2D[] sorted = InputUtil.SortTopFirst(Array.FindAll(found, c => !IsMine(c)));
		return dropIgnoreBottom && sorted.Length > 1 ? new Collider2D[] { sorted[0] } : sorted;
	}

	// hover events when the set of colliders under the trigger changes
	private void Hover(Collider2D[] now) {
		Collider2D[] before = m_Hover;
		// If the lengths match and every current collider was already hovered, nothing changed,
		// whatever the order.
		if (before.Length == now.Length && Array.TrueForAll(now, c => Array.IndexOf(before, c) >= 0)) return;
		m_Hover = now;
		// Example: going from {A, B} to {B, C} fires the out event and sends the hover-out message
		// to A alone. The hover event receives {B, C}, and only C gets the hover message.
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
		Transform t = dragTarget;
		Vector3 from = t.localPosition, scale = t.localScale;
		switch (effect) {
		case DragBackEffect.Immediately:
			Place(1f, from);
			break;
		case DragBackEffect.TweenPosition:
			TweenBack(k => Place(k, from), false);
			break;
		case DragBackEffect.TweenScale:
			Place(1f, from);
			// The sprite jumps home, then grows from zero to its default scale.
			TweenBack(k => t.localScale = m_DefaultScale * k, false);
			break;
		case DragBackEffect.ScaleDestroy:
			TweenBack(k => t.localScale = scale * (1f - k), true);
			break;
		case DragBackEffect.FadeOutDestroy:
			// Only SpriteRenderers on the target itself fade, each from its own starting alpha.
			SpriteRenderer[] sprites = t.GetComponents<SpriteRenderer>();
			float[] alpha = Array.ConvertAll(sprites, s => s.color.a);
			TweenBack(k => {
				for (int i = 0; i < sprites.Length; i++) { Color c = sprites[i].color; c.a = alpha[i] * (1f - k); sprites[i].color = c; }
			}, true);
			break;
		case DragBackEffect.Destroy:
			Destroy(t.gameObject);
			break;
		case DragBackEffect.Keep:
			// The current place becomes the new home for later returns.
			SetDefaultPosition();
			SetDefaultRotation();
			SetDefaultScale();
			break;
		}
	}

	// k of the way from the given position back to the default place
	private void Place(float k, Vector3 from) {
		// Lerp clamps k to the range 0 to 1. Example: from (4, 0, 0) toward home (0, 0, 0), k =
		// 0.5 gives (2, 0, 0).
		dragTarget.localPosition = Vector3.Lerp(from, m_DefaultPosition, k);
		// Rotation and scale snap to home only when k reaches 1, so TweenPosition restores them on
		// its last step.
		if (k < 1f) return;
		dragTarget.localRotation = m_DefaultRotation;
		dragTarget.localScale = m_DefaultScale;
	}

	// moves apply(k) from 0 to 1 over backDuring with tweenEase as frames pass
	private void TweenBack(TweenCallback<float> apply, bool destroy) {
		if (OnTweenStartAction != null) OnTweenStartAction(this);
		// Killing the tween skips OnComplete, so OnTweenBackAction and the destroy happen only
		// when the tween runs to its end.
		m_Back = DOVirtual.Float(0f, 1f, backDuring, apply).SetEase(tweenEase).OnComplete(() => {
			m_Back = null;
			if (OnTweenBackAction != null) OnTweenBackAction(this);
			if (destroy) Destroy(dragTarget.gameObject);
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
