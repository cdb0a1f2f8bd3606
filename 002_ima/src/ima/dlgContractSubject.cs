/*
 * Lets a user create or edit one subject line of a contract, with name, quantity, unit of measure,
 * unit price, total value, start and finish dates and an interval. The caller sets the ids through
 * Setup before showing the form. Setup fills both combos and, for an existing record, loads one
 * row through FillFields. btnOK_Click validates the input and builds one of two commands: a new
 * row carries contractID, an existing row has recID appended to its text. It runs the command in a
 * transaction and, for a new row, reads the key back into recID. Editing quantity or unit price
 * recomputes the total through CalculateValue.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using Utils;
using DatabaseUtils;
using pComponents;
using AN = A.c7ee50b2e347bc031dc8fa224783a3098;

namespace ima
{
    public class dlgContractSubject : Repository.dlgBase
    {
        private pMultiColumnCombo cmbUnitOfMeasure;
        private pLabel lblUnitPrice;
        private pLabel lblQuantity;
        private pLabel lblUnitOfMeasure;
        private pTextBox txtUnitPrice;
        private pTextBox txtQuantity;
        private pLabel lblValue;
        private pLabel lblName;
        private pTextBox txtValue;
        private pTextBox txtName;
        private pSpecialDateTimePicker dtpStartDate;
        private pLabel lblStartDate;
        private pLabel lblFinishDate;
        private pSpecialDateTimePicker dtpFinishDate;
        private pComboBox cmbInterval;
        private pLabel lblInterval;

        /// <summary>
        /// -1 marks a new record. Setup sets it, and after a successful insert btnOK_Click replaces
        /// it with the key read back.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Sent as a parameter only when a new record is inserted.
        /// </summary>
        public int contractID = -1;
        /// <summary>
        /// Only read by SetTitle on load; nothing in this class assigns it.
        /// </summary>
        public int copyID = -1;

        private IContainer components = null;

        public dlgContractSubject()
        {
            InitializeComponent();
        }

        private void dlgContractSubject_Load(object sender, EventArgs e)
        {
            // Runs on Load, so recID and copyID must already hold their final values, which is why
            // Setup has to be called before the form is shown.
            SetTitle(recID, copyID);
            txtName.Focus();
        }

        /// <summary>
        /// Returns 0 when the combos are filled, whether or not a record was loaded. It returns -1
        /// when the query reports a non-zero Result or anything throws; the exception message is
        /// logged.
        /// </summary>
        public int Setup(int id, int ContractID)
        {
            try
            {
                recID = id;
                contractID = ContractID;

                string valueMember = AN.ce420cde8c95f58202e4e593abf2d1938(1283922);
                string displayMember = AN.ce420cde8c95f58202e4e593abf2d1938(2048226);
                Definitions.TDataSetStruct unitsDS = Functions.GetUnitOfMeasureDS();
                Functions.FillMultiColumnCombo(cmbUnitOfMeasure, valueMember, displayMember, unitsDS.dataSet, false, false);

                SysEnums.Fill_ContractSubjectInterval(cmbInterval, false, false);
                // Any exception from selecting the first entry, for example with an empty list, is
                // swallowed and the interval stays unselected, which btnOK_Click later rejects.
                try
                {
                    cmbInterval.SelectedIndex = 0;
                }
                catch { }

                // New record: the controls keep their designer defaults (null numbers, date -1).
                if (recID == -1)
                    return 0;

                Definitions.TDataSetStruct ds = DBUtils.GetDataSet(AN.ce420cde8c95f58202e4e593abf2d1938(3143626) + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (ds.BasePackage.Result != 0)
                {
                    return -1;
                }

                // Assumes the query returned at least one row; an empty table throws here and
                // Setup returns -1.
                DataRow row = ds.dataSet.Tables[0].Rows[0];

                FillFields(row);

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(AN.ce420cde8c95f58202e4e593abf2d1938(3143729) + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Each nullable column is copied only when it is not DBNull, so a null leaves the control
        /// at its default. The name uses ToString, which turns DBNull into an empty string. Dates
        /// are stored as integers.
        /// </summary>
        private void FillFields(DataRow row)
        {
            txtName.Text = row[AN.ce420cde8c95f58202e4e593abf2d1938(3143782)].ToString();
            if (row[AN.ce420cde8c95f58202e4e593abf2d1938(1996400)] != DBNull.Value)
                txtQuantity.Value = Convert.ToDouble(row[AN.ce420cde8c95f58202e4e593abf2d1938(1996400)]);
            Functions.SetComboValue(cmbUnitOfMeasure, row[AN.ce420cde8c95f58202e4e593abf2d1938(3143809)]);
            if (row[AN.ce420cde8c95f58202e4e593abf2d1938(3143830)] != DBNull.Value)
                txtUnitPrice.Value = Convert.ToDouble(row[AN.ce420cde8c95f58202e4e593abf2d1938(3143830)]); //unit price
            if (row[AN.ce420cde8c95f58202e4e593abf2d1938(3143861)] != DBNull.Value)
                txtValue.Value = Convert.ToDouble(row[AN.ce420cde8c95f58202e4e593abf2d1938(3143861)]); //total value
            if (row[AN.ce420cde8c95f58202e4e593abf2d1938(3143886)] != DBNull.Value)
                dtpStartDate.Value = Convert.ToInt32(row[AN.ce420cde8c95f58202e4e593abf2d1938(3143886)]); //start date
            if (row[AN.ce420cde8c95f58202e4e593abf2d1938(3143911)] != DBNull.Value)
                dtpFinishDate.Value = Convert.ToInt32(row[AN.ce420cde8c95f58202e4e593abf2d1938(3143911)]); //finish date
            // The stored integer is mapped to the combo's string value before selecting it.
            if (row[AN.ce420cde8c95f58202e4e593abf2d1938(1996368)] != DBNull.Value)
                Functions.SetComboValueString(cmbInterval, SysEnums.seContractSubjectInterval_getEnumValue(Convert.ToInt32(row[AN.ce420cde8c95f58202e4e593abf2d1938(1996368)]))); //Interval
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The interval is checked before the name, so when both are missing only the interval
            // message appears.
            if (Functions.ComboSelValueItem(cmbInterval) == "")
            {
                gf.pMessage(AN.ce420cde8c95f58202e4e593abf2d1938(3143938), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                cmbInterval.Focus();
                return;
            }

            if (txtName.Text.Trim() == "")
            {
                gf.pMessage(AN.ce420cde8c95f58202e4e593abf2d1938(1977114), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                txtName.Focus();
                return;
            }

            DbCommand sqlCommand = null;

            if (recID == -1)
            {
                sqlCommand = DBUtils.CommandUpdate();
                sqlCommand.CommandText = AN.ce420cde8c95f58202e4e593abf2d1938(3143991);

                sqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(AN.ce420cde8c95f58202e4e593abf2d1938(3144883), contractID));
            }
            else
            {
                sqlCommand = DBUtils.CommandUpdate();
                sqlCommand.CommandText = AN.ce420cde8c95f58202e4e593abf2d1938(3144918) + recID.ToString();
            }

            // These parameters are shared by insert and update. The numeric boxes are passed as
            // their raw text.
            sqlCommand.Parameters.Add(DBUtils.GetDBParamString(AN.ce420cde8c95f58202e4e593abf2d1938(3145704), txtName.Text)); //name
            sqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal(AN.ce420cde8c95f58202e4e593abf2d1938(3145733), txtQuantity.Text)); //qt
            sqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(AN.ce420cde8c95f58202e4e593abf2d1938(3145764), Functions.ComboSelValue(cmbUnitOfMeasure))); //UnitOfMeasure
            sqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal(AN.ce420cde8c95f58202e4e593abf2d1938(3145787), txtUnitPrice.Text)); //unit price
            sqlCommand.Parameters.Add(DBUtils.GetDBParamDecimal(AN.ce420cde8c95f58202e4e593abf2d1938(3145820), txtValue.Text)); //value
            sqlCommand.Parameters.Add(DBUtils.GetDBParamDate(AN.ce420cde8c95f58202e4e593abf2d1938(3145847), dtpStartDate.Value)); //start
            sqlCommand.Parameters.Add(DBUtils.GetDBParamDate(AN.ce420cde8c95f58202e4e593abf2d1938(3145874), dtpFinishDate.Value)); //finish
            sqlCommand.Parameters.Add(DBUtils.GetDBParamInt32(AN.ce420cde8c95f58202e4e593abf2d1938(3145903), SysEnums.seContractSubjectInterval_getDBvalue(cmbInterval))); //Interval

            try
            {
                // The transaction lives in DBUtils.dbTransaction, so the command must be attached
                // to it before executing.
                DBUtils.BeginTransaction();
                sqlCommand.Transaction = DBUtils.dbTransaction;
                int result = sqlCommand.ExecuteNonQuery();
                if (recID == -1)
                {
                    // The key is read inside the same transaction, right after the insert.
                    recID = DBUtils.ReturnPK(AN.ce420cde8c95f58202e4e593abf2d1938(3122097), AN.ce420cde8c95f58202e4e593abf2d1938(3122031));
                }

                Definitions.TBaseStruct commitResult = DBUtils.Commit();
                DelRecOnExit = false;

            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back and the message logged; no message
                // is shown to the user.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(AN.ce420cde8c95f58202e4e593abf2d1938(3145934) + ex.Message);
            }
            // Set after both the commit path and the rollback path.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            CalculateValue();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateValue();
        }

        private void CalculateValue()
        {
            double quantity = double.MinValue;
            double unitPrice = double.MinValue;
            try
            {
                quantity = Convert.ToDouble(txtQuantity.Text);
                unitPrice = Convert.ToDouble(txtUnitPrice.Text);
            }
            catch
            {
            }

            if (quantity == double.MinValue || unitPrice == double.MinValue)
                return;
            txtValue.Value = unitPrice * quantity;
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
        /// Lays out the controls and wires the OK click, the TextChanged handlers of quantity and
        /// unit price, and the form's Load event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContractSubject));

            this.cmbUnitOfMeasure = new pComponents.pMultiColumnCombo();
            this.lblUnitPrice = new pComponents.pLabel();
            this.lblQuantity = new pComponents.pLabel();
            this.lblUnitOfMeasure = new pComponents.pLabel();
            this.txtUnitPrice = new pComponents.pTextBox();
            this.txtQuantity = new pComponents.pTextBox();
            this.lblValue = new pComponents.pLabel();
            this.lblName = new pComponents.pLabel();
            this.txtValue = new pComponents.pTextBox();
            this.txtName = new pComponents.pTextBox();
            this.dtpStartDate = new pComponents.pSpecialDateTimePicker();
            this.lblStartDate = new pComponents.pLabel();
            this.lblFinishDate = new pComponents.pLabel();
            this.dtpFinishDate = new pComponents.pSpecialDateTimePicker();
            this.cmbInterval = new pComponents.pComboBox();
            this.lblInterval = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 241);
            this.pPanel1.Size = new System.Drawing.Size(428, 36);
            this.pPanel1.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(228, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(Resources.GetObject(AN.ce420cde8c95f58202e4e593abf2d1938(425))));
            this.imlGridMenu.Images.SetKeyName(0, AN.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, AN.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, AN.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, AN.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, AN.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // cmbUnitOfMeasure
            // 
            this.cmbUnitOfMeasure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbUnitOfMeasure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnitOfMeasure.columnNames = ((System.Collections.Specialized.StringCollection)(Resources.GetObject(AN.ce420cde8c95f58202e4e593abf2d1938(2050532))));
            this.cmbUnitOfMeasure.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitOfMeasure.FormattingEnabled = true;
            this.cmbUnitOfMeasure.Location = new System.Drawing.Point(151, 83);
            this.cmbUnitOfMeasure.Name = AN.ce420cde8c95f58202e4e593abf2d1938(2050567);
            this.cmbUnitOfMeasure.Size = new System.Drawing.Size(256, 23);
            this.cmbUnitOfMeasure.TabIndex = 2;
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.AutoSize = true;
            this.lblUnitPrice.Int1 = 0;
            this.lblUnitPrice.Location = new System.Drawing.Point(12, 120);
            this.lblUnitPrice.Name = AN.ce420cde8c95f58202e4e593abf2d1938(13168);
            this.lblUnitPrice.pText1 = "";
            this.lblUnitPrice.pText2 = "";
            this.lblUnitPrice.pText3 = "";
            this.lblUnitPrice.Size = new System.Drawing.Size(91, 19);
            this.lblUnitPrice.TabIndex = 125;
            this.lblUnitPrice.Text = AN.ce420cde8c95f58202e4e593abf2d1938(3143830);
            this.lblUnitPrice.UseCompatibleTextRendering = true;
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Int1 = 0;
            this.lblQuantity.Location = new System.Drawing.Point(12, 61);
            this.lblQuantity.Name = AN.ce420cde8c95f58202e4e593abf2d1938(12865);
            this.lblQuantity.pText1 = "";
            this.lblQuantity.pText2 = "";
            this.lblQuantity.pText3 = "";
            this.lblQuantity.Size = new System.Drawing.Size(89, 19);
            this.lblQuantity.TabIndex = 124;
            this.lblQuantity.Text = AN.ce420cde8c95f58202e4e593abf2d1938(1996400);
            this.lblQuantity.UseCompatibleTextRendering = true;
            // 
            // lblUnitOfMeasure
            // 
            this.lblUnitOfMeasure.AutoSize = true;
            this.lblUnitOfMeasure.Int1 = 0;
            this.lblUnitOfMeasure.Location = new System.Drawing.Point(151, 61);
            this.lblUnitOfMeasure.Name = AN.ce420cde8c95f58202e4e593abf2d1938(12707);
            this.lblUnitOfMeasure.pText1 = "";
            this.lblUnitOfMeasure.pText2 = "";
            this.lblUnitOfMeasure.pText3 = "";
            this.lblUnitOfMeasure.Size = new System.Drawing.Size(85, 19);
            this.lblUnitOfMeasure.TabIndex = 123;
            this.lblUnitOfMeasure.Text = AN.ce420cde8c95f58202e4e593abf2d1938(1246327);
            this.lblUnitOfMeasure.UseCompatibleTextRendering = true;
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.BackColor = System.Drawing.Color.White;
            this.txtUnitPrice.DefaultValue = double.NaN;
            this.txtUnitPrice.Font = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtUnitPrice.Location = new System.Drawing.Point(12, 139);
            this.txtUnitPrice.MaxLength = 255;
            this.txtUnitPrice.Name = AN.ce420cde8c95f58202e4e593abf2d1938(2050578);
            this.txtUnitPrice.pAllowNegative = false;
            this.txtUnitPrice.pColor = System.Drawing.Color.White;
            this.txtUnitPrice.pFont = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtUnitPrice.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtUnitPrice.pNegativeFont = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtUnitPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtUnitPrice.pReadOnlyFont = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtUnitPrice.pText1 = "";
            this.txtUnitPrice.pText2 = "";
            this.txtUnitPrice.pText3 = "";
            this.txtUnitPrice.pType = TEditType.etFloat;
            this.txtUnitPrice.Size = new System.Drawing.Size(133, 22);
            this.txtUnitPrice.TabIndex = 3;
            this.txtUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnitPrice.Value = null;
            this.txtUnitPrice.TextChanged += new System.EventHandler(this.txtUnitPrice_TextChanged);
            // 
            // txtQuantity
            // 
            this.txtQuantity.BackColor = System.Drawing.Color.White;
            this.txtQuantity.DefaultValue = double.NaN;
            this.txtQuantity.Font = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtQuantity.Location = new System.Drawing.Point(12, 84);
            this.txtQuantity.MaxLength = 255;
            this.txtQuantity.Name = AN.ce420cde8c95f58202e4e593abf2d1938(2050490);
            this.txtQuantity.pAllowNegative = false;
            this.txtQuantity.pColor = System.Drawing.Color.White;
            this.txtQuantity.pFont = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtQuantity.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtQuantity.pNegativeFont = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtQuantity.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtQuantity.pReadOnlyFont = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtQuantity.pText1 = "";
            this.txtQuantity.pText2 = "";
            this.txtQuantity.pText3 = "";
            this.txtQuantity.pType = TEditType.etFloat;
            this.txtQuantity.Size = new System.Drawing.Size(133, 22);
            this.txtQuantity.TabIndex = 1;
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantity.Value = null;
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Int1 = 0;
            this.lblValue.Location = new System.Drawing.Point(151, 120);
            this.lblValue.Name = AN.ce420cde8c95f58202e4e593abf2d1938(1789);
            this.lblValue.pText1 = "";
            this.lblValue.pText2 = "";
            this.lblValue.pText3 = "";
            this.lblValue.Size = new System.Drawing.Size(85, 19);
            this.lblValue.TabIndex = 126;
            this.lblValue.Text = AN.ce420cde8c95f58202e4e593abf2d1938(3143861);
            this.lblValue.UseCompatibleTextRendering = true;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(12, 9);
            this.lblName.Name = AN.ce420cde8c95f58202e4e593abf2d1938(13403);
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(83, 19);
            this.lblName.TabIndex = 122;
            this.lblName.Text = AN.ce420cde8c95f58202e4e593abf2d1938(3143782);
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // txtValue
            // 
            this.txtValue.BackColor = System.Drawing.Color.White;
            this.txtValue.DefaultValue = double.NaN;
            this.txtValue.Font = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtValue.Location = new System.Drawing.Point(151, 139);
            this.txtValue.MaxLength = 255;
            this.txtValue.Name = AN.ce420cde8c95f58202e4e593abf2d1938(418450);
            this.txtValue.pAllowNegative = false;
            this.txtValue.pColor = System.Drawing.Color.White;
            this.txtValue.pFont = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtValue.pNegativeFont = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtValue.pReadOnlyFont = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtValue.pText1 = "";
            this.txtValue.pText2 = "";
            this.txtValue.pText3 = "";
            this.txtValue.pType = TEditType.etFloat;
            this.txtValue.Size = new System.Drawing.Size(133, 22);
            this.txtValue.TabIndex = 4;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValue.Value = null;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtName.Location = new System.Drawing.Point(12, 31);
            this.txtName.MaxLength = 255;
            this.txtName.Name = AN.ce420cde8c95f58202e4e593abf2d1938(1804);
            this.txtName.pAllowNegative = false;
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtName.pReadOnlyFont = new System.Drawing.Font(AN.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(395, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpStartDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpStartDate.Location = new System.Drawing.Point(12, 200);
            this.dtpStartDate.Name = AN.ce420cde8c95f58202e4e593abf2d1938(13354);
            this.dtpStartDate.Size = new System.Drawing.Size(118, 22);
            this.dtpStartDate.TabIndex = 5;
            this.dtpStartDate.UseShortTimeFormat = false;
            this.dtpStartDate.Value = -1;
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Int1 = 0;
            this.lblStartDate.Location = new System.Drawing.Point(12, 181);
            this.lblStartDate.Name = AN.ce420cde8c95f58202e4e593abf2d1938(13655);
            this.lblStartDate.pText1 = "";
            this.lblStartDate.pText2 = "";
            this.lblStartDate.pText3 = "";
            this.lblStartDate.Size = new System.Drawing.Size(86, 19);
            this.lblStartDate.TabIndex = 126;
            this.lblStartDate.Text = AN.ce420cde8c95f58202e4e593abf2d1938(3143886);
            this.lblStartDate.UseCompatibleTextRendering = true;
            // 
            // lblFinishDate
            // 
            this.lblFinishDate.AutoSize = true;
            this.lblFinishDate.Int1 = 0;
            this.lblFinishDate.Location = new System.Drawing.Point(150, 181);
            this.lblFinishDate.Name = AN.ce420cde8c95f58202e4e593abf2d1938(13470);
            this.lblFinishDate.pText1 = "";
            this.lblFinishDate.pText2 = "";
            this.lblFinishDate.pText3 = "";
            this.lblFinishDate.Size = new System.Drawing.Size(83, 19);
            this.lblFinishDate.TabIndex = 126;
            this.lblFinishDate.Text = AN.ce420cde8c95f58202e4e593abf2d1938(3143911);
            this.lblFinishDate.UseCompatibleTextRendering = true;
            // 
            // dtpFinishDate
            // 
            this.dtpFinishDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpFinishDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpFinishDate.Location = new System.Drawing.Point(146, 200);
            this.dtpFinishDate.Name = AN.ce420cde8c95f58202e4e593abf2d1938(13453);
            this.dtpFinishDate.Size = new System.Drawing.Size(118, 22);
            this.dtpFinishDate.TabIndex = 6;
            this.dtpFinishDate.UseShortTimeFormat = false;
            this.dtpFinishDate.Value = -1;
            // 
            // cmbInterval
            // 
            this.cmbInterval.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbInterval.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterval.FormattingEnabled = true;
            this.cmbInterval.Location = new System.Drawing.Point(274, 200);
            this.cmbInterval.Name = AN.ce420cde8c95f58202e4e593abf2d1938(303791);
            this.cmbInterval.Size = new System.Drawing.Size(133, 22);
            this.cmbInterval.TabIndex = 7;
            this.cmbInterval.TranslateIt = false;
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Int1 = 0;
            this.lblInterval.Location = new System.Drawing.Point(274, 178);
            this.lblInterval.Name = AN.ce420cde8c95f58202e4e593abf2d1938(79915);
            this.lblInterval.pText1 = "";
            this.lblInterval.pText2 = "";
            this.lblInterval.pText3 = "";
            this.lblInterval.Size = new System.Drawing.Size(47, 19);
            this.lblInterval.TabIndex = 128;
            this.lblInterval.Text = AN.ce420cde8c95f58202e4e593abf2d1938(387654);
            this.lblInterval.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblInterval.UseCompatibleTextRendering = true;
            // 
            // dlgContractSubject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 277);
            this.ControlBox = true;
            this.Controls.Add(this.cmbInterval);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.dtpFinishDate);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.cmbUnitOfMeasure);
            this.Controls.Add(this.lblUnitPrice);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.lblUnitOfMeasure);
            this.Controls.Add(this.txtUnitPrice);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblFinishDate);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.txtName);
            this.Name = AN.ce420cde8c95f58202e4e593abf2d1938(3145999);
            this.Text = AN.ce420cde8c95f58202e4e593abf2d1938(3122097);
            this.Load += new System.EventHandler(this.dlgContractSubject_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.txtValue, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.lblValue, 0);
            this.Controls.SetChildIndex(this.lblStartDate, 0);
            this.Controls.SetChildIndex(this.lblFinishDate, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.txtUnitPrice, 0);
            this.Controls.SetChildIndex(this.lblUnitOfMeasure, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.lblUnitPrice, 0);
            this.Controls.SetChildIndex(this.cmbUnitOfMeasure, 0);
            this.Controls.SetChildIndex(this.dtpStartDate, 0);
            this.Controls.SetChildIndex(this.dtpFinishDate, 0);
            this.Controls.SetChildIndex(this.lblInterval, 0);
            this.Controls.SetChildIndex(this.cmbInterval, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
