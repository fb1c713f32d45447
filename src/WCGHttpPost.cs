using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

/// <summary>
/// Synchronous form post to the platform's PHP services: the parameters are sent as they are given, as
/// "key=value&amp;..." in the request body and the response is handed back to the caller, who
/// reads and disposes it.
/// </summary>
public class WCGHttpPost
{
    private const string DefaultUserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1)";

    public HttpWebResponse CreatePostHttpResponse(string url, IDictionary<string, string> parameters, int? timeout, string userAgent, Encoding requestEncoding, CookieCollection cookies)
    {
        if (string.IsNullOrEmpty(url))
            throw new System.ArgumentNullException("url");
        if (requestEncoding == null)
            throw new System.ArgumentNullException("requestEncoding");

#pragma warning disable SYSLIB0014
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
#pragma warning restore SYSLIB0014
        request.Method = "POST";
        request.ContentType = "application/x-www-form-urlencoded";
        request.UserAgent = string.IsNullOrEmpty(userAgent) ? DefaultUserAgent : userAgent;
        if (timeout.HasValue)
            request.Timeout = timeout.Value;
        if (cookies != null)
        {
            request.CookieContainer = new CookieContainer();
            request.CookieContainer.Add(cookies);
        }

        if (parameters != null && parameters.Count > 0)
        {
            StringBuilder buffer = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in parameters)
            {
                if (buffer.Length > 0)
                    buffer.Append('&');
                buffer.Append(kv.Key).Append('=').Append(kv.Value);
            }
            byte[] data = requestEncoding.GetBytes(buffer.ToString());
            using (Stream stream = request.GetRequestStream())
                stream.Write(data, 0, data.Length);
        }
        return (HttpWebResponse)request.GetResponse();
    }
}
