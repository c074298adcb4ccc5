using UnityEngine;

// Measures how much of a picture the Painter on the same object has painted: the check points come
// from a texture (SetDataByTexture) or a PainterCheckData asset, and a brush stroke given here
// (the same positions as the painter's) covers the points under the pen.
public class PainterProgressChecker : MonoBehaviour
{
    public PainterCheckData checkData;
    // Reset also drops the check data (SetDataByTexture makes new).
    public bool canResetData;

    Painter m_painter;
    Vector2 m_size;
    readonly PaintProgress m_progress = new PaintProgress();

    public Painter painter
    {
        get
        {
            if (m_painter == null)
                m_painter = GetComponent<Painter>();
            return m_painter;
        }
    }

    // The share of the check points covered, 0..1.
    public float Progress
    {
        get { return m_progress.Share(checkData != null ? checkData.checkPoints : null); }
    }

    // Check points: the grid cells where sourceTex is more opaque than alphaThreshold and maskTex
    // (when given) has at least containMaskValue of alpha (0..255).
    public void SetDataByTexture(Texture2D sourceTex, Texture maskTex, float alphaThreshold, byte containMaskValue = 10)
    {
        if (checkData == null)
            checkData = new PainterCheckData();
        if (checkData.gridSize.x <= 0 || checkData.gridSize.y <= 0)
            checkData.gridSize = PaintProgress.DefaultGrid(sourceTex);
        checkData.twoDOrThreeD = true;
        checkData.checkPoints = PaintCanvas.CheckPoints(sourceTex, maskTex, alphaThreshold, containMaskValue, checkData.gridSize);
        m_size = new Vector2(sourceTex.width, sourceTex.height);
        m_progress.Reset();
    }

    public void Reset()
    {
        m_progress.Reset();
        if (canResetData)
            checkData = null;
    }

    // The trailing flags here and in CheckPosValid are taken as callers pass them; the measure needs none.
    public void ClickDraw(Vector3 mousePos, Camera camera = null, bool toTriangle = false)
    {
        Mark(mousePos, camera, false);
    }

    // Whether mousePos lies on the checked area (a grid cell holding a check point).
    public bool CheckPosValid(Vector3 mousePos, Camera camera = null, bool flag = false)
    {
        return checkData != null && PaintProgress.Valid(checkData.checkPoints, checkData.gridSize, PaintProgress.ToPixel(painter.transform, mousePos, camera, Size));
    }

    public void Drawing(Vector3 mousePos, Camera camera = null)
    {
        Mark(mousePos, camera, true);
    }

    public void EndDraw()
    {
        m_progress.End();
    }

    // The checked texture's size; for check data set from outside, the painter's canvas size.
    Vector2 Size
    {
        get { return m_size != Vector2.zero ? m_size : new Vector2(painter.renderTexWidth, painter.renderTexHeight); }
    }

    void Mark(Vector3 pos, Camera camera, bool stroke)
    {
        Painter p = painter;
        float scale = p.penScale * (p.renderTexWidth > 0 ? Size.x / p.renderTexWidth : 1f);
        m_progress.Mark(checkData != null ? checkData.checkPoints : null, PaintProgress.ToPixel(p.transform, pos, camera, Size), p.pen, scale, p.drawLerpDamp, stroke);
    }
}
