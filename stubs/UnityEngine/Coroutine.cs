// Stand-in for UnityEngine.Coroutine: a running routine; PlayerLoop steps it and it may be yielded to wait for its end.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal object m_Wait;
        internal float m_WaitUntil;
        internal int m_Frame;
        internal bool m_Done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Stack.Push(routine);
        }

        internal bool Ready
        {
            get
            {
                if (m_Frame >= Time.frameCount) return false;
                if (m_Wait is WaitForSeconds) return Time.time >= m_WaitUntil;
                if (m_Wait is Coroutine) return ((Coroutine)m_Wait).m_Done;
                if (m_Wait is AsyncOperation) return ((AsyncOperation)m_Wait).isDone;
                // Other values, such as WaitForEndOfFrame or WaitForFixedUpdate, resume on a later
                // frame here; Unity resumes them at frame end or after a physics step.
                return true;
            }
        }

        // Runs until the next yield; a yielded IEnumerator runs nested, its first step at once.
        internal void Step()
        {
            while (!m_Done)
            {
                if (m_Stack.Count == 0) { m_Done = true; return; }
                IEnumerator top = m_Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (System.Exception e) { Debug.LogException(e); m_Done = true; return; }
                if (!moved) { m_Stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator) { m_Stack.Push((IEnumerator)y); continue; }
                m_Wait = y;
                m_Frame = Time.frameCount;
                if (y is WaitForSeconds) m_WaitUntil = Time.time + ((WaitForSeconds)y).m_Seconds;
                return;
            }
        }
    }
}
