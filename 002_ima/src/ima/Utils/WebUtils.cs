using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace ima
{
    /// <summary>
    /// Posting files to a web service as a multipart/form-data request.
    /// </summary>
    public static class WebUtils
    {
        public static class FormUpload
        {
            /// <summary>One file of the form: its bytes and the name it is sent under.</summary>
            public class FileParameter
            {
                public byte[] File;
                public string FileName;

                public FileParameter(byte[] file, string fileName)
                {
                    File = file;
                    FileName = fileName;
                }
            }

            /// <summary>
            /// Sends the parameters as one form: a FileParameter as a file part, anything else as
            /// its text. Returns the service's answer.
            /// </summary>
            public static HttpWebResponse MultipartFormDataPost(string postUrl, string userAgent, Dictionary<string, object> postParameters)
            {
                string boundary = "----------" + Guid.NewGuid().ToString("N");
                MemoryStream body = new MemoryStream();
                foreach (KeyValuePair<string, object> param in postParameters)
                {
                    FileParameter file = param.Value as FileParameter;
                    string head = "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + param.Key + "\"";
                    if (file != null)
                        head += "; filename=\"" + file.FileName + "\"\r\nContent-Type: application/octet-stream";
                    head += "\r\n\r\n";
                    byte[] bytes = Encoding.UTF8.GetBytes(head);
                    body.Write(bytes, 0, bytes.Length);
                    bytes = file != null ? file.File : Encoding.UTF8.GetBytes(Convert.ToString(param.Value));
                    body.Write(bytes, 0, bytes.Length);
                    body.Write(Encoding.UTF8.GetBytes("\r\n"), 0, 2);
                }
                byte[] end = Encoding.UTF8.GetBytes("--" + boundary + "--\r\n");
                body.Write(end, 0, end.Length);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(postUrl);
                request.Method = "POST";
                request.ContentType = "multipart/form-data; boundary=" + boundary;
                request.UserAgent = userAgent;
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    body.WriteTo(stream);
                return (HttpWebResponse)request.GetResponse();
            }
        }
    }
}
