// Stand-in for UnityEngine.Material: its shader's name and named properties as plain state; color is "_Color", mainTexture "_MainTex".
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, object> m_Props;

        public Material(Shader shader)
        {
            m_Props = new Dictionary<string, object>();
            name = shader != null ? shader.name : "";
        }

        public Material(Material source)
        {
            m_Props = new Dictionary<string, object>(source.m_Props);
            name = source.name;
        }

        public Color color { get { return Get("_Color", Color.white); } set { m_Props["_Color"] = value; } }
        public Texture mainTexture { get { return Get<Texture>("_MainTex", null); } set { m_Props["_MainTex"] = value; } }

        T Get<T>(string name, T fallback)
        {
            object v;
            return m_Props.TryGetValue(name, out v) && v is T ? (T)v : fallback;
        }

        public void SetFloat(string name, float value) { m_Props[name] = value; }
        public void SetInt(string name, int value) { m_Props[name] = (float)value; }
        public void SetVector(string name, Vector4 value) { m_Props[name] = value; }
        /// <summary>
        /// In this stub a property set as a Color, as color sets _Color, reads back as zero; Unity
        /// reads colours as vectors.
        /// </summary>
        public Vector4 GetVector(string name) { return Get(name, Vector4.zero); }
    }
}
