/*
 * Shows and edits the contact entries of one address in a read-only grid. GetContact loads the
 * rows for the AddressID field from radius.partnercontacts, translates and reformats some columns,
 * binds them to the grid and enables Edit and Delete only when rows exist. The toolbar handlers
 * read the current row's DeviceID to choose a phone, e-mail, person or messenger dialog or delete
 * path. When editing, those paths lock the record first, reload the grid through GetContact with
 * the saved record ID on OK, and unlock in a finally block. AddressID must be set before
 * GetContact or any dialog runs, since both the query and the dialogs use it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Utils;
using Utils.Definitions;
using DatabaseUtils;
using ima.GeneralForms;



namespace ima.UserControls
{
    public partial class ucPartnerContacts : UserControl
    {

        /// <summary>
        /// Address whose contacts are listed; the query filters on it and every dialog receives it.
        /// It stays -1 until the host sets it, and the query then filters on -1.
        /// </summary>
        public int AddressID = -1;

        /// <summary>
        /// Builds the designer controls, then translates the toolbar captions and hands the grid
        /// the main language object so that it can translate when it is set up later.
        /// </summary>
        public ucPartnerContacts()
        {
            InitializeComponent();

            pLanguageClass.lngMain.TranslateOneToolStrip(ts);

            g.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Reloads the grid for AddressID. LocateID only chooses which row is selected afterwards;
        /// -1 leaves the selection to the grid's default.
        /// </summary>
        public void GetContact(int LocateID)
        {
            // The device column is a subquery that reads the device type description from the main
            // database named in GV.gv, so it yields null when no device type matches.
            string sql = "select *, (select DevDescription from " + GV.gv.IMA_MainDBName + ".devicetypes dt where dt.ID=pc.DeviceTypeID) device from radius.partnercontacts pc where pc.AddressID=" + AddressID;

            TDataSetStruct dss = DBUtils.GetDataSet(sql);

            // A Result of 0 counts as success; any other value only writes the package's log
            // message, but the Edit and Delete state is still updated below.
            if (dss.BasePackage.Result == 0)
            {
                // The rows are changed in memory before the grid is set up, so the grid shows the
                // translated and combined text, not the stored values.
                foreach (DataRow dr in dss.dataSet.Tables[0].Rows)
                {
                    dr["description"] = pLanguageClass.lngMain.TranslateOneValue(dr["description"].ToString());
                    dr["device"] = pLanguageClass.lngMain.TranslateOneValue(dr["device"].ToString());

                    // Only rows whose DeviceID is 1 get their area codes prefixed. A missing or
                    // unreadable DeviceID reads as -1 and is skipped.
                    if (FinFunc.GetObjValInt(dr["DeviceID"], -1) == 1)
                    {
                        if (dr["LAC_Phone"].ToString() != "")
                        {
                            dr["smtPhones"] = dr["LAC_Phone"].ToString() + " / " + dr["smtPhones"].ToString();
                        }

                        // Runs after the phone prefix, so the mobile code ends up first. For
                        // example, LAC_Phone "A", LAC_Mobile "B" and smtPhones "C" give "A / C"
                        // and then "B / A / C"; an empty code adds nothing.
                        if (dr["LAC_Mobile"].ToString() != "")
                        {
                            dr["smtPhones"] = dr["LAC_Mobile"].ToString() + " / " + dr["smtPhones"].ToString();
                        }
                    }
                }

                // ID is the key column, so CurrentID and Locate both work on it. The column widths
                // are set after Setup because the columns only exist once the grid is bound.
                g.Setup(dss.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                g.Columns["smtPhones"].Width = 300;
                g.Columns["description"].Width = 200;

                if (LocateID != -1)
                    g.Locate("ID", LocateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Грешка при презареждане на партняор. Грешка: " + dss.BasePackage.LogMessage);
            }

            // Edit and Delete read the current row, so they are turned off when the grid is empty.
            // This keeps MyCurrentRow from being used with no row selected.
            tsbEdit.Enabled = tsbDelete.Enabled = g.Rows.Count > 0;
        }

        /// <summary>
        /// Opens the edit dialog that matches the current row's DeviceID. A value that matches none
        /// of the four event types does nothing.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            switch (FinFunc.GetObjValInt(g.MyCurrentRow.Cells["DeviceID"].Value,-1))
            { 
                case (int)EventUtils.TBLregEventType.reAddressPhoneBook://TEL
                    EditPhone(true);
                    break;
                case (int)EventUtils.TBLregEventType.reAddressEmailBook://EML
                    EditEmail(true);
                    break;
                case (int)EventUtils.TBLregEventType.reAddressEmployModif://PER
                    EditPerson(true);
                    break;
                case (int)EventUtils.TBLregEventType.reAddressMessengerAddrBook://MSG
                    EditMessenger(true);
                    break;
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the current contact from the table that matches its
        /// DeviceID, then reloads with -1 so no row is relocated after the removal.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            TDataSetStruct dts;

            switch (FinFunc.GetObjValInt(g.MyCurrentRow.Cells["DeviceID"].Value,-1))
            { 
                case (int)EventUtils.TBLregEventType.reAddressPhoneBook://TEL
                    if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int del1 = DBUtils.DeleteRecord("radius", "tblAddressPhoneBook", g.CurrentID);
                        GetContact(-1);
                    }
                    break;
                case (int)EventUtils.TBLregEventType.reAddressEmailBook://EML
                    if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int del1 = DBUtils.DeleteRecord("radius", "tblAddressEMailBook", g.CurrentID);
                        GetContact(-1);
                    }
                    break;
                // For a person row, the linked employs record is deleted by the row's EmployID.
                // The address link is marked deleted only when the follow-up query finds no rows
                // left for the current ID.
                case (int)EventUtils.TBLregEventType.reAddressEmployModif://PER
                    if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DBUtils.DeleteRecord(GV.gv.IMA_MainDBName, "employs", g.MyCurrentRow.Cells["EmployID"].Value.ToString(), false, false, true);

                        dts = DBUtils.GetDataSet("select ID from employs SleepSection where SleepSection.EmployID=" + g.CurrentID);
                        if (dts.dataSet.Tables[0].Rows.Count == 0)
                        {
                            // Writes the deletion stamp (getdate() and the current user ID) first,
                            // then sets the IsDeleted flag on the same record.
                            DBUtils.SetRecordAsDeleted("radius", "tblAddressEmployModif", "getdate()", "sysname_mysql_name", GV.gv.UserData.ID.ToString(), g.CurrentID);
                            int del5 = DBUtils.SetRecordAsIsDeleted("radius", "tblAddressEmployModif", g.CurrentID, true);
                        }
                        GetContact(-1);
                    }
                    break;
                case (int)EventUtils.TBLregEventType.reAddressMessengerAddrBook://MSG
                    if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int del1 = DBUtils.DeleteRecord("radius", "tblAssMessengerAddress", g.CurrentID);
                        GetContact(-1);
                    }
                    break;
            }
        }

        /// <summary>
        /// Lets the user pick a contact type and opens that dialog in create mode. Each radio
        /// button is tested separately, in the order person, e-mail, messenger and phone.
        /// </summary>
        private void tsbNew_Click(object sender, EventArgs e)
        {
            using (dlgContactType ct = new dlgContactType())
            {
                ct.ShowDialog();

                if (ct.DialogResult == DialogResult.OK)
                {
                    if (ct.rbContactPerson.Checked)
                        EditPerson(false);

                    if (ct.rbEmail.Checked)
                        EditEmail(false);

                    if (ct.rbMessengerAddress.Checked)
                        EditMessenger(false);

                    if (ct.rbPhone.Checked)
                        EditPhone(false);
                }
            }
        }

        /// <summary>
        /// In edit mode it returns at once if the record is already locked; otherwise it locks the
        /// record and passes its ID to the dialog. ID -1 opens the dialog for a new record.
        /// </summary>
        private void EditMessenger(bool editmode)
        {
            using (dlgMessengerAddress md = new dlgMessengerAddress())
            {
                try
                {
                    int ID = -1;
                    if (editmode)
                    {
                        // A return inside try still runs the finally block, so UnlockOwnRecord is
                        // called on this path as well.
                        if (Locking.IsRecordLocked("tblAssMessengerAddress", g.CurrentID)) { return; }
                        Locking.LockRecord("tblAssMessengerAddress", g.CurrentID);

                        ID = g.CurrentID;
                    }

                    // A non-zero Setup result skips the dialog and shows the insert error instead.
                    if (md.Setup(ID) == 0)
                    {
                        md.AddressID = AddressID;
                        
                        DialogResult res = md.ShowDialog();
                        if (md.DialogResult == DialogResult.OK)
                        {
                            // recID is the ID of the record the dialog saved, so the reloaded grid
                            // selects the new or edited entry.
                            GetContact(md.recID);
                        }
                    }
                    else
                        Functions.ShowInsertError();
                }
                catch (Exception msg)
                {
                    // Any exception shows the general error message and logs the method name with
                    // the exception text; it is not passed on to the caller.
                    DialogResult result = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("(EditMessenger) Грешка: " + msg.Message);
                }
                finally
                {
                    // Unlocks by the grid's CurrentID even in create mode, where no lock was
                    // taken.
                    Locking.UnlockOwnRecord("tblAssMessengerAddress", g.CurrentID);
                    md.Dispose();
                }
            }
        }

        /// <summary>
        /// Same lock, dialog and reload flow as EditMessenger. Here AddressID is assigned before
        /// Setup, and Setup receives a second argument of 1.
        /// </summary>
        private void EditPerson(bool editmode)
        {
            using (dlgEmployee de = new dlgEmployee())
            {
                try
                {
                    int ID = -1;
                    if (editmode)
                    {
                        if (Locking.IsRecordLocked("tblAddressEmployModif", g.CurrentID))
                        { return; }
                        Locking.LockRecord("tblAddressEmployModif", g.CurrentID);

                        ID = g.CurrentID;
                    }

                    de.AddressID = AddressID;

                    if (de.Setup(ID, 1) == 0)
                    {
                        
                        DialogResult result = de.ShowDialog();
                        if (de.DialogResult == DialogResult.OK)
                        {
                            GetContact(de.recID);
                        }
                    }
                    else
                        Functions.ShowInsertError();
                }
                catch (Exception msg)
                {
                    DialogResult result = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("(EditPerson) Грешка: " + msg.Message);
                }
                finally
                {
                    Locking.UnlockOwnRecord("tblAddressEmployModif", g.CurrentID);
                    de.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow for e-mail records: the lock is on tblAddressEMailBook, and AddressID is set
        /// only after Setup returns 0.
        /// </summary>
        private void EditEmail(bool editmode)
        {
            using (dlgEmail de = new dlgEmail())
            {
                try
                {
                    int ID = -1;
                    if (editmode)
                    {
                        if (Locking.IsRecordLocked("tblAddressEMailBook", g.CurrentID)) { return; }
                        Locking.LockRecord("tblAddressEMailBook", g.CurrentID);

                        ID = g.CurrentID;
                    }

                    if (de.Setup(ID) == 0)
                    {
                        de.AddressID = AddressID;

                        de.ShowDialog();
                        if (de.DialogResult == DialogResult.OK)
                        {
                            GetContact(de.recID);
                        }
                    }
                    else
                        Functions.ShowInsertError();
                }
                catch (Exception msg)
                {
                    DialogResult result = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("(EditEmail) Грешка: " + msg.Message);
                }
                finally
                {
                    Locking.UnlockOwnRecord("tblAddressEMailBook", g.CurrentID);
                    de.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow for phone records, with the lock on tblAddressPhoneBook.
        /// </summary>
        private void EditPhone(bool editmode)
        {

            using (dlgPhone de = new dlgPhone())
            {
                try
                {
                    int ID = -1;
                    if (editmode)
                    {
                        if (Locking.IsRecordLocked("tblAddressPhoneBook", g.CurrentID)) { return; }
                        Locking.LockRecord("tblAddressPhoneBook", g.CurrentID);

                        ID = g.CurrentID;
                    }

                    if (de.Setup(ID) == 0)
                    {
                        de.AddressID = AddressID;

                        DialogResult result = de.ShowDialog();
                        if (de.DialogResult == DialogResult.OK)
                        {
                            GetContact(de.recID);
                        }
                    }
                    else
                        Functions.ShowInsertError();

                }
                catch (Exception msg)
                {
                    DialogResult result = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("(EditPhone) Грешка: " + msg.Message);
                }
                finally
                {
                    Locking.UnlockOwnRecord("tblAddressPhoneBook", g.CurrentID);
                    de.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets the background back to white on every paint, so it stays white whatever changes it
        /// between repaints.
        /// </summary>
        private void g_Paint(object sender, PaintEventArgs e)
        {
            g.BackgroundColor = Color.White;
        }

        /// <summary>
        /// Shared by New person and Edit person. The sender decides the mode: only the Edit person
        /// button locks the record and passes the current ID, and any other sender creates a new
        /// record.
        /// </summary>
        private void tsbNewPerson_Click(object sender, EventArgs e)
        {
            using (dlgContactPersonSimple edit = new dlgContactPersonSimple())
            {
                try
                {
                    int ID = -1;
                    if (sender == tsbEditPerson)
                    {
                        if (Locking.IsRecordLocked("tblAddressEmployModif", g.CurrentID))
                        { return; }

                        Locking.LockRecord("tblAddressEmployModif", g.CurrentID);

                        ID = g.CurrentID;
                    }

                    // The simple person dialog takes AddressID through Setup instead of through a
                    // property.
                    if (edit.Setup(ID,AddressID) == 0)
                    {

                        DialogResult result = edit.ShowDialog();
                        if (edit.DialogResult == DialogResult.OK)
                        {
                            GetContact(edit.recID);
                        }
                    }
                    else
                        Functions.ShowInsertError();
                }
                catch (Exception msg)
                {
                    DialogResult result = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("(EditPerson) Грешка: " + msg.Message);
                }
                finally
                {
                    Locking.UnlockOwnRecord("tblAddressEmployModif", g.CurrentID);
                    edit.Dispose();
                }
            }
        }
    }
}
