// Stand-in for UnityEngine.RenderTexture: a pixel buffer that Graphics copies and draws into; nothing is rendered.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            Alloc(width, height);
        }

        // Where Graphics draws and ReadPixels reads.
        public static RenderTexture active { get; set; }

        // The contents are lost, as on a GPU.
        public void Release()
        {
            m_Pixels = new Color[m_Width * m_Height];
        }
    }
}
