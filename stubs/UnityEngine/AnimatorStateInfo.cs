// Stand-in for UnityEngine.AnimatorStateInfo: registered for Lua; nothing is animated.
namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        readonly string m_Name;

        internal AnimatorStateInfo(string name) { m_Name = name; }

        public bool IsName(string name) { return m_Name == name; }
    }
}
