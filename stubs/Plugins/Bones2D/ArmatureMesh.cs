// Stand-in for Bones2D.ArmatureMesh: the combined-mesh component (registered for Lua; nothing calls it).
using UnityEngine;

namespace Bones2D
{
	public class ArmatureMesh : MonoBehaviour
	{
	}
}
