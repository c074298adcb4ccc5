using System.Collections.Generic;
using UnityEngine;

// Paints on canvas render textures laid over its object (the canvas rule is in PaintCanvas).
// renderTexture is the canvas that strokes land on; renderTexture2 is a second canvas of the same
// size (e.g. a target of DrawRT2OtherRT). canvasMat and canvasMat2 show them.
public class Painter : MonoBehaviour
{
    public enum PaintType
    {
        Scribble,           // reveals sourceTex under the pen
        ScribbleOverlay,    // lays sourceTex over the paint, by the source's alpha
        DrawLine,           // paints penColor
        DrawColorfulLine,   // paints the paintColorful colours in turn
        None
    }

    public PaintType paintType = PaintType.Scribble;
    public bool useVectorGraphic;
    public float brushScale = 1f;
    // Spacing of the stamps along a stroke, as a share of the pen's width.
    public float drawLerpDamp = 0.2f;
    public Color[] paintColorful;
    // How far each stamp moves along paintColorful (1 = one colour per stamp).
    public float colorChangeRate = 0.1f;
    public bool isAutoInit = true;
    public bool isAutoDestroy = true;
    // The canvas starts (Init, ResetCanvas) with the source shown.
    public bool isShowSource;
    public Material penMat;
    public Material canvasMat;
    public Material canvasMat2;
    public Texture sourceTex;
    public RenderTexture renderTexture;
    public RenderTexture renderTexture2;
    public Color penColor = Color.black;
    public bool isErase;

    public int renderTexWidth { get; private set; }
    public int renderTexHeight { get; private set; }
    public bool isInited { get; private set; }

    RenderTexture m_target;
    Texture m_pen;
    float m_scale = 1f;
    Vector2 m_last;
    bool m_drawing;
    float m_colorStep;

    // The pen and scale of the current (or last) stroke, for the progress checker.
    internal Texture pen { get { return m_pen != null ? m_pen : (penMat != null ? penMat.mainTexture : null); } }
    internal float penScale { get { return m_pen != null ? m_scale : brushScale; } }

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
        renderTexture = renderTexture2 = null;
        isInited = false;
    }

    public void Init()
    {
        int w = sourceTex != null ? sourceTex.width : 512, h = sourceTex != null ? sourceTex.height : 512;
        if (renderTexture == null)
            renderTexture = new RenderTexture(w, h, 0);
        if (renderTexture2 == null)
            renderTexture2 = new RenderTexture(renderTexture.width, renderTexture.height, 0);
        renderTexWidth = renderTexture.width;
        renderTexHeight = renderTexture.height;
        if (penMat == null)
            penMat = new Material(Shader.Find("Sprites/Default"));
        if (canvasMat == null)
            canvasMat = new Material(Shader.Find("Sprites/Default"));
        if (canvasMat2 == null)
            canvasMat2 = new Material(Shader.Find("Sprites/Default"));
        canvasMat.mainTexture = renderTexture;
        canvasMat2.mainTexture = renderTexture2;
        isInited = true;
        ResetCanvas();
    }

    public void ShowTexture(Texture tex)
    {
        if (!isInited)
            Init();
        PaintCanvas.Copy(tex, renderTexture);
    }

    // Starts a stroke with one stamp at the canvas point under pos (a screen position seen through
    // camera, Camera.main when none). tex is the pen (else the material's texture), rt the canvas.
    // The trailing flags here and in Drawing are taken as callers pass them; the painting needs none.
    public void ClickDraw(Vector3 pos, Camera camera = null, Texture tex = null, float scale = 1f, Material mat = null, RenderTexture rt = null, bool flag = false)
    {
        if (!isInited)
            Init();
        m_target = rt != null ? rt : renderTexture;
        if (mat == null)
            mat = penMat;
        m_pen = tex != null ? tex : (mat != null ? mat.mainTexture : null);
        m_scale = scale * brushScale;
        m_last = CanvasPoint(pos, camera);
        m_drawing = true;
        Paint(new List<Vector2> { m_last });
    }

    // Continues the stroke to pos, stamping along the way; starts one if none is going.
    public void Drawing(Vector3 pos, Camera camera, RenderTexture rt, bool flag = false, bool flag2 = false)
    {
        if (!m_drawing)
        {
            ClickDraw(pos, camera, m_pen, 1f, null, rt);
            return;
        }
        if (rt != null)
            m_target = rt;
        Vector2 p = CanvasPoint(pos, camera);
        Paint(PaintCanvas.Along(m_last, p, m_pen != null ? m_pen.width * m_scale * drawLerpDamp : 1f));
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

    // Both canvases back to their start; the stroke and the colour sequence start over.
    public void ResetCanvas()
    {
        m_drawing = false;
        m_colorStep = 0f;
        ResetCanvas(renderTexture);
        ResetCanvas(renderTexture2);
    }

    public void ResetCanvas(RenderTexture rt)
    {
        if (isShowSource && sourceTex != null)
            PaintCanvas.Copy(sourceTex, rt);
        else
            PaintCanvas.Fill(rt, Color.clear);
    }

    public void ClearCanvas(RenderTexture rt = null)
    {
        PaintCanvas.Fill(rt != null ? rt : renderTexture, Color.clear);
    }

    public void ShowScribbleComplete()
    {
        ShowTexture(sourceTex);
    }

    Vector2 CanvasPoint(Vector3 pos, Camera camera)
    {
        Vector2 uv = PaintCanvas.ToUV(transform, pos, camera != null ? camera : Camera.main);
        return new Vector2(uv.x * m_target.width, uv.y * m_target.height);
    }

    void Paint(List<Vector2> pts)
    {
        PaintCanvas.Mode mode = paintType == PaintType.Scribble ? PaintCanvas.Mode.Reveal
            : paintType == PaintType.ScribbleOverlay ? PaintCanvas.Mode.Overlay
            : paintType == PaintType.None ? PaintCanvas.Mode.None : PaintCanvas.Mode.Colour;
        PaintCanvas.Paint(m_target, pts, m_pen, m_scale, mode, isErase, sourceTex, null, NextColor);
    }

    Color NextColor()
    {
        return PaintCanvas.Cycle(paintType == PaintType.DrawColorfulLine ? paintColorful : null, ref m_colorStep, colorChangeRate, penColor);
    }
}
