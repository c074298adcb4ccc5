// Stand-in for UnityEngine.Texture: a size and an RGBA float pixel buffer (row 0 at the bottom), read with wrap and filter modes.
namespace UnityEngine
{
    public class Texture : Object
    {
        internal int m_Width, m_Height;
        internal Color[] m_Pixels = new Color[0];

        public int width { get { return m_Width; } }
        public int height { get { return m_Height; } }
        public TextureWrapMode wrapMode { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;

        internal void Alloc(int w, int h)
        {
            m_Width = w;
            m_Height = h;
            m_Pixels = new Color[w * h];
        }

        internal int Index(int x, int y)
        {
            if (wrapMode == TextureWrapMode.Repeat)
            {
                x %= m_Width; if (x < 0) x += m_Width;
                y %= m_Height; if (y < 0) y += m_Height;
            }
            else
            {
                x = Mathf.Clamp(x, 0, m_Width - 1);
                y = Mathf.Clamp(y, 0, m_Height - 1);
            }
            return y * m_Width + x;
        }

        internal Color Pixel(int x, int y) { return m_Width == 0 ? Color.clear : m_Pixels[Index(x, y)]; }

        // u, v in 0..1; pixel centres at (i + 0.5) / size.
        internal Color Sample(float u, float v, bool bilinear)
        {
            float x = u * m_Width - 0.5f, y = v * m_Height - 0.5f;
            if (!bilinear) return Pixel(Mathf.FloorToInt(u * m_Width), Mathf.FloorToInt(v * m_Height));
            int x0 = Mathf.FloorToInt(x), y0 = Mathf.FloorToInt(y);
            float fx = x - x0, fy = y - y0;
            Color bottom = Color.Lerp(Pixel(x0, y0), Pixel(x0 + 1, y0), fx);
            Color top = Color.Lerp(Pixel(x0, y0 + 1), Pixel(x0 + 1, y0 + 1), fx);
            return Color.Lerp(bottom, top, fy);
        }
    }
}
