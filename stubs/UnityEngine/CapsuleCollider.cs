// Stand-in for UnityEngine.CapsuleCollider: registered for Lua.
namespace UnityEngine
{
    public sealed class CapsuleCollider : Collider
    {
    }
}
