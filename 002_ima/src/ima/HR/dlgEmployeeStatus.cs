/*
 * A modal dialog for creating or editing one record that has a code, a description and ten boolean
 * flags, each flag shown beside an amount label and a unit label. Setup must run before the dialog
 * is shown. It checks a user right, loads the existing row into the controls when an id is given,
 * then fills the amount labels from a query keyed by the year of the server date. On OK, recID
 * decides whether an insert or an update command is built. That command gets the form values as
 * parameters and runs inside a transaction that is committed before the dialog result is set.
 */
#region Using directives

using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using DatabaseUtils;

using FastReport;

#endregion

namespace ima.HR
{   
    /// <summary>
    /// Inherits pPanel1, pPanel3, btnOK and imlGridMenu from Repository.dlgBase;
    /// InitializeComponent repositions them and hooks btnOK to the save handler.
    /// </summary>
    public class dlgEmployeeStatus : Repository.dlgBase
    {
        #region Variables
        /// <summary>
        /// A value of -1 marks a new record. Setup overwrites it with the caller's id, and the OK
        /// handler reads it to choose between insert and update.
        /// </summary>
        public Int32 recID = -1;
        public Int32 copyID = -1;
        #endregion

        #region Initialization

        public dlgEmployeeStatus()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns 0 on success. Returns -3 when the right check fails, after showing a warning.
        /// Returns -1 when the load query reports a nonzero result or any exception is thrown; the
        /// exception case is logged first.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                // The CanInsert right is checked for both new and existing records, before
                // anything is loaded.
                if (!Functions.GetRightValue(A.Strings.Get(1622219), Functions.RightValues.CanInsert))
                {
                    DialogResult mDlgRes = gf.pMessage(A.Strings.Get(977), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                if (recID != -1)
                {
                    TDataSetStruct dsResult = new TDataSetStruct();
                    // recID is formatted into the query text together with the main database name,
                    // and the query uses the lock command timeout.
                    dsResult = DBUtils.GetDataSet(String.Format(A.Strings.Get(1622266), GV.gv.IMA_MainDBName, recID), DBUtils.CustomCommandTimeOut_Lock);
                    if (dsResult.BasePackage.Result != 0) return -1;

                    // Only the first row is read. If the query returns no rows, Rows[0] throws,
                    // and the catch below logs the error and returns -1.
                    DataRow myRow = dsResult.dataSet.Tables[0].Rows[0];
                    Fill(myRow);
                }

                // Amounts load for both new and existing records, after Fill has set the
                // checkboxes.
                Setup_AmountValues();

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(A.Strings.Get(1622377) + ex.Message);

                return -1;
            }
        }

        #endregion

