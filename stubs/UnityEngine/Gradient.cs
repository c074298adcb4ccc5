// Stand-in for UnityEngine.Gradient: colour and alpha keys, evaluated as Unity does (blended or held).
using System;

namespace UnityEngine
{
    public class Gradient
    {
        GradientColorKey[] m_ColorKeys = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
        GradientAlphaKey[] m_AlphaKeys = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };

        public GradientMode mode { get; set; }

        // Keys are kept sorted by time; the arrays handed out are copies, as in Unity.
        public GradientColorKey[] colorKeys
        {
            get { return (GradientColorKey[])m_ColorKeys.Clone(); }
            set { m_ColorKeys = (GradientColorKey[])value.Clone(); Array.Sort(m_ColorKeys, (a, b) => a.time.CompareTo(b.time)); }
        }

        public GradientAlphaKey[] alphaKeys
        {
            get { return (GradientAlphaKey[])m_AlphaKeys.Clone(); }
            set { m_AlphaKeys = (GradientAlphaKey[])value.Clone(); Array.Sort(m_AlphaKeys, (a, b) => a.time.CompareTo(b.time)); }
        }

        public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys)
        {
            this.colorKeys = colorKeys;
            this.alphaKeys = alphaKeys;
        }

        public Color Evaluate(float time)
        {
            int i = Find(m_ColorKeys.Length, k => m_ColorKeys[k].time, time, out float f);
            Color c = i < 0 ? Color.white : Color.Lerp(m_ColorKeys[Math.Max(i - 1, 0)].color, m_ColorKeys[i].color, f);
            i = Find(m_AlphaKeys.Length, k => m_AlphaKeys[k].time, time, out f);
            c.a = i < 0 ? 1f : Mathf.Lerp(m_AlphaKeys[Math.Max(i - 1, 0)].alpha, m_AlphaKeys[i].alpha, f);
            return c;
        }

        // Index of the first key at or after time (the last key past the end) and the blend factor
        // from the key before it; Fixed mode holds that key's value.
        int Find(int count, Func<int, float> timeOf, float time, out float f)
        {
            f = 1f;
            if (count == 0)
                return -1;
            int i = 0;
            while (i < count - 1 && timeOf(i) < time)
                i++;
            if (i > 0 && mode == GradientMode.Blend)
            {
                float t0 = timeOf(i - 1), t1 = timeOf(i);
                f = t1 > t0 ? Mathf.Clamp01((time - t0) / (t1 - t0)) : 1f;
            }
            return i;
        }
    }
}
