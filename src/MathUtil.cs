/*
 * Rectangle helpers. A rect may have a negative width or height (drawn from its far corner);
 * FlipNegative turns it into the same area with a positive size, and Intersect does so to both
 * rects before testing whether they overlap.
 */
using UnityEngine;

public class MathUtil
{
    public static bool Intersect(ref Rect a, ref Rect b)
    {
        FlipNegative(ref a);
        FlipNegative(ref b);
        return a.x < b.x + b.width && b.x < a.x + a.width && a.y < b.y + b.height && b.y < a.y + a.height;
    }

    public static void FlipNegative(ref Rect r)
    {
        if (r.width < 0f) { r.x += r.width; r.width = -r.width; }
        if (r.height < 0f) { r.y += r.height; r.height = -r.height; }
    }
}
