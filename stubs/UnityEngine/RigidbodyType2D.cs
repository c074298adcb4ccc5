// Stand-in for UnityEngine.RigidbodyType2D: only Dynamic bodies respond to forces.
namespace UnityEngine
{
    public enum RigidbodyType2D
    {
        Dynamic = 0,
        Kinematic = 1,
        Static = 2
    }
}
