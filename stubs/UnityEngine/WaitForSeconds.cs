// Stand-in for UnityEngine.WaitForSeconds: a coroutine resumes once Time.time has moved on by the seconds.
namespace UnityEngine
{
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;

        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }
}
