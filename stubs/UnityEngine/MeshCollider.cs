// Stand-in for UnityEngine.MeshCollider: registered for Lua.
namespace UnityEngine
{
    public sealed class MeshCollider : Collider
    {
    }
}
