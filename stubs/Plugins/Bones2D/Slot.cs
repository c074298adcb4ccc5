// Stand-in for Bones2D.Slot: a slot of an armature with its draw order.
using UnityEngine;

namespace Bones2D
{
	public class Slot : MonoBehaviour
	{
		public int z;
		public Color color = Color.white;
	}
}
