using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using pComponents;
using DatabaseUtils;

using Utils;

namespace ima
{
    public class ucItemTemplateField : System.Windows.Forms.UserControl
    {
        private pTabControl tc;
        private System.Windows.Forms.TabPage tpText;
        private System.Windows.Forms.TabPage tpInt;
        private pPanel panTop;
        private System.Windows.Forms.TabPage tpFloat;
        private System.Windows.Forms.TabPage tpDate;
        private System.Windows.Forms.TabPage tpCombo;
        private pTextBox tbText;
        private pTextBox tbInt;
        private pTextBox tbFloat;
        private pSpecialDateTimePicker dtpDate;
        private pLabel lbText;
        private pLabel lbInt;
        private pLabel lbFloat;
        private pLabel lbDate;
        private pComboBox cbxText;
        private pComboBox cbxInt;
        private pComboBox cbxFloat;
        private pLabel lbUMText;
        private pLabel lbUMInt;
        private pLabel lbUMFloat;
        private ucMasterDataCombo ucMasterDataCombo1;
        private pContextMenuStrip cmMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiHistory;
        private System.Windows.Forms.TabPage tpBool;
        private pCheckBox chbxBool;

        private int fDataType = -1;
        private bool fIsRequired = false;
        private int fItemID = -1;
        private int fTemplateFieldID = -1;
        private bool fMultiLanguage = false;
        private System.ComponentModel.IContainer components = null;

        private int fGMDTID = -1;
        private bool fHasUM = false;

        public ucItemTemplateField()
        {
            InitializeComponent();
        }

        public void Setup(int DataType, string DataTitle, int ItemID, int TemplateFieldID, bool IsRequired, bool isMultiLanguage, int GMDTID, bool HasUM)
        {
            tsmiHistory.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(":hst:80007500");
            fDataType = DataType;
            fIsRequired = IsRequired;
            fItemID = ItemID;
            fTemplateFieldID = TemplateFieldID;
            fGMDTID = GMDTID;
            fHasUM = HasUM;
            fMultiLanguage = isMultiLanguage;

            Utils.pLanguageClass.lngMain.TranslateAll(this);

            tc.HideTabs = true;
            if (fDataType == 4)
            {
                ucMasterDataCombo1.Setup(fGMDTID, false, true);
                ucMasterDataCombo1.Tag = ucMasterDataCombo1.lbl.Text;
            }

            SetupLabelText(DataTitle);
            tc.SelectedIndex = DataType;
            Height = 52;
            if (fDataType == 5) Height = 32;

            if (!HasUM)
            {
                lbUMText.Visible = false;
                lbUMInt.Visible = false;
                lbUMFloat.Visible = false;
                cbxText.Visible = false;
                cbxInt.Visible = false;
                cbxFloat.Visible = false;
            }
            else
            {
                SetupComboText();
            }

            LoadData();
        }

        private void SetupLabelText(string DataTitle)
        {
            switch (fDataType)
            {
                case 0:
                    lbText.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(DataTitle);
                    tbText.Tag = lbText.Text;
                    break;

                case 1:
                    lbInt.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(DataTitle);
                    tbInt.Tag = lbInt.Text;
                    break;

                case 2:
                    lbFloat.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(DataTitle);
                    tbFloat.Tag = lbFloat.Text;
                    break;

                case 3:
                    lbDate.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(DataTitle);
                    dtpDate.Tag = lbDate.Text;
                    break;

                case 4:
                    ucMasterDataCombo1.lbl.Text = DataTitle;
                    break;

                case 5:
                    chbxBool.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(DataTitle);
                    break;
            }
        }

        private void SetupComboText()
        {
            switch (fDataType)
            {
                case 0:
                    Functions.FillCombo(cbxText, "ItemTemplateField", "UMID", "TemplateFieldID", false, true);
                    break;

                case 1:
                    Functions.FillCombo(cbxInt, "ItemTemplateField", "UMID", "TemplateFieldID", false, true);
                    break;

                case 2:
                    Functions.FillCombo(cbxFloat, "ItemTemplateField", "UMID", "TemplateFieldID", false, true);
                    break;
            }
        }

