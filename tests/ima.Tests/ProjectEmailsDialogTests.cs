using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgSelectEmails as the project opens it: the project's addresses listed and ticked or unticked all at once;
    /// the mail sent to the ticked ones recorded with its recipients and senders; nothing ticked, nothing sent.
    /// </summary>
    public class ProjectEmailsDialogTests : DialogTest
    {
        public ProjectEmailsDialogTests() : base("projectEmails", "projectemailtypeofuser", "projecttypeofusers", "sentemailhistory", "emailrecipients", "emailsenders")
        {
            Sql("INSERT INTO projectemailtypeofuser (ProjectEmailTypeOfUser) VALUES ('a@x.sk'), ('b@x.sk')");
        }

        static DataGridView Grid(Form dlg) => (DataGridView)dlg.Controls.Find("dgvEmails", true).Single();

        static void Click(Form dlg, string button) => ((Button)dlg.Controls.Find(button, true).Single()).PerformClick();

        static dlgSelectEmails Open()
        {
            var dlg = new dlgSelectEmails();
            dlg.Setup(7);
            dlg.Show();
            return dlg;
        }

        /// <summary>A mail server on this machine for one mail: it accepts every command and hands back what it was sent.</summary>
        static Task<string> MailServer(out int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var reader = new StreamReader(client.GetStream());
                    var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                    var got = new StringBuilder();
                    writer.WriteLine("220 ready");
                    bool data = false;
                    for (string line; (line = reader.ReadLine()) != null; got.AppendLine(line))
                    {
                        if (data) { if (line == ".") { data = false; writer.WriteLine("250 ok"); } }
                        else if (line.StartsWith("DATA")) { data = true; writer.WriteLine("354 go"); }
                        else if (line.StartsWith("QUIT")) { writer.WriteLine("221 bye"); break; }
                        else writer.WriteLine("250 ok");
                    }
                    listener.Stop();
                    return got.ToString();
                }
            });
        }

        [Fact]
        public void TheProjectsAddressesAreListedAndTickedAllAtOnce()
        {
            Sql("INSERT INTO projectEmails (ProjectEmailName, ProjectEmailTypeOfUser, ProjectEmailUserID, ProjectEmailUserSearch, ProjectID) VALUES ('Mayer', 'planner', 1, 2, 7), ('Bauer', 'guide', 1, 9, 7), ('Other', 'x', 1, 1, 8)");
            var dlg = Open();
            var grid = Grid(dlg);
            Assert.Equal(new[] { "Bauer|guide|1|9|False", "Mayer|planner|1|2|True" }, grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|",
                r.Cells["ProjectEmailName"].Value, r.Cells["ProjectEmailTypeOfUser"].Value, r.Cells["id_Recipienttm"].Value, r.Cells["id_Sendermailtm"].Value, r.Cells["f_CCMail"].Value)));
            Assert.Equal("b@x.sk", ((pComponents.pMulticolumnComboCellValue)grid.Rows[1].Cells["f_UsersMailFromPlan"].Value).DisplayedText);

            Click(dlg, "btnUncheckAllCC");
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(false, r.Cells["f_CCMail"].Value));
            Click(dlg, "btnCheckAllFrom");
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells["f_FromMail"].Value));
        }

        [Fact]
        public void TheMailIsSentToTheTickedAddressesAndRecordedWithThem()
        {
            Sql("INSERT INTO projectEmails (ProjectEmailName, ProjectEmailUserID, ProjectEmailUserSearch, ProjectID) VALUES ('Mayer', 1, 2, 7)");
            GV.gv.UserData.RaportEmailAddress = "me@x.sk";
            var dlg = Open();
            Task<string> server = MailServer(out int port);
            dlg.Controls.Find("tbServer", true).Single().Text = "127.0.0.1";
            dlg.Controls.Find("tbPort", true).Single().Text = port.ToString();
            dlg.Controls.Find("tbSubject", true).Single().Text = "Termin";
            dlg.Controls.Find("tbCC", true).Single().Text = "c@x.sk";
            Dialogs.Answer(DialogResult.OK, out int shown, () => { Click(dlg, "btnSend"); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.True(server.Wait(5000));
            Assert.Contains("RCPT TO:<b@x.sk>", server.Result);
            Assert.Contains("RCPT TO:<a@x.sk>", server.Result);
            Assert.Equal(new[] { "1|c@x.sk|Termin|5|7" }, Table("SELECT id, SentEmailHistorycc, SentEmailHistorySubject, Person_ID, Project_ID FROM sentemailhistory"));
            Assert.Equal(new[] { "a@x.sk|1|1" }, Table("SELECT * FROM emailrecipients"));
            Assert.Equal(new[] { "b@x.sk|2|1" }, Table("SELECT * FROM emailsenders"));
        }

        [Fact]
        public void WithNothingTickedNothingIsSent()
        {
            Sql("INSERT INTO projectEmails (ProjectEmailName, ProjectEmailUserID, ProjectEmailUserSearch, ProjectID) VALUES ('Mayer', 1, 2, 7)");
            var dlg = Open();
            Click(dlg, "btnUncheckAllFrom");
            Click(dlg, "btnUncheckAllCC");
            Dialogs.Answer(DialogResult.OK, out int shown, () => { Click(dlg, "btnSend"); return 0; });
            Assert.Equal(0, shown);
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM sentemailhistory"));
        }
    }
}
