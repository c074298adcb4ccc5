// Stand-in for UnityEngine.WWW: a GET through the UnityWebRequest stand-in; a coroutine waits while it runs.
using UnityEngine.Networking;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, System.IDisposable
    {
        readonly UnityWebRequest m_Request;

        public WWW(string url)
        {
            m_Request = UnityWebRequest.Get(url);
            m_Request.SendWebRequest();
        }

        public string url { get { return m_Request.url; } }
        public bool isDone { get { return m_Request.isDone; } }
        public string error { get { return m_Request.isDone ? m_Request.error : null; } }
        public byte[] bytes { get { return m_Request.downloadHandler.data; } }
        public string text { get { return m_Request.downloadHandler.text; } }
        public override bool keepWaiting { get { return !m_Request.isDone; } }

        public void Dispose() { m_Request.Dispose(); }
    }
}
