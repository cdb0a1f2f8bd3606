namespace Utils
{
    using System;
    using System.Collections.Specialized;
    using System.IO;
    using System.Net;
    using System.Text;
    using ima;

    /// <summary>
    /// Plain HTTP calls to web services, and the strip of the page that WaterMark writes its own
    /// text into.
    /// </summary>
    public static class ApiUtils
    {
        /// <summary>
        /// The strip of the page (0: the first line) in which WaterMark.AddWaterMarkToPDF writes the
        /// own text (WaterMark.Mark_MyText), counted from the mark's position downwards.
        /// </summary>
        public static int Mark_StripIndex = 0;

        /// <summary>
        /// Sends one request and gives back the response body as text (an error answer's body too);
        /// statusCode is the HTTP status, or -1 with the error's text when no answer came. A given
        /// body is sent as it is; otherwise the values are sent as the body, as a JSON object when
        /// the content type is JSON and as form fields when not. auth, when given, is sent as the
        /// Authorization header.
        /// </summary>
        public static string RequestHTTP(string url, out int statusCode, string auth, RequestMethod method, string contentType,
            string accept, string body, NameValueCollection values)
        {
            statusCode = -1;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method.ToString();
                request.ContentType = contentType;
                request.Accept = accept;
                if (!string.IsNullOrEmpty(auth))
                    request.Headers[HttpRequestHeader.Authorization] = auth;
                if (string.IsNullOrEmpty(body) && values != null && values.Count > 0)
                {
                    if (contentType != null && contentType.Contains("json"))
                    {
                        Newtonsoft.Json.Linq.JObject json = new Newtonsoft.Json.Linq.JObject();
                        foreach (string key in values.AllKeys)
                            json[key] = values[key];
                        body = json.ToString(Newtonsoft.Json.Formatting.None);
                    }
                    else
                    {
                        StringBuilder form = new StringBuilder();
                        foreach (string key in values.AllKeys)
                            form.Append(form.Length == 0 ? "" : "&").Append(Uri.EscapeDataString(key)).Append('=').Append(Uri.EscapeDataString(values[key] ?? ""));
                        body = form.ToString();
                    }
                }
                if (!string.IsNullOrEmpty(body) && method != RequestMethod.GET)
                {
                    byte[] data = Encoding.UTF8.GetBytes(body);
                    using (Stream s = request.GetRequestStream())
                        s.Write(data, 0, data.Length);
                }
                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex) when (ex.Response is HttpWebResponse)
                {
                    response = (HttpWebResponse)ex.Response;
                }
                using (response)
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    statusCode = (int)response.StatusCode;
                    return reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