        public bool SaveData()
        {
            Utils.Definitions.TDataSetStruct dstruct = DBUtils.GetDataSet("select * from ItemTemplateField where ItemID = " + fItemID + " and TemplateFieldID = " + fTemplateFieldID);
            if (dstruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Error al cargar la tabla ItemTemplateField: " + dstruct.BasePackage.LogMessage);
                return false;
            }

            if (dstruct.dataSet.Tables[0].Rows.Count > 0)
                return ModifyData(Convert.ToInt32(dstruct.dataSet.Tables[0].Rows[0]["ItemID"]));
            else
                return InsertData();
        }


        private bool InsertData()
        {
            try
            {
                DbCommand _com;

                _com = DBUtils.CommandInsert();
                _com.CommandText = "insert into ItemTemplateField (ItemID, TemplateFieldID, UMID, StrData) values (@fItemID, @fTemplateFieldID, @fUMID, @fStrData)";
                _com.Parameters.Add(DBUtils.GetDBParamInt32("@fItemID", fItemID));
                _com.Parameters.Add(DBUtils.GetDBParamInt32("@fTemplateFieldID", fTemplateFieldID));

                if (!fHasUM)
                    _com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fUMID", DBNull.Value));

                switch (fDataType)
                {
                    case 0:
                        _com.Parameters.Add(DBUtils.GetDBParamString("@fStrData", tbText.Text));
                        if (fHasUM)
                            _com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fUMID", Functions.ComboSelValue(cbxText)));
                        break;

                    case 1:
                        int intval = FinFunc.GetObjValInt(tbInt.Text, int.MinValue);
                        if (intval != int.MinValue)
                            _com.Parameters.Add(DBUtils.GetDBParamInt32("@fStrData", intval));
                        else
                            _com.Parameters.Add(DBUtils.GetDBParamDecimal("@fStrData", DBNull.Value));

                        if (fHasUM)
                            _com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fUMID", Functions.ComboSelValue(cbxInt)));
                        break;

                    case 2:
                        double dbval = FinFunc.GetObjValDouble(tbFloat.Text, double.MinValue);
                        if (dbval != double.MinValue)
                            _com.Parameters.Add(DBUtils.GetDBParamDecimal("@fStrData", dbval));
                        else
                            _com.Parameters.Add(DBUtils.GetDBParamDecimal("@fStrData", DBNull.Value));

                        if (fHasUM)
                            _com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fUMID", Functions.ComboSelValue(cbxFloat)));
                        break;

                    case 3:
                        _com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fStrData", dtpDate.Value));
                        break;

                    case 4:
                        _com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fStrData", Functions.ComboSelValue(ucMasterDataCombo1.cbx)));
                        break;

                    case 5:
                        _com.Parameters.Add(DBUtils.GetDBParamInt32("@fStrData", Convert.ToInt32(chbxBool.Checked)));
                        break;

                    default:
                        _com.Parameters.Add(DBUtils.GetDBParamDecimal("@fStrData", DBNull.Value));
                        break;
                }

                _com.Transaction = DBUtils.dbTransaction;
                _com.ExecuteNonQuery();

                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Error al insertar un nuevo registro en ItemTemplateField: " + e.Message);
                return false;
            }

        }

