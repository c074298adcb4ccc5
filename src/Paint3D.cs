/*
 * Paints onto two render-texture canvases through the PaintCanvas helpers. Init sizes the canvases
 * from sourceTex, or 512 by 512 without it, supplies Sprites/Default materials where none are set
 * and resets both canvases. ClickDraw starts a stroke by fixing the target texture, pen material,
 * pen texture and scale in fields that Drawing reuses; Drawing stamps points from the previous hit
 * to the current one, and EndDraw ends the stroke. paintType selects the PaintCanvas mode and, for
 * DrawColorfulLine, the colour palette. OnDestroy releases both canvases only when isAutoDestroy
 * is set.
 */
using System.Collections.Generic;
using UnityEngine;

// Paints like Painter, but a stroke goes through hit points on the object (world points, e.g. a
// raycast's hit) and lands at their texture coordinates on the object's canvas (see PaintCanvas).
// DrawLine paints the pen material's colour.
public class Paint3D : MonoBehaviour
{
    public enum PaintType
    {
        Scribble,
        ScribbleOverlay,
        DrawLine,
        DrawColorfulLine,
        None
    }

    public PaintType paintType = PaintType.Scribble;
    public bool useVectorGraphic;
    /// <summary>
    /// Multiplied by the brushScale argument of ClickDraw to give the stamp scale.
    /// </summary>
    public float brushScale = 1f;
    // Spacing of the stamps along a stroke, as a share of the pen's width.
    public float drawLerpDamp = 0.2f;
    public Color[] paintColorful;
    /// <summary>
    /// Step size handed to PaintCanvas.Cycle together with m_colorStep.
    /// </summary>
    public float colorChangeRate = 0.1f;
    public bool isAutoInit = true;
    public bool isAutoDestroy = true;
    public bool isShowSource;
    public Material penMat;
    public Material canvasMat;
    public Material canvasMat2;
    public Texture sourceTex;
    public RenderTexture renderTexture;
    public RenderTexture renderTexture2;
    public bool isErase;

    public bool isInited { get; private set; }

    /// <summary>
    /// Stroke state set by ClickDraw and read by Drawing and Paint. m_target must be set before
    /// CanvasPoint runs, because CanvasPoint scales by its size.
    /// </summary>
    RenderTexture m_target;
    Texture m_pen;
    Material m_mat;
    float m_scale = 1f;
    Vector2 m_last;
    bool m_drawing;
    /// <summary>
    /// Position in the colour cycle, carried between NextColor calls and reset to 0 by ResetCanvas.
    /// </summary>
    float m_colorStep;

    void Start()
    {
        if (isAutoInit && !isInited)
            Init();
    }

    void OnDestroy()
    {
        if (!isAutoDestroy)
            return;
        PaintCanvas.Release(renderTexture, renderTexture2);
        // Fields are nulled and isInited is cleared so that a later Init builds fresh canvases.
        renderTexture = renderTexture2 = null;
        isInited = false;
    }

    public void Init()
    {
        // For example, a 1024 by 768 sourceTex gives a 1024 by 768 canvas.
        int w = sourceTex != null ? sourceTex.width : 512, h = sourceTex != null ? sourceTex.height : 512;
        if (renderTexture == null)
            renderTexture = new RenderTexture(w, h, 0);
        if (renderTexture2 == null)
            renderTexture2 = new RenderTexture(renderTexture.width, renderTexture.height, 0);
        if (penMat == null)
            penMat = new Material(Shader.Find("Sprites/Default"));
        if (canvasMat == null)
            canvasMat = new Material(Shader.Find("Sprites/Default"));
        if (canvasMat2 == null)
            canvasMat2 = new Material(Shader.Find("Sprites/Default"));
        canvasMat.mainTexture = renderTexture;
        canvasMat2.mainTexture = renderTexture2;
        isInited = true;
        // Each canvas starts showing sourceTex or fully transparent, depending on isShowSource.
        ResetCanvas(renderTexture);
        ResetCanvas(renderTexture2);
    }

    public void ShowTexture(Texture tex)
    {
        if (!isInited)
            Init();
        PaintCanvas.Copy(tex, renderTexture);
    }

