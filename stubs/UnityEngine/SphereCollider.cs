// Stand-in for UnityEngine.SphereCollider: registered for Lua.
namespace UnityEngine
{
    public sealed class SphereCollider : Collider
    {
    }
}
