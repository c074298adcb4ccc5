/*
 * Screen size and the nine anchor points of the screen in pixels, origin at the bottom left as
 * Unity's screen space has it.
 */
using UnityEngine;

public class Native2dScreenUtil
{
    public static float GetScreenWidth() { return Screen.width; }
    public static float GetScreenHeight() { return Screen.height; }

    public static Vector2 GetScreenCenter() { return Point(0.5f, 0.5f); }
    public static Vector2 GetScreenTopLeft() { return Point(0f, 1f); }
    public static Vector2 GetScreenTopCenter() { return Point(0.5f, 1f); }
    public static Vector2 GetScreenTopRight() { return Point(1f, 1f); }
    public static Vector2 GetScreenBottomLeft() { return Point(0f, 0f); }
    public static Vector2 GetScreenBottomCenter() { return Point(0.5f, 0f); }
    public static Vector2 GetScreenBottomRight() { return Point(1f, 0f); }
    public static Vector2 GetScreenMiddleLeft() { return Point(0f, 0.5f); }
    public static Vector2 GetScreenMiddleRight() { return Point(1f, 0.5f); }

    static Vector2 Point(float fx, float fy)
    {
        return new Vector2(GetScreenWidth() * fx, GetScreenHeight() * fy);
    }
}
