using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using ima;
using Utils.Definitions;

namespace NavExport
{
    /// <summary>
    /// What NavExporter needs around the invoice reporting service's requests: request ids, the
    /// SHA-512 hashes of passwords, signatures and invoices, the XML text of a request, the HTTP
    /// post, the exchange token's decryption, rounding, and the export's own log.
    /// </summary>
    internal static class NavUtils
    {
        private const string IdChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        private static readonly Random random = new Random();

        /// <summary>A new request id: length characters of capital letters and digits.</summary>
        internal static string GenerateRequestId(int length)
        {
            StringBuilder sb = new StringBuilder(length);
            lock (random)
            {
                for (int i = 0; i < length; i++)
                    sb.Append(IdChars[random.Next(IdChars.Length)]);
            }
            return sb.ToString();
        }

        /// <summary>The SHA-512 hash of the text (UTF-8), as capital hexadecimal digits.</summary>
        internal static string SHA512Text(string text)
        {
            using (SHA512 sha = SHA512.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        /// <summary>The hash of one compressed invoice (its Base64 text) in the request signature.</summary>
        internal static string GetInvoiceHash(string compressedInvoice)
        {
            return SHA512Text(compressedInvoice);
        }

        /// <summary>
        /// The request as XML text (UTF-8, with its declaration), its elements in the given
        /// namespace.
        /// </summary>
        internal static string XmlToString<T>(T request, string xmlNamespace)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), xmlNamespace);
            XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = false };
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, settings))
                    serializer.Serialize(writer, request);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// Posts the XML to the service's address. Result 0 with the answer in UserMessage when it
        /// answers OK; else Result 1 with the answer it gave (or why none came) in UserMessage.
        /// </summary>
        internal static TBaseStruct PostRequest(string url, string xml)
        {
            TBaseStruct result = new TBaseStruct { Result = 0, LogMessage = "", UserMessage = "" };
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/xml";
                request.Accept = "application/xml";
                byte[] body = Encoding.UTF8.GetBytes(xml);
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    result.UserMessage = reader.ReadToEnd();
            }
            catch (WebException ex)
            {
                result.Result = 1;
                result.LogMessage = ex.Message;
                result.UserMessage = ex.Message;
                if (ex.Response != null)
                {
                    using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                    {
                        string answer = reader.ReadToEnd();
                        if (answer != "")
                            result.UserMessage = answer;
                    }
                }
            }
            catch (Exception ex)
            {
                result.Result = 1;
                result.LogMessage = ex.Message;
                result.UserMessage = ex.Message;
            }
            if (result.Result != 0)
                WriteLog(url + " : " + result.LogMessage);
            return result;
        }

        /// <summary>
        /// The exchange token as the service sends it, encrypted (AES-128, ECB) with the exchange
        /// key, decrypted to its text; "" when it cannot be decrypted.
        /// </summary>
        internal static string DecryptToken(byte[] encodedToken, string exchangeKey)
        {
            if (encodedToken == null || string.IsNullOrEmpty(exchangeKey))
                return "";
            try
            {
                using (Aes aes = Aes.Create())
                {
                    aes.Mode = CipherMode.ECB;
                    aes.Padding = PaddingMode.PKCS7;
                    aes.Key = Encoding.UTF8.GetBytes(exchangeKey);
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(encodedToken, 0, encodedToken.Length));
                }
            }
            catch (Exception ex)
            {
                WriteLog("DecryptToken: " + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// The value as a decimal (defaultValue when it is none) rounded to the given places,
        /// halves away from zero. For example 12.345 to 2 places is 12.35.
        /// </summary>
        internal static decimal RoundDecimal(object value, decimal defaultValue, int decimals)
        {
            return Math.Round(FinFunc.GetObjValDecimal(value, defaultValue, false), decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Writes a line (with the time) into the export's own log, NavExport.log in the temp
        /// folder; an empty text only makes sure the log exists.
        /// </summary>
        internal static void WriteLog(string text)
        {
            try
            {
                string path = Path.Combine(Path.GetTempPath(), "NavExport.log");
                if (string.IsNullOrEmpty(text))
                {
                    if (!File.Exists(path))
                        File.WriteAllText(path, "");
                    return;
                }
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
            }
            catch
            {
            }
        }
    }
}
