// Stand-in for the UnityEngine WWW/WWWForm web requests: real HTTP GET/POST over HttpClient.
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// Starts the request at construction; a coroutine yielding it waits until isDone. error is null
    /// on success, else the HTTP status ("404 Not Found") or the failure message.
    /// </summary>
    public partial class WWW : CustomYieldInstruction
    {
        static readonly HttpClient s_Client = new HttpClient();
        volatile bool m_Done;
        string m_Error;
        byte[] m_Bytes;

        public WWW(string url) : this(url, (byte[])null) { }

        /// <summary>A body (even empty) makes it a form POST.</summary>
        public WWW(string url, byte[] postData)
        {
            Task.Run(async () =>
            {
                try
                {
                    HttpResponseMessage r;
                    if (postData == null) r = await s_Client.GetAsync(url);
                    else
                    {
                        var body = new ByteArrayContent(postData);
                        body.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                        r = await s_Client.PostAsync(url, body);
                    }
                    using (r)
                    {
                        m_Bytes = await r.Content.ReadAsByteArrayAsync();
                        if (!r.IsSuccessStatusCode) m_Error = (int)r.StatusCode + " " + r.ReasonPhrase;
                    }
                }
                catch (Exception e) { m_Error = e.Message; }
                m_Done = true;
            });
        }

        public bool isDone { get { return m_Done; } }
        public string error { get { return m_Done ? m_Error : null; } }
        public string text { get { return m_Done && m_Bytes != null ? Encoding.UTF8.GetString(m_Bytes) : string.Empty; } }
        public override bool keepWaiting { get { return !m_Done; } }
        /// <summary>Nothing native to free here; a request still running just ends unread.</summary>
        public void Dispose() { }
    }

    /// <summary>A form with no fields: its URL-encoded body is empty.</summary>
    public partial class WWWForm
    {
        public byte[] data { get { return Array.Empty<byte>(); } }
    }
}
