// Stand-in for UnityEngine.BoxCollider: registered for Lua.
namespace UnityEngine
{
    public sealed class BoxCollider : Collider
    {
    }
}
