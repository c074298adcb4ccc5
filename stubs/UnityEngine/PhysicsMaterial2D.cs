// Stand-in for UnityEngine.PhysicsMaterial2D: a plain asset a Rigidbody2D may share; not simulated.
namespace UnityEngine
{
    public sealed class PhysicsMaterial2D : Object
    {
    }
}
