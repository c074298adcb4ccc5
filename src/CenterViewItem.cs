using System;
using UnityEngine.EventSystems;

namespace UnityEngine.UI {

	// A page of a CenterView: a click brings it to the centre; items order by sibling index.
	public class CenterViewItem : MonoBehaviour, IPointerClickHandler, IComparable {

		public bool clickToCenter = true;

		public void OnPointerClick(PointerEventData eventData) {
			CenterView view = GetComponentInParent<CenterView>();
			if (view != null) view.Select(this);
		}

		public int CompareTo(object obj) {
			CenterViewItem other = obj as CenterViewItem;
			return other == null ? 1 : transform.GetSiblingIndex().CompareTo(other.transform.GetSiblingIndex());
		}
	}
}
