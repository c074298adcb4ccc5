// Stand-in for UnityEngine.ContactPoint: one contact of a 3D Collision.
namespace UnityEngine
{
    public struct ContactPoint
    {
    }
}
