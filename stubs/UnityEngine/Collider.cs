// Stand-in for UnityEngine.Collider: the 3D collider base; 3D physics is not simulated.
namespace UnityEngine
{
    public class Collider : Component
    {
    }
}
