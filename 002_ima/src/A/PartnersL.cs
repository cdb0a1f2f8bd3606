/*
 * Wraps HttpWebRequest for simple HTTP calls that send an optional body and return the raw
 * response bytes or decoded text. The string overloads encode the body with the named encoding and
 * funnel into HttpCall(url, byte[], ...). That overload configures the request and hands it to
 * HttpCall(request, ...), which sends the body, reads the response and separates success from
 * error. Failures come back as an empty byte array, with details in error_out and the IMA log. The
 * remaining helpers serialize to JSON, escape URIs, read a response as UTF-8 text and check server
 * certificates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Security;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using Ionic.Zip;

namespace A
{
    class PartnersL
    {
        /// <summary>
        /// The delegate is created on the first https call and reused afterwards, so every call
        /// installs the same instance.
        /// </summary>
        private static RemoteCertificateValidationCallback _callback;

        #region URL functions
        /// <summary>
        /// Given in seconds and multiplied by 1000 for request.Timeout, so 15 becomes 15000 ms. It
        /// is static and writable, so a change affects every later call.
        /// </summary>
        internal static int HttpTimeOutSeconds = 15;
        /// <summary>
        /// auth is the request body, not a credential; it is encoded and the response is decoded
        /// with the same encoding. An empty auth sends no body, and a failed call decodes the empty
        /// array to empty text, so error_out is what shows a failure.
        /// </summary>
        internal static string DownloadSoftwareFileFromHtml(string url, out string error_out, string auth = "", ima.RequestMethod method = ima.RequestMethod.GET, string contentT = "text/plain", string accept = "text/plain", string encode = "utf-8", System.Collections.Specialized.NameValueCollection headers = null)
        {
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(encode);
            byte[] bytes = encoding.GetBytes(auth);

            return encoding.GetString(HttpCall(url, bytes, out error_out, method, contentT, accept, headers));
        }
        /// <summary>
        /// Same as above, but the body is already bytes and no extra headers are sent.
        /// </summary>
        internal static string DownloadSoftwareFileFromHtml(string url, byte[] auth, out string error_out, ima.RequestMethod method = ima.RequestMethod.GET, string contentT = "application/octet-stream", string accept = "text/plain", string encode = "utf-8")
        {
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(encode);

            return encoding.GetString(HttpCall(url, auth, out error_out, method, contentT, accept, null));
        }
        /// <summary>
        /// Returns the raw response bytes and sends no extra headers.
        /// </summary>
        internal static byte[] HttpCall(string url, string auth, out string error_out, ima.RequestMethod method = ima.RequestMethod.GET, string contentT = "text/plain", string accept = "application/octet-stream", string encode = "utf-8")
        {
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(encode);
            byte[] bytes = encoding.GetBytes(auth);
            return HttpCall(url, bytes, out error_out, method, contentT, accept);
        }
        /// <summary>
        /// headers comes before method and auth here, unlike the other overloads, so positional
        /// calls must follow this order.
        /// </summary>
        internal static byte[] HttpCallWithHeaders(string url, out string error_out, System.Collections.Specialized.NameValueCollection headers , ima.RequestMethod method = ima.RequestMethod.GET, string auth = "", string encode = "utf-8", string contentT = "text/plain", string accept = "application/octet-stream")
        {
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(encode);
            byte[] bytes = encoding.GetBytes(auth);
            return HttpCall(url, bytes, out error_out, method, contentT, accept, headers);
        }
        internal static byte[] HttpCall(string url, byte[] auth, out string error_out, ima.RequestMethod method = ima.RequestMethod.GET, string contentT = "application/octet-stream", string accept = "application/octet-stream", System.Collections.Specialized.NameValueCollection headers= null)
        {
            try
            {
                // The request is created before the https settings below, but ServicePointManager
                // settings are process-wide, so they also affect every later request in the
                // process.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                GC.Collect();
                GCNotificationStatus status = GC.WaitForFullGCComplete();

                // The protocol and certificate callback are set only for URLs starting with
                // "https", and they stay in force after the call.
                if (url.StartsWith("https"))
                {
                    ServicePointManager.SecurityProtocol = (SecurityProtocolType)3072 | (SecurityProtocolType)768 | SecurityProtocolType.Tls;
                    if (_callback == null)
                        _callback = new RemoteCertificateValidationCallback(ValidateServerCertificate);
                    ServicePointManager.ServerCertificateValidationCallback = _callback;
                }
                
                request.Timeout = HttpTimeOutSeconds * 1000;

                request.Method = method.ToString();
                request.Accept = "*/*";

                // With a body, the content type and length are set here, but the bytes are written
                // only in the inner HttpCall.
                if (auth.Length > 0)
                {
                    request.SendChunked = true;
                    request.ContentType = contentT;
                    request.ContentLength = auth.Length;
                }

                // Caller headers are added before UserAgent is set, so the user agent below is the
                // one that ends up on the request.
                if (headers != null)
                    request.Headers.Add(headers);

                request.UserAgent = "IMA";
                request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;

                return HttpCall(request, auth,out error_out);

            }
            catch (Exception ex)
            {
                // Catches anything the setup or the inner call lets through, including exceptions
                // other than WebException raised there, and reports it through error_out with an
                // empty result.
                ima.FileUtils.WriteInLogIMA("ERROR:" + ex.Message);
                error_out = ex.Message;
            }
            return new byte[] { };
        }
        internal static byte[] HttpCall(HttpWebRequest request, byte[] auth, out string error_out)
        {
            // Cleared first, so a successful call leaves error_out empty.
            error_out = "";

            if (auth.Length > 0)
            {
                using (Stream stream = request.GetRequestStream())
                {
                    try
                    {
                        stream.Write(auth, 0, auth.Length);
                        stream.Close();
                        bool errored = false;
                        HttpWebResponse response;
                        try
                        {
                            response = (HttpWebResponse)request.GetResponse();
                        }
                        catch (WebException e)
                        {
                            errored = true;
                            // An HTTP error status still carries a response, whose body becomes
                            // the error text below. When the exception has no response, reading it
                            // next throws an exception that the outer HttpCall catches.
                            response = (HttpWebResponse)e.Response;

                            ima.FileUtils.WriteInLogIMA("Errored with status:" + e.Status + ", message:" + e.Message);

                        }

                        List<byte> responseBytes = new List<byte>();


                        Stream associatedStream = response.GetResponseStream();

                        int nextByte;
                        // The response is copied one byte at a time until ReadByte returns -1, the
                        // end of the stream.
                        while ((nextByte = associatedStream.ReadByte()) != -1)
                        {
                            responseBytes.Add((byte)nextByte);
                        }
                        associatedStream.Close();
                        response.Close();

                        

                        // On success the bytes are returned. On an error status the body is
                        // decoded as ASCII into error_out, and the method falls through to the
                        // empty array at the end.
                        if (errored == false)
                            return responseBytes.ToArray();
                        else
                            error_out = System.Text.Encoding.ASCII.GetString(responseBytes.ToArray());
                    }
                    catch (WebException exc)
                    {
                        ima.FileUtils.WriteInLogIMA("Errored with status:" + exc.Status + ", message:" + exc.Message);

                    }
                }
            }
            else
            {
                // This path follows the same flow as the body path, without writing to the request
                // stream.
                try
                {
                    bool errored = false;
                    HttpWebResponse response;

                    try
                    {
                        response = (HttpWebResponse)request.GetResponse();
                    }
                    catch (WebException e)
                    {
                        errored = true;
                        response = (HttpWebResponse)e.Response;

                        ima.FileUtils.WriteInLogIMA("Errored with status:" + e.Status + ", message:" + e.Message);

                    }

                    List<byte> responseBytes = new List<byte>();


                    Stream associatedStream = response.GetResponseStream();

                    int nextByte;
                    while ((nextByte = associatedStream.ReadByte()) != -1)
                    {
                        responseBytes.Add((byte)nextByte);
                    }
                    associatedStream.Close();
                    response.Close();

                    if (errored == false)
                        return responseBytes.ToArray();
                    else
                        error_out = System.Text.Encoding.ASCII.GetString(responseBytes.ToArray());
                }
                catch (WebException exc)
                {
                    ima.FileUtils.WriteInLogIMA("Errored with status:" + exc.Status + ", message:" + exc.Message);

                }
            }
           
            return new byte[] { };
        }
        /// <summary>
        /// Reads the whole response stream as UTF-8, whatever charset the response declares.
        /// </summary>
        internal static string GetHandCheckSoftwareResponseText(System.Net.HttpWebResponse response)
        {
            long fileSize = response.ContentLength; //Filesize in Byte
            Stream s = response.GetResponseStream();//Answer bytes download
            StreamReader st = new StreamReader(s, System.Text.Encoding.UTF8);//decodeing bytes
            return st.ReadToEnd();
        }

        /// <summary>
        /// Uses JavaScriptSerializer, so the output follows that serializer's rules for property
        /// names and types.
        /// </summary>
        internal static string SerializeJson(Object obj)
        {
            System.Web.Script.Serialization.JavaScriptSerializer json = new System.Web.Script.Serialization.JavaScriptSerializer();
            return json.Serialize(obj);
        }


        internal static string EscapeUriString(string myString)
        {
            return Uri.EscapeUriString(myString);
        }

        /// <summary>
        /// Accepts a server certificate only when there are no SSL policy errors. It is installed
        /// process-wide by HttpCall.
        /// </summary>
        static private bool ValidateServerCertificate( object sender,  X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
        #endregion

    }
}
