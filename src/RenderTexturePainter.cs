using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

// Paints on one canvas render texture laid over its object (the canvas rule is in PaintCanvas).
// The canvas starts in canvasColor (alpha canvasAlpha); maskTexture, when set, limits where paint
// lands (by its alpha). canvasMat shows the canvas; penMat holds the pen and penColor.
public class RenderTexturePainter : MonoBehaviour
{
    public enum PaintType
    {
        Scribble,           // reveals sourceTexture under the pen
        DrawLine,           // paints penColor
        DrawColorfulLine,   // paints the paintColorful colours in turn
        None
    }

    public bool useSourceTexSize = true;
    public PaintType paintType = PaintType.Scribble;
    public bool useVectorGraphic;
    public Texture penTex;
    public float brushScale = 1f;
    // Spacing of the stamps along a stroke, as a share of the pen's width.
    public float drawLerpDamp = 0.2f;
    public Color[] paintColorful;
    public float colorChangeRate = 0.1f;
    public bool isAutoInit = true;
    public bool isAutoDestroy = true;
    // The canvas starts (Init, ResetCanvas) with the source shown over canvasColor.
    public bool isShowSource;
    public string sortingLayerName = "Default";
    public int sortingOrder;
    public bool isErase;
    public Color penColor = Color.black;
    public Color canvasColor = Color.white;
    public float canvasAlpha;
    public Texture sourceTexture;
    public Texture maskTexture;
    // Canvas size when not taken from the source texture.
    public int canvasWidth = 512;
    public int canvasHeight = 512;
    public Shader paintShader;
    public Shader scribbleShader;

    public RenderTexture renderTexture { get; private set; }
    public bool isInited { get; private set; }
    public Material penMat { get; private set; }
    public Material canvasMat { get; private set; }

    RenderTexture m_target;
    Texture m_pen;
    float m_scale = 1f;
    Vector2 m_last;
    bool m_drawing;
    float m_colorStep;

    // The pen and scale of the current (or last) stroke, for the completion checker.
    internal Texture pen { get { return m_pen != null ? m_pen : penTex; } }
    internal float penScale { get { return m_pen != null ? m_scale : brushScale; } }

    void Start()
    {
        if (isAutoInit && !isInited)
            Init();
    }

    void OnDestroy()
    {
        if (isAutoDestroy)
            Dispose();
    }

    public void Init()
    {
        if (isInited)
            Dispose();
        bool bySource = useSourceTexSize && sourceTexture != null;
        renderTexture = new RenderTexture(bySource ? sourceTexture.width : canvasWidth, bySource ? sourceTexture.height : canvasHeight, 0);
        penMat = CreateMat(paintShader != null ? paintShader : Shader.Find("Sprites/Default"), penColor, BlendMode.SrcAlpha, BlendMode.OneMinusSrcAlpha);
        penMat.mainTexture = penTex;
        canvasMat = CreateMat(scribbleShader != null ? scribbleShader : Shader.Find("Sprites/Default"), Color.white, BlendMode.One, BlendMode.OneMinusSrcAlpha);
        canvasMat.mainTexture = renderTexture;
        isInited = true;
        ResetCanvas();
    }

    // Starts a stroke with one stamp at the canvas point under position (a screen position seen
    // through camera, Camera.main when none). pen defaults to penTex, target to the canvas.
    public void ClickDraw(Vector3 position, Camera camera = null, Texture pen = null, float scale = 1f, Material material = null, RenderTexture target = null)
    {
        if (!isInited)
            Init();
        m_target = target != null ? target : renderTexture;
        m_pen = pen != null ? pen : (material != null && material.mainTexture != null ? material.mainTexture : penTex);
        m_scale = scale * brushScale;
        m_last = CanvasPoint(position, camera);
        m_drawing = true;
        Paint(new List<Vector2> { m_last });
    }

    // Continues the stroke to position, stamping along the way; starts one if none is going.
    // flag is taken as callers pass it; the painting needs none.
    public void Drawing(Vector3 position, Camera camera = null, bool flag = false)
    {
        if (!m_drawing)
        {
            ClickDraw(position, camera, m_pen);
            return;
        }
        Vector2 p = CanvasPoint(position, camera);
        Paint(PaintCanvas.Along(m_last, p, m_pen != null ? m_pen.width * m_scale * drawLerpDamp : 1f));
        m_last = p;
    }

    public void EndDraw()
    {
        m_drawing = false;
    }

    // The canvas back to its start; the stroke and the colour sequence start over.
    public void ResetCanvas()
    {
        m_drawing = false;
        m_colorStep = 0f;
        Color c = canvasColor;
        c.a = canvasAlpha;
        PaintCanvas.Fill(renderTexture, c);
        if (isShowSource && sourceTexture != null)
            PaintCanvas.DrawOver(sourceTexture, renderTexture, Color.white);
    }

    public void ClearCanvas()
    {
        PaintCanvas.Fill(renderTexture, Color.clear);
    }

    public void ShowScribbleComplete()
    {
        if (!isInited)
            Init();
        PaintCanvas.Copy(sourceTexture, renderTexture);
    }

    // A material with shader and colour that blends srcBlend/dstBlend; first and second are kept as
    // its _Alpha and _Cutoff.
    public Material CreateMat(Shader shader, Color color, BlendMode srcBlend, BlendMode dstBlend, float first = 1f, float second = 0f)
    {
        Material mat = new Material(shader);
        mat.color = color;
        mat.SetInt("_SrcBlend", (int)srcBlend);
        mat.SetInt("_DstBlend", (int)dstBlend);
        mat.SetFloat("_Alpha", first);
        mat.SetFloat("_Cutoff", second);
        return mat;
    }

    public void Dispose()
    {
        PaintCanvas.Release(renderTexture);
        if (penMat != null)
            Destroy(penMat);
        if (canvasMat != null)
            Destroy(canvasMat);
        renderTexture = null;
        penMat = canvasMat = null;
        isInited = false;
    }

    Vector2 CanvasPoint(Vector3 pos, Camera camera)
    {
        Vector2 uv = PaintCanvas.ToUV(transform, pos, camera != null ? camera : Camera.main);
        return new Vector2(uv.x * m_target.width, uv.y * m_target.height);
    }

    void Paint(List<Vector2> pts)
    {
        PaintCanvas.Mode mode = paintType == PaintType.Scribble ? PaintCanvas.Mode.Reveal
            : paintType == PaintType.None ? PaintCanvas.Mode.None : PaintCanvas.Mode.Colour;
        PaintCanvas.Paint(m_target, pts, m_pen, m_scale, mode, isErase, sourceTexture, maskTexture, NextColor);
    }

    Color NextColor()
    {
        return PaintCanvas.Cycle(paintType == PaintType.DrawColorfulLine ? paintColorful : null, ref m_colorStep, colorChangeRate, penColor);
    }
}