    // The camera is not needed: the hit point already lies on the object.
    public void ClickDraw(Vector3 hitPoint, Camera cam = null, Texture tex = null, float brushScale = 1f, Material paintMat = null, RenderTexture rt = null)
    {
        if (!isInited)
            Init();
        // The target is chosen before CanvasPoint, which scales the texture coordinate by this
        // texture's size.
        m_target = rt != null ? rt : renderTexture;
        m_mat = paintMat != null ? paintMat : penMat;
        m_pen = tex != null ? tex : (m_mat != null ? m_mat.mainTexture : null);
        // For example, an argument of 2 and a field of 1.5 give a stamp scale of 3.
        m_scale = brushScale * this.brushScale;
        m_last = CanvasPoint(hitPoint);
        m_drawing = true;
        // A single point stamps one dot at the click.
        Paint(new List<Vector2> { m_last });
    }

    public void Drawing(Vector3 hitPoint, Camera cam = null, Material mat = null)
    {
        if (!m_drawing)
        {
            // A move without a started stroke starts one instead. It keeps the last pen texture
            // but resets the call's scale factor to 1 and the target to renderTexture.
            ClickDraw(hitPoint, cam, m_pen, 1f, mat);
            return;
        }
        if (mat != null)
            m_mat = mat;
        Vector2 p = CanvasPoint(hitPoint);
        // Stamps are spaced by pen width times scale times drawLerpDamp: a 64-pixel pen at scale 1
        // and 0.2 gives 12.8 pixels. With no pen texture the spacing is 1.
        Paint(PaintCanvas.Along(m_last, p, m_pen != null ? m_pen.width * m_scale * drawLerpDamp : 1f));
        // The end point becomes the start of the next segment.
        m_last = p;
    }

    public void EndDraw()
    {
        m_drawing = false;
    }

    // Draws sourceRT over targetRT (tinted by mat's colour when given).
    public void DrawRT2OtherRT(RenderTexture sourceRT, RenderTexture targetRT, Material mat = null)
    {
        PaintCanvas.DrawOver(sourceRT, targetRT, mat != null ? mat.color : Color.white);
    }

    // targetRT (the canvas when none) back to its start; the stroke and colours start over.
    public void ResetCanvas(RenderTexture targetRT = null)
    {
        m_drawing = false;
        m_colorStep = 0f;
        if (targetRT == null)
            targetRT = renderTexture;
        if (isShowSource && sourceTex != null)
            PaintCanvas.Copy(sourceTex, targetRT);
        else
            PaintCanvas.Fill(targetRT, Color.clear);
    }

    public void ClearCanvas(RenderTexture targetRT = null)
    {
        PaintCanvas.Fill(targetRT != null ? targetRT : renderTexture, Color.clear);
    }

    Vector2 CanvasPoint(Vector3 hitPoint)
    {
        // For example, a uv of (0.25, 0.5) on a 512 by 512 target gives pixel (128, 256).
        Vector2 uv = PaintCanvas.ToUV(transform, hitPoint, null);
        return new Vector2(uv.x * m_target.width, uv.y * m_target.height);
    }

    void Paint(List<Vector2> pts)
    {
        // DrawLine and DrawColorfulLine both map to Colour mode and differ only in the palette
        // NextColor passes.
        PaintCanvas.Mode mode = paintType == PaintType.Scribble ? PaintCanvas.Mode.Reveal
            : paintType == PaintType.ScribbleOverlay ? PaintCanvas.Mode.Overlay
            : paintType == PaintType.None ? PaintCanvas.Mode.None : PaintCanvas.Mode.Colour;
        // NextColor is passed as a delegate rather than a colour, so PaintCanvas obtains colours
        // by calling it.
        PaintCanvas.Paint(m_target, pts, m_pen, m_scale, mode, isErase, sourceTex, null, NextColor);
    }

    Color NextColor()
    {
        // Only DrawColorfulLine passes its palette; other types pass null. The fallback colour is
        // the pen material's colour, or black without a material.
        return PaintCanvas.Cycle(paintType == PaintType.DrawColorfulLine ? paintColorful : null, ref m_colorStep, colorChangeRate, m_mat != null ? m_mat.color : Color.black);
    }
}
