// Stand-in for UnityEngine.Screen: a screen size that the host or tests set (default 1920x1080).
namespace UnityEngine
{
    public sealed class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
    }
}
