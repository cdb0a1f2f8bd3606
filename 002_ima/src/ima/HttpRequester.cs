using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace ima
{
    /// <summary>
    /// Sends one HTTP request and gives back the response body.
    /// </summary>
    public static class HttpRequester
    {
        /// <summary>
        /// A request with the given headers; a non-empty body is sent in the given encoding with
        /// bodyMethod as its verb. On failure error holds the reason and null is returned.
        /// </summary>
        public static byte[] SEND(string url, out string error, NameValueCollection headers, RequestMethod method, string body,
            string contentType, string bodyMethod, string encoding)
        {
            error = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = body == "" ? method.ToString() : bodyMethod;
                request.Headers.Add(headers);
                request.ContentType = contentType;
                if (body != "")
                {
                    byte[] data = Encoding.GetEncoding(encoding).GetBytes(body);
                    using (Stream s = request.GetRequestStream())
                        s.Write(data, 0, data.Length);
                }
                using (WebResponse response = request.GetResponse())
                using (MemoryStream ms = new MemoryStream())
                {
                    response.GetResponseStream().CopyTo(ms);
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return null;
            }
        }
    }
}
