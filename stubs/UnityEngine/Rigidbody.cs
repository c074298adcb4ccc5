// Stand-in for UnityEngine.Rigidbody: the 3D body of a Collision; 3D physics is not simulated.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
    }
}