        #region Amount Values
        /// <summary>
        /// All ten labels are blanked first, so a failed or empty query leaves them empty instead
        /// of keeping their designer text. The query gets the main database name and the year of
        /// GV.gv.ServerDate. A failure is logged and warned about but not returned, so Setup still
        /// returns 0.
        /// </summary>
        private void Setup_AmountValues()
        {
            lblAmount8.Text = "";
            lblAmount10.Text = "";
            lblAmount7.Text = "";
            lblAmount4.Text = "";
            lblAmount6.Text = "";
            lblAmount5.Text = "";
            lblAmount1.Text = "";
            lblAmount2.Text = "";
            lblAmount3.Text = "";
            lblAmount9.Text = "";

            TDataSetStruct dsResult = DBUtils.GetDataSet(String.Format(A.Strings.Get(1605067), GV.gv.IMA_MainDBName, GV.gv.ServerDate.date.Year));
            if (dsResult.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(A.Strings.Get(1622428) + dsResult.BasePackage.LogMessage);
                gf.pMessage(A.Strings.Get(108844), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                
                return;
            }
            if (dsResult.dataSet.Tables[0].Rows.Count == 0)
            {
                
                return;
            }
            DataRow myRow = dsResult.dataSet.Tables[0].Rows[0];
            // A null column leaves its label blank; any other value is formatted through
            // Functions.MakeDouble. Several column keys reuse the same string id as the checkbox
            // text in that row, for example row 10 with chkStatus10.
            if (myRow[A.Strings.Get(1622515)] != DBNull.Value) lblAmount10.Text = Functions.MakeDouble(myRow[A.Strings.Get(1622515)]);
            if (myRow[A.Strings.Get(1622572)] != DBNull.Value) lblAmount7.Text = Functions.MakeDouble(myRow[A.Strings.Get(1622572)]);
            if (myRow[A.Strings.Get(1622631)] != DBNull.Value) lblAmount4.Text = Functions.MakeDouble(myRow[A.Strings.Get(1622631)]);
            if (myRow[A.Strings.Get(1589261)] != DBNull.Value) lblAmount6.Text = Functions.MakeDouble(myRow[A.Strings.Get(1589261)]);
            if (myRow[A.Strings.Get(1589334)] != DBNull.Value) lblAmount5.Text = Functions.MakeDouble(myRow[A.Strings.Get(1589334)]);
            if (myRow[A.Strings.Get(1589409)] != DBNull.Value) lblAmount1.Text = Functions.MakeDouble(myRow[A.Strings.Get(1589409)]);
            if (myRow[A.Strings.Get(1589214)] != DBNull.Value) lblAmount2.Text = Functions.MakeDouble(myRow[A.Strings.Get(1589214)]);
            if (myRow[A.Strings.Get(1589491)] != DBNull.Value) lblAmount3.Text = Functions.MakeDouble(myRow[A.Strings.Get(1589491)]);
            if (myRow[A.Strings.Get(1589536)] != DBNull.Value) lblAmount9.Text = Functions.MakeDouble(myRow[A.Strings.Get(1589536)]);
        }
        #endregion

        #region Fill
        /// <summary>
        /// Each flag column is cast straight to Boolean, so a DBNull value throws
        /// InvalidCastException. Setup's catch turns that into -1.
        /// </summary>
        private void Fill(DataRow myRow)
        {
            // ToString turns a DBNull code or description into an empty string.
            txtCode.Text = myRow[A.Strings.Get(1622682)].ToString();
            txtDescription.Text = myRow[A.Strings.Get(1622709)].ToString();
            chkStatus8.Checked = (Boolean)myRow[A.Strings.Get(1622736)];
            chkStatus10.Checked = (Boolean)myRow[A.Strings.Get(1622773)];
            chkStatus7.Checked = (Boolean)myRow[A.Strings.Get(1622830)];
            chkStatus4.Checked = (Boolean)myRow[A.Strings.Get(1622855)];
            chkStatus6.Checked = (Boolean)myRow[A.Strings.Get(1622900)];
            chkStatus5.Checked = (Boolean)myRow[A.Strings.Get(1622973)];
            chkStatus1.Checked = (Boolean)myRow[A.Strings.Get(1623048)];
            chkStatus2.Checked = (Boolean)myRow[A.Strings.Get(1623103)];
            chkStatus3.Checked = (Boolean)myRow[A.Strings.Get(1623150)];
            chkStatus9.Checked = (Boolean)myRow[A.Strings.Get(1623195)];
        }
        #endregion

        private void OnBtnOKOKClick(object sender, EventArgs e)
        {
            try
            {
                DbCommand cmd = null;
                // An insert command gets only the database name in its text. An update command
                // also gets recID formatted into its text.
                if (recID == -1)
                {
                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = String.Format(A.Strings.Get(1623244), GV.gv.IMA_MainDBName);
                }
                else
                {
                    cmd = DBUtils.CommandUpdate();
                    cmd.CommandText = String.Format(A.Strings.Get(1624854), GV.gv.IMA_MainDBName, recID);
                }
                // Parameters are added in flag order 1 to 10, which differs from the order Fill
                // reads them in; each parameter is bound by its own name string.
                cmd.Parameters.Add(DBUtils.GetDBParamString(A.Strings.Get(1626806), txtCode.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString(A.Strings.Get(1626835), txtDescription.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get(1626864), chkStatus1.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get(1626921), chkStatus2.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get(1626970), chkStatus3.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get(1627017), chkStatus4.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get(1627064), chkStatus5.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get(1627141), chkStatus6.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get(1627216), chkStatus7.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get(1627243), chkStatus8.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get(1627282), chkStatus9.Checked));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(A.Strings.Get(1627333), chkStatus10.Checked));

                // The transaction starts only after the command is fully built. The command is
                // attached to the shared DBUtils.dbTransaction before it executes.
                TTransactionStruct tsResult = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                DBUtils.Commit(A.Strings.Get(1627392));
                // Setting DialogResult on a modal form closes it, so the dialog closes only after
                // the commit succeeds.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception from building, executing or committing leads to a rollback, a log
                // entry and a warning. This handler does not set DialogResult on this path.
                TBaseStruct bsResult = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(A.Strings.Get(1627451) + ex.Message);
                DialogResult mDlgRes = gf.pMessage(A.Strings.Get(71783), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }

        #region Windows Form Designer generated code

        private pComponents.pLabel lblCode;
        private pComponents.pTextBox txtCode;
        private pComponents.pLabel lblDescription;
        private pComponents.pTextBox txtDescription;
        private pComponents.pCheckBox chkStatus1;
        private pComponents.pCheckBox chkStatus2;
        private pComponents.pCheckBox chkStatus4;
        private pComponents.pCheckBox chkStatus3;
        private pComponents.pCheckBox chkStatus6;
        private pComponents.pCheckBox chkStatus5;
        private pComponents.pCheckBox chkStatus8;
        private pComponents.pCheckBox chkStatus7;
        private pComponents.pCheckBox chkStatus10;
        private pComponents.pCheckBox chkStatus9;
        private pComponents.pTableLayoutPanel tlpStatus;
        private pComponents.pLabel lblAmount1;
        private pComponents.pLabel lblUnit1;
        private pComponents.pLabel lblAmount2;
        private pComponents.pLabel lblAmount3;
        private pComponents.pLabel lblAmount4;
        private pComponents.pLabel lblAmount5;
        private pComponents.pLabel lblAmount6;
        private pComponents.pLabel lblAmount7;
        private pComponents.pLabel lblAmount8;
        private pComponents.pLabel lblAmount9;
        private pComponents.pLabel lblAmount10;
        private pComponents.pLabel lblUnit2;
        private pComponents.pLabel lblUnit3;
        private pComponents.pLabel lblUnit4;
        private pComponents.pLabel lblUnit5;
        private pComponents.pLabel lblUnit6;
        private pComponents.pLabel lblUnit7;
        private pComponents.pLabel lblUnit8;
        private pComponents.pLabel lblUnit9;
        private pComponents.pLabel lblUnit10;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tlpStatus holds ten rows of checkbox, amount and unit in columns 0 to 2, plus an
        /// eleventh fixed 22-pixel row. lblUnit4 takes GV.gv.MainCurrency when the dialog is
        /// constructed, and lblUnit8 gets no text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmployeeStatus));
            this.lblCode = new pComponents.pLabel();
            this.txtCode = new pComponents.pTextBox();
            this.lblDescription = new pComponents.pLabel();
            this.txtDescription = new pComponents.pTextBox();
            this.chkStatus1 = new pComponents.pCheckBox();
            this.chkStatus2 = new pComponents.pCheckBox();
            this.chkStatus4 = new pComponents.pCheckBox();
            this.chkStatus3 = new pComponents.pCheckBox();
            this.chkStatus6 = new pComponents.pCheckBox();
            this.chkStatus5 = new pComponents.pCheckBox();
            this.chkStatus8 = new pComponents.pCheckBox();
            this.chkStatus7 = new pComponents.pCheckBox();
            this.chkStatus10 = new pComponents.pCheckBox();
            this.chkStatus9 = new pComponents.pCheckBox();
            this.tlpStatus = new pComponents.pTableLayoutPanel();
            this.lblAmount1 = new pComponents.pLabel();
            this.lblUnit1 = new pComponents.pLabel();
            this.lblAmount2 = new pComponents.pLabel();
            this.lblAmount3 = new pComponents.pLabel();
            this.lblAmount4 = new pComponents.pLabel();
            this.lblAmount5 = new pComponents.pLabel();
            this.lblAmount6 = new pComponents.pLabel();
            this.lblAmount7 = new pComponents.pLabel();
            this.lblAmount8 = new pComponents.pLabel();
            this.lblAmount9 = new pComponents.pLabel();
            this.lblAmount10 = new pComponents.pLabel();
            this.lblUnit2 = new pComponents.pLabel();
            this.lblUnit3 = new pComponents.pLabel();
            this.lblUnit4 = new pComponents.pLabel();
            this.lblUnit5 = new pComponents.pLabel();
            this.lblUnit6 = new pComponents.pLabel();
            this.lblUnit7 = new pComponents.pLabel();
            this.lblUnit8 = new pComponents.pLabel();
            this.lblUnit9 = new pComponents.pLabel();
            this.lblUnit10 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tlpStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 329);
            this.pPanel1.Size = new System.Drawing.Size(656, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.OnBtnOKOKClick);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(456, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(A.Strings.Get(425));
            this.imlGridMenu.Images.SetKeyName(0, A.Strings.Get(472));
            this.imlGridMenu.Images.SetKeyName(1, A.Strings.Get(505));
            this.imlGridMenu.Images.SetKeyName(2, A.Strings.Get(536));
            this.imlGridMenu.Images.SetKeyName(3, A.Strings.Get(573));
            this.imlGridMenu.Images.SetKeyName(4, A.Strings.Get(604));
            // 
            // lblCode
            // 
            this.lblCode.Int1 = 0;
            this.lblCode.Location = new System.Drawing.Point(14, 15);
            this.lblCode.Name = A.Strings.Get(13403);
            this.lblCode.pText1 = A.Strings.Get(164563);
            this.lblCode.pText2 = "";
            this.lblCode.pText3 = "";
            this.lblCode.Size = new System.Drawing.Size(139, 16);
            this.lblCode.TabIndex = 14;
            this.lblCode.Text = A.Strings.Get(1622682);
            this.lblCode.UseCompatibleTextRendering = true;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.DefaultValue = double.NaN;
            this.txtCode.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.txtCode.Location = new System.Drawing.Point(14, 34);
            this.txtCode.MaxLength = 255;
            this.txtCode.Name = A.Strings.Get(166978);
            this.txtCode.pColor = System.Drawing.Color.White;
            this.txtCode.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.txtCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCode.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.txtCode.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtCode.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.txtCode.pText1 = "";
            this.txtCode.pText2 = "";
            this.txtCode.pText3 = "";
            this.txtCode.pType = TEditType.etText;
            this.txtCode.Size = new System.Drawing.Size(138, 22);
            this.txtCode.TabIndex = 0;
            this.txtCode.Value = "";
            // 
            // lblDescription
            // 
            this.lblDescription.Int1 = 0;
            this.lblDescription.Location = new System.Drawing.Point(160, 15);
            this.lblDescription.Name = A.Strings.Get(1789);
            this.lblDescription.pText1 = A.Strings.Get(164563);
            this.lblDescription.pText2 = "";
            this.lblDescription.pText3 = "";
            this.lblDescription.Size = new System.Drawing.Size(279, 16);
            this.lblDescription.TabIndex = 16;
            this.lblDescription.Text = A.Strings.Get(1622709);
            this.lblDescription.UseCompatibleTextRendering = true;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.DefaultValue = double.NaN;
            this.txtDescription.Font = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.txtDescription.Location = new System.Drawing.Point(160, 34);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Name = A.Strings.Get(1804);
            this.txtDescription.pColor = System.Drawing.Color.White;
            this.txtDescription.pFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.txtDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDescription.pNegativeFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.txtDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtDescription.pReadOnlyFont = new System.Drawing.Font(A.Strings.Get(645), 9F);
            this.txtDescription.pText1 = "";
            this.txtDescription.pText2 = "";
            this.txtDescription.pText3 = "";
            this.txtDescription.pType = TEditType.etText;
            this.txtDescription.Size = new System.Drawing.Size(486, 22);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.Value = "";
            // 
            // chkStatus1
            // 
            this.chkStatus1.AutoSize = true;
            this.chkStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStatus1.Location = new System.Drawing.Point(3, 3);
            this.chkStatus1.Name = A.Strings.Get(1627514);
            this.chkStatus1.Size = new System.Drawing.Size(242, 19);
            this.chkStatus1.TabIndex = 0;
            this.chkStatus1.Text = A.Strings.Get(1589409);
            this.chkStatus1.UseVisualStyleBackColor = true;
            // 
            // chkStatus2
            // 
            this.chkStatus2.AutoSize = true;
            this.chkStatus2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStatus2.Location = new System.Drawing.Point(3, 28);
            this.chkStatus2.Name = A.Strings.Get(1627575);
            this.chkStatus2.Size = new System.Drawing.Size(242, 19);
            this.chkStatus2.TabIndex = 1;
            this.chkStatus2.Text = A.Strings.Get(1589214);
            this.chkStatus2.UseVisualStyleBackColor = true;
            // 
            // chkStatus4
            // 
            this.chkStatus4.AutoSize = true;
            this.chkStatus4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStatus4.Location = new System.Drawing.Point(3, 78);
            this.chkStatus4.Name = A.Strings.Get(1627628);
            this.chkStatus4.Size = new System.Drawing.Size(242, 19);
            this.chkStatus4.TabIndex = 3;
            this.chkStatus4.Text = A.Strings.Get(1627679);
            this.chkStatus4.UseVisualStyleBackColor = true;
            // 
            // chkStatus3
            // 
            this.chkStatus3.AutoSize = true;
            this.chkStatus3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStatus3.Location = new System.Drawing.Point(3, 53);
            this.chkStatus3.Name = A.Strings.Get(1627724);
            this.chkStatus3.Size = new System.Drawing.Size(242, 19);
            this.chkStatus3.TabIndex = 2;
            this.chkStatus3.Text = A.Strings.Get(1589491);
            this.chkStatus3.UseVisualStyleBackColor = true;
            // 
            // chkStatus6
            // 
            this.chkStatus6.AutoSize = true;
            this.chkStatus6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStatus6.Location = new System.Drawing.Point(3, 128);
            this.chkStatus6.Name = A.Strings.Get(1627775);
            this.chkStatus6.Size = new System.Drawing.Size(242, 19);
            this.chkStatus6.TabIndex = 5;
            this.chkStatus6.Text = A.Strings.Get(1589261);
            this.chkStatus6.UseVisualStyleBackColor = true;
            // 
            // chkStatus5
            // 
            this.chkStatus5.AutoSize = true;
            this.chkStatus5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStatus5.Location = new System.Drawing.Point(3, 103);
            this.chkStatus5.Name = A.Strings.Get(1627854);
            this.chkStatus5.Size = new System.Drawing.Size(242, 19);
            this.chkStatus5.TabIndex = 4;
            this.chkStatus5.Text = A.Strings.Get(1589334);
            this.chkStatus5.UseVisualStyleBackColor = true;
            // 
            // chkStatus8
            // 
            this.chkStatus8.AutoSize = true;
            this.chkStatus8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStatus8.Location = new System.Drawing.Point(3, 178);
            this.chkStatus8.Name = A.Strings.Get(1627935);
            this.chkStatus8.Size = new System.Drawing.Size(242, 19);
            this.chkStatus8.TabIndex = 7;
            this.chkStatus8.Text = A.Strings.Get(1622736);
            this.chkStatus8.UseVisualStyleBackColor = true;
            // 
            // chkStatus7
            // 
            this.chkStatus7.AutoSize = true;
            this.chkStatus7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStatus7.Location = new System.Drawing.Point(3, 153);
            this.chkStatus7.Name = A.Strings.Get(1627978);
            this.chkStatus7.Size = new System.Drawing.Size(242, 19);
            this.chkStatus7.TabIndex = 6;
            this.chkStatus7.Text = A.Strings.Get(1619068);
            this.chkStatus7.UseVisualStyleBackColor = true;
            // 
            // chkStatus10
            // 
            this.chkStatus10.AutoSize = true;
            this.chkStatus10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStatus10.Location = new System.Drawing.Point(3, 228);
            this.chkStatus10.Name = A.Strings.Get(1628009);
            this.chkStatus10.Size = new System.Drawing.Size(242, 19);
            this.chkStatus10.TabIndex = 9;
            this.chkStatus10.Text = A.Strings.Get(1622515);
            this.chkStatus10.UseVisualStyleBackColor = true;
            // 
            // chkStatus9
            // 
            this.chkStatus9.AutoSize = true;
            this.chkStatus9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStatus9.Location = new System.Drawing.Point(3, 203);
            this.chkStatus9.Name = A.Strings.Get(1628072);
            this.chkStatus9.Size = new System.Drawing.Size(242, 19);
            this.chkStatus9.TabIndex = 8;
            this.chkStatus9.Text = A.Strings.Get(1589536);
            this.chkStatus9.UseVisualStyleBackColor = true;
            // 
            // tlpStatus
            // 
            this.tlpStatus.ColumnCount = 3;
            this.tlpStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStatus.Controls.Add(this.chkStatus1, 0, 0);
            this.tlpStatus.Controls.Add(this.chkStatus10, 0, 9);
            this.tlpStatus.Controls.Add(this.chkStatus2, 0, 1);
            this.tlpStatus.Controls.Add(this.chkStatus9, 0, 8);
            this.tlpStatus.Controls.Add(this.chkStatus3, 0, 2);
            this.tlpStatus.Controls.Add(this.chkStatus8, 0, 7);
            this.tlpStatus.Controls.Add(this.chkStatus4, 0, 3);
            this.tlpStatus.Controls.Add(this.chkStatus7, 0, 6);
            this.tlpStatus.Controls.Add(this.chkStatus5, 0, 4);
            this.tlpStatus.Controls.Add(this.chkStatus6, 0, 5);
            this.tlpStatus.Controls.Add(this.lblAmount1, 1, 0);
            this.tlpStatus.Controls.Add(this.lblUnit1, 2, 0);
            this.tlpStatus.Controls.Add(this.lblAmount2, 1, 1);
            this.tlpStatus.Controls.Add(this.lblAmount3, 1, 2);
            this.tlpStatus.Controls.Add(this.lblAmount4, 1, 3);
            this.tlpStatus.Controls.Add(this.lblAmount5, 1, 4);
            this.tlpStatus.Controls.Add(this.lblAmount6, 1, 5);
            this.tlpStatus.Controls.Add(this.lblAmount7, 1, 6);
            this.tlpStatus.Controls.Add(this.lblAmount8, 1, 7);
            this.tlpStatus.Controls.Add(this.lblAmount9, 1, 8);
            this.tlpStatus.Controls.Add(this.lblAmount10, 1, 9);
            this.tlpStatus.Controls.Add(this.lblUnit2, 2, 1);
            this.tlpStatus.Controls.Add(this.lblUnit3, 2, 2);
            this.tlpStatus.Controls.Add(this.lblUnit4, 2, 3);
            this.tlpStatus.Controls.Add(this.lblUnit5, 2, 4);
            this.tlpStatus.Controls.Add(this.lblUnit6, 2, 5);
            this.tlpStatus.Controls.Add(this.lblUnit7, 2, 6);
            this.tlpStatus.Controls.Add(this.lblUnit8, 2, 7);
            this.tlpStatus.Controls.Add(this.lblUnit9, 2, 8);
            this.tlpStatus.Controls.Add(this.lblUnit10, 2, 9);
            this.tlpStatus.Location = new System.Drawing.Point(14, 65);
            this.tlpStatus.Name = A.Strings.Get(21569);
            this.tlpStatus.RowCount = 11;
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpStatus.Size = new System.Drawing.Size(629, 255);
            this.tlpStatus.TabIndex = 2;
            // 
            // lblAmount1
            // 
            this.lblAmount1.AutoSize = true;
            this.lblAmount1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblAmount1.Int1 = 0;
            this.lblAmount1.Location = new System.Drawing.Point(251, 0);
            this.lblAmount1.Name = A.Strings.Get(1606975);
            this.lblAmount1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblAmount1.pText1 = "";
            this.lblAmount1.pText2 = "";
            this.lblAmount1.pText3 = "";
            this.lblAmount1.Size = new System.Drawing.Size(59, 25);
            this.lblAmount1.TabIndex = 27;
            this.lblAmount1.Text = A.Strings.Get(12707);
            this.lblAmount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount1.UseCompatibleTextRendering = true;
            // 
            // lblUnit1
            // 
            this.lblUnit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit1.Int1 = 0;
            this.lblUnit1.Location = new System.Drawing.Point(316, 0);
            this.lblUnit1.Name = A.Strings.Get(13655);
            this.lblUnit1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblUnit1.pText1 = "";
            this.lblUnit1.pText2 = "";
            this.lblUnit1.pText3 = "";
            this.lblUnit1.Size = new System.Drawing.Size(310, 25);
            this.lblUnit1.TabIndex = 28;
            this.lblUnit1.Text = A.Strings.Get(76007);
            this.lblUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit1.UseCompatibleTextRendering = true;
            // 
            // lblAmount2
            // 
            this.lblAmount2.AutoSize = true;
            this.lblAmount2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblAmount2.Int1 = 0;
            this.lblAmount2.Location = new System.Drawing.Point(251, 25);
            this.lblAmount2.Name = A.Strings.Get(1607036);
            this.lblAmount2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblAmount2.pText1 = "";
            this.lblAmount2.pText2 = "";
            this.lblAmount2.pText3 = "";
            this.lblAmount2.Size = new System.Drawing.Size(59, 25);
            this.lblAmount2.TabIndex = 29;
            this.lblAmount2.Text = A.Strings.Get(12865);
            this.lblAmount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount2.UseCompatibleTextRendering = true;
            // 
            // lblAmount3
            // 
            this.lblAmount3.AutoSize = true;
            this.lblAmount3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblAmount3.Int1 = 0;
            this.lblAmount3.Location = new System.Drawing.Point(251, 50);
            this.lblAmount3.Name = A.Strings.Get(1606498);
            this.lblAmount3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblAmount3.pText1 = "";
            this.lblAmount3.pText2 = "";
            this.lblAmount3.pText3 = "";
            this.lblAmount3.Size = new System.Drawing.Size(59, 25);
            this.lblAmount3.TabIndex = 30;
            this.lblAmount3.Text = A.Strings.Get(13168);
            this.lblAmount3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount3.UseCompatibleTextRendering = true;
            // 
            // lblAmount4
            // 
            this.lblAmount4.AutoSize = true;
            this.lblAmount4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblAmount4.Int1 = 0;
            this.lblAmount4.Location = new System.Drawing.Point(251, 75);
            this.lblAmount4.Name = A.Strings.Get(1628127);
            this.lblAmount4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblAmount4.pText1 = "";
            this.lblAmount4.pText2 = "";
            this.lblAmount4.pText3 = "";
            this.lblAmount4.Size = new System.Drawing.Size(59, 25);
            this.lblAmount4.TabIndex = 31;
            this.lblAmount4.Text = A.Strings.Get(13470);
            this.lblAmount4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount4.UseCompatibleTextRendering = true;
            // 
            // lblAmount5
            // 
            this.lblAmount5.AutoSize = true;
            this.lblAmount5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblAmount5.Int1 = 0;
            this.lblAmount5.Location = new System.Drawing.Point(251, 100);
            this.lblAmount5.Name = A.Strings.Get(1607089);
            this.lblAmount5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblAmount5.pText1 = "";
            this.lblAmount5.pText2 = "";
            this.lblAmount5.pText3 = "";
            this.lblAmount5.Size = new System.Drawing.Size(59, 25);
            this.lblAmount5.TabIndex = 32;
            this.lblAmount5.Text = A.Strings.Get(12479);
            this.lblAmount5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount5.UseCompatibleTextRendering = true;
            // 
            // lblAmount6
            // 
            this.lblAmount6.AutoSize = true;
            this.lblAmount6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblAmount6.Int1 = 0;
            this.lblAmount6.Location = new System.Drawing.Point(251, 125);
            this.lblAmount6.Name = A.Strings.Get(1607170);
            this.lblAmount6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblAmount6.pText1 = "";
            this.lblAmount6.pText2 = "";
            this.lblAmount6.pText3 = "";
            this.lblAmount6.Size = new System.Drawing.Size(59, 25);
            this.lblAmount6.TabIndex = 33;
            this.lblAmount6.Text = A.Strings.Get(13369);
            this.lblAmount6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount6.UseCompatibleTextRendering = true;
            // 
            // lblAmount7
            // 
            this.lblAmount7.AutoSize = true;
            this.lblAmount7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblAmount7.Int1 = 0;
            this.lblAmount7.Location = new System.Drawing.Point(251, 150);
            this.lblAmount7.Name = A.Strings.Get(1620845);
            this.lblAmount7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblAmount7.pText1 = "";
            this.lblAmount7.pText2 = "";
            this.lblAmount7.pText3 = "";
            this.lblAmount7.Size = new System.Drawing.Size(59, 25);
            this.lblAmount7.TabIndex = 34;
            this.lblAmount7.Text = A.Strings.Get(21877);
            this.lblAmount7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount7.UseCompatibleTextRendering = true;
            // 
            // lblAmount8
            // 
            this.lblAmount8.AutoSize = true;
            this.lblAmount8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount8.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblAmount8.Int1 = 0;
            this.lblAmount8.Location = new System.Drawing.Point(251, 175);
            this.lblAmount8.Name = A.Strings.Get(1628178);
            this.lblAmount8.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblAmount8.pText1 = "";
            this.lblAmount8.pText2 = "";
            this.lblAmount8.pText3 = "";
            this.lblAmount8.Size = new System.Drawing.Size(59, 25);
            this.lblAmount8.TabIndex = 35;
            this.lblAmount8.Text = A.Strings.Get(21769);
            this.lblAmount8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount8.UseCompatibleTextRendering = true;
            // 
            // lblAmount9
            // 
            this.lblAmount9.AutoSize = true;
            this.lblAmount9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblAmount9.Int1 = 0;
            this.lblAmount9.Location = new System.Drawing.Point(251, 200);
            this.lblAmount9.Name = A.Strings.Get(1606549);
            this.lblAmount9.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblAmount9.pText1 = "";
            this.lblAmount9.pText2 = "";
            this.lblAmount9.pText3 = "";
            this.lblAmount9.Size = new System.Drawing.Size(59, 25);
            this.lblAmount9.TabIndex = 36;
            this.lblAmount9.Text = A.Strings.Get(21803);
            this.lblAmount9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount9.UseCompatibleTextRendering = true;
            // 
            // lblAmount10
            // 
            this.lblAmount10.AutoSize = true;
            this.lblAmount10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblAmount10.Int1 = 0;
            this.lblAmount10.Location = new System.Drawing.Point(251, 225);
            this.lblAmount10.Name = A.Strings.Get(1628221);
            this.lblAmount10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblAmount10.pText1 = "";
            this.lblAmount10.pText2 = "";
            this.lblAmount10.pText3 = "";
            this.lblAmount10.Size = new System.Drawing.Size(59, 25);
            this.lblAmount10.TabIndex = 37;
            this.lblAmount10.Text = A.Strings.Get(21843);
            this.lblAmount10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount10.UseCompatibleTextRendering = true;
            // 
            // lblUnit2
            // 
            this.lblUnit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit2.Int1 = 0;
            this.lblUnit2.Location = new System.Drawing.Point(316, 25);
            this.lblUnit2.Name = A.Strings.Get(51783);
            this.lblUnit2.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblUnit2.pText1 = "";
            this.lblUnit2.pText2 = "";
            this.lblUnit2.pText3 = "";
            this.lblUnit2.Size = new System.Drawing.Size(310, 25);
            this.lblUnit2.TabIndex = 38;
            this.lblUnit2.Text = A.Strings.Get(76007);
            this.lblUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit2.UseCompatibleTextRendering = true;
            // 
            // lblUnit3
            // 
            this.lblUnit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit3.Int1 = 0;
            this.lblUnit3.Location = new System.Drawing.Point(316, 50);
            this.lblUnit3.Name = A.Strings.Get(12671);
            this.lblUnit3.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblUnit3.pText1 = "";
            this.lblUnit3.pText2 = "";
            this.lblUnit3.pText3 = "";
            this.lblUnit3.Size = new System.Drawing.Size(310, 25);
            this.lblUnit3.TabIndex = 39;
            this.lblUnit3.Text = A.Strings.Get(76007);
            this.lblUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit3.UseCompatibleTextRendering = true;
            // 
            // lblUnit4
            // 
            this.lblUnit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit4.Int1 = 0;
            this.lblUnit4.Location = new System.Drawing.Point(316, 75);
            this.lblUnit4.Name = A.Strings.Get(73524);
            this.lblUnit4.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblUnit4.pText1 = "";
            this.lblUnit4.pText2 = "";
            this.lblUnit4.pText3 = "";
            this.lblUnit4.Size = new System.Drawing.Size(310, 25);
            this.lblUnit4.TabIndex = 40;
            this.lblUnit4.Text = GV.gv.MainCurrency;
            this.lblUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit4.UseCompatibleTextRendering = true;
            // 
            // lblUnit5
            // 
            this.lblUnit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit5.Int1 = 0;
            this.lblUnit5.Location = new System.Drawing.Point(316, 100);
            this.lblUnit5.Name = A.Strings.Get(73446);
            this.lblUnit5.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblUnit5.pText1 = "";
            this.lblUnit5.pText2 = "";
            this.lblUnit5.pText3 = "";
            this.lblUnit5.Size = new System.Drawing.Size(310, 25);
            this.lblUnit5.TabIndex = 41;
            this.lblUnit5.Text = A.Strings.Get(76007);
            this.lblUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit5.UseCompatibleTextRendering = true;
            // 
            // lblUnit6
            // 
            this.lblUnit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit6.Int1 = 0;
            this.lblUnit6.Location = new System.Drawing.Point(316, 125);
            this.lblUnit6.Name = A.Strings.Get(12990);
            this.lblUnit6.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblUnit6.pText1 = "";
            this.lblUnit6.pText2 = "";
            this.lblUnit6.pText3 = "";
            this.lblUnit6.Size = new System.Drawing.Size(310, 25);
            this.lblUnit6.TabIndex = 42;
            this.lblUnit6.Text = A.Strings.Get(76007);
            this.lblUnit6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit6.UseCompatibleTextRendering = true;
            // 
            // lblUnit7
            // 
            this.lblUnit7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit7.Int1 = 0;
            this.lblUnit7.Location = new System.Drawing.Point(316, 150);
            this.lblUnit7.Name = A.Strings.Get(192948);
            this.lblUnit7.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblUnit7.pText1 = "";
            this.lblUnit7.pText2 = "";
            this.lblUnit7.pText3 = "";
            this.lblUnit7.Size = new System.Drawing.Size(310, 25);
            this.lblUnit7.TabIndex = 43;
            this.lblUnit7.Text = A.Strings.Get(76007);
            this.lblUnit7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit7.UseCompatibleTextRendering = true;
            // 
            // lblUnit8
            // 
            this.lblUnit8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit8.Int1 = 0;
            this.lblUnit8.Location = new System.Drawing.Point(316, 175);
            this.lblUnit8.Name = A.Strings.Get(73541);
            this.lblUnit8.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblUnit8.pText1 = "";
            this.lblUnit8.pText2 = "";
            this.lblUnit8.pText3 = "";
            this.lblUnit8.Size = new System.Drawing.Size(310, 25);
            this.lblUnit8.TabIndex = 44;
            this.lblUnit8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit8.UseCompatibleTextRendering = true;
            // 
            // lblUnit9
            // 
            this.lblUnit9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit9.Int1 = 0;
            this.lblUnit9.Location = new System.Drawing.Point(316, 200);
            this.lblUnit9.Name = A.Strings.Get(73558);
            this.lblUnit9.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblUnit9.pText1 = "";
            this.lblUnit9.pText2 = "";
            this.lblUnit9.pText3 = "";
            this.lblUnit9.Size = new System.Drawing.Size(310, 25);
            this.lblUnit9.TabIndex = 45;
            this.lblUnit9.Text = A.Strings.Get(76007);
            this.lblUnit9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit9.UseCompatibleTextRendering = true;
            // 
            // lblUnit10
            // 
            this.lblUnit10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit10.Int1 = 0;
            this.lblUnit10.Location = new System.Drawing.Point(316, 225);
            this.lblUnit10.Name = A.Strings.Get(73494);
            this.lblUnit10.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblUnit10.pText1 = "";
            this.lblUnit10.pText2 = "";
            this.lblUnit10.pText3 = "";
            this.lblUnit10.Size = new System.Drawing.Size(310, 25);
            this.lblUnit10.TabIndex = 46;
            this.lblUnit10.Text = A.Strings.Get(76007);
            this.lblUnit10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit10.UseCompatibleTextRendering = true;
            // 
            // dlgEmployeeStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 365);
            this.ControlBox = true;
            this.Controls.Add(this.tlpStatus);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Name = A.Strings.Get(1628284);
            this.Text = A.Strings.Get(1628319);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.tlpStatus, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tlpStatus.ResumeLayout(false);
            this.tlpStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
