// Stand-in for Unity's UnityEngine.Networking.UnityWebRequest: real HTTP through .NET's HttpClient.
// The transfer runs on a worker task that hands the body to the download handler as it arrives;
// the request's async operation completes (and its completed event fires) on the frame loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET";
        public const string kHttpVerbHEAD = "HEAD";
        public const string kHttpVerbPOST = "POST";
        public const string kHttpVerbPUT = "PUT";
        public const string kHttpVerbCREATE = "CREATE";
        public const string kHttpVerbDELETE = "DELETE";

        private static readonly Dictionary<int, HttpClient> s_Clients = new Dictionary<int, HttpClient>();

        private readonly Dictionary<string, string> m_RequestHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> m_ResponseHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private CancellationTokenSource m_Cancel;
        private Task m_Task;
        private UnityWebRequestAsyncOperation m_Operation;
        private volatile bool m_Done;
        private volatile bool m_Aborted;
        private long m_DownloadedBytes;
        private long m_ContentLength = -1;
        private string m_Error;
        private bool m_NetworkError;
        private long m_ResponseCode;
        private bool m_Sent;

        public UnityWebRequest() { method = kHttpVerbGET; redirectLimit = 32; disposeDownloadHandlerOnDispose = true; disposeUploadHandlerOnDispose = true; }
        public UnityWebRequest(string url) : this() { this.url = url; }
        public UnityWebRequest(Uri uri) : this(uri.AbsoluteUri) { }
        public UnityWebRequest(string url, string method) : this(url) { this.method = method; }
        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler) : this(url, method)
        {
            this.downloadHandler = downloadHandler;
            this.uploadHandler = uploadHandler;
        }

        public string url { get; set; }
        public string method { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public bool disposeDownloadHandlerOnDispose { get; set; }
        public bool disposeUploadHandlerOnDispose { get; set; }
        /// <summary>Seconds before the request is given up; 0 means no limit.</summary>
        public int timeout { get; set; }
        /// <summary>Redirects followed at most; 0 follows none.</summary>
        public int redirectLimit { get; set; }
        public bool chunkedTransfer { get; set; }
        public bool useHttpContinue { get; set; }

        public bool isDone { get { return m_Done; } }
        public bool isNetworkError { get { return m_Done && m_NetworkError; } }
        public bool isHttpError { get { return m_Done && !m_NetworkError && m_ResponseCode >= 400; } }
        public string error { get { return m_Done ? m_Error : null; } }
        public long responseCode { get { return m_ResponseCode; } }
        public ulong downloadedBytes { get { return (ulong)Interlocked.Read(ref m_DownloadedBytes); } }

        public float downloadProgress
        {
            get
            {
                if (m_Done) return 1f;
                if (!m_Sent) return -1f;
                long length = Interlocked.Read(ref m_ContentLength);
                return length > 0 ? (float)Interlocked.Read(ref m_DownloadedBytes) / length : 0f;
            }
        }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null);
        }

        /// <summary>Posts the string as a urlencoded form body.</summary>
        public static UnityWebRequest Post(string uri, string postData)
        {
            UnityWebRequest request = new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), null);
            if (!string.IsNullOrEmpty(postData))
            {
                request.uploadHandler = new UploadHandlerRaw(Encoding.UTF8.GetBytes(postData));
                request.uploadHandler.contentType = "application/x-www-form-urlencoded";
            }
            return request;
        }

        /// <summary>Posts the fields of the form as a urlencoded body.</summary>
        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            UnityWebRequest request = new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), null);
            if (formData != null)
            {
                byte[] body = formData.data;
                if (body != null && body.Length > 0)
                {
                    request.uploadHandler = new UploadHandlerRaw(body);
                    request.uploadHandler.contentType = "application/x-www-form-urlencoded";
                }
                foreach (KeyValuePair<string, string> header in formData.headers)
                {
                    if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                    {
                        if (request.uploadHandler != null) request.uploadHandler.contentType = header.Value;
                    }
                    else request.SetRequestHeader(header.Key, header.Value);
                }
            }
            return request;
        }

        /// <summary>Posts the sections as a multipart/form-data body.</summary>
        public static UnityWebRequest Post(string uri, List<IMultipartFormSection> multipartFormSections)
        {
            UnityWebRequest request = new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), null);
            string boundary = "----" + Guid.NewGuid().ToString("N");
            MemoryStream body = new MemoryStream();
            if (multipartFormSections != null)
            {
                foreach (IMultipartFormSection section in multipartFormSections)
                {
                    StringBuilder head = new StringBuilder();
                    head.Append("--").Append(boundary).Append("\r\n");
                    head.Append("Content-Disposition: form-data");
                    if (!string.IsNullOrEmpty(section.sectionName)) head.Append("; name=\"").Append(section.sectionName).Append('"');
                    if (!string.IsNullOrEmpty(section.fileName)) head.Append("; filename=\"").Append(section.fileName).Append('"');
                    head.Append("\r\n");
                    if (!string.IsNullOrEmpty(section.contentType)) head.Append("Content-Type: ").Append(section.contentType).Append("\r\n");
                    head.Append("\r\n");
                    byte[] headBytes = Encoding.UTF8.GetBytes(head.ToString());
                    body.Write(headBytes, 0, headBytes.Length);
                    byte[] data = section.sectionData ?? new byte[0];
                    body.Write(data, 0, data.Length);
                    body.Write(new byte[] { 13, 10 }, 0, 2);
                }
            }
            byte[] tail = Encoding.UTF8.GetBytes("--" + boundary + "--\r\n");
            body.Write(tail, 0, tail.Length);
            request.uploadHandler = new UploadHandlerRaw(body.ToArray());
            request.uploadHandler.contentType = "multipart/form-data; boundary=" + boundary;
            return request;
        }

        public void SetRequestHeader(string name, string value)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentException("Cannot set a Request Header with a null or empty name");
            m_RequestHeaders[name] = value;
        }

        public string GetResponseHeader(string name)
        {
            lock (m_ResponseHeaders)
            {
                string value;
                return m_ResponseHeaders.TryGetValue(name, out value) ? value : null;
            }
        }

        public Dictionary<string, string> GetResponseHeaders()
        {
            lock (m_ResponseHeaders) return m_ResponseHeaders.Count == 0 ? null : new Dictionary<string, string>(m_ResponseHeaders);
        }

        /// <summary>Starts the transfer; the operation completes on the frame loop once it has ended.</summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (m_Sent) throw new InvalidOperationException("UnityWebRequest has already been sent; its state cannot be altered");
            m_Sent = true;
            m_Operation = new UnityWebRequestAsyncOperation(this);
            m_Cancel = new CancellationTokenSource();
            if (timeout > 0) m_Cancel.CancelAfter(TimeSpan.FromSeconds(timeout));
            CancellationToken token = m_Cancel.Token;
            m_Task = Task.Run(() => Run(token));
            WebRequestRunner.Track(m_Operation);
            return m_Operation;
        }

        internal bool transferEnded { get { return m_Task != null && m_Task.IsCompleted; } }

        private static HttpClient ClientFor(int redirects)
        {
            lock (s_Clients)
            {
                HttpClient client;
                if (!s_Clients.TryGetValue(redirects, out client))
                {
                    HttpClientHandler handler = new HttpClientHandler();
                    handler.AllowAutoRedirect = redirects > 0;
                    if (redirects > 0) handler.MaxAutomaticRedirections = redirects;
                    handler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                    client = new HttpClient(handler);
                    client.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
                    s_Clients[redirects] = client;
                }
                return client;
            }
        }

        private async Task Run(CancellationToken token)
        {
            DownloadHandler handler = downloadHandler;
            bool complete = false;
            try
            {
                HttpRequestMessage message = new HttpRequestMessage(new HttpMethod(method), url);
                if (uploadHandler != null && uploadHandler.data != null)
                {
                    ByteArrayContent content = new ByteArrayContent(uploadHandler.data);
                    content.Headers.TryAddWithoutValidation("Content-Type", uploadHandler.contentType ?? "application/octet-stream");
                    message.Content = content;
                }
                foreach (KeyValuePair<string, string> header in m_RequestHeaders)
                {
                    if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value) && message.Content != null)
                    {
                        message.Content.Headers.Remove(header.Key);
                        message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                }
                message.Headers.ExpectContinue = useHttpContinue;
                if (chunkedTransfer && message.Content != null) message.Headers.TransferEncodingChunked = true;

                using (HttpResponseMessage response = await ClientFor(redirectLimit).SendAsync(message, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false))
                {
                    m_ResponseCode = (long)response.StatusCode;
                    lock (m_ResponseHeaders)
                    {
                        foreach (KeyValuePair<string, IEnumerable<string>> h in response.Headers) m_ResponseHeaders[h.Key] = string.Join(", ", h.Value);
                        foreach (KeyValuePair<string, IEnumerable<string>> h in response.Content.Headers) m_ResponseHeaders[h.Key] = string.Join(", ", h.Value);
                    }
                    long? length = response.Content.Headers.ContentLength;
                    if (length.HasValue)
                    {
                        Interlocked.Exchange(ref m_ContentLength, length.Value);
                        if (handler != null) handler.OnContentLength(length.Value);
                    }
                    using (Stream stream = await response.Content.ReadAsStreamAsync(token).ConfigureAwait(false))
                    {
                        byte[] buffer = new byte[64 * 1024];
                        int read;
                        while ((read = await stream.ReadAsync(buffer, 0, buffer.Length, token).ConfigureAwait(false)) > 0)
                        {
                            Interlocked.Add(ref m_DownloadedBytes, read);
                            if (handler != null)
                            {
                                byte[] chunk = new byte[read];
                                Buffer.BlockCopy(buffer, 0, chunk, 0, read);
                                if (!handler.OnReceiveData(chunk, read))
                                {
                                    m_NetworkError = true;
                                    m_Error = "Download handler stopped the transfer";
                                    break;
                                }
                            }
                        }
                    }
                    if (!m_NetworkError)
                    {
                        complete = true;
                        if (m_ResponseCode >= 400)
                            m_Error = "HTTP/1.1 " + m_ResponseCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                m_NetworkError = true;
                m_Error = m_Aborted ? "Request aborted" : "Request timeout";
            }
            catch (Exception e)
            {
                m_NetworkError = true;
                Exception inner = e;
                while (inner.InnerException != null) inner = inner.InnerException;
                m_Error = inner.Message;
            }
            if (handler != null)
            {
                try
                {
                    if (complete) handler.OnComplete(); else handler.OnAbort();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        /// <summary>Called by the frame loop once the transfer has ended.</summary>
        internal void Finish() { m_Done = true; }

        /// <summary>Stops the transfer; the request ends with a network error "Request aborted".</summary>
        public void Abort()
        {
            if (m_Done || m_Cancel == null) return;
            m_Aborted = true;
            try { m_Cancel.Cancel(); } catch (ObjectDisposedException) { }
        }

        public void Dispose()
        {
            Abort();
            if (disposeDownloadHandlerOnDispose && downloadHandler != null) downloadHandler.Dispose();
            if (disposeUploadHandlerOnDispose && uploadHandler != null) uploadHandler.Dispose();
        }
    }
}