        private bool ModifyData(int id)
        {
            try
            {
                DbCommand _com;

                _com = DBUtils.CommandUpdate();
                _com.CommandText = String.Format("update ItemTemplateField set UMID = @fUMID, StrData = @fStrData where ItemID = {0} and TemplateFieldID = @fTemplateFieldID", id);
                _com.Parameters.Add(DBUtils.GetDBParamInt32("@fTemplateFieldID", fTemplateFieldID));

                if (!fHasUM)
                    _com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fUMID", DBNull.Value));

                switch (fDataType)
                {
                    case 0:
                        _com.Parameters.Add(DBUtils.GetDBParamString("@fStrData", tbText.Text));
                        if (fHasUM)
                            _com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fUMID", Functions.ComboSelValue(cbxText)));
                        break;

                    case 1:
                        int intval = FinFunc.GetObjValInt(tbInt.Text, int.MinValue);
                        if (intval != int.MinValue)
                            _com.Parameters.Add(DBUtils.GetDBParamInt32("@fStrData", intval));
                        else
                            _com.Parameters.Add(DBUtils.GetDBParamDecimal("@fStrData", DBNull.Value));

                        if (fHasUM)
                            _com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fUMID", Functions.ComboSelValue(cbxInt)));
                        break;

                    case 2:
                        double dbval = FinFunc.GetObjValDouble(tbFloat.Text, double.MinValue);
                        if (dbval != double.MinValue)
                            _com.Parameters.Add(DBUtils.GetDBParamDecimal("@fStrData", dbval));
                        else
                            _com.Parameters.Add(DBUtils.GetDBParamDecimal("@fStrData", DBNull.Value));

                        if (fHasUM)
                            _com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fUMID", Functions.ComboSelValue(cbxFloat)));
                        break;

                    case 3:
                        _com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fStrData", dtpDate.Value));
                        break;

                    case 4:
                        _com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@fStrData", Functions.ComboSelValue(ucMasterDataCombo1.cbx)));
                        break;

                    case 5:
                        _com.Parameters.Add(DBUtils.GetDBParamInt32("@fStrData", Convert.ToInt32(chbxBool.Checked)));
                        break;

                    default:
                        _com.Parameters.Add(DBUtils.GetDBParamDecimal("@fStrData", DBNull.Value));
                        break;
                }

                _com.Transaction = DBUtils.dbTransaction;
                _com.ExecuteNonQuery();

                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Error al modificar un registro en ItemTemplateField: " + e.Message);
                return false;
            }
        }

