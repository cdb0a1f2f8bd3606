/*
 * Records the end of work on one service document and then runs its follow-up steps. On OK, one
 * transaction updates the service document header, closes the linked ticket, deletes the
 * document's task, and commits. After the commit, the service document is exported as a PDF and
 * emailed to the customer when mail settings allow. Finally, each delivery letter linked to the
 * document opens in its own dialog. The caller must set ServiceDocID and TicketID before showing
 * the dialog, because every query and ticket call keys on them.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using DatabaseUtils;
using Utils;

namespace ima
{
    public partial class dlgFinishWorkOneServiceDoc : Repository.dlgBase
    {
        /// <summary>
        /// Both IDs stay -1 until the caller assigns them; nothing here checks for that value
        /// before using them.
        /// </summary>
        public int ServiceDocID = -1;
        public int TicketID = -1;

        public dlgFinishWorkOneServiceDoc()
        {
            InitializeComponent();
            // The combo is filled once, at construction, so chb_CheckedChanged can later reset it
            // to index 0.
            Functions.FillCombo(cbx, "nesetrena", SysEnums.seServiceTransactionStateName(), false, true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A true result from CheckValue ends the handler before any transaction starts, and
            // the dialog stays open.
            if (Functions.CheckValue(tbDocNo, "Servisní lístek", true)) return;

            try
            {
                DBUtils.BeginTransaction();
                DbCommand cmd = DBUtils.CommandUpdate();

                // The ? placeholders bind by position, so the three parameters must be added in
                // the SET list's order: employee, state, then the text written to
                // finishWorkReason, which comes from tbDocNo.
                cmd.CommandText = "UPDATE serviceDocHeader SET finishWorkEmployeeID = ?, finishWorkState = ?, finishWorkReason = ? WHERE ID = " + ServiceDocID;
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("I2", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("I3", Functions.ComboSelValue(cbx)));
                cmd.Parameters.Add(DBUtils.GetDBParamString("S255", tbDocNo.Text));

                cmd.Transaction = DBUtils.dbTransaction;

                var x = cmd.ExecuteNonQuery();

                // The checkbox picks the ticket close type, and it also locks the state combo
                // through chb_CheckedChanged.
                if (chb.Checked)
                    seTicket.TSeTickets.seTicketCloseEmail(TicketID, SysEnums.seTicketCloseTypeEmail.tctEmailTask);
                else
                    seTicket.TSeTickets.seTicketCloseEmail(TicketID, SysEnums.seTicketCloseTypeEmail.tctEmailNoTask);

                int i = seTicket.TSeTickets.ServiceDoc_DeleteTask(ServiceDocID, false);
                // A negative result from the task deletion undoes the header update and ticket
                // close together and leaves the dialog open for a retry.
                if (i < 0)
                {
                    var z = DBUtils.Rollback();
                    DialogResult y = Utils.gf.pMessage("Nepovedlo se, opakujte akci.", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                var y1 = DBUtils.Commit();

                //dotahni si emailovku ServiceDocHeader.CustomerID
                Utils.Definitions.TDataSetStruct dm = DBUtils.GetDataSet("SELECT email, email2 FROM customer WHERE ID = (SELECT customerID FROM serviceDocHeader WHERE serviceDocHeader.ID = " + ServiceDocID + ")");

                // A failed address lookup only warns and logs; the committed update stands, and
                // the flow goes on to the delivery letters.
                if (dm.BasePackage.Result != 0)
                {
                    DialogResult z1 = Utils.gf.pMessage("Chyba při odesílání potvrzovacího emailu.", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    FileUtils.WriteInLogIMA(this.Name + ".btnOK_Click.SQL " + dm.BasePackage.LogMessage);
                }
                else
                {
                    // The two addresses are joined with a semicolon only when both are present.
                    // For example, "a@x" and "b@y" give "a@x;b@y", while an empty email with "b@y"
                    // gives just "b@y".
                    string email = dm.dataSet.Tables[0].Rows[0]["email"].ToString();
                    if (dm.dataSet.Tables[0].Rows[0]["email2"].ToString() != "")
                    {
                        if (email != "") email += ";";
                        email += dm.dataSet.Tables[0].Rows[0]["email2"].ToString();
                    }

                    // Mail goes out only if there is an address and all five mail settings are
                    // filled in, with port -1 meaning unset. Otherwise this step is skipped
                    // without any message.
                    if (email != "" &&
                        SettingsFromDB.Sett_ServiceDocEmail_FromAddress != "" && SettingsFromDB.Sett_ServiceDocEmail_PortNo != -1 &&
                        SettingsFromDB.Sett_ServiceDocEmail_SmtpServer != "" && SettingsFromDB.Sett_ServiceDocEmail_Username != "" && SettingsFromDB.Sett_ServiceDocEmail_Password != "")

                        try
                        {
                            FastReport.Report r = PrintReports.PrintServiceDoc(ServiceDocID, ModifierKeys, false);
                            FastReport.Export.Pdf.PDFExport exp = new FastReport.Export.Pdf.PDFExport();
                            exp.AllowCopy = false;
                            exp.EmbeddingFonts = true;
                            exp.AllowAnnotate = false; // If you set such property to true, user will be able to add notes in your PDF. Supported. 
                            exp.AllowModify = false;   // If you set such property to true, user will be able to modify your PDF. Supported. 
                            exp.Outline = false; // If you set such property to true, your exported PDF will have bookmarks. Supported.    
                            exp.HideWindowUI = false; // If you set such property to true, your report will be shown without program window. Supported.                            
                            exp.Creator = GV.gv.UserData.Name;

                            // The report is exported to memory first and then written to a temp
                            // file. EmailServiceDoc takes a file path.
                            System.IO.MemoryStream ms = new System.IO.MemoryStream();
                            r.Export(exp, ms);

                            // The tick count is added to the doc type name so that repeated sends
                            // get different file names.
                            string sp = System.IO.Path.GetTempPath() + Functions.RemoveInvalidFilePathCharacters(SysEnums.seServiceDocTypeName(), "") + Environment.TickCount.ToString() + ".pdf";
                            System.IO.FileStream file = new System.IO.FileStream(sp, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                            ms.WriteTo(file);
                            file.Close();
                            ms.Close();

                            ImaCommonSettings.RemBaseStruct r1 = RemoteUtils.EmailServiceDoc(sp, email);
                            // A nonzero Result means the send failed. It is reported and logged,
                            // but it does not stop the delivery letter step.
                            if (r1.Result != 0)
                            {
                                DialogResult z2 = Utils.gf.pMessage("Chyba při odesílání potvrzovacího emailu.", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                                FileUtils.WriteInLogIMA(this.Name + ".btnOK_Click.EmailPDF " + r1.LogMessage);
                            }
                        }
                        catch (Exception e1)
                        {
                            FileUtils.WriteInLogIMA(this.Name + ".btnOK_Click.EmailException " + e1.Message);
                            DialogResult z3 = Utils.gf.pMessage("Chyba při odesílání potvrzovacího emailu.", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        }
                }

                // Only delivery letters with removed = 0 for this service document are opened, one
                // modal dialog per row, in the order the query returns them.
                Utils.Definitions.TDataSetStruct b1 = DBUtils.GetDataSet("SELECT ID FROM deliveryLetter WHERE removed = 0 AND serviceDocID = " + ServiceDocID);

                if (b1.BasePackage.Result == 0)
                {
                    foreach (DataRow t1 in b1.dataSet.Tables[0].Rows)
                    {
                        dlgDeliveryLetter c = new dlgDeliveryLetter();
                        try
                        {
                            int z = c.Setup(FinFunc.GetObjValInt(t1["ID"], -1), false, SysEnums.seDeliveryLetterType.dlt_out);
                            // Setup returning 0 shows the letter, -2 means the assignment limit is
                            // used up, and any other value is treated as an insert error.
                            if (z == 0)
                            {
                                c.ShowDialog();
                            }
                            else if (z == -2)
                            {
                                DialogResult d = Utils.gf.pMessage("Limit pro přiřazení doručovacího listu byl vyčerpán", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                            }
                            else
                            {
                                Functions.ShowInsertError();
                            }
                        }
                        catch (Exception e2)
                        {
                            DialogResult d1 = Utils.gf.pMessage("Chyba pri hledání vazby na dodací list", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                            FileUtils.WriteInLogIMA(this.Name + ".btnOK_Click.Exception " + e2.Message);
                        }
                        finally
                        {
                            // Each dialog is disposed after its row, whatever Setup or ShowDialog
                            // did.
                            c.Dispose();
                        }
                    }
                }



            }
            catch (Exception e3)
            {
                // Any exception that escapes the steps above rolls back, logs, and returns without
                // setting DialogResult, so the dialog stays open.
                var z = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("dlgFinishWorkOneServiceDoc.btnOK_Click.Exception " + e3.Message);
                Utils.gf.pMessage("Nepovedlo se, opakujte akci.", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }

            // The dialog reports OK only after the update, the email attempt, and the delivery
            // letter loop have all finished without an escaping exception.
            DialogResult = DialogResult.OK;
        }

        private void chb_CheckedChanged(object sender, EventArgs e)
        {
            cbx.Enabled = !chb.Checked;
            if (!cbx.Enabled)
                cbx.SelectedIndex = 0;
        }
    }
}
