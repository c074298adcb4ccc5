// Stand-in for UnityEngine.ParticleSystem: a component type with its module structs; no particles are simulated.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public struct MainModule
        {
        }

        public struct MinMaxGradient
        {
        }
    }
}
