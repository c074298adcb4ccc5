// Stand-in for DragonBones.UnityCombineMeshs (registered for Lua; nothing calls it).
using UnityEngine;

namespace DragonBones
{
	public class UnityCombineMeshs : MonoBehaviour
	{
	}
}
