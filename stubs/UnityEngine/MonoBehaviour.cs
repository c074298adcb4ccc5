// Stand-in for UnityEngine.MonoBehaviour: script component with coroutines and Invoke; PlayerLoop sends its messages.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken, m_On, m_Started;

        public static void print(object message) { Debug.Log(message); }

        // Runs the routine up to its first yield at once, like Unity.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (m_GameObject == null || !m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return PlayerLoop.StartCoroutine(this, routine);
        }

        // The method may be private; it returns IEnumerator and takes no argument.
        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(PlayerLoop.Call(this, methodName, null) as IEnumerator);
        }

        public void StopCoroutine(Coroutine routine) { PlayerLoop.StopCoroutines(this, c => c == routine); }

        // Calls the named method (any access level) once time seconds have passed.
        public void Invoke(string methodName, float time) { PlayerLoop.AddInvoke(this, methodName, time); }
        public void CancelInvoke(string methodName) { PlayerLoop.CancelInvokes(this, methodName); }
    }
}
