// Stand-in for UnityEngine.Object: name, destruction and Unity's null rule (a destroyed object == null).
namespace UnityEngine
{
    /// <summary>
    /// DontDestroyOnLoad here marks the root of a child object or of a component's object, whereas
    /// Unity accepts only root game objects and their components and warns otherwise.
    /// </summary>
    public class Object
    {
        string m_Name = "";
        internal bool m_Destroyed, m_Dying;

        public string name { get { return GetName(); } set { SetName(value); } }

        internal virtual string GetName() { return m_Name; }
        internal virtual void SetName(string value) { m_Name = value; }

        // Done at the end of the current frame.
        public static void Destroy(Object obj)
        {
            if (obj != null) PlayerLoop.QueueDestroy(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (obj != null) PlayerLoop.DestroyNow(obj);
        }

        // Keeps the object's root game object alive through single-mode scene loads.
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if (go == null && target is Component) go = ((Component)target).gameObject;
            if (go != null) go.transform.root.gameObject.m_DontDestroy = true;
        }

        static bool IsNull(Object o) { return (object)o == null || o.m_Destroyed; }

        public static bool operator ==(Object x, Object y)
        {
            bool xn = IsNull(x), yn = IsNull(y);
            if (xn || yn) return xn && yn;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public static implicit operator bool(Object exists) { return !IsNull(exists); }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (o == null && other != null && !(other is Object)) return false;
            return this == o;
        }

        public override int GetHashCode() { return base.GetHashCode(); }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
    }
}