        private bool LoadData()
        {
            string strsql = "";
            strsql = String.Format("select StrData, UMID from ItemTemplateField where ItemID = {0} and TemplateFieldID = {1}", fItemID, fTemplateFieldID);

            Utils.Definitions.TDataSetStruct dstruct = DBUtils.GetDataSet(strsql);
            if (dstruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Error al cargar la tabla ItemTemplateField: " + dstruct.BasePackage.LogMessage);
                return false;
            }

            try
            {
                if (dstruct.dataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dstruct.dataSet.Tables[0].Rows[0];
                    switch (fDataType)
                    {
                        case 0:
                            tbText.Text = dr["StrData"].ToString();
                            break;

                        case 1:
                            int intval = FinFunc.GetObjValInt(dr["StrData"], int.MinValue);
                            if (intval != int.MinValue)
                                tbInt.Text = intval.ToString();
                            break;

                        case 2:
                            double dbval = FinFunc.GetObjValDouble(dr["StrData"], double.MinValue);
                            if (dbval != double.MinValue)
                                tbFloat.Text = Functions.MakeDouble(dbval);
                            break;

                        case 3:
                            int val = FinFunc.GetObjValInt(dr["StrData"], -1);
                            dtpDate.Value = val;
                            break;

                        case 4:
                            int val2 = FinFunc.GetObjValInt(dr["StrData"], -1);
                            Functions.SetComboValue(ucMasterDataCombo1.cbx, val2);
                            break;

                        case 5:
                            int val3 = FinFunc.GetObjValInt(dr["StrData"], -1);
                            chbxBool.Checked = val3 == 1;
                            break;
                    }

                    if (fHasUM)
                    {
                        switch (fDataType)
                        {
                            case 0:
                                Functions.SetComboValue(cbxText, dr["UMID"]);
                                break;

                            case 1:
                                Functions.SetComboValue(cbxInt, dr["UMID"]);
                                break;

                            case 2:
                                Functions.SetComboValue(cbxFloat, dr["UMID"]);
                                break;
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Error al cargar los datos en ItemTemplateField: " + e.Message);
                return false;
            }
        }

        private void btnTransladar_Click(object sender, EventArgs e)
        {
            dlgGlobalMasterData_DataList d = new dlgGlobalMasterData_DataList();
            d.ucMasterDataData1.Setup(fGMDTID);
            d.Text = d.ucMasterDataData1.DataName;
            d.ShowDialog();

            ucMasterDataCombo1.Setup(fGMDTID, false, true);

            Functions.SetComboValue(ucMasterDataCombo1.cbx, d.ucMasterDataData1.grd.CurrentID);

            d.Dispose();
        }

        private void tsmiHistory_Click(object sender, EventArgs e)
        {
            dlgHistory f = new dlgHistory();
            f.Setup(fItemID, true, cmMenu.SourceControl.Tag.ToString(), "Item", "Item");
            DialogResult r = f.ShowDialog();
            f.Dispose();
        }

        public bool CanSave()
        {
            if (!fIsRequired)
                return true;

            switch (fDataType)
            {
                case 0:
                    if (this.tbText.Text == "")
                    {
                        Utils.gf.pMessage(Utils.pLanguageClass.lngMain.TranslateOneValue("90008109") + ": " + lbText.Text);
                        return false;
                    }
                    break;
                case 1:
                    if (FinFunc.GetObjValInt(tbInt.Text, int.MinValue) == int.MinValue)
                    {
                        DialogResult w = Utils.gf.pMessage(Utils.pLanguageClass.lngMain.TranslateOneValue("90008109") + ": " + lbInt.Text);
                        return false;
                    }
                    break;
                case 2:
                    if (FinFunc.GetObjValDouble(tbFloat.Text, double.MinValue) == double.MinValue)
                    {
                        DialogResult w = Utils.gf.pMessage(Utils.pLanguageClass.lngMain.TranslateOneValue("90008109") + ": " + lbFloat.Text);
                        return false;
                    }
                    break;
                case 3:
                    if (dtpDate.Value == -1)
                    {
                        DialogResult w = Utils.gf.pMessage(Utils.pLanguageClass.lngMain.TranslateOneValue("90008109") + ": " + lbDate.Text);
                        return false;
                    }
                    break;
                case 4:
                    if (Functions.ComboSelValue(ucMasterDataCombo1.cbx) <= 0)
                    {
                        DialogResult w = Utils.gf.pMessage(Utils.pLanguageClass.lngMain.TranslateOneValue("90008109") + ": " + ucMasterDataCombo1.lbl.Text);
                        return false;
                    }
                    break;
            }
            return true;
        }

        public string ReturnValue()
        {
            string str = "";
            str += fTemplateFieldID.ToString() + "|";

            switch (fDataType)
            {
                case 0:
                    str += tbText.Text;
                    break;
                case 1:
                    str += tbInt.Text;
                    break;
                case 2:
                    str += tbFloat.Text;
                    break;
                case 3:
                    str += dtpDate.Value;
                    break;
                case 4:
                    if (Functions.ComboSelValue(ucMasterDataCombo1.cbx) > 0)
                        str += Functions.ComboSelValue(ucMasterDataCombo1.cbx);
                    break;
                case 5:
                    str += Convert.ToInt32(chbxBool.Checked);
                    break;
            }

            str += "|";

            return str;
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucItemTemplateField));
            this.tc = new pComponents.pTabControl();
            this.tpText = new System.Windows.Forms.TabPage();
            this.lbUMText = new pComponents.pLabel();
            this.cbxText = new pComponents.pComboBox();
            this.lbText = new pComponents.pLabel();
            this.tbText = new pComponents.pTextBox();
            this.cmMenu = new pComponents.pContextMenuStrip();
            this.tsmiHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.tpInt = new System.Windows.Forms.TabPage();
            this.lbUMInt = new pComponents.pLabel();
            this.lbInt = new pComponents.pLabel();
            this.cbxInt = new pComponents.pComboBox();
            this.tbInt = new pComponents.pTextBox();
            this.tpFloat = new System.Windows.Forms.TabPage();
            this.lbUMFloat = new pComponents.pLabel();
            this.lbFloat = new pComponents.pLabel();
            this.cbxFloat = new pComponents.pComboBox();
            this.tbFloat = new pComponents.pTextBox();
            this.tpDate = new System.Windows.Forms.TabPage();
            this.lbDate = new pComponents.pLabel();
            this.dtpDate = new pComponents.pSpecialDateTimePicker();
            this.tpCombo = new System.Windows.Forms.TabPage();
            this.tpBool = new System.Windows.Forms.TabPage();
            this.chbxBool = new pComponents.pCheckBox();
            this.panTop = new pComponents.pPanel();
            this.ucMasterDataCombo1 = new ima.ucMasterDataCombo();
            this.tc.SuspendLayout();
            this.tpText.SuspendLayout();
            this.cmMenu.SuspendLayout();
            this.tpInt.SuspendLayout();
            this.tpFloat.SuspendLayout();
            this.tpDate.SuspendLayout();
            this.tpCombo.SuspendLayout();
            this.tpBool.SuspendLayout();
            this.panTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tpText);
            this.tc.Controls.Add(this.tpInt);
            this.tc.Controls.Add(this.tpFloat);
            this.tc.Controls.Add(this.tpDate);
            this.tc.Controls.Add(this.tpCombo);
            this.tc.Controls.Add(this.tpBool);
            this.tc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc.Location = new System.Drawing.Point(0, 0);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(699, 189);
            this.tc.TabIndex = 0;
            this.tc.TabStop = false;
            // 
            // tpText
            // 
            this.tpText.Controls.Add(this.lbUMText);
            this.tpText.Controls.Add(this.cbxText);
            this.tpText.Controls.Add(this.lbText);
            this.tpText.Controls.Add(this.tbText);
            this.tpText.Location = new System.Drawing.Point(4, 23);
            this.tpText.Name = "tpText";
            this.tpText.Size = new System.Drawing.Size(691, 162);
            this.tpText.TabIndex = 0;
            this.tpText.Text = "tpText";
            this.tpText.UseVisualStyleBackColor = true;
            // 
            // lbUMText
            // 
            this.lbUMText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbUMText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUMText.ForeColor = System.Drawing.Color.DimGray;
            this.lbUMText.Int1 = 0;
            this.lbUMText.Location = new System.Drawing.Point(479, 8);
            this.lbUMText.Name = "lbUMText";
            this.lbUMText.pText1 = "";
            this.lbUMText.pText2 = "";
            this.lbUMText.pText3 = "";
            this.lbUMText.Size = new System.Drawing.Size(162, 15);
            this.lbUMText.TabIndex = 1;
            this.lbUMText.Text = "::90003514";
            this.lbUMText.UseCompatibleTextRendering = true;
            // 
            // cbxText
            // 
            this.cbxText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxText.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxText.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxText.FormattingEnabled = true;
            this.cbxText.Location = new System.Drawing.Point(479, 27);
            this.cbxText.Name = "cbxText";
            this.cbxText.Size = new System.Drawing.Size(162, 21);
            this.cbxText.TabIndex = 1;
            this.cbxText.TranslateIt = false;
            // 
            // lbText
            // 
            this.lbText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbText.ForeColor = System.Drawing.Color.DimGray;
            this.lbText.Int1 = 0;
            this.lbText.Location = new System.Drawing.Point(5, 8);
            this.lbText.Name = "lbText";
            this.lbText.pText1 = "";
            this.lbText.pText2 = "";
            this.lbText.pText3 = "";
            this.lbText.Size = new System.Drawing.Size(472, 15);
            this.lbText.TabIndex = 0;
            this.lbText.Text = "...";
            this.lbText.UseCompatibleTextRendering = true;
            // 
            // tbText
            // 
            this.tbText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbText.BackColor = System.Drawing.Color.White;
            this.tbText.ContextMenuStrip = this.cmMenu;
            this.tbText.DefaultValue = double.NaN;
            this.tbText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbText.Location = new System.Drawing.Point(5, 27);
            this.tbText.Name = "tbText";
            this.tbText.pColor = System.Drawing.Color.White;
            this.tbText.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbText.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbText.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbText.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbText.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbText.pText1 = "";
            this.tbText.pText2 = "";
            this.tbText.pText3 = "";
            this.tbText.pType = TEditType.etText;
            this.tbText.Size = new System.Drawing.Size(468, 22);
            this.tbText.TabIndex = 0;
            this.tbText.Value = "";
            // 
            // cmMenu
            // 
            this.cmMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHistory});
            this.cmMenu.Name = "cmMenu";
            this.cmMenu.Size = new System.Drawing.Size(113, 26);
            // 
            // tsmiHistory
            // 
            this.tsmiHistory.Image = ((System.Drawing.Image)(resources.GetObject("tsmiHistory.Image")));
            this.tsmiHistory.Name = "tsmiHistory";
            this.tsmiHistory.Size = new System.Drawing.Size(112, 22);
            this.tsmiHistory.Text = ":hst:80007500";
            this.tsmiHistory.Click += new System.EventHandler(this.tsmiHistory_Click);
            // 
            // tpInt
            // 
            this.tpInt.Controls.Add(this.lbUMInt);
            this.tpInt.Controls.Add(this.lbInt);
            this.tpInt.Controls.Add(this.cbxInt);
            this.tpInt.Controls.Add(this.tbInt);
            this.tpInt.Location = new System.Drawing.Point(4, 23);
            this.tpInt.Name = "tpInt";
            this.tpInt.Size = new System.Drawing.Size(691, 162);
            this.tpInt.TabIndex = 1;
            this.tpInt.Text = "tpInt";
            this.tpInt.UseVisualStyleBackColor = true;
            // 
            // lbUMInt
            // 
            this.lbUMInt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUMInt.ForeColor = System.Drawing.Color.DimGray;
            this.lbUMInt.Int1 = 0;
            this.lbUMInt.Location = new System.Drawing.Point(283, 9);
            this.lbUMInt.Name = "lbUMInt";
            this.lbUMInt.pText1 = "";
            this.lbUMInt.pText2 = "";
            this.lbUMInt.pText3 = "";
            this.lbUMInt.Size = new System.Drawing.Size(162, 15);
            this.lbUMInt.TabIndex = 4;
            this.lbUMInt.Text = "::90003514";
            this.lbUMInt.UseCompatibleTextRendering = true;
            // 
            // lbInt
            // 
            this.lbInt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbInt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInt.ForeColor = System.Drawing.Color.DimGray;
            this.lbInt.Int1 = 0;
            this.lbInt.Location = new System.Drawing.Point(5, 9);
            this.lbInt.Name = "lbInt";
            this.lbInt.pText1 = "";
            this.lbInt.pText2 = "";
            this.lbInt.pText3 = "";
            this.lbInt.Size = new System.Drawing.Size(261, 15);
            this.lbInt.TabIndex = 3;
            this.lbInt.Text = "...";
            this.lbInt.UseCompatibleTextRendering = true;
            // 
            // cbxInt
            // 
            this.cbxInt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxInt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxInt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInt.FormattingEnabled = true;
            this.cbxInt.Location = new System.Drawing.Point(283, 27);
            this.cbxInt.Name = "cbxInt";
            this.cbxInt.Size = new System.Drawing.Size(162, 21);
            this.cbxInt.TabIndex = 2;
            this.cbxInt.TranslateIt = false;
            // 
            // tbInt
            // 
            this.tbInt.BackColor = System.Drawing.Color.White;
            this.tbInt.ContextMenuStrip = this.cmMenu;
            this.tbInt.DefaultValue = double.NaN;
            this.tbInt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbInt.FormatValueOnExit = false;
            this.tbInt.Location = new System.Drawing.Point(5, 27);
            this.tbInt.Name = "tbInt";
            this.tbInt.pColor = System.Drawing.Color.White;
            this.tbInt.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbInt.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbInt.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbInt.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbInt.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbInt.pText1 = "";
            this.tbInt.pText2 = "";
            this.tbInt.pText3 = "";
            this.tbInt.pType = TEditType.etInteger;
            this.tbInt.Size = new System.Drawing.Size(153, 22);
            this.tbInt.TabIndex = 1;
            this.tbInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbInt.Value = null;
            // 
            // tpFloat
            // 
            this.tpFloat.Controls.Add(this.lbUMFloat);
            this.tpFloat.Controls.Add(this.lbFloat);
            this.tpFloat.Controls.Add(this.cbxFloat);
            this.tpFloat.Controls.Add(this.tbFloat);
            this.tpFloat.Location = new System.Drawing.Point(4, 23);
            this.tpFloat.Name = "tpFloat";
            this.tpFloat.Size = new System.Drawing.Size(691, 162);
            this.tpFloat.TabIndex = 2;
            this.tpFloat.Text = "tpFloat";
            this.tpFloat.UseVisualStyleBackColor = true;
            // 
            // lbUMFloat
            // 
            this.lbUMFloat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUMFloat.ForeColor = System.Drawing.Color.DimGray;
            this.lbUMFloat.Int1 = 0;
            this.lbUMFloat.Location = new System.Drawing.Point(283, 9);
            this.lbUMFloat.Name = "lbUMFloat";
            this.lbUMFloat.pText1 = "";
            this.lbUMFloat.pText2 = "";
            this.lbUMFloat.pText3 = "";
            this.lbUMFloat.Size = new System.Drawing.Size(162, 15);
            this.lbUMFloat.TabIndex = 6;
            this.lbUMFloat.Text = "::90003514";
            this.lbUMFloat.UseCompatibleTextRendering = true;
            // 
            // lbFloat
            // 
            this.lbFloat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbFloat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFloat.ForeColor = System.Drawing.Color.DimGray;
            this.lbFloat.Int1 = 0;
            this.lbFloat.Location = new System.Drawing.Point(5, 9);
            this.lbFloat.Name = "lbFloat";
            this.lbFloat.pText1 = "";
            this.lbFloat.pText2 = "";
            this.lbFloat.pText3 = "";
            this.lbFloat.Size = new System.Drawing.Size(269, 15);
            this.lbFloat.TabIndex = 5;
            this.lbFloat.Text = "...";
            this.lbFloat.UseCompatibleTextRendering = true;
            // 
            // cbxFloat
            // 
            this.cbxFloat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxFloat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxFloat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFloat.FormattingEnabled = true;
            this.cbxFloat.Location = new System.Drawing.Point(283, 27);
            this.cbxFloat.Name = "cbxFloat";
            this.cbxFloat.Size = new System.Drawing.Size(162, 21);
            this.cbxFloat.TabIndex = 3;
            this.cbxFloat.TranslateIt = false;
            // 
            // tbFloat
            // 
            this.tbFloat.BackColor = System.Drawing.Color.White;
            this.tbFloat.ContextMenuStrip = this.cmMenu;
            this.tbFloat.DefaultValue = double.NaN;
            this.tbFloat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbFloat.FormatValueOnExit = false;
            this.tbFloat.Location = new System.Drawing.Point(5, 27);
            this.tbFloat.Name = "tbFloat";
            this.tbFloat.pColor = System.Drawing.Color.White;
            this.tbFloat.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbFloat.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbFloat.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbFloat.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbFloat.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbFloat.pText1 = "";
            this.tbFloat.pText2 = "";
            this.tbFloat.pText3 = "";
            this.tbFloat.pType = TEditType.etFloat;
            this.tbFloat.Size = new System.Drawing.Size(153, 22);
            this.tbFloat.TabIndex = 2;
            this.tbFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFloat.Value = null;
            // 
            // tpDate
            // 
            this.tpDate.Controls.Add(this.lbDate);
            this.tpDate.Controls.Add(this.dtpDate);
            this.tpDate.Location = new System.Drawing.Point(4, 23);
            this.tpDate.Name = "tpDate";
            this.tpDate.Size = new System.Drawing.Size(691, 162);
            this.tpDate.TabIndex = 3;
            this.tpDate.Text = "tpDate";
            this.tpDate.UseVisualStyleBackColor = true;
            // 
            // lbDate
            // 
            this.lbDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDate.ForeColor = System.Drawing.Color.DimGray;
            this.lbDate.Int1 = 0;
            this.lbDate.Location = new System.Drawing.Point(5, 9);
            this.lbDate.Name = "lbDate";
            this.lbDate.pText1 = "";
            this.lbDate.pText2 = "";
            this.lbDate.pText3 = "";
            this.lbDate.Size = new System.Drawing.Size(363, 15);
            this.lbDate.TabIndex = 5;
            this.lbDate.Text = "...";
            this.lbDate.UseCompatibleTextRendering = true;
            // 
            // dtpDate
            // 
            this.dtpDate.ContextMenuStrip = this.cmMenu;
            this.dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDate.Location = new System.Drawing.Point(5, 27);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(126, 20);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.UseShortTimeFormat = false;
            this.dtpDate.Value = -1;
            // 
            // tpCombo
            // 
            this.tpCombo.Controls.Add(this.ucMasterDataCombo1);
            this.tpCombo.Location = new System.Drawing.Point(4, 23);
            this.tpCombo.Name = "tpCombo";
            this.tpCombo.Size = new System.Drawing.Size(691, 162);
            this.tpCombo.TabIndex = 4;
            this.tpCombo.Text = "tpCombo";
            this.tpCombo.UseVisualStyleBackColor = true;
            // 
            // tpBool
            // 
            this.tpBool.Controls.Add(this.chbxBool);
            this.tpBool.Location = new System.Drawing.Point(4, 23);
            this.tpBool.Name = "tpBool";
            this.tpBool.Padding = new System.Windows.Forms.Padding(3);
            this.tpBool.Size = new System.Drawing.Size(691, 162);
            this.tpBool.TabIndex = 5;
            this.tpBool.Text = "tpBool";
            this.tpBool.UseVisualStyleBackColor = true;
            // 
            // chbxBool
            // 
            this.chbxBool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chbxBool.Location = new System.Drawing.Point(6, 6);
            this.chbxBool.Name = "chbxBool";
            this.chbxBool.Size = new System.Drawing.Size(670, 24);
            this.chbxBool.TabIndex = 0;
            this.chbxBool.Text = "Checkear si es";
            this.chbxBool.UseVisualStyleBackColor = true;
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.tc);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.panTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(699, 189);
            this.panTop.TabIndex = 2;
            // 
            // ucMasterDataCombo1
            // 
            this.ucMasterDataCombo1.ContextMenuStrip = this.cmMenu;
            this.ucMasterDataCombo1.Location = new System.Drawing.Point(3, 2);
            this.ucMasterDataCombo1.Name = "ucMasterDataCombo1";
            this.ucMasterDataCombo1.Size = new System.Drawing.Size(545, 48);
            this.ucMasterDataCombo1.TabIndex = 7;
            // 
            // ucItemTemplateField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panTop);
            this.Name = "ucItemTemplateField";
            this.Size = new System.Drawing.Size(699, 189);
            this.tc.ResumeLayout(false);
            this.tpText.ResumeLayout(false);
            this.tpText.PerformLayout();
            this.cmMenu.ResumeLayout(false);
            this.tpInt.ResumeLayout(false);
            this.tpInt.PerformLayout();
            this.tpFloat.ResumeLayout(false);
            this.tpFloat.PerformLayout();
            this.tpDate.ResumeLayout(false);
            this.tpCombo.ResumeLayout(false);
            this.tpBool.ResumeLayout(false);
            this.panTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
