// Stand-in for Bones2D.PoseData: the setup pose of an armature's bones and slots.
using UnityEngine;

namespace Bones2D
{
	public class PoseData : ScriptableObject
	{
		public TransformData[] boneDatas;
		public SlotData[] slotDatas;
		public DisplayData[] displayDatas;

		public class TransformData
		{
			public float x, y, rotation, sx = 1f, sy = 1f;
		}

		public class SlotData
		{
			public Color color = Color.white;
			public int zorder;
		}

		public class DisplayData
		{
		}
	}
}
