/*
 * Edits one general-ledger account row in the T_GLA table, in a dialog built on
 * Repository.dlgBase. Setup takes a record ID, with -1 meaning a new row, and should run before
 * the dialog loads. It checks rights and fills the lookup combos, and for an existing row it
 * copies the row into the controls through EditFromID. The first digit of the Field text drives
 * Manage_AccountType, which narrows the user-group and main-account combos; this runs again when
 * the Field box loses focus. Save validates the input, finds a parent account by prefix, writes
 * the row and its follow-up statements in one transaction, and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;
namespace ima
{
    /// <summary>
    /// Keeps the dialog's state in recID, copyID, IsFromSetup and CanBookOn. InitializeComponent
    /// wires btnOK.Click to Save, edField.TextChanged to edField_TextChanged, and edField.Leave to
    /// combMUCCategory_SelectedIndexChanged.
    /// </summary>
    public class dlgGLAccount : Repository.dlgBase
    {
        private pCollapsePanel pCollapsePanel1;
        private pPanel pPanel2;
        private pPanel pPanel5;
        private pDlgSubPageLeftMenuItem pDlgSubPageLeftMenuItem1;
        private pTextBox edField;
        private pLabel lbField;
        private pLabel lbName;
        private pTextBox edFieldDescrip2;
        private pTextBox edName;
        private pLabel lbFieldDescrip2;
        private pLabel lbUserGroup;
        private pMultiColumnCombo comUserGroupID;
        private pMultiColumnCombo comboCategory;
        private pLabel lbCategory;
        private Panel panSub;
        private pLabel lbFieldDescrip;
        private pTextBox edFieldDescrip;
        private pLabel lbSubAccountType;
        private pMultiColumnCombo comboSubAccountType;
        private pLabel lbSubAccount;
        private pMultiColumnCombo comboSubAccountID;
        private pCheckBox chCanBookOn;
        private pPanel panTop;
        private pPanel panHungarian;
        private pPanel pPanEN;
        private pTextBox edBeName_EN;
        private pLabel lbBeName_EN;
        private pPanel panGerman;
        private pTextBox edBeNameDE;
        private pLabel lbBeNameDE;
        private pPanel panMain;
        private pLabel lbMainClass;
        private pMultiColumnCombo combMainClass;
        private pCheckBox chPriced;
        private pCheckBox chPrice;
        private pCheckBox chOpenBalance;
        private pTextBox edPriceField;
        private pLabel lbPriceField;
        /// <summary>
        /// ID of the T_GLA row being edited; -1 means a new row. Save replaces it with the new
        /// row's ID after an insert, so saving the same dialog again takes the UPDATE path.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed on to SetTitle in the Load handler, together with recID.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// True only while Setup runs; the finally block in Setup resets it on every exit path.
        /// </summary>
        public bool IsFromSetup = false;
        /// <summary>
        /// Set from the row's Editable column in EditFromID, so for new rows it keeps its default
        /// of true. edField_TextChanged enables the user-group combo only while it is true.
        /// </summary>
        public bool CanBookOn = true;
        private System.ComponentModel.IContainer components = null;
        //---------------------------------------------------------------------------------
        public dlgGLAccount()
        //---------------------------------------------------------------------------------
        {
            InitializeComponent();
        }
        //---------------------------------------------------------------------------------
        private void dlgGLAccount_Load(object sender, EventArgs e)                    
        //---------------------------------------------------------------------------------
        {
            // SetTitle gets both IDs. Focus goes to the Field box when Setup left it enabled,
            // which happens for new rows only; otherwise it goes to the name box.
            SetTitle(recID, copyID);

            if (edField.Enabled)
                edField.Focus();
            else
                edName.Focus();

            // The collapse state follows the user's setting, and each of the three name panels is
            // shown according to its language setting read from the database.
            pCollapsePanel1.Collapsed = GV.gv.UserData.CollapsePanels;

            pPanEN.Visible   = SettingsFromDB.GlaEN;
            panHungarian.Visible=SettingsFromDB.GlaHU;
            panGerman.Visible = SettingsFromDB.GlaDE;
        }
        //---------------------------------------------------------------------------------
        private void Manage_AccountType()
        //---------------------------------------------------------------------------------
        {
            // The value stays -1 when edField is empty, because indexing [0] throws, or when it
            // starts with a non-digit, because Convert throws. Both exceptions are swallowed and
            // the method returns without touching the combos, as it also does for a leading 0.
            int inClassMain = -1;
            try
            {
                inClassMain = Convert.ToInt32(edField.Text[0].ToString());
            }
            catch
            {//voltal itt exception
            }
            
            if (inClassMain <= 0)
                return;

            // Example: Field 3841 gives 3, so the user groups with MainClass=5 and main accounts 1
            // and 3 are loaded. Field 512 gives 5 and takes the else branch, loading the other
            // groups and main accounts 2, 4 and 5. Callers set or restore the selected values
            // after this call.
            if (inClassMain < 5)
            {
                //negativ erteket is tudunak vegezni
                Functions.FillMultiColumnCombo(comUserGroupID, "SAT_MainAccountID", "Description_NOM",
                    "SELECT * FROM " + GV.gv.IMA_MainDBName + ".UserGroups WHERE MainClass=5 ORDER BY UserGroupID",
                    false, true);
                //1 and 3 has always negative balance
                Functions.FillMultiColumnCombo(combMainClass, "SAT_MainAccountID", "Description_NOM",
                    "SELECT * FROM " + GV.gv.IMA_MainDBName + ".SAT_MainAccounts WHERE SAT_MainAccountID=1 OR SAT_MainAccountID=3 ORDER BY SAT_MainAccountID",
                    false, true);
            }
            else
            {
                //csak pozitiv erteket is tudnak vinni
                Functions.FillMultiColumnCombo(comUserGroupID, "SAT_MainAccountID", "Description_NOM",
                    "SELECT * FROM " + GV.gv.IMA_MainDBName + ".UserGroups WHERE MainClass<>5 ORDER BY UserGroupID",
                    false, true);
                //2 4 5 are always possitive
                Functions.FillMultiColumnCombo(combMainClass, "SAT_MainAccountID", "Description_NOM",
                    "SELECT * FROM " + GV.gv.IMA_MainDBName + ".SAT_MainAccounts WHERE SAT_MainAccountID=2 OR SAT_MainAccountID=4 OR SAT_MainAccountID=5 ORDER BY SAT_MainAccountID",
                    false, true);
            }
        }
        //---------------------------------------------------------------------------------
        public int Setup(int id)
        //---------------------------------------------------------------------------------
        //hiba visszateresi ertek -1
        {
            // Returns 0 on success and -5 when a non-accountant tries to create a row. Returns -3
            // without the insert right, and -1 when the row can't be read or anything throws;
            // those failures are logged through WriteInLogIMA.
            try
            {
                // Only the new-row case is guarded here. Non-accountants may still open an
                // existing row, and there EditFromID disables the combos and the name box.
                if (!GV.gv.UserData.IsAccountant && id == -1)
                {
                    gf.pMessage(StringTable.Get(42)/*Nincs joga elvegezni a muveletet*/,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);

                    return -5;
                }

                IsFromSetup = true;
                recID = id;
                // The account number can be typed only for a new row; the Load handler reads this
                // state to decide where focus goes.
                edField.Enabled = (recID == -1);

                // This right is checked for both new and existing rows, after recID has already
                // been stored.
                if (!Functions.GetRightValue(StringTable.Get(155)/*Törzsadatok*/, Functions.RightValues.CanInsert))
                {
                    gf.pMessage(StringTable.Get(252), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
                    return -3;
                }

                // These lookup combos are filled before the early return, so new rows get their
                // lists too. The user-group and main-account combos are filled later by
                // Manage_AccountType, once a Field is known.
                Functions.FillMultiColumnCombo(comboCategory, "Category_CMN", "Category_NOM",
                    "SELECT Category_CMN, Category_NOM FROM Category ORDER BY Category_CMN");
                Functions.FillMultiColumnCombo(comboSubAccountType, "SubAccountTypeID", "SubAccountType_NOM",
                    "SELECT * FROM SubAccountTypes ORDER BY SubAccountTypeID");
                Functions.FillMultiColumnCombo(comboSubAccountID, "SubAccountID", "SubAccount_NOM",
                    "SELECT * FROM SubAccounts ORDER BY SubAccountID");

                //INSERT
                if (recID == -1) 
                    return 0;

                //UPDATE
                TDataSetStruct strucDataSet = DBUtils.GetDataSet("SELECT * FROM t_gla WHERE ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                // A non-zero Result means the query failed; its LogMessage is logged and -1 is
                // returned.
                if (strucDataSet.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(this.Name + " (Setup): " + strucDataSet.BasePackage.LogMessage);
                    return -1;
                }
                // When no row has this ID, Rows[0] throws and the catch block returns -1.
                System.Data.DataRow dRow = strucDataSet.dataSet.Tables[0].Rows[0];

                EditFromID(dRow);
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(this.Name + " (Setup): " + ex.Message);
                return -1;
            }
            finally
            {
                IsFromSetup = false;
            }
        }
        //---------------------------------------------------------------------------------
        private void EditFromID(System.Data.DataRow drow)
        //---------------------------------------------------------------------------------
        {
            // Field must be set before Manage_AccountType, because that method reads its first
            // digit. Setting it also fires edField_TextChanged, whose enable states are
            // overwritten below.
            edName.Text = drow["Name"].ToString();
            edField.Text = drow["Field"].ToString();
            edFieldDescrip2.Text = drow["FieldDescrip2"].ToString();

            Manage_AccountType();            
            
            // Values are selected only after Manage_AccountType has refilled these two combos.
            // Both combos stay enabled only for accountants and only for rows whose Editable
            // column holds the text -1.
            Functions.SetComboValue(comUserGroupID, drow["UserGroupID"]);
            Functions.SetComboValue(combMainClass, drow["SAT_MainAccountID"]);

            comUserGroupID.Enabled = (drow["Editable"].ToString() == "-1" && GV.gv.UserData.IsAccountant);
            combMainClass.Enabled = (drow["Editable"].ToString() == "-1" && GV.gv.UserData.IsAccountant);

            Functions.SetComboValue(comboCategory, drow["Category_CMN"]);
            Functions.SetComboValue(comboSubAccountType, drow["SubAccountType"]);
            Functions.SetComboValue(comboSubAccountID, drow["SubAccount"]);
            // The category panel is enabled only for Field numbers starting with 3, and only for
            // accountants.
            panSub.Enabled = (this.edField.Text.StartsWith("3") && GV.gv.UserData.IsAccountant);
            // CanBookOn is true when Editable equals GV.gv.TrueText; it is read again whenever the
            // Field text changes.
            CanBookOn = (drow["Editable"].ToString() == GV.gv.TrueText);
            edName.Enabled = (GV.gv.UserData.IsAccountant);
            edFieldDescrip.Text = drow["FieldDescrip"].ToString();
            chCanBookOn.Checked = (drow["CanBookOn"].ToString() == GV.gv.TrueText);

            edBeName_EN.Text = drow["BeName_EN"].ToString();
            edBeNameDE.Text = drow["BeName_DE"].ToString();

            chPriced.Checked = gf.GetBoolVal(drow["Priced"]);
            chPrice.Checked = gf.GetBoolVal(drow["Price"]);
            chOpenBalance.Checked = gf.GetBoolVal(drow["OpenBalance"]);
            edPriceField.Text = drow["PriceField"].ToString();
        }
        //---------------------------------------------------------------------------------
        private void Save(object sender, EventArgs e)
        ////---------------------------------------------------------------------------------
        {
            // The checks run in this order: name, Field, then parent. Each failure shows a
            // message, focuses the box and returns without touching the database or DialogResult.
            if (edName.Text.Trim() == "")
            {
                gf.pMessage(StringTable.Get(353), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
                edName.Focus();
                return;
            }

            if (edField.Text.Trim() == "")
            {
                gf.pMessage(StringTable.Get(354), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
                edField.Focus();
                return;
            }

            // GetNumericField returns the ID of the nearest existing account whose Field is a
            // shorter prefix of the typed number. If there is none, the account is rejected with
            // message 355.
            int nField = GetNumericField(edField.Text);

            if (nField == -1)
            {
                gf.pMessage(StringTable.Get(355), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
                edField.Focus();
                return;
            }

            // nField holds that parent ID and is placed directly into this query; any row found
            // stops the save with message 356. The check runs for both new and existing rows.
            TDataSetStruct ds = DBUtils.GetDataSet(("SELECT * FROM T_GLA WHERE Field=" + nField).ToString());
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                gf.pMessage(StringTable.Get(356), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
                return;
            }

            System.Data.Common.DbCommand cmd = null;

            // recID decides between an UPDATE of that row and an INSERT. Both statement texts use
            // the same ?-named parameters, which are bound below.
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE T_GLA SET " +
                        " Field=?Field, Name=?Name, FieldDescrip=?FieldDescrip," +
                        " Category_CMN=?Category_CMN," +
                        " BeName_EN=?BeName_EN, BeName_DE=?BeName_DE," +
                        " SubAccountType=?SubAccountType, SubAccount=?SubAccount," +
                        " UserGroupID=?UserGroupID, SAT_MainAccountID=?SAT_MainAccountID" +
                        ", CanBookOn=?CanBookOn, FieldDescrip2=?FieldDescrip2 " +
                        ", Priced=?PricedChecked, Price=?PriceChecked, OpenBalance=?OpenBalanceChecked, PriceField=?PriceField " +
                        "WHERE ID=" + recID.ToString();
            }
            else
            {
                // INSERT IGNORE turns a unique-key clash into a skipped row rather than an error,
                // so such a clash does not reach the duplicate handling in the catch block.
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = @"
INSERT IGNORE INTO T_GLA 
SET
Field=?Field, Name=?Name, FieldDescrip=?FieldDescrip,
Category_CMN=?Category_CMN,
BeName_EN=?BeName_EN, BeName_DE=?BeName_DE,
SubAccountType=?SubAccountType, SubAccount=?SubAccount,
UserGroupID=?UserGroupID, SAT_MainAccountID=?SAT_MainAccountID, CanBookOn=?CanBookOn,
FieldDescrip2=?FieldDescrip2, Priced=?PricedChecked, Price=?PriceChecked, OpenBalance=?OpenBalanceChecked, PriceField=?PriceField
";
            }
            // The parameters are added once and serve either statement. Field is stored as the
            // typed text, not as nField.
            cmd.Parameters.Add(DBUtils.GetDBParamString ("PriceField", edPriceField.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamBool   ("OpenBalanceChecked", chOpenBalance.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool   ("PriceChecked", chPrice.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool  ("PricedChecked", chPriced.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamString        ("FieldDescrip", edFieldDescrip.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString        ("Field", edField.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString        ("Name", edName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString        ("BeName_EN", edBeName_EN.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString        ("BeName_DE", edBeNameDE.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString        ("FieldDescrip2", edFieldDescrip2.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32       ("ParentID", nField));

            // Each combo's selection is bound by name to UserGroupID, SAT_MainAccountID,
            // Category_CMN, SubAccountType or SubAccount through GetDBParamInt32BiggerThan0.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("UserGroupID", Functions.ComboSelValue(comUserGroupID)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SAT_MainAccountID", Functions.ComboSelValue(combMainClass)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Category_CMN", Functions.ComboSelValue(comboCategory)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SubAccountType", Functions.ComboSelValue(comboSubAccountType)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("SubAccount", Functions.ComboSelValue(comboSubAccountID)));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("CanBookOn", chCanBookOn.Checked));

            // Example: 311 gives true, 3841 gives false because it starts with 38, and 512 gives
            // false.
            if (this.edField.Text.StartsWith("3") && !this.edField.Text.StartsWith("38"))
                cmd.Parameters.Add(DBUtils.GetDBParamBool("StatDataSource1Option", true));
            else
                cmd.Parameters.Add(DBUtils.GetDBParamBool("StatDataSource1Option", false));

            try
            {
                // The write and all statements after it share one transaction; any exception rolls
                // all of them back in the catch block.
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;

                int nRet = cmd.ExecuteNonQuery();

                // The new account's ID is read before any other insert, inside the transaction.
                if (recID == -1)
                    //--ids csak tenyleges insert eseten mukodik
                    recID = DBUtils.ReturnPK("T_GLA", "ID");

                // Marks the rows in t_src_util_mulalapterm whose Azonosito equals nField.
                // TransferGLA is then called with nField and the saved row's ID.
                TBaseStruct b1 = DBUtils.RunOneSQL("UPDATE t_src_util_mulalapterm SET Need_check=1 WHERE Azonosito=" + nField, false, false);

                bool ret= FinFunc.TransferGLA(nField, recID, false);


                // Accounts starting with 387, 388 or 389 get one T_BalTipusok row if none exists
                // yet for recID. Csoport is 1 for 389 and 0 for the other two, so 3891 inserts
                // (recID, 1).
                if( edField.Text.StartsWith("387") || edField.Text.StartsWith("389") || edField.Text.StartsWith("388"))
                {
                    TDataSetStruct ds2 = DBUtils.GetDataSet ("SELECT * FROM T_BalTipusok WHERE T_GLA_ID=" + recID);
                    if (ds2.dataSet.Tables[0].Rows.Count == 0)
                    {
                        int csoport = 0;

                        if (edField.Text.StartsWith("389"))
                            csoport = 1;

                        DBUtils.RunOneSQLwException(string.Format("INSERT INTO T_BalTipusok (T_GLA_ID,Csoport)"+
                                                                  " " +
                                                          "VALUES ({0},{1})",
                                                          recID,
                                                          csoport), false);
                    }
                }

                // Commit happens only when every step above ran without throwing;
                // CloseAllPages3234 is then called on the tab manager.
                TBaseStruct b2 = DBUtils.Commit();

                MDITabForms.tabManager.CloseAllPages3234();
            }
            catch (Exception ex)
            {
                // A duplicate-key message leaves the dialog open, with focus on the name box and
                // DialogResult unset. Any other error is logged with message 357, and execution
                // continues to the OK result below.
                TBaseStruct b = DBUtils.Rollback();

                if (Functions.IsDuplicate(ex.Message))
                {
                    edName.Focus();
                    return;
                }

                FileUtils.WriteInLogIMA(StringTable.Get(357) + ex.Message);
            }
            DialogResult = DialogResult.OK;
        }
        //---------------------------------------------------------------------------------
        private int GetNumericField(string strF)
        //---------------------------------------------------------------------------------
        {
            // Each pass drops one character from the end and queries the remaining prefix, but
            // only if it parses as digits alone; NumberStyles.None rejects signs and spaces. The
            // full text itself is therefore never looked up, and rows with ID recID are excluded.
            // Example: 3841 tries 384, then 38, then 3; if 384 is missing and 38 exists, that
            // row's ID is returned.
            string strField = strF;
            long numField;
            while (strField.Length > 0)
            {
                strField = strField.Remove(strField.Length - 1, 1);
                if (!long.TryParse(strField, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out numField))
                    continue;
                TDataSetStruct ds = DBUtils.GetDataSet(string.Format(@"SELECT * FROM T_GLA WHERE Field = {0} AND ID<>{1}", strField, recID));
                // An empty result makes Rows[0] throw, and the empty catch moves on to the next
                // shorter prefix. After the last prefix, -1 is returned.
                try
                {
                    return Convert.ToInt32 (ds.dataSet.Tables[0].Rows[0]["ID"]);
                }
                catch
                { 
                }
            }
            return -1;
        }
        //---------------------------------------------------------------------------------
        private void combMUCCategory_SelectedIndexChanged(object sender, EventArgs e)
        //---------------------------------------------------------------------------------
        {
            // Wired to edField.Leave. The current user-group selection is saved, the combos are
            // refilled for the current first digit, and the saved value is passed back through
            // SetComboValue.
            int iOrigCombSelValue = Functions.ComboSelValue(comUserGroupID);
            Manage_AccountType();
            Functions.SetComboValue(comUserGroupID, iOrigCombSelValue);

            //specialis eset
            if (edField.Text.StartsWith("936") )
            {
                // Field numbers starting with 936 have their user group forced to GV.gv.M638ID;
                // edField_TextChanged also keeps the combo disabled for them.
                comUserGroupID.SelectedValue = GV.gv.M638ID;
            }
        }
        //---------------------------------------------------------------------------------
        private void combSubAccountType_SelectedIndexChanged(object sender, EventArgs e)
        //---------------------------------------------------------------------------------
        {
        }
        //---------------------------------------------------------------------------------
        private void edField_TextChanged(object sender, EventArgs e)
        //---------------------------------------------------------------------------------
        {
            // Runs on each change of the text, including the assignment in EditFromID. The
            // category panel follows a leading 3, and the user-group combo is enabled only while
            // CanBookOn holds and the text doesn't start with 936.
            panSub.Enabled = (this.edField.Text.StartsWith("3"));
            comUserGroupID.Enabled = (CanBookOn && !(this.edField.Text.StartsWith("936")));
        }      
        //---------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        //---------------------------------------------------------------------------------
        {
            // Releases the designer components when disposing, then lets the base class clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //---------------------------------------------------------------------------------
        private void InitializeComponent()
        //---------------------------------------------------------------------------------
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGLAccount));
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.pPanel2 = new pComponents.pPanel();
            this.pPanel5 = new pComponents.pPanel();
            this.pDlgSubPageLeftMenuItem1 = new pComponents.pDlgSubPageLeftMenuItem();
            this.edField = new pComponents.pTextBox();
            this.lbField = new pComponents.pLabel();
            this.lbName = new pComponents.pLabel();
            this.edFieldDescrip2 = new pComponents.pTextBox();
            this.edName = new pComponents.pTextBox();
            this.lbFieldDescrip2 = new pComponents.pLabel();
            this.lbUserGroup = new pComponents.pLabel();
            this.comUserGroupID = new pComponents.pMultiColumnCombo();
            this.comboCategory = new pComponents.pMultiColumnCombo();
            this.lbCategory = new pComponents.pLabel();
            this.panSub = new System.Windows.Forms.Panel();
            this.lbFieldDescrip = new pComponents.pLabel();
            this.edFieldDescrip = new pComponents.pTextBox();
            this.lbSubAccountType = new pComponents.pLabel();
            this.comboSubAccountType = new pComponents.pMultiColumnCombo();
            this.lbSubAccount = new pComponents.pLabel();
            this.comboSubAccountID = new pComponents.pMultiColumnCombo();
            this.chCanBookOn = new pComponents.pCheckBox();
            this.panTop = new pComponents.pPanel();
            this.edPriceField = new pComponents.pTextBox();
            this.lbPriceField = new pComponents.pLabel();
            this.panHungarian = new pComponents.pPanel();
            this.pPanEN = new pComponents.pPanel();
            this.edBeName_EN = new pComponents.pTextBox();
            this.lbBeName_EN = new pComponents.pLabel();
            this.panGerman = new pComponents.pPanel();
            this.edBeNameDE = new pComponents.pTextBox();
            this.lbBeNameDE = new pComponents.pLabel();
            this.panMain = new pComponents.pPanel();
            this.chOpenBalance = new pComponents.pCheckBox();
            this.chPriced = new pComponents.pCheckBox();
            this.chPrice = new pComponents.pCheckBox();
            this.lbMainClass = new pComponents.pLabel();
            this.combMainClass = new pComponents.pMultiColumnCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.panSub.SuspendLayout();
            this.panTop.SuspendLayout();
            this.panHungarian.SuspendLayout();
            this.pPanEN.SuspendLayout();
            this.panGerman.SuspendLayout();
            this.panMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 624);
            this.pPanel1.Size = new System.Drawing.Size(580, 36);
            this.pPanel1.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.Save);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(380, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0.png");
            this.imlGridMenu.Images.SetKeyName(1, "image1.png");
            this.imlGridMenu.Images.SetKeyName(2, "image2.png");
            this.imlGridMenu.Images.SetKeyName(3, "image3.png");
            this.imlGridMenu.Images.SetKeyName(4, "image4.png");
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 269;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(0, 0);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Size = new System.Drawing.Size(632, 269);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 3;
            this.pCollapsePanel1.Title = "General";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.DimGray;
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pPanel5);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(632, 546);
            this.pPanel2.TabIndex = 2;
            // 
            // pPanel5
            // 
            this.pPanel5.AutoScroll = true;
            this.pPanel5.Controls.Add(this.pCollapsePanel1);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel5.Location = new System.Drawing.Point(0, 0);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(632, 546);
            this.pPanel5.TabIndex = 1;
            // 
            // pDlgSubPageLeftMenuItem1
            // 
            this.pDlgSubPageLeftMenuItem1.ForeColor = System.Drawing.Color.LightBlue;
            this.pDlgSubPageLeftMenuItem1.Location = new System.Drawing.Point(15, 103);
            this.pDlgSubPageLeftMenuItem1.Name = "pDlgSubPageLeftMenuItem1";
            this.pDlgSubPageLeftMenuItem1.Size = new System.Drawing.Size(144, 18);
            this.pDlgSubPageLeftMenuItem1.TabIndex = 11;
            this.pDlgSubPageLeftMenuItem1.Text = "General";
            // 
            // edField
            // 
            this.edField.BackColor = System.Drawing.Color.White;
            this.edField.DefaultValue = double.NaN;
            this.edField.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edField.Location = new System.Drawing.Point(12, 27);
            this.edField.MaxLength = 15;
            this.edField.Name = "edField";
            this.edField.pColor = System.Drawing.Color.White;
            this.edField.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edField.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edField.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edField.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.edField.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edField.pText1 = "";
            this.edField.pText2 = "";
            this.edField.pText3 = "";
            this.edField.pType = TEditType.etText;
            this.edField.Size = new System.Drawing.Size(131, 22);
            this.edField.TabIndex = 0;
            this.edField.Value = "";
            this.edField.TextChanged += new System.EventHandler(this.edField_TextChanged);
            this.edField.Leave += new System.EventHandler(this.combMUCCategory_SelectedIndexChanged);
            // 
            // lbField
            // 
            this.lbField.Int1 = 0;
            this.lbField.Location = new System.Drawing.Point(12, 7);
            this.lbField.Name = "lbField";
            this.lbField.pText1 = "";
            this.lbField.pText2 = "";
            this.lbField.pText3 = "";
            this.lbField.Size = new System.Drawing.Size(131, 17);
            this.lbField.TabIndex = 45;
            this.lbField.Text = "Field";
            this.lbField.UseCompatibleTextRendering = true;
            // 
            // lbName
            // 
            this.lbName.Int1 = 0;
            this.lbName.Location = new System.Drawing.Point(12, 4);
            this.lbName.Name = "lbName";
            this.lbName.pText1 = "";
            this.lbName.pText2 = "";
            this.lbName.pText3 = "";
            this.lbName.Size = new System.Drawing.Size(267, 17);
            this.lbName.TabIndex = 46;
            this.lbName.Text = "Name";
            this.lbName.UseCompatibleTextRendering = true;
            // 
            // edFieldDescrip2
            // 
            this.edFieldDescrip2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edFieldDescrip2.BackColor = System.Drawing.Color.White;
            this.edFieldDescrip2.DefaultValue = double.NaN;
            this.edFieldDescrip2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edFieldDescrip2.Location = new System.Drawing.Point(12, 310);
            this.edFieldDescrip2.Multiline = true;
            this.edFieldDescrip2.Name = "edFieldDescrip2";
            this.edFieldDescrip2.pColor = System.Drawing.Color.White;
            this.edFieldDescrip2.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edFieldDescrip2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edFieldDescrip2.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edFieldDescrip2.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.edFieldDescrip2.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edFieldDescrip2.pText1 = "";
            this.edFieldDescrip2.pText2 = "";
            this.edFieldDescrip2.pText3 = "";
            this.edFieldDescrip2.pType = TEditType.etText;
            this.edFieldDescrip2.Size = new System.Drawing.Size(556, 93);
            this.edFieldDescrip2.TabIndex = 11;
            this.edFieldDescrip2.Value = "";
            // 
            // edName
            // 
            this.edName.BackColor = System.Drawing.Color.White;
            this.edName.DefaultValue = double.NaN;
            this.edName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edName.Location = new System.Drawing.Point(12, 24);
            this.edName.MaxLength = 255;
            this.edName.Name = "edName";
            this.edName.pColor = System.Drawing.Color.White;
            this.edName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.edName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edName.pText1 = "";
            this.edName.pText2 = "";
            this.edName.pText3 = "";
            this.edName.pType = TEditType.etText;
            this.edName.Size = new System.Drawing.Size(554, 22);
            this.edName.TabIndex = 0;
            this.edName.Value = "";
            // 
            // lbFieldDescrip2
            // 
            this.lbFieldDescrip2.Int1 = 0;
            this.lbFieldDescrip2.Location = new System.Drawing.Point(12, 290);
            this.lbFieldDescrip2.Name = "lbFieldDescrip2";
            this.lbFieldDescrip2.pText1 = "";
            this.lbFieldDescrip2.pText2 = "";
            this.lbFieldDescrip2.pText3 = "";
            this.lbFieldDescrip2.Size = new System.Drawing.Size(183, 17);
            this.lbFieldDescrip2.TabIndex = 48;
            this.lbFieldDescrip2.Text = "FieldDescrip2";
            this.lbFieldDescrip2.UseCompatibleTextRendering = true;
            // 
            // lbUserGroup
            // 
            this.lbUserGroup.Int1 = 0;
            this.lbUserGroup.Location = new System.Drawing.Point(12, 58);
            this.lbUserGroup.Name = "lbUserGroup";
            this.lbUserGroup.pText1 = "";
            this.lbUserGroup.pText2 = "";
            this.lbUserGroup.pText3 = "";
            this.lbUserGroup.Size = new System.Drawing.Size(477, 17);
            this.lbUserGroup.TabIndex = 53;
            this.lbUserGroup.Text = "User group";
            this.lbUserGroup.UseCompatibleTextRendering = true;
            // 
            // comUserGroupID
            // 
            this.comUserGroupID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.comUserGroupID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comUserGroupID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("comUserGroupID.columnNames")));
            this.comUserGroupID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comUserGroupID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comUserGroupID.FormattingEnabled = true;
            this.comUserGroupID.Location = new System.Drawing.Point(12, 78);
            this.comUserGroupID.Name = "comUserGroupID";
            this.comUserGroupID.Size = new System.Drawing.Size(554, 23);
            this.comUserGroupID.TabIndex = 4;
            // 
            // comboCategory
            // 
            this.comboCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.comboCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCategory.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("comboCategory.columnNames")));
            this.comboCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCategory.FormattingEnabled = true;
            this.comboCategory.Location = new System.Drawing.Point(0, 20);
            this.comboCategory.Name = "comboCategory";
            this.comboCategory.Size = new System.Drawing.Size(554, 23);
            this.comboCategory.TabIndex = 0;
            // 
            // lbCategory
            // 
            this.lbCategory.Int1 = 0;
            this.lbCategory.Location = new System.Drawing.Point(0, 3);
            this.lbCategory.Name = "lbCategory";
            this.lbCategory.pText1 = "";
            this.lbCategory.pText2 = "";
            this.lbCategory.pText3 = "";
            this.lbCategory.Size = new System.Drawing.Size(330, 17);
            this.lbCategory.TabIndex = 55;
            this.lbCategory.Text = "Category";
            this.lbCategory.UseCompatibleTextRendering = true;
            // 
            // panSub
            // 
            this.panSub.Controls.Add(this.lbCategory);
            this.panSub.Controls.Add(this.comboCategory);
            this.panSub.Location = new System.Drawing.Point(12, 161);
            this.panSub.Name = "panSub";
            this.panSub.Size = new System.Drawing.Size(554, 45);
            this.panSub.TabIndex = 5;
            // 
            // lbFieldDescrip
            // 
            this.lbFieldDescrip.Int1 = 0;
            this.lbFieldDescrip.Location = new System.Drawing.Point(12, 9);
            this.lbFieldDescrip.Name = "lbFieldDescrip";
            this.lbFieldDescrip.pText1 = "";
            this.lbFieldDescrip.pText2 = "";
            this.lbFieldDescrip.pText3 = "";
            this.lbFieldDescrip.Size = new System.Drawing.Size(267, 17);
            this.lbFieldDescrip.TabIndex = 65;
            this.lbFieldDescrip.Text = "FieldDescrip";
            this.lbFieldDescrip.UseCompatibleTextRendering = true;
            // 
            // edFieldDescrip
            // 
            this.edFieldDescrip.BackColor = System.Drawing.Color.White;
            this.edFieldDescrip.DefaultValue = double.NaN;
            this.edFieldDescrip.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edFieldDescrip.Location = new System.Drawing.Point(12, 29);
            this.edFieldDescrip.MaxLength = 255;
            this.edFieldDescrip.Name = "edFieldDescrip";
            this.edFieldDescrip.pColor = System.Drawing.Color.White;
            this.edFieldDescrip.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edFieldDescrip.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edFieldDescrip.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edFieldDescrip.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.edFieldDescrip.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edFieldDescrip.pText1 = "";
            this.edFieldDescrip.pText2 = "";
            this.edFieldDescrip.pText3 = "";
            this.edFieldDescrip.pType = TEditType.etText;
            this.edFieldDescrip.Size = new System.Drawing.Size(554, 22);
            this.edFieldDescrip.TabIndex = 3;
            this.edFieldDescrip.Value = "";
            // 
            // lbSubAccountType
            // 
            this.lbSubAccountType.Int1 = 0;
            this.lbSubAccountType.Location = new System.Drawing.Point(12, 208);
            this.lbSubAccountType.Name = "lbSubAccountType";
            this.lbSubAccountType.pText1 = "";
            this.lbSubAccountType.pText2 = "";
            this.lbSubAccountType.pText3 = "";
            this.lbSubAccountType.Size = new System.Drawing.Size(267, 17);
            this.lbSubAccountType.TabIndex = 67;
            this.lbSubAccountType.Text = "Sub account type";
            this.lbSubAccountType.UseCompatibleTextRendering = true;
            // 
            // comboSubAccountType
            // 
            this.comboSubAccountType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.comboSubAccountType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSubAccountType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("comboSubAccountType.columnNames")));
            this.comboSubAccountType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboSubAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSubAccountType.FormattingEnabled = true;
            this.comboSubAccountType.Location = new System.Drawing.Point(12, 225);
            this.comboSubAccountType.Name = "comboSubAccountType";
            this.comboSubAccountType.Size = new System.Drawing.Size(270, 23);
            this.comboSubAccountType.TabIndex = 6;
            // 
            // lbSubAccount
            // 
            this.lbSubAccount.Int1 = 0;
            this.lbSubAccount.Location = new System.Drawing.Point(296, 208);
            this.lbSubAccount.Name = "lbSubAccount";
            this.lbSubAccount.pText1 = "";
            this.lbSubAccount.pText2 = "";
            this.lbSubAccount.pText3 = "";
            this.lbSubAccount.Size = new System.Drawing.Size(267, 17);
            this.lbSubAccount.TabIndex = 69;
            this.lbSubAccount.Text = "Sub account";
            this.lbSubAccount.UseCompatibleTextRendering = true;
            // 
            // comboSubAccountID
            // 
            this.comboSubAccountID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.comboSubAccountID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSubAccountID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("comboSubAccountID.columnNames")));
            this.comboSubAccountID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboSubAccountID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSubAccountID.FormattingEnabled = true;
            this.comboSubAccountID.Location = new System.Drawing.Point(296, 225);
            this.comboSubAccountID.Name = "comboSubAccountID";
            this.comboSubAccountID.Size = new System.Drawing.Size(270, 23);
            this.comboSubAccountID.TabIndex = 7;
            // 
            // chCanBookOn
            // 
            this.chCanBookOn.Location = new System.Drawing.Point(415, 17);
            this.chCanBookOn.Name = "chCanBookOn";
            this.chCanBookOn.Size = new System.Drawing.Size(151, 35);
            this.chCanBookOn.TabIndex = 2;
            this.chCanBookOn.Text = "CanBookOn";
            this.chCanBookOn.UseVisualStyleBackColor = true;
            // 
            // panTop
            // 
            this.panTop.AutoSize = true;
            this.panTop.Controls.Add(this.edPriceField);
            this.panTop.Controls.Add(this.lbPriceField);
            this.panTop.Controls.Add(this.edField);
            this.panTop.Controls.Add(this.chCanBookOn);
            this.panTop.Controls.Add(this.lbField);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.panTop.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panTop.Size = new System.Drawing.Size(580, 58);
            this.panTop.TabIndex = 0;
            // 
            // edPriceField
            // 
            this.edPriceField.BackColor = System.Drawing.Color.White;
            this.edPriceField.DefaultValue = double.NaN;
            this.edPriceField.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edPriceField.Location = new System.Drawing.Point(151, 27);
            this.edPriceField.MaxLength = 15;
            this.edPriceField.Name = "edPriceField";
            this.edPriceField.pColor = System.Drawing.Color.White;
            this.edPriceField.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edPriceField.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edPriceField.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edPriceField.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.edPriceField.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edPriceField.pText1 = "";
            this.edPriceField.pText2 = "";
            this.edPriceField.pText3 = "";
            this.edPriceField.pType = TEditType.etText;
            this.edPriceField.Size = new System.Drawing.Size(246, 22);
            this.edPriceField.TabIndex = 1;
            this.edPriceField.Value = "";
            // 
            // lbPriceField
            // 
            this.lbPriceField.Int1 = 0;
            this.lbPriceField.Location = new System.Drawing.Point(151, 7);
            this.lbPriceField.Name = "lbPriceField";
            this.lbPriceField.pText1 = "";
            this.lbPriceField.pText2 = "";
            this.lbPriceField.pText3 = "";
            this.lbPriceField.Size = new System.Drawing.Size(131, 17);
            this.lbPriceField.TabIndex = 47;
            this.lbPriceField.Text = "Price field";
            this.lbPriceField.UseCompatibleTextRendering = true;
            // 
            // panHungarian
            // 
            this.panHungarian.AutoSize = true;
            this.panHungarian.Controls.Add(this.edName);
            this.panHungarian.Controls.Add(this.lbName);
            this.panHungarian.Dock = System.Windows.Forms.DockStyle.Top;
            this.panHungarian.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.panHungarian.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.panHungarian.Location = new System.Drawing.Point(0, 58);
            this.panHungarian.Name = "panHungarian";
            this.panHungarian.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panHungarian.Size = new System.Drawing.Size(580, 52);
            this.panHungarian.TabIndex = 1;
            // 
            // pPanEN
            // 
            this.pPanEN.AutoSize = true;
            this.pPanEN.Controls.Add(this.edBeName_EN);
            this.pPanEN.Controls.Add(this.lbBeName_EN);
            this.pPanEN.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanEN.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanEN.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanEN.Location = new System.Drawing.Point(0, 110);
            this.pPanEN.Name = "pPanEN";
            this.pPanEN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pPanEN.Size = new System.Drawing.Size(580, 52);
            this.pPanEN.TabIndex = 2;
            // 
            // edBeName_EN
            // 
            this.edBeName_EN.BackColor = System.Drawing.Color.White;
            this.edBeName_EN.DefaultValue = double.NaN;
            this.edBeName_EN.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edBeName_EN.Location = new System.Drawing.Point(12, 24);
            this.edBeName_EN.MaxLength = 255;
            this.edBeName_EN.Name = "edBeName_EN";
            this.edBeName_EN.pColor = System.Drawing.Color.White;
            this.edBeName_EN.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edBeName_EN.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edBeName_EN.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edBeName_EN.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.edBeName_EN.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edBeName_EN.pText1 = "";
            this.edBeName_EN.pText2 = "";
            this.edBeName_EN.pText3 = "";
            this.edBeName_EN.pType = TEditType.etText;
            this.edBeName_EN.Size = new System.Drawing.Size(554, 22);
            this.edBeName_EN.TabIndex = 0;
            this.edBeName_EN.Value = "";
            // 
            // lbBeName_EN
            // 
            this.lbBeName_EN.Int1 = 0;
            this.lbBeName_EN.Location = new System.Drawing.Point(12, 4);
            this.lbBeName_EN.Name = "lbBeName_EN";
            this.lbBeName_EN.pText1 = "";
            this.lbBeName_EN.pText2 = "";
            this.lbBeName_EN.pText3 = "";
            this.lbBeName_EN.Size = new System.Drawing.Size(267, 17);
            this.lbBeName_EN.TabIndex = 46;
            this.lbBeName_EN.Text = "BeName_EN";
            this.lbBeName_EN.UseCompatibleTextRendering = true;
            // 
            // panGerman
            // 
            this.panGerman.AutoSize = true;
            this.panGerman.Controls.Add(this.edBeNameDE);
            this.panGerman.Controls.Add(this.lbBeNameDE);
            this.panGerman.Dock = System.Windows.Forms.DockStyle.Top;
            this.panGerman.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.panGerman.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.panGerman.Location = new System.Drawing.Point(0, 162);
            this.panGerman.Name = "panGerman";
            this.panGerman.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panGerman.Size = new System.Drawing.Size(580, 53);
            this.panGerman.TabIndex = 3;
            // 
            // edBeNameDE
            // 
            this.edBeNameDE.BackColor = System.Drawing.Color.White;
            this.edBeNameDE.DefaultValue = double.NaN;
            this.edBeNameDE.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edBeNameDE.Location = new System.Drawing.Point(12, 25);
            this.edBeNameDE.MaxLength = 255;
            this.edBeNameDE.Name = "edBeNameDE";
            this.edBeNameDE.pColor = System.Drawing.Color.White;
            this.edBeNameDE.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edBeNameDE.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edBeNameDE.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edBeNameDE.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.edBeNameDE.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edBeNameDE.pText1 = "";
            this.edBeNameDE.pText2 = "";
            this.edBeNameDE.pText3 = "";
            this.edBeNameDE.pType = TEditType.etText;
            this.edBeNameDE.Size = new System.Drawing.Size(554, 22);
            this.edBeNameDE.TabIndex = 1;
            this.edBeNameDE.Value = "";
            // 
            // lbBeNameDE
            // 
            this.lbBeNameDE.Int1 = 0;
            this.lbBeNameDE.Location = new System.Drawing.Point(12, 5);
            this.lbBeNameDE.Name = "lbBeNameDE";
            this.lbBeNameDE.pText1 = "";
            this.lbBeNameDE.pText2 = "";
            this.lbBeNameDE.pText3 = "";
            this.lbBeNameDE.Size = new System.Drawing.Size(267, 17);
            this.lbBeNameDE.TabIndex = 46;
            this.lbBeNameDE.Text = "BeName_DE";
            this.lbBeNameDE.UseCompatibleTextRendering = true;
            // 
            // panMain
            // 
            this.panMain.AutoSize = true;
            this.panMain.Controls.Add(this.chOpenBalance);
            this.panMain.Controls.Add(this.chPriced);
            this.panMain.Controls.Add(this.chPrice);
            this.panMain.Controls.Add(this.lbMainClass);
            this.panMain.Controls.Add(this.combMainClass);
            this.panMain.Controls.Add(this.lbFieldDescrip);
            this.panMain.Controls.Add(this.lbFieldDescrip2);
            this.panMain.Controls.Add(this.edFieldDescrip2);
            this.panMain.Controls.Add(this.lbSubAccount);
            this.panMain.Controls.Add(this.lbUserGroup);
            this.panMain.Controls.Add(this.comboSubAccountID);
            this.panMain.Controls.Add(this.comUserGroupID);
            this.panMain.Controls.Add(this.lbSubAccountType);
            this.panMain.Controls.Add(this.panSub);
            this.panMain.Controls.Add(this.comboSubAccountType);
            this.panMain.Controls.Add(this.edFieldDescrip);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.panMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.panMain.Location = new System.Drawing.Point(0, 215);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.panMain.Size = new System.Drawing.Size(580, 409);
            this.panMain.TabIndex = 4;
            // 
            // chOpenBalance
            // 
            this.chOpenBalance.Location = new System.Drawing.Point(296, 284);
            this.chOpenBalance.Name = "chOpenBalance";
            this.chOpenBalance.Size = new System.Drawing.Size(270, 20);
            this.chOpenBalance.TabIndex = 10;
            this.chOpenBalance.Text = "OpenBalance";
            this.chOpenBalance.UseVisualStyleBackColor = true;
            // 
            // chPriced
            // 
            this.chPriced.Location = new System.Drawing.Point(296, 259);
            this.chPriced.Name = "chPriced";
            this.chPriced.Size = new System.Drawing.Size(270, 20);
            this.chPriced.TabIndex = 9;
            this.chPriced.Text = "Priced";
            this.chPriced.UseVisualStyleBackColor = true;
            // 
            // chPrice
            // 
            this.chPrice.Location = new System.Drawing.Point(12, 259);
            this.chPrice.Name = "chPrice";
            this.chPrice.Size = new System.Drawing.Size(270, 20);
            this.chPrice.TabIndex = 8;
            this.chPrice.Text = "Price";
            this.chPrice.UseVisualStyleBackColor = true;
            // 
            // lbMainClass
            // 
            this.lbMainClass.Int1 = 0;
            this.lbMainClass.Location = new System.Drawing.Point(12, 112);
            this.lbMainClass.Name = "lbMainClass";
            this.lbMainClass.pText1 = "";
            this.lbMainClass.pText2 = "";
            this.lbMainClass.pText3 = "";
            this.lbMainClass.Size = new System.Drawing.Size(477, 17);
            this.lbMainClass.TabIndex = 71;
            this.lbMainClass.Text = "Main account";
            this.lbMainClass.UseCompatibleTextRendering = true;
            // 
            // combMainClass
            // 
            this.combMainClass.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.combMainClass.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combMainClass.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("combMainClass.columnNames")));
            this.combMainClass.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.combMainClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combMainClass.FormattingEnabled = true;
            this.combMainClass.Location = new System.Drawing.Point(12, 132);
            this.combMainClass.Name = "combMainClass";
            this.combMainClass.Size = new System.Drawing.Size(554, 23);
            this.combMainClass.TabIndex = 70;
            // 
            // dlgGLAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 660);
            this.ControlBox = true;
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.panGerman);
            this.Controls.Add(this.pPanEN);
            this.Controls.Add(this.panHungarian);
            this.Controls.Add(this.panTop);
            this.Name = "dlgGLAccount";
            this.Text = "G/L account";
            this.Load += new System.EventHandler(this.dlgGLAccount_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.panTop, 0);
            this.Controls.SetChildIndex(this.panHungarian, 0);
            this.Controls.SetChildIndex(this.pPanEN, 0);
            this.Controls.SetChildIndex(this.panGerman, 0);
            this.Controls.SetChildIndex(this.panMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.panSub.ResumeLayout(false);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.panHungarian.ResumeLayout(false);
            this.panHungarian.PerformLayout();
            this.pPanEN.ResumeLayout(false);
            this.pPanEN.PerformLayout();
            this.panGerman.ResumeLayout(false);
            this.panGerman.PerformLayout();
            this.panMain.ResumeLayout(false);
            this.panMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
