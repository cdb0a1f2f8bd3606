/*
 * Shows a list of addresses in a read-only grid and lets the user add, edit and delete them
 * through dialogs. The host sets the public fields (owner IDs, displayType, IsForCompany,
 * ShowFilter, ParentName) and then calls GetAddress, which builds the query, fills the grid and
 * enables or disables the edit and delete buttons. Adding and editing both run through
 * btnEdit_Click, which locks the record, works out the address type, opens dlgAddress and reloads
 * the grid on the saved ID. Deleting marks the record and reloads. The grid layout is loaded,
 * edited and saved under the ParentName key.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using pComponents;
using Str = StringTable;
using DatabaseUtils;


namespace ima
{
    public partial class ucAddressPartner : UserControl
    {
        public ucAddressPartner()
        {
            InitComponents();

            // Set after InitComponents, because the designer code assigns null to grd.Language.
            grd.Language = Utils.pLanguageClass.lngMain;

            // Default type until the host overrides it; GetAddress and the manual-add path both
            // branch on this value.
            displayType = SysEnums.seAddressDisplayType.adt_other;

            grd.Paint += grd_Paint;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Key under which the grid layout is read in GetAddress, edited in grd_pOnPropChangeClick
        /// and stored by SaveGridState.
        /// </summary>
        public string ParentName = "";

        public SysEnums.seAddressDisplayType displayType;
        /// <summary>
        /// A value of -1 means unset; GetAddress filters by the first of PartnerID, EmployeeID and
        /// BankTypeID that is not -1. ContactID is only passed on to the address dialog.
        /// </summary>
        public int EmployeeID = -1;
        public int BankTypeID = -1;
        public int ContactID = -1;
        public int PartnerID = -1;
        public bool IsForCompany = false;
        public bool ShowFilter = false;
        /// <summary>
        /// Appended verbatim right after the first query fragment in GetAddress, so its text must
        /// fit that SQL.
        /// </summary>
        public string IgnoreAddressIDList = "";

        public bool disableManualAddress = false;


        /// <summary>
        /// Visibility is applied only here, so ShowFilter must be set before the control loads;
        /// this code does not apply later changes.
        /// </summary>
        private void ucAddressPartner_Load(object sender, EventArgs e)
        {
            txtFilter.Visible = ShowFilter;
            lblFilter.Visible = ShowFilter;
            btnFilter.Visible = ShowFilter;
        }

        /// <summary>
        /// Both are created in InitComponents; the grid is given grsWhite as its settings.
        /// </summary>
        public pDBGridSettings grs, grsWhite;

        /// <summary>
        /// Forces the grid background back to white on every repaint.
        /// </summary>
        private void grd_Paint(object sender, PaintEventArgs e)
        {
            grd.BackgroundColor = Color.White;
        }

        /// <summary>
        /// Also handles btnNew (the designer wires both Click events here) and grid double-clicks
        /// (which pass btnEdit as sender). Only sender == btnEdit takes the edit path; any other
        /// sender adds a new address.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            dlgAddress AddrDlg = new dlgAddress();
            // Captured before the try so that the finally block releases the lock on this ID
            // whichever path runs, including early returns.
            int lockedID = grd.CurrentID;

            AddrDlg.disableManualAddress = disableManualAddress;

            try
            {
                // Stays -1 on the add path, which makes AddrDlg.Setup start a new record.
                int lInt = -1;

                SysEnums.seAddressDisplayType seAddrT = displayType;

                /* и данни */
                if (sender == btnEdit)
                {
                    // Another holder owns the lock, so the method leaves without opening the
                    // dialog; the finally block still runs.
                    if (Locking.IsRecordLocked(Str.Get(167343), grd.CurrentID))
                        return;

                    Locking.LockRecord(Str.Get(167343), grd.CurrentID);

                    lInt = grd.CurrentID;

                    // The flag columns are tested in a fixed order and the first match wins. For
                    // example, a row that matches on both the first and second column becomes
                    // adt_invoice. The boolean column falls back to adt_branch, and a row with no
                    // match becomes adt_other.
                    if (grd.MyCurrentRow.Cells[Str.Get(3688)].Value.ToString() == Str.Get(10099))
                        seAddrT = SysEnums.seAddressDisplayType.adt_invoice;
                    else if (grd.MyCurrentRow.Cells[Str.Get(10228)].Value.ToString() == Str.Get(10099))
                        seAddrT = SysEnums.seAddressDisplayType.adt_payer;
                    else if (grd.MyCurrentRow.Cells[Str.Get(10164)].Value.ToString() == Str.Get(10099))
                        seAddrT = SysEnums.seAddressDisplayType.adt_mail;
                    else if (grd.MyCurrentRow.Cells[Str.Get(4481712)].Value.ToString() == Str.Get(10099))
                    {
                        seAddrT = SysEnums.seAddressDisplayType.adt_company;
                        AddrDlg.isMain = true;
                    }
                    else if (grd.MyCurrentRow.Cells[Str.Get(4480476)].Value.ToString() == Str.Get(10099))
                        seAddrT = SysEnums.seAddressDisplayType.adt_site;
                    else if (grd.MyCurrentRow.Cells[Str.Get(4480449)].Value.ToString() == Str.Get(10099))
                        seAddrT = SysEnums.seAddressDisplayType.adt_branch;
                    else if (Utils.gf.GetBoolVal(grd.MyCurrentRow.Cells[Str.Get(10290)].Value))
                        seAddrT = SysEnums.seAddressDisplayType.adt_branch;
                    else
                        seAddrT = SysEnums.seAddressDisplayType.adt_other;
                }
                /* ръчно добавяне */
                else
                {
                    // On the add path, the company choice dialog takes priority over displayType.
                    // If neither IsForCompany nor adt_all applies, seAddrT keeps the control's
                    // displayType unchanged.
                    if (IsForCompany)
                    {
                        dlgUcCompanyAddressType compDlg = new dlgUcCompanyAddressType();

                        DialogResult compResult = compDlg.ShowDialog();

                        // Cancelling the choice dialog aborts the add; the finally block still
                        // disposes AddrDlg.
                        if (compDlg.DialogResult != DialogResult.OK)
                            return;

                        // Each radio button is tested in turn, so if more than one is checked, the
                        // last one tested wins. Only rbMain also sets isMain.
                        if (compDlg.rbMain.Checked)
                        {
                            AddrDlg.isMain = true;
                            seAddrT = SysEnums.seAddressDisplayType.adt_company;
                        }
                        if (compDlg.rbBranch.Checked)
                            seAddrT = SysEnums.seAddressDisplayType.adt_branch;
                        if (compDlg.rbSite.Checked)
                            seAddrT = SysEnums.seAddressDisplayType.adt_site;
                        if (compDlg.rbSend.Checked)
                            seAddrT = SysEnums.seAddressDisplayType.adt_mail;
                        if (compDlg.rbDocKeeping.Checked)
                            seAddrT = SysEnums.seAddressDisplayType.adt_dockeeping;
                    }
                    else if (displayType == SysEnums.seAddressDisplayType.adt_all)
                    {
                        dlgUcAddressType cmpDlgAdrType = new dlgUcAddressType();

                        DialogResult adrTypeResult = cmpDlgAdrType.ShowDialog();

                        if (cmpDlgAdrType.DialogResult != DialogResult.OK)
                            return;

                        if (cmpDlgAdrType.rbInvoice.Checked)
                            seAddrT = SysEnums.seAddressDisplayType.adt_invoice;
                        if (cmpDlgAdrType.rbOther.Checked)
                            seAddrT = SysEnums.seAddressDisplayType.adt_other;
                        if (cmpDlgAdrType.rbPayer.Checked)
                            seAddrT = SysEnums.seAddressDisplayType.adt_payer;
                        if (cmpDlgAdrType.rbSend.Checked)
                            seAddrT = SysEnums.seAddressDisplayType.adt_mail;
                        if (cmpDlgAdrType.rbDelivery.Checked)
                            seAddrT = SysEnums.seAddressDisplayType.adt_delivery;
                        // isMain is set alongside whatever type was chosen above; it does not
                        // replace that type.
                        if (cmpDlgAdrType.rbMain.Checked)
                            AddrDlg.isMain = true;
                    }
                }

                AddrDlg.displayType = seAddrT;

                AddrDlg.PartnerID = PartnerID;
                AddrDlg.EmployeeID = EmployeeID;
                AddrDlg.BankTypeID = BankTypeID;
                AddrDlg.ContactID = ContactID;
                AddrDlg.fromPartner = true;

                // Setup must return 0 before the dialog is shown; any other result reports an
                // insert error instead.
                if (AddrDlg.Setup(lInt, true, IsForCompany) == 0)
                {
                    DialogResult drAddr = AddrDlg.ShowDialog();

                    if (AddrDlg.DialogResult == DialogResult.OK)
                    {
                        // Reloads the grid and moves the selection to the record the dialog saved.
                        GetAddress(AddrDlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception e1)
            {
                // Any exception is reported to the user and its message is written to the log. The
                // lock and the dialog are still released in the finally block.
                DialogResult dr = Utils.gf.pMessage(Str.Get(29220),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            
                FileUtils.WriteInLogIMA(Str.Get(4481735) + e1.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(Str.Get(167343), lockedID);
                AddrDlg.Dispose();
            }

        }

        /// <summary>
        /// Acts only after a Yes answer. The current row is marked deleted with the current user's
        /// ID, then the grid reloads with -1 so no row is relocated.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int errCode = DBUtils.SetRecordAsDeleted(Str.Get(167343), Str.Get(1278227),
                                                                    Str.Get(4481798), Str.Get(4481827),
                                                                    GV.gv.UserData.ID.ToString(), grd.CurrentID);

                GetAddress(-1);
            }
        }

        /// <summary>
        /// Rebuilds the whole query from string-table fragments on every call and replaces the grid
        /// contents. LocateID selects that record after the load; -1 skips this.
        /// </summary>
        public void GetAddress(int LocateID)
        {
            string aSql = Str.Get(4481856) + IgnoreAddressIDList;

            // With all three IDs at -1, a fixed fragment is appended instead of an owner filter.
            // Otherwise only one ID is used: with PartnerID 5 and EmployeeID 7, only the partner
            // fragment and "5" are appended.
            if (PartnerID == -1 && EmployeeID == -1 && BankTypeID == -1)
                aSql += Str.Get(4483772);
            else
            {
                if (PartnerID != -1)
                    aSql += Str.Get(1278094) + PartnerID.ToString();
                else if (EmployeeID != -1)
                    aSql += Str.Get(1278135) + EmployeeID.ToString();
                else if (BankTypeID != -1)
                    aSql += Str.Get(4483940) + BankTypeID.ToString();
            }

            // Each branch appends one of two fragments, chosen by whether the query built so far
            // already contains a given fragment. IsForCompany overrides displayType here.
            if (IsForCompany)
            {
                if (aSql.Contains(Str.Get(359796)))
                    aSql += Str.Get(1278178);
                else
                    aSql += Str.Get(4483983);
            }
            else
            {
                switch (displayType)
                {
                    case SysEnums.seAddressDisplayType.adt_invoice:
                        if (aSql.Contains(Str.Get(359796)))
                            aSql += Str.Get(4484036);
                        else
                            aSql += Str.Get(4484089);
                        break;
                    case SysEnums.seAddressDisplayType.adt_mail:
                        if (aSql.Contains(Str.Get(359796)))
                            aSql += Str.Get(4484146);
                        else
                            aSql += Str.Get(4484193);
                        break;
                    case SysEnums.seAddressDisplayType.adt_payer:
                        if (aSql.Contains(Str.Get(359796)))
                            aSql += Str.Get(4484244);
                        else
                            aSql += Str.Get(4484293);
                        break;
                    case SysEnums.seAddressDisplayType.adt_all:
                        if (aSql.Contains(Str.Get(359796)))
                            aSql += Str.Get(4484346);
                        else
                            aSql += Str.Get(4484439);
                        break;
                    default:
                        if (aSql.Contains(Str.Get(359796)))
                            aSql += Str.Get(4484536);
                        else
                            aSql += Str.Get(4484768);
                        break;
                }
            }

            // Applied after the type fragment is appended, so the replacement also affects the
            // text added by the default case.
            if (displayType == SysEnums.seAddressDisplayType.adt_other)
                aSql = aSql.Replace(Str.Get(4485004), Str.Get(10381));

            aSql += Str.Get(4485059);

            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(aSql);

            // A Result of 0 means success; any other value is only logged, and the grid keeps its
            // previous contents.
            if (ds.BasePackage.Result == 0)
            {
                // Only adt_all rows are post-processed: each row gets a formatted address and a
                // type description written back into the DataTable before the grid is bound.
                if (displayType == SysEnums.seAddressDisplayType.adt_all)
                    foreach (System.Data.DataRow dr in ds.dataSet.Tables[0].Rows)
                    {
                        Contact.ReturnedAddress aRa = new Contact.ReturnedAddress();
                        aRa.Building = dr[Str.Get(667915)].ToString();
                        aRa.City = dr[Str.Get(1187687)].ToString();
                        aRa.Country = dr[Str.Get(1986037)].ToString();
                        aRa.Door = dr[Str.Get(1187895)].ToString();
                        aRa.Floor = dr[Str.Get(1187855)].ToString();
                        aRa.PostCode = dr[Str.Get(667669)].ToString();
                        aRa.Staircase = dr[Str.Get(667984)].ToString();
                        aRa.State = dr[Str.Get(1538354)].ToString();
                        // Street and number are three columns joined with the same separator
                        // fragment between each pair.
                        aRa.StreetAndNumber = dr[Str.Get(729829)].ToString() + Str.Get(96732) + dr[Str.Get(1187744)].ToString() + Str.Get(96732) + dr[Str.Get(729852)].ToString();
                        aRa.Identification = dr[Str.Get(1538396)].ToString();
                        aRa.PoBox = dr[Str.Get(2112051)].ToString();
                        aRa.ManualAddress = dr[Str.Get(1538435)].ToString();
                        aRa.Addr_GeoNo = dr[Str.Get(2112072)].ToString();

                        dr[Str.Get(1329610)] = Contact.FormatAddress(aRa, true);

                        // When the first flag matches, the description is one translated value
                        // plus the extra column text, if any, and the type chain below is skipped.
                        if (dr[Str.Get(10076)].ToString() == Str.Get(10099))
                        {
                            dr[Str.Get(1986062)] = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(10108));

                            if (dr[Str.Get(10381)].ToString() != "")
                                dr[Str.Get(1986062)] = dr[Str.Get(1986062)] + Environment.NewLine + dr[Str.Get(10381)].ToString();
                        }
                        else
                        {
                            string aS = "";

                            // Company rows use their own flag order, and unlike the other branch
                            // they do not get the extra column text appended.
                            if (IsForCompany)
                            {
                                if (dr[Str.Get(4480449)].ToString() == Str.Get(10099))
                                    aS = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(1296878)); //Клон
                                else if (dr[Str.Get(4480476)].ToString() == Str.Get(10099))
                                    aS = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(1311833)); //Обект
                                else if (dr[Str.Get(10164)].ToString() == Str.Get(10099))
                                    aS = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(4485112)); //Получател
                                else if (dr[Str.Get(4485151)].ToString() == Str.Get(10099))
                                    aS = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(4480895));
                                else if (dr[Str.Get(10290)].ToString() == Str.Get(10099))
                                    aS = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(10321));
                                else
                                    aS = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(10108));
                            }
                            else
                            {
                                if (dr[Str.Get(3688)].ToString() == Str.Get(10099))
                                    aS = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(10133)); //Фактура
                                else if (dr[Str.Get(10164)].ToString() == Str.Get(10099))
                                    aS = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(10197)); //Получател
                                else if (dr[Str.Get(10228)].ToString() == Str.Get(10099))
                                    aS = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(10263));
                                else if (dr[Str.Get(10290)].ToString() == Str.Get(10099))
                                    aS = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(10321));
                                else
                                    aS = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(10354)); //Друг
                                
                                if (dr[Str.Get(10381)].ToString() != "")
                                    aS = aS + Environment.NewLine + dr[Str.Get(10381)].ToString();
                            }

                            // The type text is added to any description already in the column, on
                            // a new line, or becomes the whole description if the column is empty.
                            if (aS != "")
                            {
                                if (dr[Str.Get(1986062)].ToString() != "")
                                    dr[Str.Get(1986062)] = dr[Str.Get(1986062)].ToString() + Environment.NewLine + aS;
                                else
                                    dr[Str.Get(1986062)] = aS;
                            }

                            // One more flag column adds a further translated line, independent of
                            // the type chosen above.
                            if (dr[Str.Get(1986085)].ToString() == Str.Get(10099))
                            {
                                if (dr[Str.Get(1986062)].ToString() != "")
                                    dr[Str.Get(1986062)] = dr[Str.Get(1986062)].ToString() + Environment.NewLine + Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(170561));
                                else
                                    dr[Str.Get(1986062)] = Utils.pLanguageClass.lngMain.TranslateOneValue(Str.Get(170561)); //По подразбиране
                            }
                        }
                    }

                // Layout properties are read before Setup binds the data.
                GridFunctions.GetGridProperties(grd, ParentName);

                grd.Setup(ds.dataSet, Str.Get(1278227), GV.gv.UserData.HeadersMultiline);
                grd.Columns[Str.Get(1329610)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // The description column is filled only for adt_all, so it is shown only in that
                // mode.
                grd.Columns[Str.Get(1986062)].Visible = displayType == SysEnums.seAddressDisplayType.adt_all;
                // The column may not exist in every result set, so a failed lookup is ignored and
                // the grid is used as it is.
                try
                {
                    grd.Columns[Str.Get(170561)].Visible = !IsForCompany;
                }
                catch
                {
                }


                if (LocateID != -1)
                    grd.Locate(Str.Get(1278227), LocateID);
            }
            else
            {
                FileUtils.WriteInLogIMA(Str.Get(4485196) + ds.BasePackage.LogMessage);
            }

            // Runs on the error path as well, so with zero rows, editing and deleting are both
            // disabled.
            btnEdit.Enabled = btnDelete.Enabled = grd.Rows.Count > 0;
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is a header cell, so double-clicks on headers do not open the editor.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                btnEdit_Click(btnEdit, null);
        }

        private void grd_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grd, ParentName);
        }

        public void SaveGridState()
        {
            GridFunctions.SaveGridProperties(grd, ParentName);
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the grid and keeps the selection on the current record.
            GetAddress(grd.CurrentID);
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Refilters on every keystroke, wrapping the typed text between two fragments.
            grd.SetFilter(Str.Get(4485261) + txtFilter.Text + Str.Get(220508), true);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Builds the filter through GridFunctions on the formatted address column, the same
            // column GetAddress sets to fill the grid width.
            grd.SetFilter(GridFunctions.SetGridFilterString(Str.Get(1329610), txtFilter.Text), true);
        }
    }
}
