using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI {

	// A scroll view whose content children are pages. After a drag (or GotoPage) the content damps
	// toward the page whose item sits nearest the centre of the view; each item is scaled from
	// maxScale at the centre to minScale one item spacing away.
	public class CenterView : ScrollRect, IPointerUpHandler {

		public PageIndicator pageIndicator;
		// how fast the content closes on the centred page (fraction of the gap per second)
		public float pageDamp = 10f;
		public float maxScale = 1f;
		public float minScale = 1f;
		public bool clickItemToCenter = true;
		public bool autoInit = true;
		public UnityEvent onScrollOver = new UnityEvent();
		public UnityEvent onPageChange = new UnityEvent();
		public UnityEvent onSelect = new UnityEvent();
		public Action<Vector2> onBeginDragAction;
		public Action<Vector2> onDragAction;
		public Action<Vector2> onEndDragAction;
		// paging past either end comes round to the other
		[SerializeField]
		private bool loop = false;

		private List<CenterViewItem> m_Items = new List<CenterViewItem>();
		private int m_CurrentPage;
		private bool m_Dragging, m_Damping;
		private float m_Target;

		public int totalPage { get { return m_Items.Count; } }
		public int currentPage { get { return m_CurrentPage; } }
		public RectTransform CenterItem { get { return FindItemByIndex(m_CurrentPage); } }

		private RectTransform View { get { return viewport != null ? viewport : (RectTransform)transform; } }
		private int Axis { get { return horizontal ? 0 : 1; } }

		protected override void Start() {
			base.Start();
			if (autoInit) Init();
		}

		// Takes the content's active children as the pages, in sibling order, and shows the current one.
		public CenterView Init() {
			m_Items.Clear();
			if (content != null) {
				foreach (Transform child in content) {
					if (!child.gameObject.activeSelf) continue;
					CenterViewItem item = child.GetComponent<CenterViewItem>();
					if (item == null) item = child.gameObject.AddComponent<CenterViewItem>();
					m_Items.Add(item);
				}
			}
			m_Items.Sort();
			if (m_Items.Count > 0) ShowPage(m_CurrentPage);
			return this;
		}

		public bool PageIsLoop() {
			return loop;
		}

		public RectTransform FindItemByIndex(int index) {
			return index >= 0 && index < m_Items.Count ? (RectTransform)m_Items[index].transform : null;
		}

		public bool HasNextPage() { return loop ? m_Items.Count > 1 : m_CurrentPage < m_Items.Count - 1; }
		public bool HasPrevPage() { return loop ? m_Items.Count > 1 : m_CurrentPage > 0; }
		public void NextPage() { if (HasNextPage()) GotoPage(m_CurrentPage + 1); }
		public void PrevPage() { if (HasPrevPage()) GotoPage(m_CurrentPage - 1); }

		// Damps to the page as frames pass, or jumps there when anim is false.
		public void GotoPage(int index, bool anim = true) {
			if (!anim) { ShowPage(index); return; }
			if (!SetPage(index)) return;
			StopMovement();
			m_Target = Pos(content.anchoredPosition) - Offset(m_Items[m_CurrentPage].transform);
			m_Damping = true;
		}

		// Puts the page at the centre at once.
		public void ShowPage(int index) {
			if (!SetPage(index)) return;
			StopMovement();
			m_Damping = false;
			Move(Pos(content.anchoredPosition) - Offset(m_Items[m_CurrentPage].transform));
			UpdateScales();
		}

		public override void OnBeginDrag(PointerEventData eventData) {
			base.OnBeginDrag(eventData);
			m_Dragging = true;
			m_Damping = false;
			if (onBeginDragAction != null) onBeginDragAction(eventData.position);
		}

		public override void OnDrag(PointerEventData eventData) {
			base.OnDrag(eventData);
			if (onDragAction != null) onDragAction(eventData.position);
		}

		public override void OnEndDrag(PointerEventData eventData) {
			base.OnEndDrag(eventData);
			m_Dragging = false;
			GotoPage(Nearest());
			if (onEndDragAction != null) onEndDragAction(eventData.position);
		}

		// A press let go without a drag settles on the nearest page.
		public void OnPointerUp(PointerEventData eventData) {
			if (!m_Dragging && m_Items.Count > 0) GotoPage(Nearest());
		}

		// From CenterViewItem: a click on an item.
		internal void Select(CenterViewItem item) {
			int index = m_Items.IndexOf(item);
			if (index >= 0 && clickItemToCenter && item.clickToCenter) GotoPage(index);
			onSelect.Invoke();
		}

		protected override void LateUpdate() {
			base.LateUpdate();
			if (content == null || m_Items.Count == 0) return;
			if (m_Damping && !m_Dragging) {
				float pos = Pos(content.anchoredPosition);
				pos = Mathf.Lerp(pos, m_Target, Mathf.Clamp01(pageDamp * Time.deltaTime));
				m_Damping = Mathf.Abs(pos - m_Target) > 0.5f;
				Move(m_Damping ? pos : m_Target);
				if (!m_Damping) onScrollOver.Invoke();
			}
			UpdateScales();
		}

		// index clamped (or wrapped when looping); true when there is a page; onPageChange on a change
		private bool SetPage(int index) {
			int n = m_Items.Count;
			if (n == 0 || content == null) return false;
			index = loop ? (index % n + n) % n : Mathf.Clamp(index, 0, n - 1);
			if (index == m_CurrentPage) return true;
			m_CurrentPage = index;
			onPageChange.Invoke();
			return true;
		}

		private float Pos(Vector3 v) { return Axis == 0 ? v.x : v.y; }

		// how far the item's pivot lies from the centre of the view, along the scroll axis
		private float Offset(Transform item) {
			RectTransform view = View;
			return Pos(view.InverseTransformPoint(item.position)) - Pos(view.rect.center);
		}

		private void Move(float pos) {
			Vector2 p = content.anchoredPosition;
			if (Axis == 0) p.x = pos; else p.y = pos;
			content.anchoredPosition = p;
		}

		private int Nearest() {
			int best = 0;
			for (int i = 1; i < m_Items.Count; i++) {
				if (Mathf.Abs(Offset(m_Items[i].transform)) < Mathf.Abs(Offset(m_Items[best].transform))) best = i;
			}
			return best;
		}

		private void UpdateScales() {
			float spacing = m_Items.Count > 1 ? Mathf.Abs(Offset(m_Items[1].transform) - Offset(m_Items[0].transform)) : 0f;
			foreach (CenterViewItem item in m_Items) {
				float k = spacing > 0f ? Mathf.Clamp01(Mathf.Abs(Offset(item.transform)) / spacing) : 0f;
				float s = Mathf.Lerp(maxScale, minScale, k);
				item.transform.localScale = new Vector3(s, s, 1f);
			}
		}
	}
}
