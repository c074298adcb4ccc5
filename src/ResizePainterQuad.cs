using UnityEngine;

// Registered with Lua by LuaBinder; the first commit uses nothing of it beyond its type.
public class ResizePainterQuad : MonoBehaviour
{
}
