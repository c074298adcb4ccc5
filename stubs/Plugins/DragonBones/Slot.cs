// Stand-in for DragonBones.Slot: a slot of a built armature, showing one of its displays; hit tests against its bounding box.
using System.Collections.Generic;

namespace DragonBones
{
	public abstract class Slot : TransformObject
	{
		public string displayController;
		public DeformVertices _deformVertices;
		public bool visible = true;
		public List<DisplayData> rawDisplayDatas = new List<DisplayData>();
		// nothing is drawn, so no render object is made for these
		public object rawDisplay, meshDisplay;

		// what stands for each display: a child Armature, or its DisplayData
		List<object> displays = new List<object>();
		int index = -1;
		bool dirty = true;

		public string name
		{
			get { return slotData == null ? null : slotData.name; }
		}

		public SlotData slotData { get; private set; }
		public Bone parent { get; private set; }

		internal void Init(SlotData data, Armature armature, Bone parent)
		{
			slotData = data;
			this.armature = armature;
			this.parent = parent;
			index = data.displayIndex;
		}

		public int displayIndex
		{
			get { return index; }
			set { index = value; }
		}

		public List<object> displayList
		{
			get { return new List<object>(displays); }
			set { displays = value == null ? new List<object>() : new List<object>(value); }
		}

		// The display shown; setting it puts it in the display list at displayIndex.
		public object display
		{
			get { return index >= 0 && index < displays.Count ? displays[index] : null; }
			set
			{
				if (index < 0) index = 0;
				while (displays.Count <= index) displays.Add(null);
				displays[index] = value;
			}
		}

		public Armature childArmature
		{
			get { return display as Armature; }
			set { display = value; }
		}

		public BoundingBoxData boundingBoxData
		{
			get
			{
				DisplayData d = index >= 0 && index < rawDisplayDatas.Count ? rawDisplayDatas[index] : null;
				return d == null ? null : d.boundingBox;
			}
		}

		public void InvalidUpdate()
		{
			dirty = true;
		}

		// Places the slot at its bone (bones placed parents first, offsets only).
		public void UpdateTransformAndMatrix()
		{
			if (!dirty) return;
			if (armature != null)
			{
				foreach (Bone b in armature.bones) b.UpdateGlobal();
			}
			global.x = parent == null ? 0f : parent.global.x;
			global.y = parent == null ? 0f : parent.global.y;
			dirty = false;
		}

		public bool ContainsPoint(float x, float y)
		{
			BoundingBoxData box = boundingBoxData;
			if (box == null) return false;
			UpdateTransformAndMatrix();
			return box.ContainsPoint(x - global.x, y - global.y);
		}

		public int IntersectsSegment(float xA, float yA, float xB, float yB, Point intersectionPointA = null, Point intersectionPointB = null, Point normalRadians = null)
		{
			BoundingBoxData box = boundingBoxData;
			if (box == null) return 0;
			UpdateTransformAndMatrix();
			int n = box.IntersectsSegment(xA - global.x, yA - global.y, xB - global.x, yB - global.y, intersectionPointA, intersectionPointB, normalRadians);
			if (n > 0)
			{
				if (intersectionPointA != null) { intersectionPointA.x += global.x; intersectionPointA.y += global.y; }
				if (intersectionPointB != null) { intersectionPointB.x += global.x; intersectionPointB.y += global.y; }
			}
			return n;
		}
	}
}
