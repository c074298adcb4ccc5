// Stand-in for UnityEngine.Texture2D: a real pixel buffer with PNG load/encode (8-bit grey/RGB/RGBA, non-interlaced).
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public sealed class Texture2D : Texture
    {
        TextureFormat m_Format;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        /// <summary>
        /// format is kept only to decide alpha, and mipChain is ignored, so no mip levels exist
        /// here, unlike Unity.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            Alloc(width, height);
            m_Format = format;
        }

        bool NoAlpha { get { return m_Format == TextureFormat.RGB24 || m_Format == TextureFormat.RGB565; } }

        public Color GetPixel(int x, int y) { return Pixel(x, y); }
        public Color[] GetPixels() { return (Color[])m_Pixels.Clone(); }

        public void SetPixel(int x, int y, Color color)
        {
            if (NoAlpha) color.a = 1f;
            // Colours are stored as given, with no rounding to the format's precision, while
            // Unity's RGBA32 keeps 8 bits per channel, so values read back can differ.
            if (m_Width > 0) m_Pixels[Index(x, y)] = color;
        }

        public void SetPixels(Color[] colors) { SetPixels(0, 0, m_Width, m_Height, colors); }

        void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++) SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }

        // Pixels are used as set; there is no GPU copy to update.
        public void Apply() { }
        /// <summary>
        /// makeNoLongerReadable is ignored and the pixels stay readable here, while Unity fails
        /// later reads of such a texture.
        /// </summary>
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }

        // Copies from RenderTexture.active; source is in its pixels, y up from the bottom.
        public void ReadPixels(Rect source, int destX, int destY)
        {
            RenderTexture rt = RenderTexture.active;
            // Unity reads from the screen when no render texture is active, while this stub logs
            // an error and copies nothing.
            if (rt == null) { Debug.LogError("ReadPixels: no active render texture"); return; }
            int sx = (int)source.x, sy = (int)source.y;
            for (int j = 0; j < (int)source.height; j++)
                for (int i = 0; i < (int)source.width; i++)
                {
                    int x = sx + i, y = sy + j, dx = destX + i, dy = destY + j;
                    if (x < 0 || y < 0 || x >= rt.width || y >= rt.height || dx >= m_Width || dy >= m_Height) continue;
                    SetPixel(dx, dy, rt.m_Pixels[y * rt.width + x]);
                }
        }

        // PNG only; the texture takes the image's size, as RGBA32. False when the data is no PNG this reads.
        public bool LoadImage(byte[] data)
        {
            int w, h;
            Color[] px = DecodePng(data, out w, out h);
            if (px == null) return false;
            m_Width = w;
            m_Height = h;
            m_Pixels = px;
            m_Format = TextureFormat.RGBA32;
            return true;
        }

        public byte[] EncodeToPNG()
        {
            int w = m_Width, h = m_Height;
            MemoryStream raw = new MemoryStream();
            for (int row = h - 1; row >= 0; row--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < w; x++)
                {
                    Color32 c = m_Pixels[row * w + x];
                    raw.WriteByte(c.r); raw.WriteByte(c.g); raw.WriteByte(c.b); raw.WriteByte(c.a);
                }
            }
            MemoryStream z = new MemoryStream();
            using (ZLibStream zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            byte[] ihdr = new byte[13];
            BE(ihdr, 0, w); BE(ihdr, 4, h); ihdr[8] = 8; ihdr[9] = 6;
            Chunk(png, "IHDR", ihdr);
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static uint[] s_Crc;

        static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] head = new byte[8];
            BE(head, 0, data.Length);
            Encoding.ASCII.GetBytes(type, 0, 4, head, 4);
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            if (s_Crc == null)
            {
                s_Crc = new uint[256];
                for (uint n = 0; n < 256; n++)
                {
                    uint c = n;
                    for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                    s_Crc[n] = c;
                }
            }
            uint crc = 0xFFFFFFFFu;
            for (int i = 4; i < 8; i++) crc = s_Crc[(crc ^ head[i]) & 0xFF] ^ (crc >> 8);
            foreach (byte b in data) crc = s_Crc[(crc ^ b) & 0xFF] ^ (crc >> 8);
            byte[] tail = new byte[4];
            BE(tail, 0, (int)~crc);
            s.Write(tail, 0, 4);
        }

        static void BE(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
        }

        static int BE(byte[] b, int at) { return b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3]; }

        static Color[] DecodePng(byte[] data, out int w, out int h)
        {
            w = h = 0;
            if (data == null || data.Length < 8 || data[0] != 137 || data[1] != 80 || data[2] != 78 || data[3] != 71) return null;
            int depth = 0, colorType = 0, interlace = 0;
            MemoryStream idat = new MemoryStream();
            for (int pos = 8; pos + 8 <= data.Length;)
            {
                int len = BE(data, pos), d = pos + 8;
                string type = Encoding.ASCII.GetString(data, pos + 4, 4);
                if (type == "IHDR") { w = BE(data, d); h = BE(data, d + 4); depth = data[d + 8]; colorType = data[d + 9]; interlace = data[d + 12]; }
                else if (type == "IDAT") idat.Write(data, d, len);
                else if (type == "IEND") break;
                pos = d + len + 4;
            }
            int ch = colorType == 0 ? 1 : colorType == 2 ? 3 : colorType == 4 ? 2 : colorType == 6 ? 4 : 0;
            if (depth != 8 || interlace != 0 || ch == 0 || w <= 0 || h <= 0) return null;
            MemoryStream raw = new MemoryStream();
            idat.Position = 0;
            try { using (ZLibStream zs = new ZLibStream(idat, CompressionMode.Decompress)) zs.CopyTo(raw); }
            catch (InvalidDataException) { return null; }
            byte[] r = raw.ToArray();
            int stride = w * ch;
            if (r.Length < h * (stride + 1)) return null;
            byte[] prev = new byte[stride], cur = new byte[stride];
            Color[] px = new Color[w * h];
            for (int row = 0, p = 0; row < h; row++)
            {
                int filter = r[p++];
                for (int i = 0; i < stride; i++)
                {
                    int a = i >= ch ? cur[i - ch] : 0, b = prev[i], c = i >= ch ? prev[i - ch] : 0, x = r[p++];
                    switch (filter)
                    {
                        case 1: x += a; break;
                        case 2: x += b; break;
                        case 3: x += (a + b) / 2; break;
                        case 4:
                            int pa = Math.Abs(b - c), pb = Math.Abs(a - c), pc = Math.Abs(a + b - 2 * c);
                            x += pa <= pb && pa <= pc ? a : pb <= pc ? b : c;
                            break;
                    }
                    cur[i] = (byte)x;
                }
                for (int x = 0; x < w; x++)
                {
                    int o = x * ch;
                    Color32 c = ch < 3 ? new Color32(cur[o], cur[o], cur[o], ch == 2 ? cur[o + 1] : (byte)255)
                        : new Color32(cur[o], cur[o + 1], cur[o + 2], ch == 4 ? cur[o + 3] : (byte)255);
                    px[(h - 1 - row) * w + x] = c;
                }
                byte[] t = prev; prev = cur; cur = t;
            }
            return px;
        }
    }
}
