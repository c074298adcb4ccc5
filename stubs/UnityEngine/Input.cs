// Stand-in for UnityEngine.Input: a device whose state the host and tests set; a press or release counts in the next frame Tick runs.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Input
    {
        static readonly bool[] s_Held = new bool[3];
        static readonly int[] s_Down = { -1, -1, -1 }, s_Up = { -1, -1, -1 };
        static readonly Dictionary<KeyCode, int[]> s_Keys = new Dictionary<KeyCode, int[]>();

        public static Vector3 mousePosition { get; set; }
        public static bool multiTouchEnabled { get; set; } = true;

        // Set by the host or tests; touchCount and GetTouch read it.
        public static Touch[] touches { get; set; } = new Touch[0];
        public static int touchCount { get { return touches.Length; } }
        public static Touch GetTouch(int index) { return touches[index]; }

        public static bool GetMouseButton(int button) { return s_Held[button]; }
        public static bool GetMouseButtonDown(int button) { return s_Down[button] == Time.frameCount; }
        public static bool GetMouseButtonUp(int button) { return s_Up[button] == Time.frameCount; }

        // Device side: press or release a mouse button (0 left, 1 right, 2 middle).
        public static void SetMouseButton(int button, bool pressed)
        {
            if (pressed == s_Held[button]) return;
            s_Held[button] = pressed;
            (pressed ? s_Down : s_Up)[button] = Time.frameCount + 1;
        }

        // [held, downFrame, upFrame] per key.
        static int[] Key(KeyCode key)
        {
            int[] k;
            if (!s_Keys.TryGetValue(key, out k)) s_Keys[key] = k = new[] { 0, -1, -1 };
            return k;
        }

        public static bool GetKey(KeyCode key) { return Key(key)[0] == 1; }
        public static bool GetKeyDown(KeyCode key) { return Key(key)[1] == Time.frameCount; }
        public static bool GetKeyUp(KeyCode key) { return Key(key)[2] == Time.frameCount; }

        // Device side: press or release a key.
        public static void SetKey(KeyCode key, bool pressed)
        {
            int[] k = Key(key);
            if ((k[0] == 1) == pressed) return;
            k[0] = pressed ? 1 : 0;
            k[pressed ? 1 : 2] = Time.frameCount + 1;
        }

        internal static void Reset()
        {
            for (int i = 0; i < 3; i++) { s_Held[i] = false; s_Down[i] = s_Up[i] = -1; }
            s_Keys.Clear();
            mousePosition = Vector3.zero;
            touches = new Touch[0];
            multiTouchEnabled = true;
        }
    }
}
