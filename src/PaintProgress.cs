using System.Collections.Generic;
using UnityEngine;

// What a paint checker keeps while it measures: which check points the brush has covered and
// where the stroke is. Check points and positions are in the checked texture's pixels (size),
// on the painter's canvas (see PaintCanvas).
public class PaintProgress
{
    readonly HashSet<int> m_covered = new HashSet<int>();
    Vector2 m_last;
    bool m_drawing;

    // A grid of about 32 cells across the texture.
    public static Vector2 DefaultGrid(Texture tex)
    {
        return new Vector2(Mathf.Max(1, tex.width / 32), Mathf.Max(1, tex.height / 32));
    }

    public static Vector2 ToPixel(Transform canvas, Vector3 pos, Camera cam, Vector2 size)
    {
        return Vector2.Scale(PaintCanvas.ToUV(canvas, pos, cam != null ? cam : Camera.main), size);
    }

    // Whether p lies in a grid cell that holds a check point.
    public static bool Valid(List<Vector2> pts, Vector2 grid, Vector2 p)
    {
        if (pts == null || grid.x <= 0 || grid.y <= 0)
            return false;
        Vector2 c = new Vector2((Mathf.Floor(p.x / grid.x) + 0.5f) * grid.x, (Mathf.Floor(p.y / grid.y) + 0.5f) * grid.y);
        foreach (Vector2 q in pts)
            if ((q - c).sqrMagnitude < 0.01f)
                return true;
        return false;
    }

    public float Share(List<Vector2> pts)
    {
        return pts == null || pts.Count == 0 ? 0f : (float)m_covered.Count / pts.Count;
    }

    // Marks the points that a stamp of pen at p covers; with stroke, also those along the way from
    // the last position, stamp by stamp as the painter goes (spacing as its drawLerpDamp).
    public void Mark(List<Vector2> pts, Vector2 p, Texture pen, float scale, float spacing, bool stroke)
    {
        if (pts != null && pen != null)
        {
            Color[] penPx = PaintCanvas.Read(pen);
            List<Vector2> at = stroke && m_drawing ? PaintCanvas.Along(m_last, p, pen.width * scale * spacing) : new List<Vector2> { p };
            foreach (Vector2 c in at)
                PaintCanvas.Cover(pts, m_covered, pen, penPx, c, scale);
        }
        m_last = p;
        m_drawing = true;
    }

    public void End()
    {
        m_drawing = false;
    }

    public void Reset()
    {
        m_covered.Clear();
        m_drawing = false;
    }
}
