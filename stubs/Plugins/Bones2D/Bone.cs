// Stand-in for Bones2D.Bone: a bone component and the transforms it takes rotation and scale from.
using UnityEngine;

namespace Bones2D
{
	public class Bone : MonoBehaviour
	{
		public Transform inheritRotation;
		public Transform inheritScale;
	}
}
