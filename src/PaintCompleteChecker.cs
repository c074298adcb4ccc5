using UnityEngine;

// Measures how much of a scribble the RenderTexturePainter on the same object has done: the check
// points come from a texture (SetDataByTexture) or a ScribbleCheckData asset, and a brush stroke
// given here (the same positions as the painter's) covers the points under the pen.
public class PaintCompleteChecker : MonoBehaviour
{
    public ScribbleCheckData checkData;
    // Reset also drops the check data (SetDataByTexture makes new).
    public bool canResetData;

    RenderTexturePainter m_painter;
    Vector2 m_size;
    readonly PaintProgress m_progress = new PaintProgress();

    public RenderTexturePainter painter
    {
        get
        {
            if (m_painter == null)
                m_painter = GetComponent<RenderTexturePainter>();
            return m_painter;
        }
    }

    // The share of the check points covered, 0..1.
    public float Progress
    {
        get { return m_progress.Share(checkData != null ? checkData.checkPoints : null); }
    }

    // Check points: the grid cells where tempTexture is more opaque than alphaThreshold and mask
    // (when given) has at least containMaskValue of alpha (0..255).
    public void SetDataByTexture(Texture2D tempTexture, Texture mask, float alphaThreshold, byte containMaskValue = 10)
    {
        if (checkData == null)
            checkData = new ScribbleCheckData();
        if (checkData.gridSize.x <= 0 || checkData.gridSize.y <= 0)
            checkData.gridSize = PaintProgress.DefaultGrid(tempTexture);
        checkData.twoDOrThreeD = true;
        checkData.checkPoints = PaintCanvas.CheckPoints(tempTexture, mask, alphaThreshold, containMaskValue, checkData.gridSize);
        m_size = new Vector2(tempTexture.width, tempTexture.height);
        m_progress.Reset();
    }

    public void Reset()
    {
        m_progress.Reset();
        if (canResetData)
            checkData = null;
    }

    // The trailing flags here and in CheckPosValid are taken as callers pass them; the measure needs none.
    public void ClickDraw(Vector3 mousePos, Camera camera = null, bool recordResult = false)
    {
        Mark(mousePos, camera, false);
    }

    // Whether mousePos lies on the checked area (a grid cell holding a check point).
    public bool CheckPosValid(Vector3 mousePos, Camera camera = null, bool transIndexForce = false)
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
        get { return m_size != Vector2.zero ? m_size : CanvasSize; }
    }

    Vector2 CanvasSize
    {
        get { return painter.renderTexture != null ? new Vector2(painter.renderTexture.width, painter.renderTexture.height) : Vector2.zero; }
    }

    void Mark(Vector3 pos, Camera camera, bool stroke)
    {
        RenderTexturePainter p = painter;
        float scale = p.penScale * (CanvasSize.x > 0 ? Size.x / CanvasSize.x : 1f);
        m_progress.Mark(checkData != null ? checkData.checkPoints : null, PaintProgress.ToPixel(p.transform, pos, camera, Size), p.pen, scale, p.drawLerpDamp, stroke);
    }
}
