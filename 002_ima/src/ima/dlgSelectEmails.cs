/*
 * Lets the user pick a project's e-mail entries in a grid, send one SMTP message to them and
 * record the send in the database. Setup stores the project id. The Load handler fills the server
 * fields from the current user and global settings, then LoadGridData builds one grid row per
 * entry, using the two getDataSet helpers for each row's combo cells and tick boxes. btnSend_Click
 * gathers the ticked rows, builds the message and opens a transaction. saveSendEmail writes the
 * history rows inside it, then the mail is sent and the transaction committed; any exception rolls
 * back and is logged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using System.Data;
using System.Net;
using System.Net.Mail;
using Utils;
using Utils.Definitions;

namespace ima
{
  public partial class dlgSelectEmails : Repository.dlgBase
  {
    /// <summary>
    /// Stays -1 until Setup runs; LoadGridData puts it into the query's IN clause and saveSendEmail
    /// stores it as Project_ID.
    /// </summary>
    public int projectID = -1;

    public dlgSelectEmails() {
      InitializeComponent();
      // The designer leaves the grid's Language null, so it is set here, after InitializeComponent
      // has created the grid.
      dgvEmails.Language = pLanguageClass.lngMain;
    }

    /// <summary>
    /// Must run before the dialog is shown, because the Load handler reads projectID to fill the
    /// grid.
    /// </summary>
    public void Setup(int ProjectID) {
      projectID = ProjectID;
    }

    /// <summary>
    /// Rows are only appended and the grid is never cleared, so a second call would list every
    /// entry twice.
    /// </summary>
    private void LoadGridData() {
      foreach (DataRow myRow in DatabaseUtils.DBUtils.GetDataSet("SELECT a.ProjectEmailID, ProjectEmailName, ProjectEmailTypeOfUser, ProjectEmailUserID, IsStatisSendermail, ProjectEmailUserSearch FROM projectEmails a WHERE ProjectID IN (" + projectID.ToString() + ") ORDER BY ProjectEmailName").dataSet.Tables[0].Rows) {
        AddRowToGrid(myRow);
      }
    }

    private void AddRowToGrid(DataRow row) {
      // An entry must have a ProjectEmailID; Convert.ToInt32 throws on DBNull.Value.
      int id = Convert.ToInt32(row["ProjectEmailID"]);
      DataGridViewRow gridRow = null;
      // AllowUserToAddRows is false, so the last row after Add is the empty row just created.
      dgvEmails.Rows.Add();
      gridRow = dgvEmails.Rows[dgvEmails.Rows.Count - 1];
      gridRow.Cells["ProjectEmailID"].Value = id;
      gridRow.Cells["ProjectEmailName"].Value = row["ProjectEmailName"].ToString();
      gridRow.Cells["ProjectEmailTypeOfUser"].Value = row["ProjectEmailTypeOfUser"].ToString();

      // A null or non-numeric ProjectEmailUserID leaves -1, which is then used in the lookup query
      // and saved in the hidden id_Recipienttm cell.
      int typeOfUser = -1;
      try { typeOfUser = Convert.ToInt32(row["ProjectEmailUserID"]); }
      catch { }
      int userIDrecipientIndex;

      TDataSetStruct dsStatus = getDataSetStatus(typeOfUser, out userIDrecipientIndex);
      string[] userSearch = new string[] { "ProjectEmailTypeOfUser" };
      // The combo value is built from the lookup table keyed on ID and shows
      // ProjectEmailTypeOfUser; btnSend_Click later reads its DisplayedText as the address to send
      // to.
      gridRow.Cells["f_EmailUsersID"].Value = new pMulticolumnComboCellValue(dsStatus.dataSet.Tables[0], userIDrecipientIndex, "ID", "ProjectEmailTypeOfUser", userSearch,pMulticolumnComboCellValue.enDisplayTextType.code);

      int typeOfUserMail = -1;
      try { typeOfUserMail = Convert.ToInt32(row["ProjectEmailUserSearch"]); }
      catch { }

      userSearch = new string[] { "ProjectEmailTypeOfUser" };
      int userIDUserMailIndex;
      // The users-from-plan combo uses only the rows whose ID matches ProjectEmailUserSearch, not
      // the full list.
      TDataSetStruct dsStatus2 = getDataSetUserMail(typeOfUserMail, out userIDUserMailIndex);
      gridRow.Cells["f_UsersMailFromPlan"].Value = new pMulticolumnComboCellValue(dsStatus2.dataSet.Tables[0], userIDUserMailIndex, "ID", "ProjectEmailTypeOfUser", userSearch, pMulticolumnComboCellValue.enDisplayTextType.code);

      // Kept as strings in hidden columns; btnSend_Click parses them back with Convert.ToInt32 to
      // pair each address with its id.
      gridRow.Cells["id_Recipienttm"].Value = typeOfUser.ToString();
      gridRow.Cells["id_Sendermailtm"].Value = typeOfUserMail.ToString();
      // A row's boxes start ticked only when its helper found a passing ID; with an index of -1
      // the box starts unticked.
      gridRow.Cells["f_FromMail"].Value = userIDrecipientIndex != -1;
      gridRow.Cells["f_CCMail"].Value = userIDUserMailIndex != -1;
    }

    /// <summary>
    /// The UNION returns the row matching UserID plus every row of projecttypeofusers, with
    /// duplicate pairs removed. The out value is the ID of the last row in that result whose ID is
    /// not null and passes gf.GetBoolVal. It stays -1 if no row passes. For example, if rows with
    /// IDs 3 and 5 both pass, the result is 5.
    /// </summary>
    private TDataSetStruct getDataSetStatus(int UserID, out int userIDrecipientIndex) {

      TDataSetStruct dsStatus = DatabaseUtils.DBUtils.GetDataSet("SELECT ID, ProjectEmailTypeOfUser FROM projectemailtypeofuser WHERE ID=" + UserID.ToString() + " UNION SELECT ID, ProjectEmailTypeOfUser FROM projecttypeofusers");

      userIDrecipientIndex = -1;
      foreach (DataRow dr in dsStatus.dataSet.Tables[0].Rows) {
        if (dr["ID"] != System.DBNull.Value) {
          if (gf.GetBoolVal(dr["ID"])) {
            userIDrecipientIndex = Convert.ToInt32(dr["ID"]);
          }
        }
      }
      return dsStatus;
    }

    /// <summary>
    /// Same scan as getDataSetStatus, but over the rows matching UserID only; it returns -1 when
    /// none pass.
    /// </summary>
    private TDataSetStruct getDataSetUserMail(int UserID, out int userIDUserMailIndex) {

      TDataSetStruct dsStatus = DatabaseUtils.DBUtils.GetDataSet("SELECT ID, ProjectEmailTypeOfUser FROM projectemailtypeofuser WHERE ID=" + UserID.ToString());

      userIDUserMailIndex = -1;
      foreach (DataRow dr in dsStatus.dataSet.Tables[0].Rows) {
        if (dr["ID"] != System.DBNull.Value) {
          if (gf.GetBoolVal(dr["ID"])) {
            userIDUserMailIndex = Convert.ToInt32(dr["ID"]);
          }
        }
      }
      return dsStatus;
    }

    private void btnSend_Click(object sender, EventArgs e) {

      // With an empty grid the click does nothing and shows no message.
      if (dgvEmails.Rows.Count > 0) {
        List<string> recipients = new List<string>();
        List<int> recipientUserID = new List<int>();

        List<string> sendUsers = new List<string>();
        List<int> sendUsersUserID = new List<int>();

        // A row counts only if its combo text is not blank and its tick box is set. Each address
        // list is filled in step with its id list, and saveSendEmail depends on that index
        // pairing.
        foreach (DataGridViewRow gridRow in dgvEmails.Rows) {

          string recipient = ((pMulticolumnComboCellValue)gridRow.Cells["f_EmailUsersID"].Value).DisplayedText;
          string sendUser = ((pMulticolumnComboCellValue)gridRow.Cells["f_UsersMailFromPlan"].Value).DisplayedText;

          if (recipient.Trim() != "" && gf.GetBoolVal(gridRow.Cells["f_FromMail"].Value)) {
            recipients.Add(recipient);
            recipientUserID.Add(Convert.ToInt32(gridRow.Cells["id_Recipienttm"].Value.ToString()));
          }
          if (sendUser.Trim() != "" && gf.GetBoolVal(gridRow.Cells["f_CCMail"].Value)) {
            sendUsers.Add(sendUser);
            sendUsersUserID.Add(Convert.ToInt32(gridRow.Cells["id_Sendermailtm"].Value.ToString()));
          }

        }
        // With no ticked rows the handler returns silently, even if CC or BCC are filled in.
        if (sendUsers.Count == 0 && recipients.Count == 0) {
          return;
        }
        try {
          MailMessage msg = new MailMessage();
          // MailAddress throws on an empty or malformed sender address; the catch below handles it
          // like any other failure.
          msg.From = new MailAddress(tbEmailAddress.Text);

          // Both groups go to To, users from plan first; the CC and BCC boxes feed the copy lists.
          foreach (var item in sendUsers) {
            msg.To.Add(item);
          }
          foreach (var item in recipients) {
            msg.To.Add(item);
          }

          foreach (var item in tbCC.Text.Split(new char[] { ' ', ';' }, StringSplitOptions.RemoveEmptyEntries)) {
            msg.CC.Add(item);
          }
          foreach (var item in tbBcc.Text.Split(new char[] { ' ', ';' }, StringSplitOptions.RemoveEmptyEntries)) {
            msg.Bcc.Add(item);
          }
          msg.Subject = tbSubject.Text;
          msg.Body = tbMessage.Text;

          // An empty or non-numeric port makes Convert.ToInt32 throw, which ends in the catch.
          SmtpClient smtp = new SmtpClient(tbServer.Text, Convert.ToInt32(tbPort.Text));
          smtp.EnableSsl = chkSSL.Checked;
          smtp.Credentials = new NetworkCredential(tbEmailUser.Text, tbEmailPassword.Text);

          // The history rows are written before Send and committed only after Send returns, so a
          // failed send rolls them back.
          TTransactionStruct transStruct = DatabaseUtils.DBUtils.BeginTransaction();
          saveSendEmail(sendUsers, recipients, sendUsersUserID, recipientUserID);
          smtp.Send(msg);

          TBaseStruct commitStruct = DatabaseUtils.DBUtils.Commit(this.Name + " - " + "btnOK_Click");
          DialogResult mResult = gf.pMessage("E-mail bol odoslaný.");

          // Setting DialogResult closes the form when it was opened with ShowDialog.
          DialogResult = DialogResult.OK;

        } catch (Exception ex) {

          // Runs for any failure in the try, including ones raised before the transaction began.
          TBaseStruct rollback = DatabaseUtils.DBUtils.Rollback();

          DialogResult mResult = gf.pMessage("E-mail nebol odoslaný. Informácie o problematickoj udalosti boli zaznamenané.");
          FileUtils.WriteInLogIMA("E-mail nebol odoslaný. Chyba: " + ex.Message);
        }

      }
    }

    /// <summary>
    /// Inserts one sentemailhistory row with the CC, BCC, subject, body, current user and project.
    /// It then reads that row's key and inserts one emailrecipients row per recipient and one
    /// emailsenders row per user from plan, each linked to the key. Every command is bound to
    /// DatabaseUtils.DBUtils.dbTransaction, so a transaction must already be open.
    /// </summary>
    private void saveSendEmail(List<string> sendUsers, List<string> recipients, List<int> sendUsersUserID, List<int> recipientUserID) {
      System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
      cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
      cmd.CommandText =
      "INSERT INTO sentemailhistory (SentEmailHistorycc, SentEmailHistorybcc, SentEmailHistorySubject, SentEmailHistoryMessage, Person_ID, Project_ID) " +
      " VALUES (" +
        "@SentEmailHistorycc" +
        ",@SentEmailHistorybcc" +
        ",@SentEmailHistorySubject" +
        ",@SentEmailHistoryMessage" +
        ",@Person_ID" +
        ",@Project_ID" +
      ")";

      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@SentEmailHistorycc", tbCC.Text));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@SentEmailHistorybcc", tbBcc.Text));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@SentEmailHistorySubject", tbSubject.Text));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@SentEmailHistoryMessage", tbMessage.Text));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Person_ID", GV.gv.UserData.ID));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Project_ID", projectID));

      int result = cmd.ExecuteNonQuery();
      // lastID links every child row below to the history row just inserted.
      int lastID = DatabaseUtils.DBUtils.ReturnPK("sentemailhistory","id");
      for (int i = 0; i < recipients.Count; i++) {
        System.Data.Common.DbCommand cmdInsert = DatabaseUtils.DBUtils.CommandInsert();
        cmdInsert.Transaction = DatabaseUtils.DBUtils.dbTransaction;
        cmdInsert.CommandText = "INSERT INTO emailrecipients(EmailRecipientsMail, id_Recipienttm, id_SentEmailHistory) " +
          " VALUES(@EmailRecipientsMail, @id_Recipienttm, @id_SentEmailHistory)";
        cmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@EmailRecipientsMail", recipients[i]));
        // recipientUserID[i] belongs to recipients[i] because btnSend_Click adds the two together.
        cmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@id_Recipienttm", recipientUserID[i]));
        cmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@id_SentEmailHistory", lastID));
        int res = cmdInsert.ExecuteNonQuery();
      }
      for (int i = 0; i < sendUsers.Count; i++) {
        System.Data.Common.DbCommand cmdInsert = DatabaseUtils.DBUtils.CommandInsert();
        cmdInsert.Transaction = DatabaseUtils.DBUtils.dbTransaction;
        cmdInsert.CommandText = "INSERT INTO emailsenders(EmailSendersMail, id_SendersUser, id_SentEmailHistory) " +
          " VALUES(@EmailSendersMail, @id_SendersUser, @id_SentEmailHistory)";
        cmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@EmailSendersMail", sendUsers[i]));
        cmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@id_SendersUser", sendUsersUserID[i]));
        cmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@id_SentEmailHistory", lastID));
        cmdInsert.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Copies the current user's report mail login and the global server, port and SSL settings
    /// into the fields. It applies the user's collapse preference to both panels, then fills the
    /// grid, which needs projectID already set.
    /// </summary>
    private void dlgSelectEmails_Load(object sender, EventArgs e) {

      tbEmailAddress.Text = GV.gv.UserData.RaportEmailAddress;
      tbEmailUser.Text = GV.gv.UserData.RaportEmailLogin;
      tbEmailPassword.Text = GV.gv.UserData.RaportEmailPassw;
      tbServer.Text = SettingsFromDB.RaportEmailServer;
      tbPort.Text = SettingsFromDB.RaportEmailPort.ToString();
      chkSSL.Checked = SettingsFromDB.RaportEmailSSL;

      cpCopies.Collapsed = GV.gv.UserData.CollapsePanels;
      cpServer.Collapsed = GV.gv.UserData.CollapsePanels;


      LoadGridData();
    }

    /// <summary>
    /// The designer starts the splitter SkyBlue, so it stays that colour until the pointer first
    /// leaves it.
    /// </summary>
    private void splitter1_MouseEnter(object sender, EventArgs e) {
      splitter1.BackColor = Color.SkyBlue;
    }

    private void splitter1_MouseLeave(object sender, EventArgs e) {
      splitter1.BackColor = Color.WhiteSmoke;
    }

    /// <summary>
    /// Shared by the check-all and uncheck-all buttons of the Send column: only btnCheckAllFrom
    /// sets true. Rows with blank combo text are still skipped when sending.
    /// </summary>
    private void btnCheckFrom_Click(object sender, EventArgs e) {
      bool isChecked = sender == btnCheckAllFrom;
      foreach (DataGridViewRow row in dgvEmails.Rows) {
        row.Cells["f_FromMail"].Value = isChecked;
      }
    }

    /// <summary>
    /// Same as btnCheckFrom_Click, but for the users-from-plan tick column f_CCMail.
    /// </summary>
    private void btnCheckCC_Click(object sender, EventArgs e) {
      bool isChecked = sender == btnCheckAllCC;
      foreach (DataGridViewRow row in dgvEmails.Rows) {
        row.Cells["f_CCMail"].Value = isChecked;
      }
    }
  }
}
