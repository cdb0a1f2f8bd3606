using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A report mailed as a PDF from the report preview: sent through the mail server the dialog names, with
    /// the report attached; a server that cannot be reached leaves the dialog open.
    /// </summary>
    public class EmailReportDialogTests : DialogTest
    {
        /// <summary>A mail server on this machine that takes one message and returns what it was sent.</summary>
        static Task<string> MailServer(TcpListener l) => Task.Run(() =>
        {
            using (TcpClient c = l.AcceptTcpClient())
            {
                var r = new StreamReader(c.GetStream());
                var w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                var got = new StringBuilder();
                w.WriteLine("220 test");
                for (string line; (line = r.ReadLine()) != null;)
                {
                    got.AppendLine(line);
                    if (line.StartsWith("DATA")) { w.WriteLine("354 go"); while ((line = r.ReadLine()) != ".") got.AppendLine(line); }
                    if (line.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
                    w.WriteLine("250 ok");
                }
                return got.ToString();
            }
        });

        [Fact]
        public void TheReportIsMailedWithItsPdfAndAnUnreachableServerKeepsTheDialogOpen()
        {
            var report = new FastReport.Report();
            report.RegisterData(new System.Data.DataTable(), "Rechnung");
            var dlg = new dlgEmailReport { r = report };
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            string port = ((IPEndPoint)l.LocalEndpoint).Port.ToString();
            Task<string> mail = MailServer(l);
            Assert.Equal(1, Ok(dlg, "tbServer", "localhost", "tbPort", port, "tbEmailAddress", "buero@example.com", "tbTo", "kunde@example.com", "tbSubject", "Rechnung 7", "tbMessage", "Anbei"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.True(mail.Wait(10000));
            Assert.Contains("RCPT TO:<kunde@example.com>", mail.Result);
            Assert.Contains("Subject: Rechnung 7", mail.Result);
            Assert.Contains("report.pdf", mail.Result);
            l.Stop();

            dlg = new dlgEmailReport { r = report };
            Assert.Equal(1, Ok(dlg, "tbServer", "localhost", "tbPort", port, "tbEmailAddress", "buero@example.com", "tbTo", "kunde@example.com"));
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
        }
    }
}
