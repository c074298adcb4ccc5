// Stand-in for UnityEngine.Time: frame time as PlayerLoop.Tick advances it (no wall clock).
namespace UnityEngine
{
    public class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static int frameCount { get; private set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;

        internal static void Advance(float seconds)
        {
            frameCount++;
            deltaTime = seconds;
            time += seconds;
            // Moves in step with time; Unity's realtimeSinceStartup follows the real clock
            // instead.
            realtimeSinceStartup += seconds;
        }

        internal static void Reset()
        {
            time = deltaTime = realtimeSinceStartup = 0f;
            frameCount = 0;
        }
    }
}
