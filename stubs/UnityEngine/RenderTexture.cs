// Stand-in for UnityEngine.RenderTexture: a pixel buffer that Graphics copies and draws into; nothing is rendered.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        bool m_Created;

        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
            : this(width, height, depth, format, RenderTextureReadWrite.Default) { }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            Alloc(width, height);
            this.depth = depth;
            this.format = format;
        }

        // Where Graphics draws and ReadPixels reads.
        public static RenderTexture active { get; set; }

        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }

        public bool Create() { m_Created = true; return true; }
        public bool IsCreated() { return m_Created; }

        // The contents are lost, as on a GPU.
        public void Release()
        {
            m_Created = false;
            m_Pixels = new Color[m_Width * m_Height];
        }
    }
}
