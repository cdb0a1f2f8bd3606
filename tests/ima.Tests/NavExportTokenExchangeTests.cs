using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// NavExport.NavExporter.RefreshExchangeToken against a service on this machine (ExportSettings.NavUrl): the token
    /// request goes out as the schema's XML with the technical user, the SHA-512 hash of the password, the company's
    /// tax number and the request's signature, and the token that comes back encrypted with the exchange key is kept
    /// decrypted; a service that refuses leaves no token and the error that makes the next submission stop. An
    /// invoice's XML is built from queries that are hidden texts: it stops at its first query with the code of a
    /// failed query (404) and no XML.
    /// </summary>
    public class NavExportTokenExchangeTests
    {
        static readonly Assembly Ima = typeof(PrintReports).Assembly;
        static readonly Type Exporter = Ima.GetType("NavExport.NavExporter", true);
        static readonly Type Settings = Ima.GetType("NavExport.ExportSettings", true);
        const string ExchangeKey = "0123456789abcdef";

        static void Set(Type type, string field, object value) =>
            type.GetField(field, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, value);

        static object TokenState() => Exporter.GetField("TokenState", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        static object State(string field) => TokenState().GetType().GetField(field).GetValue(TokenState());

        static string Sha512(string text)
        {
            using (SHA512 sha = SHA512.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
        }

        /// <summary>Refreshes the token against a service that answers with the status and body given; returns what it was sent.</summary>
        static string Refresh(int status, string answer)
        {
            int port;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string sent = null;
            Defs.LocalDef.TCompany company = GV.gv.Company;
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                Task service = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        sent = reader.ReadToEnd();
                    byte[] body = Encoding.UTF8.GetBytes(answer);
                    context.Response.StatusCode = status;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });
                try
                {
                    GV.gv.Company.FinancialCode = "12345678-2-41";
                    Set(Settings, "NavUrl", "http://127.0.0.1:" + port + "/");
                    Set(Settings, "NavUser", "techuser");
                    Set(Settings, "NavPwd", "secret");
                    Set(Settings, "NavSignKey", "sign-key");
                    Set(Settings, "NavExchangeKey", ExchangeKey);
                    Set(Settings, "NavSoftwareID", "IMA-TEST");
                    Exporter.GetMethod("RefreshExchangeToken", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { true, false, -1 });
                    Assert.True(service.Wait(10000));
                }
                finally
                {
                    GV.gv.Company = company;
                }
            }
            return sent;
        }

        static string Element(string xml, string name) => Regex.Match(xml, "<" + name + ">([^<]*)</" + name + ">").Groups[1].Value;

        [Fact]
        public void TheTokenRequestIsSignedAndTheTokenIsKeptDecrypted()
        {
            byte[] token;
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.ECB;
                aes.Key = Encoding.UTF8.GetBytes(ExchangeKey);
                byte[] plain = Encoding.UTF8.GetBytes("TOKEN-1");
                token = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            }
            string sent = Refresh(200, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><TokenExchangeResponse><result><message>OK</message></result>" +
                "<encodedExchangeToken>" + Convert.ToBase64String(token) + "</encodedExchangeToken><tokenValidityTo>2099-01-01T00:00:00Z</tokenValidityTo></TokenExchangeResponse>");

            Assert.StartsWith("<?xml", sent);
            Assert.Contains("<TokenExchangeRequest", sent);
            Assert.Equal("1.0", Element(sent, "requestVersion"));
            Assert.Equal("1.0", Element(sent, "headerVersion"));
            Assert.Equal("techuser", Element(sent, "login"));
            Assert.Equal(Sha512("secret"), Element(sent, "passwordHash"));
            Assert.Equal("12345678", Element(sent, "taxNumber"));
            Assert.Equal("IMA-TEST", Element(sent, "softwareId"));
            string requestId = Element(sent, "requestId");
            Assert.Matches("^[A-Z0-9]{30}$", requestId);
            // The timestamp's format in the signature is a hidden text (its number).
            Assert.Equal(Sha512(requestId + "3693060" + "sign-key"), Element(sent, "requestSignature"));

            Assert.Equal("TOKEN-1", State("encodedExchangeToken"));
            Assert.Equal("", State("errMessage"));
            Assert.Equal(0, State("reportErr"));
        }

        [Fact]
        public void AnInvoiceWhoseDataCannotBeReadGivesNoXml()
        {
            object[] args = { 1, null, null, DateTime.UtcNow, null };
            object result = Exporter.GetMethod("PrepareInvoiceData", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
            Assert.Equal(404, ((Utils.Definitions.TBaseStruct)result).Result);
            Assert.Equal("", args[1]);
        }

        [Fact]
        public void AServiceThatRefusesLeavesNoTokenAndStopsTheNextSubmission()
        {
            Refresh(500, "service unavailable");
            Assert.Equal("", State("encodedExchangeToken"));
            Assert.NotEqual("", State("errMessage"));
            Assert.Equal(100, State("reportErr"));
        }
    }
}
