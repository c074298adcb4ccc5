// Stand-in for UnityEngine.Physics: registered for Lua; 3D physics is not simulated.
namespace UnityEngine
{
    public class Physics
    {
    }
}
