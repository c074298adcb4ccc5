// Stand-in for UnityEngine.Networking.UnityWebRequest: real HTTP over HttpClient (and file:// reads), polled through isDone.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Unity throws when a request is sent twice, but here a second SendWebRequest or Send starts
    /// nothing and returns a fresh operation that follows the first send. The returned operation's
    /// progress reads 0 until the request is done and 1 after it, whereas Unity's reports progress
    /// as the download proceeds.
    /// </summary>
    public class UnityWebRequest : IDisposable
    {
        static readonly HttpClient s_Client = new HttpClient();

        readonly HttpRequestMessage m_Message;
        Task m_Task;
        volatile bool m_Done;
        long m_Received, m_Length;

        UnityWebRequest(string url, string method)
        {
            this.url = url;
            m_Message = new HttpRequestMessage(new HttpMethod(method), url);
        }

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri, "GET") { downloadHandler = new DownloadHandlerBuffer() }; }

        public string url { get; private set; }
        public DownloadHandler downloadHandler { get; set; }
        public bool disposeDownloadHandlerOnDispose { get; set; } = true;
        long responseCode;
        public string error { get; private set; }
        public bool isDone { get { return m_Done; } }
        // The share of the body received so far (0 while its length is unknown), 1 when done.
        public float downloadProgress { get { return m_Done ? 1f : m_Length > 0 ? (float)m_Received / m_Length : 0f; } }
        public bool isHttpError { get { return m_Done && responseCode >= 400; } }
        // A network error: no response came.
        public bool isError { get { return m_Done && error != null && responseCode == 0; } }

        public void SetRequestHeader(string name, string value)
        {
            m_Message.Headers.Remove(name);
            m_Message.Headers.TryAddWithoutValidation(name, value);
        }

        public AsyncOperation SendWebRequest()
        {
            if (m_Task == null) m_Task = Run();
            return new AsyncOperation(() => m_Done ? 1f : 0f);
        }

        public AsyncOperation Send() { return SendWebRequest(); }

        async Task Run()
        {
            try
            {
                byte[] body;
                Uri uri = new Uri(url);
                if (uri.IsFile)
                {
                    body = await File.ReadAllBytesAsync(uri.LocalPath);
                    responseCode = 200;
                }
                else
                {
                    using (HttpResponseMessage resp = await s_Client.SendAsync(m_Message, HttpCompletionOption.ResponseHeadersRead))
                    using (Stream stream = await resp.Content.ReadAsStreamAsync())
                    {
                        // Read in chunks, so downloadProgress follows the body as it arrives.
                        m_Length = resp.Content.Headers.ContentLength ?? 0;
                        MemoryStream received = new MemoryStream();
                        byte[] chunk = new byte[16384];
                        int n;
                        while ((n = await stream.ReadAsync(chunk, 0, chunk.Length)) > 0) { received.Write(chunk, 0, n); m_Received += n; }
                        body = received.ToArray();
                        responseCode = (long)resp.StatusCode;
                        if (responseCode >= 400) error = "HTTP/1.1 " + responseCode + " " + resp.ReasonPhrase;
                    }
                }
                if (downloadHandler != null) downloadHandler.m_Data = body;
            }
            catch (Exception e)
            {
                error = e.Message;
                responseCode = 0;
            }
            m_Done = true;
        }

        public void Dispose()
        {
            if (disposeDownloadHandlerOnDispose && downloadHandler != null) downloadHandler.Dispose();
            m_Message.Dispose();
        }
    }
}
