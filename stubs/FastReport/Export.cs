// Stand-in for FastReport's exports (see Report.cs): a PDF export writes the report's text, and the
// e-mail export sends that output as an attachment through SMTP.
using System.IO;
using System.Net;
using System.Net.Mail;

namespace FastReport.Export
{
    public class ExportBase
    {
        public bool ShowProgress { get; set; }
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : FastReport.Export.ExportBase
    {
        public bool EmbeddingFonts { get; set; }
        public bool HideWindowUI { get; set; }
        public bool AllowCopy { get; set; } = true;
        public bool AllowAnnotate { get; set; } = true;
        public bool AllowModify { get; set; } = true;
        public bool Outline { get; set; }
        public string Creator { get; set; }
        public string Producer { get; set; }
        public string Author { get; set; }
    }
}

namespace FastReport.Export.Email
{
    public class EmailSettings
    {
        public string Host { get; set; }
        public string Address { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int Port { get; set; } = 25;
        public bool EnableSSL { get; set; }
    }

    public class EmailExport
    {
        public EmailSettings Account { get; } = new EmailSettings();
        public string Address { get; set; }
        public string Subject { get; set; }
        public string MessageBody { get; set; }
        public FastReport.Export.ExportBase Export { get; set; }

        public void SendEmail(Report report)
        {
            MemoryStream ms = new MemoryStream();
            report.Export(Export, ms);
            ms.Position = 0;
            using (MailMessage m = new MailMessage(Account.Address, Address, Subject, MessageBody))
            using (SmtpClient c = new SmtpClient(Account.Host, Account.Port) { EnableSsl = Account.EnableSSL, Credentials = new NetworkCredential(Account.UserName, Account.Password) })
            {
                m.Attachments.Add(new Attachment(ms, "report.pdf"));
                c.Send(m);
            }
        }
    }
}
