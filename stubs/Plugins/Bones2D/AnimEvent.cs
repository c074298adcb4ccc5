// Stand-in for Bones2D.AnimEvent: the animation event component (registered for Lua; nothing calls it).
using UnityEngine;

namespace Bones2D
{
	public class AnimEvent : MonoBehaviour
	{
	}
}
