// Stand-in for UnityEngine.Random: a seeded System.Random.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random _rng = new System.Random();

        // Inclusive of both ends, like Unity's float form.
        public static float Range(float min, float max) { return min + (float)_rng.NextDouble() * (max - min); }

        // Max is exclusive, like Unity's int form.
        public static int Range(int min, int max) { return max > min ? _rng.Next(min, max) : min; }
    }
}
