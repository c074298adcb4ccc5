// Stand-in for UnityEngine.Graphics: Blit, CopyTexture, ConvertTexture and DrawTexture work on pixel buffers; mesh and procedural draws do nothing.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Graphics
    {
        /// <summary>
        /// Both give an empty handle whatever the target, where Unity gives the active target's
        /// buffers.
        /// </summary>
        public static RenderBuffer activeColorBuffer { get { return new RenderBuffer(); } }
        public static RenderBuffer activeDepthBuffer { get { return new RenderBuffer(); } }
        public static GraphicsTier activeTier { get; set; }

        // Copies (scaling when sizes differ) into dest, which becomes the active render texture.
        public static void Blit(Texture source, RenderTexture dest) { Blit(source, dest, null, -1); }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { Blit(source, dest, mat, -1); }

        /// <summary>
        /// mat and pass are ignored, where Unity draws through the material's shader; a null dest
        /// only unsets RenderTexture.active, where Unity draws to the screen.
        /// </summary>
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass)
        {
            RenderTexture.active = dest;
            if (dest != null && source != null) Scale(source, dest);
        }

        public static void Blit(Texture source, Material mat) { Blit(source, null, mat, -1); }
        public static void Blit(Texture source, Material mat, int pass) { Blit(source, null, mat, pass); }

        /// <summary>
        /// offsets and mat are ignored, so this is a plain Blit; Unity samples the source at each
        /// offset.
        /// </summary>
        public static void BlitMultiTap(Texture source, RenderTexture dest, Material mat, params Vector2[] offsets)
        {
            Blit(source, dest, mat, -1);
        }

        static void Scale(Texture src, Texture dst)
        {
            Color[] px = new Color[dst.m_Width * dst.m_Height];
            bool same = src.m_Width == dst.m_Width && src.m_Height == dst.m_Height;
            for (int y = 0; y < dst.m_Height; y++)
                for (int x = 0; x < dst.m_Width; x++)
                    px[y * dst.m_Width + x] = same ? src.m_Pixels[y * src.m_Width + x]
                        : src.Sample((x + 0.5f) / dst.m_Width, (y + 0.5f) / dst.m_Height, src.filterMode != FilterMode.Point);
            dst.m_Pixels = px;
        }

        /// <summary>
        /// Sizes that differ copy just the overlap, where Unity needs the same size and format and
        /// logs an error.
        /// </summary>
        public static void CopyTexture(Texture src, Texture dst) { CopyTexture(src, 0, 0, 0, 0, src.width, src.height, dst, 0, 0, 0, 0); }
        /// <summary>
        /// Element and mip arguments are ignored; both overloads copy the whole texture.
        /// </summary>
        public static void CopyTexture(Texture src, int srcElement, Texture dst, int dstElement) { CopyTexture(src, dst); }
        public static void CopyTexture(Texture src, int srcElement, int srcMip, Texture dst, int dstElement, int dstMip) { CopyTexture(src, dst); }

        // Copies a block of pixels as they are.
        public static void CopyTexture(Texture src, int srcElement, int srcMip, int srcX, int srcY, int srcWidth, int srcHeight,
            Texture dst, int dstElement, int dstMip, int dstX, int dstY)
        {
            for (int j = 0; j < srcHeight; j++)
                for (int i = 0; i < srcWidth; i++)
                {
                    int sx = srcX + i, sy = srcY + j, dx = dstX + i, dy = dstY + j;
                    if (sx < src.width && sy < src.height && dx < dst.width && dy < dst.height)
                        dst.m_Pixels[dy * dst.width + dx] = src.m_Pixels[sy * src.width + sx];
                }
        }

        public static bool ConvertTexture(Texture src, Texture dst) { Scale(src, dst); return true; }
        public static bool ConvertTexture(Texture src, int srcElement, Texture dst, int dstElement) { return ConvertTexture(src, dst); }

        /// <summary>
        /// A material only tints by its color and pass is ignored, where Unity renders through the
        /// material's shader.
        /// </summary>
        public static void DrawTexture(Rect screenRect, Texture texture, Material mat = null, int pass = -1)
        {
            Draw(screenRect, texture, new Rect(0f, 0f, 1f, 1f), mat != null ? mat.color : Color.white);
        }

        public static void DrawTexture(Rect screenRect, Texture texture, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Material mat = null, int pass = -1)
        {
            DrawTexture(screenRect, texture, mat, pass);
        }

        public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Material mat = null, int pass = -1)
        {
            Draw(screenRect, texture, sourceRect, mat != null ? mat.color : Color.white);
        }

        // color modulates the output; (0.5, 0.5, 0.5, 0.5) leaves it as it is.
        public static void DrawTexture(Rect screenRect, Texture texture, Rect sourceRect, int leftBorder, int rightBorder, int topBorder, int bottomBorder, Color color, Material mat = null, int pass = -1)
        {
            Draw(screenRect, texture, sourceRect, color * 2f * (mat != null ? mat.color : Color.white));
        }

        // Alpha-blends sourceRect (uv, 0..1) of the texture, tinted, into RenderTexture.active at
        // screenRect: pixels with (0, 0) in the upper-left corner. Borders are not sliced.
        static void Draw(Rect screenRect, Texture tex, Rect sourceRect, Color tint)
        {
            RenderTexture rt = RenderTexture.active;
            if (rt == null || tex == null || screenRect.width == 0f || screenRect.height == 0f) return;
            bool bilinear = tex.filterMode != FilterMode.Point;
            int x0 = Mathf.Max(0, Mathf.FloorToInt(screenRect.xMin)), x1 = Mathf.Min(rt.width, Mathf.CeilToInt(screenRect.xMax));
            int y0 = Mathf.Max(0, Mathf.FloorToInt(screenRect.yMin)), y1 = Mathf.Min(rt.height, Mathf.CeilToInt(screenRect.yMax));
            for (int top = y0; top < y1; top++)
                for (int x = x0; x < x1; x++)
                {
                    float fx = (x + 0.5f - screenRect.x) / screenRect.width, fy = (top + 0.5f - screenRect.y) / screenRect.height;
                    if (fx < 0f || fx >= 1f || fy < 0f || fy >= 1f) continue;
                    Color s = tex.Sample(sourceRect.x + fx * sourceRect.width, sourceRect.y + (1f - fy) * sourceRect.height, bilinear) * tint;
                    int i = (rt.height - 1 - top) * rt.width + x;
                    Color d = rt.m_Pixels[i];
                    float a = Mathf.Clamp01(s.a);
                    rt.m_Pixels[i] = new Color(s.r * a + d.r * (1f - a), s.g * a + d.g * (1f - a), s.b * a + d.b * (1f - a), a + d.a * (1f - a));
                }
        }

        public static void SetRenderTarget(RenderTexture rt) { RenderTexture.active = rt; }
        /// <summary>
        /// mipLevel, face and depthSlice are ignored, where Unity targets that mip, cube face or
        /// slice.
        /// </summary>
        public static void SetRenderTarget(RenderTexture rt, int mipLevel) { RenderTexture.active = rt; }
        public static void SetRenderTarget(RenderTexture rt, int mipLevel, CubemapFace face) { RenderTexture.active = rt; }
        public static void SetRenderTarget(RenderTexture rt, int mipLevel, CubemapFace face, int depthSlice) { RenderTexture.active = rt; }

        // Buffer handles carry no texture here; these leave the target as it is.
        public static void SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer, int mipLevel = 0, CubemapFace face = CubemapFace.Unknown, int depthSlice = 0) { }
        public static void SetRenderTarget(RenderBuffer[] colorBuffers, RenderBuffer depthBuffer) { }
        public static void SetRenderTarget(RenderTargetSetup setup) { }

        /// <summary>
        /// Nothing is bound or run here; Unity binds the write target at index and executes the
        /// command buffer at once.
        /// </summary>
        public static void SetRandomWriteTarget(int index, RenderTexture uav) { }
        public static void SetRandomWriteTarget(int index, ComputeBuffer uav, bool preserveCounterValue = false) { }
        public static void ClearRandomWriteTargets() { }
        public static void ExecuteCommandBuffer(CommandBuffer buffer) { }

        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera = null,
            int submeshIndex = 0, MaterialPropertyBlock properties = null, bool castShadows = true, bool receiveShadows = true, bool useLightProbes = true) { }

        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera, int submeshIndex,
            MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows = true, Transform probeAnchor = null, bool useLightProbes = true) { }

        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera = null,
            int submeshIndex = 0, MaterialPropertyBlock properties = null, bool castShadows = true, bool receiveShadows = true, bool useLightProbes = true) { }

        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex,
            MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows = true, Transform probeAnchor = null, bool useLightProbes = true) { }

        public static void DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation) { }
        public static void DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation, int materialIndex) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix, int materialIndex) { }

        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count = 1023,
            MaterialPropertyBlock properties = null, ShadowCastingMode castShadows = ShadowCastingMode.On, bool receiveShadows = true, int layer = 0, Camera camera = null) { }

        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, List<Matrix4x4> matrices,
            MaterialPropertyBlock properties = null, ShadowCastingMode castShadows = ShadowCastingMode.On, bool receiveShadows = true, int layer = 0, Camera camera = null) { }

        public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs, int argsOffset = 0,
            MaterialPropertyBlock properties = null, ShadowCastingMode castShadows = ShadowCastingMode.On, bool receiveShadows = true, int layer = 0, Camera camera = null) { }

        public static void DrawProcedural(MeshTopology topology, int vertexCount, int instanceCount = 1) { }
        public static void DrawProceduralIndirect(MeshTopology topology, ComputeBuffer bufferWithArgs, int argsOffset = 0) { }
    }
}
