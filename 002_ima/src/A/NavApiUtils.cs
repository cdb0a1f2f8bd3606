/*
 * Helpers for sending XML to an HTTP service and logging the exchange. SerializeToXml turns an
 * object into XML text, and PostXml logs that text with any passwordHash value masked before
 * passing it to SendRequest. SendRequest writes the body and turns the reply, or the HTTP error,
 * into a TBaseStruct: Result is 0 or -1, and UserMessage holds the response body or a fixed
 * message. ReadResponse and FormatXml read and indent bodies for WriteLog, which appends to one
 * text file per day. The other helpers round decimals, hash with SHA-512, decrypt AES data and
 * build random strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace A {
    static class NavApiUtils {
        /// <summary>
        /// Rounds the value to `decimals` places and returns it with at least two digits after the
        /// point. Any exception returns defaultValue, and so do null and DBNull. Dividing by
        /// 1.000…0M removes trailing zeros from the decimal's scale. Multiplying by 1.00M or 1.0M
        /// then adds scale back, because decimal multiplication adds the scales. For example, 7.1
        /// becomes 7.10, 12 becomes 12.00 and 3.456 becomes 3.46.
        /// </summary>
        internal static decimal FormatDecimalValue(object value, decimal defaultValue = 0M, int decimals = 2) {
            try {
                decimal result;
                if (value == null) return defaultValue;
                if (value == DBNull.Value) return defaultValue;
                result = ima.FinFunc.GetObjValDecimal(value, 0M, false);
                result = Math.Round(result, decimals);
                result /= 1.0000000000000000000000000000M;
                if (System.Math.Floor(result) == result) result *= 1.00M;
                else if (result == System.Math.Round(result, 1)) result *= 1.0M;
                return result;
            } catch {
                return defaultValue;
            }
        }
        /// <summary>
        /// Returns the SHA-512 of the UTF-8 text as 128 uppercase hex characters. Each byte is
        /// written as two lowercase digits, and the whole string is uppercased at the end.
        /// </summary>
        internal static string Sha512Hex(string text) {
            var bytes = Encoding.UTF8.GetBytes(text);
            using (var sha = System.Security.Cryptography.SHA512.Create()) {
                byte[] hash = sha.ComputeHash(bytes);
                var builder = new StringBuilder(128);
                foreach (byte item in hash) builder.Append(item.ToString("x2"));
                return builder.ToString().ToUpper();
            }
        }
        /// <summary>
        /// Decrypts with AES-128 in ECB mode. The key string's UTF-8 bytes must be exactly 16
        /// bytes, or setting Key throws. ECB uses no IV, so the IV passed to CreateDecryptor has no
        /// effect.
        /// </summary>
        internal static string AesDecrypt(byte[] data, string key) {
            var output = new byte[data.Length];
            using (var aes = new System.Security.Cryptography.AesManaged()) {
                aes.Mode = System.Security.Cryptography.CipherMode.ECB;
                aes.BlockSize = 128;
                aes.KeySize = 128;
                aes.Padding = System.Security.Cryptography.PaddingMode.ANSIX923;
                aes.Key = Encoding.UTF8.GetBytes(key);
                var decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
                // One TransformBlock call covers the whole input and writes into a buffer the same
                // size. Trailing NUL characters are trimmed from the decoded text, so zero bytes
                // left at the end of the buffer don't reach the returned string.
                decryptor.TransformBlock(data, 0, data.Length, output, 0);
            }
            return Encoding.UTF8.GetString(output).ToString().TrimEnd('\0');
        }
        /// <summary>
        /// Writes indented XML with an xsd prefix and with defaultNamespace as the unprefixed
        /// namespace, then returns the UTF-8 text.
        /// </summary>
        internal static string SerializeToXml<T>(T item, string defaultNamespace = "http://schemas.nav.gov.hu/OSA/1.0/data\"") {
            string result = "";
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            var settings = new System.Xml.XmlWriterSettings() {
                Indent = true
            };
            var namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
            namespaces.Add("xsd", "http://www.w3.org/2001/XMLSchema");
            namespaces.Add("", defaultNamespace);
            using (var stream = new System.IO.MemoryStream()) {
                using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings)) {
                    serializer.Serialize(writer, item);
                    byte[] bytes = stream.ToArray();
                    result = Encoding.UTF8.GetString(bytes);
                }
            }
            // XmlWriter writes a UTF-8 byte order mark. Decoded, it becomes a leading U+FEFF
            // character, which is removed here so the string starts at the XML declaration.
            string preamble = Encoding.UTF8.GetString(Encoding.UTF8.GetPreamble());
            if (result.StartsWith(preamble)) result = result.Remove(0, preamble.Length);
            return result;
        }
        internal static Utils.Definitions.TBaseStruct PostXml(string url, string xml) {
            try {
                // Sets TLS 1.2 through ServicePointManager, which applies to the whole process,
                // not just this request.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                // The regex keeps the passwordHash opening tag, with or without a namespace
                // prefix, and replaces the text that follows it with ***, so the log never holds
                // the hash.
                A.NavApiUtils.WriteLog(System.Text.RegularExpressions.Regex.Replace(xml, @"(<(?:\w+:)?passwordHash\b[^>]*>)[^<]*", "$1***"));
                var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                // Timeout is in milliseconds, so 5 seconds.
                request.Timeout = 5000;
                request.Method = "POST";
                request.Accept = "application/xml";
                request.ContentType = "application/xml";
                byte[] bytes = Encoding.UTF8.GetBytes(xml);
                // SendRequest encodes the same string the same way again, so the declared length
                // matches the bytes it writes.
                request.ContentLength = bytes.Length;
                return A.NavApiUtils.SendRequest(request, xml);
            } catch (Exception ex) {
                A.NavApiUtils.WriteLog(ex.Message);
            }
            return new Utils.Definitions.TBaseStruct() {
                Result = -1,
                UserMessage = "Technikai hiba a kapcsolat felépítése során!"
            };
        }
        /// <summary>
        /// Starts with Result 0 and sets it to -1 only when an HTTP error arrives or writing the
        /// request fails. On success, UserMessage holds the raw response body.
        /// </summary>
        internal static Utils.Definitions.TBaseStruct SendRequest(System.Net.WebRequest request, string xml) {
            byte[] bytes = Encoding.UTF8.GetBytes(xml);
            Utils.Definitions.TBaseStruct result = new Utils.Definitions.TBaseStruct() {
                Result = 0
            };
            try {
                using (System.IO.Stream requestStream = request.GetRequestStream()) {
                    requestStream.Write(bytes, 0, bytes.Length);
                }
                System.Net.HttpWebResponse response;
                try {
                    response = (System.Net.HttpWebResponse)request.GetResponse();
                    result.UserMessage = ReadResponse(response);
                } catch (System.Net.WebException webEx) {
                    response = (System.Net.HttpWebResponse)webEx.Response;
                    result.Result = -1;
                    // For 400, 500 and any status not listed, the service's own response body
                    // becomes UserMessage. For 527, 503 and 408 a fixed explanatory text is used
                    // instead.
                    switch ((int)response.StatusCode) {
                    case 400:
                        result.UserMessage = ReadResponse(response);
                        break;

                    case 500:
                        result.UserMessage = ReadResponse(response);
                        break;

                    case 527:
                        result.UserMessage = "Rendszerhiba. (527)\r\nA Nemzeti Adó- és Vámhivatal IT rendszereiben fennakadás történt.\r\nKérjük, hogy a beküldési folyamatot próbálja meg később végrehajtani.";
                        break;

                    case 503:
                        result.UserMessage = "Karbantartás alatt. (503)\r\nA Nemzeti Adó- és Vámhivatal IT rendszereiben karbantartási munkálatok folynak.\r\nKérjük, hogy a beküldési folyamatot próbálja meg később végrehajtani.";
                        break;

                    case 408:
                        result.UserMessage = "Időtúllépés. (408)\r\nA Nemzeti Adó- és Vámhivatalhoz ezidáig nem érkezett válasz.\r\nKérjük, hogy a beküldési folyamatot ismételje meg.";
                        break;

                    default:
                        result.UserMessage = ReadResponse(response);
                        break;
                    }
                } catch (Exception ex) {
                    // A name-resolution failure gets a translated message and a log entry, and
                    // Result stays unchanged. Any other exception is rethrown, out to the caller.
                    if (ex.Message.Contains("The remote name could not be resolved")) {
                        result.UserMessage = Utils.gf.tr("Nem sikerült csatlakozni a NAV szerverhez!");
                        A.NavApiUtils.WriteLog(ex.Message);
                    } else throw ex;
                }
            } catch (System.Net.WebException outerEx) {
                result.Result = -1;
                result.UserMessage = outerEx.Message;
                A.NavApiUtils.WriteLog(outerEx.GetBaseException().ToString());
            }
            return result;
        }
        /// <summary>
        /// Logs the status description and content length. It then reads the whole body as UTF-8,
        /// logs an indented copy and returns the unformatted text.
        /// </summary>
        internal static string ReadResponse(System.Net.HttpWebResponse response) {
            if (response.StatusCode.ToString() == "OK") A.NavApiUtils.WriteLog("StatusCode: " + response.StatusDescription); else A.NavApiUtils.WriteLog("StatusCode: " + response.StatusDescription);
            A.NavApiUtils.WriteLog("ResponseContentLen:" + response.ContentLength);
            System.IO.Stream responseStream = response.GetResponseStream();
            System.IO.StreamReader reader = new System.IO.StreamReader(responseStream, System.Text.Encoding.UTF8);
            string content = reader.ReadToEnd();
            A.NavApiUtils.WriteLog(A.NavApiUtils.FormatXml(content));
            return content;
        }
        /// <summary>
        /// Returns the XML re-indented, or an empty string when it doesn't parse, after logging the
        /// parse error. With XmlResolver set to null, no external resources are fetched while
        /// loading.
        /// </summary>
        internal static string FormatXml(string xml) {
            string result = "";
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                var writer = new System.Xml.XmlTextWriter(stream, System.Text.Encoding.Unicode);
                var document = new System.Xml.XmlDocument();
                document.XmlResolver = null;
                try {
                    document.LoadXml(xml);
                    writer.Formatting = System.Xml.Formatting.Indented;
                    document.WriteContentTo(writer);
                    writer.Flush();
                    stream.Flush();
                    stream.Position = 0;
                    var reader = new System.IO.StreamReader(stream);
                    string formatted = reader.ReadToEnd();
                    result = formatted;
                    stream.Close();
                    writer.Close();
                } catch (Exception ex) {
                    A.NavApiUtils.WriteLog(ex.Message);
                }
            }
            return result;
        }
        /// <summary>
        /// Appends a timestamped line to a per-day file named with the year and two-digit month and
        /// day, under the user data path and the main database name. Any error is swallowed, so
        /// logging never breaks the caller.
        /// </summary>
        internal static void WriteLog(string message) {
            try {
                string logFolder = ima.Functions.GetUserDataPath(true) + GV.gv.IMA_MainDBName + @"\NAV_Log\";
                if (!System.IO.Directory.Exists(logFolder)) {
                    System.IO.Directory.CreateDirectory(logFolder);
                }
                System.IO.FileInfo logFile = new System.IO.FileInfo(logFolder + DateTime.Now.Year + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00") + @"_NAVLog.txt");
                System.IO.StreamWriter writer;
                if (logFile.Exists) {
                    writer = logFile.AppendText();
                } else {
                    writer = logFile.CreateText();
                }
                writer.WriteLine(DateTime.Now.ToString() + @" - " + message);
                writer.Close();
            } catch { }
        }
        /// <summary>
        /// Builds `length` characters drawn from the 62 letters and digits. A length of zero or
        /// less returns an empty string, because the loop test fails at once.
        /// </summary>
        internal static string RandomString(int length = 30) {
            var builder = new StringBuilder();
            var random = new Random();
            while (0 < length--) builder.Append("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789"[random.Next("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789".Length)]);
            return builder.ToString();
        }
        internal static string EncodeText(string text) {
            // Passes the UTF-8 bytes of the text to c07748e68b5d93049e35fefc813b80b1e and returns
            // the result's ToString.
            return A.c786180e812bc4dea5fb73488f034835f.c07748e68b5d93049e35fefc813b80b1e(Encoding.UTF8.GetBytes(text)).ToString();
        }
    }
}
