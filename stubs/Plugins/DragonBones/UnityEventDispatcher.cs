// Stand-in for DragonBones.UnityEventDispatcher<T>: the event component base (registered for Lua; nothing calls it).
using UnityEngine;

namespace DragonBones
{
	public class UnityEventDispatcher<T> : MonoBehaviour
	{
	}
}
