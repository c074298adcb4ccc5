// Stand-in for UnityEngine.Input: a device whose state the host and tests set; a press or release counts in the next frame Tick runs.
namespace UnityEngine
{
    public sealed class Input
    {
        static readonly bool[] s_Held = new bool[3];
        static readonly int[] s_Down = { -1, -1, -1 }, s_Up = { -1, -1, -1 };

        public static Vector3 mousePosition { get; set; }
        public static bool multiTouchEnabled { get; set; } = true;

        // Set by the host or tests; touchCount and GetTouch read it.
        public static Touch[] touches { get; set; } = new Touch[0];
        public static int touchCount { get { return touches.Length; } }
        public static Touch GetTouch(int index) { return touches[index]; }

        public static bool GetMouseButtonDown(int button) { return s_Down[button] == Time.frameCount; }
        public static bool GetMouseButtonUp(int button) { return s_Up[button] == Time.frameCount; }

        // Device side: press or release a mouse button (0 left, 1 right, 2 middle).
        public static void SetMouseButton(int button, bool pressed)
        {
            if (pressed == s_Held[button]) return;
            s_Held[button] = pressed;
            (pressed ? s_Down : s_Up)[button] = Time.frameCount + 1;
        }

        internal static void Reset()
        {
            for (int i = 0; i < 3; i++) { s_Held[i] = false; s_Down[i] = s_Up[i] = -1; }
            mousePosition = Vector3.zero;
            touches = new Touch[0];
            multiTouchEnabled = true;
        }
    }
}
