// Stand-in for UnityEngine.AsyncOperation: progress of background work; a coroutine that yields it waits for isDone.
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        internal Func<float> m_Progress;

        internal AsyncOperation(Func<float> progress) { m_Progress = progress; }

        float progress { get { return m_Progress != null ? m_Progress() : 1f; } }
        public bool isDone { get { return progress >= 1f; } }
    }
}
