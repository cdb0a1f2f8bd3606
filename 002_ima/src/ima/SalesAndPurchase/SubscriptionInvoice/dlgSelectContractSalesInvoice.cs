/*
 * Lets the user pick a customer contract for one sales invoice head and writes that choice back to
 * the database. Setup reads the head's contract and item group from SaleHead. It then fills the
 * contract combo with the contracts whose customer is that item group and preselects the stored
 * contract. Each change of the combo's selected value runs GetAddress, which lists the matching
 * rowaddress rows in the grid with a formatted address and an address type text. On OK,
 * btnOK_Click stores the chosen contract and a built comment on SaleHead in one transaction and
 * leaves that comment in the public comment field for the caller.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using System.ComponentModel;
using Utils;
using Utils.Definitions;
using System.Data;
using pComponents;
using Repository;

namespace ima.SalesAndPurchase.SubscriptionInvoice
{
    public class dlgSelectContractSalesInvoice : dlgBase
    {
        private pLabel pLabel1;
        private pComboBox cmbContracts;
        public pDBGridViewSpecial_Ima2 grd;
        private pLabel pLabel2;

        /// <summary>
        /// Hold the invoice head's ID, item group and contract as read by Setup; -1 means not
        /// loaded, so Setup must run before GetAddress or OK use them.
        /// </summary>
        private int Sh_ID = -1;
        private int Sh_ItemGroup = -1;
        private int Sh_ContractID = -1;
        /// <summary>
        /// Comment text written to SaleHead by the last successful OK; it stays empty until then.
        /// </summary>
        public string comment = "";
        private System.ComponentModel.IContainer components = null;

        public dlgSelectContractSalesInvoice()
        {
            InitializeComponent();
            // The designer sets grd.Language to null, so the language is assigned after
            // InitializeComponent.
            grd.Language = pLanguageClass.lngMain;
        }
        /// <summary>
        /// Returns 0 on success and -1 on any failure, including an SH_ID with no SaleHead row,
        /// where Rows[0] throws and the error is shown and logged.
        /// </summary>
        public int Setup(int SH_ID)
        {
            try
            {
                TDataSetStruct dstAbo = DBUtils.GetDataSet("SELECT Sh_ItemGroupID, Sh_ContractID FROM SaleHead WHERE Sh_ID=" + SH_ID);
                Sh_ContractID = FinFunc.GetObjValInt(dstAbo.dataSet.Tables[0].Rows[0]["Sh_ContractID"], -1);
                Sh_ItemGroup = FinFunc.GetObjValInt(dstAbo.dataSet.Tables[0].Rows[0]["Sh_ItemGroupID"], -1);
                Sh_ID = SH_ID;
                // The item group ID is used as the customer ID when picking contracts.
                Functions.FillCombo(cmbContracts, "CuScContracts_ID", "CuScContracts_ContractNo", "SELECT CuScContracts_ID, CuScContracts_ContractNo FROM CuScContracts WHERE CuScContracts_CustomerID=" + Sh_ItemGroup, false, true);
                // Preselects only when the head already has a contract; otherwise the selection is
                // left as FillCombo set it.
                if (Sh_ContractID != -1) Functions.SetComboValue(cmbContracts, Sh_ContractID);
                return 0;
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage(GV.gv.SQL_Err, MessageBoxButtons.OK, MessageBoxIcon.Warning, ex.Message);
                FileUtils.WriteInLogIMA("Err SetupgrdItems_View: " + ex.Message);
                return -1;
            }

        }
        public void GetAddress()
        {
            // Filters on the Sh_ContractID and Sh_ItemGroup fields set by Setup, not on the
            // combo's current value; GV.gv.SQLOffset is appended after the ORDER BY.
            string SqlShow = String.Format("SELECT * from rowaddress where (ra_companyorperson = '{0}' AND ra_customer_id = '{1}') ORDER BY ra_companyorperson DESC, ra_address  DESC, ra_pobox DESC, ra_building DESC, ra_floor DESC, ra_stairs DESC, ra_door DESC " + GV.gv.SQLOffset, Sh_ContractID, Sh_ItemGroup);
            TDataSetStruct dstShow = DBUtils.GetDataSet(SqlShow);
            if (dstShow.BasePackage.Result == 0)
            {
                // Each row must carry AddressFormatted and AddressType columns, since writing to a
                // DataRow column that does not exist throws.
                foreach (DataRow dr in dstShow.dataSet.Tables[0].Rows)
                {
                    Contact.ReturnedAddress adress = new Contact.ReturnedAddress();
                    adress.Building = dr["ra_Building"].ToString();
                    adress.City = dr["ra_City"].ToString();
                    adress.Country = dr["ra_Country"].ToString();
                    adress.Door = dr["ra_Door"].ToString();
                    adress.Floor = dr["ra_Floor"].ToString();
                    adress.PostCode = dr["ra_PostCode"].ToString();
                    adress.Staircase = dr["ra_Staircase"].ToString();
                    adress.State = dr["ra_State"].ToString();
                    // Street, street number and post code are joined with single spaces, so
                    // "Main", "5" and "1010" give "Main 5 1010".
                    adress.StreetAndNumber = dr["ra_Street"].ToString() + " " + dr["ra_StreetNumber"] + " " + dr["ra_PostCode"];
                    adress.Identification = dr["ra_Identification"].ToString();
                    adress.PoBox = dr["ra_PoBox"].ToString();
                    adress.ManualAddress = dr["ra_Address"].ToString();
                    dr["AddressFormatted"] = Contact.FormatAddress(adress, true);
                    // A default address gets only the default label plus its email, if any, and
                    // skips the type and all-address checks below through continue.
                    if (dr["ra_isdefaultAddress"].ToString() == gf.SQLTrue)
                    {
                        dr["AddressType"] = pLanguageClass.lngMain.TranslateOneValue(GV.gv.DefaultTranslatedValues + "03");
                        if (dr["ra_Email"].ToString() != "")
                        {
                            dr["AddressType"] = dr["AddressType"].ToString() + Environment.NewLine + dr["ra_Email"].ToString();
                        }
                        continue;
                    }
                    string addressType = "";
                    // Only the first true flag, in the order ra_isNfeAddress, delivery point,
                    // schedule retention, picks the label; a row with none of them gets the 08
                    // text.
                    if (dr["ra_isNfeAddress"].ToString() == gf.SQLTrue) addressType = pLanguageClass.lngMain.TranslateOneValue(GV.gv.DefaultTranslatedValues + "05");
                    else if (dr["ra_isForDeliveryPoint"].ToString() == gf.SQLTrue) addressType = pLanguageClass.lngMain.TranslateOneValue(GV.gv.DefaultTranslatedValues + "06");
                    else if (dr["ra_isScheduleRetention"].ToString() == gf.SQLTrue) addressType = pLanguageClass.lngMain.TranslateOneValue(GV.gv.DefaultTranslatedValues + "07");
                    else addressType = pLanguageClass.lngMain.TranslateOneValue(GV.gv.DefaultTranslatedValues + "08");
                    if (dr["ra_Email"].ToString() != "") addressType = addressType + Environment.NewLine + dr["ra_Email"].ToString();
                    // New text goes below any AddressType value the row already had, separated by
                    // a line break; an NFE row with an email becomes the NFE label, a break and
                    // the email.
                    if (addressType != "")
                    {
                        if (dr["AddressType"].ToString() != "") dr["AddressType"] = dr["AddressType"].ToString() + Environment.NewLine + addressType;
                        else dr["AddressType"] = addressType;
                    }
                    if (dr["ra_isAddressAll"].ToString() == gf.SQLTrue)
                    {
                        if (dr["AddressType"].ToString() != "") dr["AddressType"] = dr["AddressType"].ToString() + Environment.NewLine + pLanguageClass.lngMain.TranslateOneValue("1792");
                        else dr["AddressType"] = pLanguageClass.lngMain.TranslateOneValue("1792");
                    }
                }
                // The grid is rebound only when the query succeeded; on failure it keeps its
                // previous rows and the error is only logged.
                grd.Setup(dstShow.dataSet, "dlgSelectContractSalesInvoice_grd", GV.gv.UserData.HeadersMultiline);
                grd.Columns["AddressFormatted"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("Err SetupgrdItems_View:" + dstShow.BasePackage.LogMessage);
            }

        }

        /// <summary>
        /// Any change of the combo's selected value reloads the address grid.
        /// </summary>
        private void cmbContracts_SelectedValueChanged(object sender, EventArgs e)
        {
            GetAddress();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                MySqlCommand cmdUpdHeadShipping = DBUtils.CommandUpdate();
                cmdUpdHeadShipping.CommandText = GV.gv.SQLUpdatePre + "SaleHead" + GV.gv.SQLUpdatePost + "Sh_ID=" + Sh_ID;
                cmdUpdHeadShipping.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Sh_ContractID", Functions.ComboSelValue(cmbContracts)));
                string stComment = "";
                // With no contract chosen (value 0 or less), the comment on the head is cleared.
                if (Functions.ComboSelValue(cmbContracts) <= 0) cmdUpdHeadShipping.Parameters.Add(DBUtils.GetDBParamString("SH_Comment", ""));
                else
                {
                    if (SettingsFromDB.Sett_InsertContractNoInSibscrInvoiceComment)
                    {
                        TDataSetStruct dstContr = DBUtils.GetDataSet("SELECT * FROM CuScContracts WHERE CuScContracts_ID=" + Functions.ComboSelValue(cmbContracts));
                        // GV.gv.DefVal is a prefix placed in front of the contract number; the
                        // comment is only built this way when the setting is on.
                        stComment = GV.gv.DefVal + dstContr.dataSet.Tables[0].Rows[0]["CuScContracts_ContractNo"].ToString();
                    }
                    // The address comes from the item group and contract loaded by Setup, not from
                    // the newly chosen contract. With the setting on, contract number A1 and
                    // address X, stComment is the DefVal prefix and A1, a line break, ten dashes,
                    // a line break, then X.
                    String sAddress = XSLTHead.GetAddressString(Sh_ItemGroup, Sh_ContractID);
                    if (sAddress != "")
                    {
                        if (stComment != "") stComment = stComment + Environment.NewLine + "----------" + Environment.NewLine;
                        stComment = stComment + sAddress;
                    }
                    cmdUpdHeadShipping.Parameters.Add(DBUtils.GetDBParamString("SH_Comment", stComment));

                }
                // The command joins the shared DBUtils.dbTransaction, so it must be attached after
                // BeginTransaction opens it.
                TTransactionStruct trans = DBUtils.BeginTransaction();
                cmdUpdHeadShipping.Transaction = DBUtils.dbTransaction;
                int Result = cmdUpdHeadShipping.ExecuteNonQuery();
                TBaseStruct commit = DBUtils.Commit();
                // comment and DialogResult are set only after the update is committed, so the
                // dialog stays open on failure.
                comment = stComment;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure, whether in building the comment or in the update, rolls back, shows
                // and logs the error, and leaves the dialog open.
                DBUtils.Rollback();
                gf.pMessage(GV.gv.SysErr, MessageBoxButtons.OK, MessageBoxIcon.Warning, ex.Message);
                FileUtils.WriteInLogIMA("Err btnOK_Click: " + ex.Message);
            }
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
        /// Designer layout: wires btnOK's Click and the combo's SelectedValueChanged handlers, and
        /// makes the grid read-only with single full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectContractSalesInvoice));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pLabel1 = new pComponents.pLabel();
            this.cmbContracts = new pComponents.pComboBox();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pLabel2 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Size = new System.Drawing.Size(465, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(265, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Excel16.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "Preferences_16x16.png");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "DisplayRows.png");
            this.imlGridMenu.Images.SetKeyName(4, "HideRows.png");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 21);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(303, 17);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Contract";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cmbContracts
            // 
            this.cmbContracts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbContracts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbContracts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbContracts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContracts.FormattingEnabled = true;
            this.cmbContracts.Location = new System.Drawing.Point(10, 41);
            this.cmbContracts.Name = "cmbContracts";
            this.cmbContracts.SearchValueResetInterval = 2000D;
            this.cmbContracts.Size = new System.Drawing.Size(438, 23);
            this.cmbContracts.TabIndex = 2;
            this.cmbContracts.TranslateIt = false;
            this.cmbContracts.SelectedValueChanged += new System.EventHandler(this.cmbContracts_SelectedValueChanged);
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.AllowUserToResizeRows = false;
            this.grd.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd.DefaultCellStyle = dataGridViewCellStyle5;
            this.grd.DisplayBlobRectangle = true;
            this.grd.GridColor = System.Drawing.Color.White;
            this.grd.GridSettings = grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(12, 97);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = "";
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 25;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(436, 331);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 126;
            this.grd.WrapTitle = false;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 77);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(288, 17);
            this.pLabel2.TabIndex = 125;
            this.pLabel2.Text = "Address";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgSelectContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 483);
            this.ControlBox = true;
            this.Controls.Add(this.grd);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.cmbContracts);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgSelectContract";
            this.Text = "dlgSelectInvoice";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.cmbContracts, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
