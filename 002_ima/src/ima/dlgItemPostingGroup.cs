/*
 * Creates or edits one row of the ItemPG table in a dialog built on Repository.dlgBase. Setup sets
 * recID and fills the controls, so it has to run before the form loads, because InitializeClass
 * uses recID for the title. Setup checks the insert right and fills six combos from one dataset;
 * for an existing ID it also copies the stored row into the controls through SetDataInDataRow. The
 * OK click checks the name, builds an UPDATE or INSERT from the controls and runs it in a
 * transaction. When the commission box is ticked, it first clears CommisionPG on rows that share a
 * destination.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using static MCText;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Item Posting Group
    /// </summary>
    /// 
    public partial class dlgItemPostingGroup : Repository.dlgBase
    {
        /// <summary>
        /// A recID of -1 means a new record and selects INSERT on save; after an insert it holds
        /// the new key. In this code copyID is only passed to SetTitle.
        /// </summary>
        public int recID = -1, copyID = -1; // -1 new record  copyID - ficha inicial de copia

        public dlgItemPostingGroup()
        {
            this.InitializeComponent();
        }

        #region Mandatory functions on dlgABM

        /// <summary>
        /// Carga de todas las variables
        /// </summary>
        private void InitializeClass(Object sender, EventArgs e)
        {
            // Runs on Load, after Setup has set recID, so the title reflects the record being
            // edited or a new one.
            SetTitle(recID, copyID); //siempre se pasa el ID nuevo
            cInPosGroup.Focus();
        }

        /// <summary>
        /// Returns 0 on success, including the new-record case, and -3 when the user lacks the
        /// insert right. It returns -1 when the row can't be read or any step throws, and logs the
        /// exception message. The insert right is checked even when editing.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                if (!Functions.GetRightValue(RightsItem.RightIDItemPostingGroup, Functions.RightValues.CanInsert))
                {
                    gf.pMessage(StringTable.Get(977), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }
                
                // All six combos are filled from this single dataset, showing "des" and storing
                // "id". A nonzero Result leaves them empty, but Setup still goes on to load the
                // row.
                TDataSetStruct DSPG = DBUtils.GetDataSet(Program.DefNChars);
                if (DSPG.BasePackage.Result == 0)
                {
                    Functions.FillMultiColumnCombo(cComboPG, "des", "id", DSPG.dataSet, false, true);
                    Functions.FillMultiColumnCombo(cComboReason, "des", "id", DSPG.dataSet, false, true);
                    Functions.FillMultiColumnCombo(cComboServicesPG, "des", "id", DSPG.dataSet, false, true);
                    Functions.FillMultiColumnCombo(cComboAccounts, "des", "id", DSPG.dataSet, false, true);
                    Functions.FillMultiColumnCombo(cComboTypePayment, "des", "id", DSPG.dataSet, false, true);
                    Functions.FillMultiColumnCombo(cComboMovementsPG, "des", "id", DSPG.dataSet, false, true);
                }
                //--------------------------------------------------------------------------------

                if (recID == -1)
                {
                    // A new record keeps the controls at their designer defaults.
                    return 0;
                }

                TDataSetStruct DS = new TDataSetStruct();
                DS = DBUtils.GetDataSet("SELECT * FROM ItemPG WHERE ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (DS.BasePackage.Result != 0) return -1;

                // Takes the first row only. If the ID matches no row, indexing Rows[0] throws, and
                // the catch returns -1.
                DataRow DR = DS.dataSet.Tables[0].Rows[0];

                SetDataInDataRow(DR);
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(4014) + ex.Message);
                return -1;
            }
        }


        /// <summary>
        /// Copies one ItemPG row into the controls. A DBNull company, product group or account
        /// leaves that combo unchanged. The other three combos go through SetComboValue with the
        /// raw column value.
        /// </summary>
        private void SetDataInDataRow(DataRow DR)
        {
            cInPosGroup.Text = DR["less_1"].ToString();

            if (DR["id_company"] != DBNull.Value) cComboPG.SelectedValue = (int)DR["id_company"];
            if (DR["id_prod_group"] != DBNull.Value) cComboServicesPG.SelectedValue = (int)DR["id_prod_group"];

            // The check box is ticked only when the column's text equals GV.gv.TrueText exactly.
            cCheckIn.Checked = DR["278"].ToString() == GV.gv.TrueText;

            // DestinoPG encodes two check boxes: 0 ticks both, 1 ticks only cCheckProduct and 2
            // ticks only cCheckOut. For example, a stored 2 gives cCheckOut checked and
            // cCheckProduct clear.
            cCheckOut.Checked = FinFunc.GetObjValInt(DR["DestinoPG"],0)==0 || FinFunc.GetObjValInt(DR["DestinoPG"], 0) == 2;
            cCheckProduct.Checked = FinFunc.GetObjValInt(DR["DestinoPG"], 0) == 0 || FinFunc.GetObjValInt(DR["DestinoPG"], 0) == 1;

            cCheckComisions.Checked = gf.GetBoolVal(DR["CommisionPG"]);

            if (DR["ItemAccountCode"] != DBNull.Value) cComboAccounts.SelectedValue = (int)DR["ItemAccountCode"];

            Functions.SetComboValue(cComboTypePayment, DR["ItemMethodPaymentCode"]);
            Functions.SetComboValue(cComboReason, DR["reason_reg"]);
            Functions.SetComboValue(cComboMovementsPG, DR["ReasonTransferCode"]);
        }

        /// <summary>
        /// Processo de aceptación 
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save and keeps the dialog open.
            if (cInPosGroup.Text.Trim() == "")
            {
                gf.pMessage(StringTable.Get(3046), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cInPosGroup.Focus();
                return;
            }

            // Receives recID along with the typed name. A true result stops the save with focus
            // back on the name field.
            if (Functions.CheckDuplicateRecords("ItemPG", "ID", "less_1", cInPosGroup.Text, false, recID, StringTable.Get(3048)))
            {
                cInPosGroup.Focus(); return;
            }

            DbCommand dbCmd = null;
            // recID picks UPDATE for an existing row and INSERT for a new one. Only the INSERT
            // also records id_user from the current user.
            if (recID != -1)
            {
                dbCmd = DBUtils.CommandUpdate();
                dbCmd.CommandText = "UPDATE ItemPG SET less_1=@less_1, " +
                    "CommisionPG=@CommisionPG, " +
                    "id_company=@id_company, " +
                    "id_prod_group=@id_prod_group, " +
                    "ItemAccountCode=@ItemAccountCode, " +
                    "ItemMethodPaymentCode=@ItemMethodPaymentCode, " +
                    "ReasonTransferCode=@ReasonTransferCode, " +
                    "278=@278, " +
                    "DestinoPG=@DestinoPG, " +
                    "reason_reg=@reason_reg WHERE ID=" + recID.ToString();
            }
            else
            {
                dbCmd = DBUtils.CommandInsert();
                dbCmd.CommandText = "INSERT INTO ItemPG (id_user, less_1, " +

                    "CommisionPG, " +
                    "id_company, " +
                    "id_prod_group, " +
                    "ItemAccountCode, " +
                    "ItemMethodPaymentCode, " +
                    "ReasonTransferCode, " +
                    "278," +
                    "DestinoPG," +
                    "reason_reg) " +
                    "VALUES (@id_user, @less_1, " +

                    "@CommisionPG, " +
                    "@id_company, " +
                    "@id_prod_group, " +
                    "@ItemAccountCode, " +
                    "@ItemMethodPaymentCode, " +
                    "@ReasonTransferCode, " +
                    "@278, " +
                    "@DestinoPG, " +
                    "@reason_reg)";

                dbCmd.Parameters.Add(DBUtils.GetDBParamInt32("@id_user", GV.gv.UserData.ID));
            }
            // The remaining parameters are added for both statements, since both texts use the
            // same names.
            dbCmd.Parameters.Add(DBUtils.GetDBParamString("@less_1", cInPosGroup.Text));

            dbCmd.Parameters.Add(DBUtils.GetDBParamBool("@278", cCheckIn.Checked));
            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@id_company", Functions.ComboSelValue(cComboPG)));
            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@id_prod_group", Functions.ComboSelValue(cComboServicesPG)));
            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ItemAccountCode", Functions.ComboSelValue(cComboAccounts)));
            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ItemMethodPaymentCode", Functions.ComboSelValue(cComboTypePayment)));
            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@reason_reg", Functions.ComboSelValue(cComboReason)));
            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ReasonTransferCode", Functions.ComboSelValue(cComboMovementsPG)));

            // cuenta artículos
            if (cCheckOut.Checked && cCheckProduct.Checked)
                dbCmd.Parameters.Add(DBUtils.GetDBParamInt32("@DestinoPG", 0));
            else if (cCheckProduct.Checked)
                dbCmd.Parameters.Add(DBUtils.GetDBParamInt32("@DestinoPG", 1));
            else
                dbCmd.Parameters.Add(DBUtils.GetDBParamInt32("@DestinoPG", 2));


            // The branch above writes 0 for both boxes, 1 for product only and 2 in every other
            // case. So a row saved with neither box ticked is stored as 2 and reloads with
            // cCheckOut checked.
            dbCmd.Parameters.Add(DBUtils.GetDBParamBool("CommisionPG", cCheckComisions.Checked));

            try
            {
                // dbCmd joins the transaction opened here, so the save and the commit or rollback
                // below act on it together.
                DBUtils.BeginTransaction();
                dbCmd.Transaction = DBUtils.dbTransaction;

                // The clearing runs before the save so this row's own CommisionPG is written last
                // and survives. For example, with only cCheckOut ticked, rows with DestinoPG 0 or
                // 2 are cleared, while rows with 1 keep their flag.
                if (cCheckComisions.Checked)
                {
                    if (cCheckOut.Checked) DBUtils.RunOneSQLwException("UPDATE ItemPG SET CommisionPG=0 WHERE DestinoPG IN (0,2)", false);
                    if (cCheckProduct.Checked) DBUtils.RunOneSQLwException("UPDATE ItemPG SET CommisionPG=0 WHERE DestinoPG IN (0,1)", false);
                }

                dbCmd.ExecuteNonQuery();
                // After an insert, recID is replaced by the new key, read before commit.
                if (recID == -1) recID = DBUtils.ReturnPK("ItemPG", "ID");

                TBaseStruct Res = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // On any exception the transaction is rolled back. A duplicate-key message keeps
                // the dialog open with focus on the name. Any other error is logged, and execution
                // continues to set DialogResult.
                DBUtils.Rollback();
                if (Functions.IsDuplicate(ex.Message))
                {
                    cInPosGroup.Focus();
                    return;
                }
                else
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(3054) + ex.Message);
                }
            }

            // Setting DialogResult closes the dialog when it is shown modally and reports OK to
            // the caller.
            DialogResult = DialogResult.OK; //se lo tiene que decir
        }
        #endregion Mandatory functions on dlgABM

        /// <summary>
        /// Disposes the designer components container before the base dialog's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Generated by the Visual Forms editor. Do not modify

        private pComponents.pLabel lInPosGroup;
        private pComponents.pTextBox cInPosGroup;
        private pComponents.pLabel pLabel1;
        private pComponents.pMultiColumnCombo cComboPG;
        private pComponents.pLabel pLabel2;
        private pComponents.pMultiColumnCombo cComboServicesPG;

        private pComponents.pCheckBox cCheckIn;
        private pComponents.pCheckBox cCheckOut;
        private pComponents.pCheckBox cCheckProduct;
        private pComponents.pCheckBox cCheckComisions;

        private pComponents.pLabel pLabel6;
        private pComponents.pMultiColumnCombo cComboAccounts;
        private pComponents.pLabel pLabel7;
        private pComponents.pMultiColumnCombo cComboReason;
        private pComponents.pLabel pLabel8;
        private pComponents.pMultiColumnCombo cComboTypePayment;
        private pComponents.pLabel pLabel9;
        private pComponents.pMultiColumnCombo cComboMovementsPG;
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout. It wires btnOK to btnAceptar_Click and Load to InitializeClass, and
        /// limits the name box to 10 characters. The three top check boxes take tab order 0 to 2,
        /// ahead of the name field.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemPostingGroup));
            this.lInPosGroup = new pComponents.pLabel();
            this.cInPosGroup = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.cComboPG = new pComponents.pMultiColumnCombo();
            this.pLabel2 = new pComponents.pLabel();
            this.cComboServicesPG = new pComponents.pMultiColumnCombo();
            this.cCheckIn = new pComponents.pCheckBox();
            this.cCheckProduct = new pComponents.pCheckBox();
            this.cCheckOut = new pComponents.pCheckBox();
            this.cCheckComisions = new pComponents.pCheckBox();
            this.pLabel6 = new pComponents.pLabel();
            this.cComboAccounts = new pComponents.pMultiColumnCombo();
            this.pLabel7 = new pComponents.pLabel();
            this.cComboReason = new pComponents.pMultiColumnCombo();
            this.pLabel8 = new pComponents.pLabel();
            this.cComboTypePayment = new pComponents.pMultiColumnCombo();
            this.pLabel9 = new pComponents.pLabel();
            this.cComboMovementsPG = new pComponents.pMultiColumnCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 429);
            this.pPanel1.Size = new System.Drawing.Size(500, 36);
            this.pPanel1.TabIndex = 10;
            this.btnOK.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(300, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, MC("f7f28161e89cfa498c7b26d611294e717e065e9e3edd52d8c3c5be0bf51fc724eabf3ce310bd533a"));
            this.imlGridMenu.Images.SetKeyName(1, MC("66a601e3de18ec85cb327c4b71e276f4129149e28c5dce04f7902c354c5d42d2eabf3ce310bd533a"));
            this.imlGridMenu.Images.SetKeyName(2, MC("0f77b11bd54ef324e045e408aadd8afc5ead634252b08f5a8a65a4e0e27f490deabf3ce310bd533a"));
            this.imlGridMenu.Images.SetKeyName(3, MC("ad9ab5827d8e674cd93830b670cbb5d9224c8eeb521aef7a3c54debcb62ea754eabf3ce310bd533a"));
            this.imlGridMenu.Images.SetKeyName(4, MC("3587d5725c73e2d887f805d8269ae59de84b7b863dbf6d5ee641bd68b8b50f3deabf3ce310bd533a"));
            // 
            // lInPosGroup
            // 
            this.lInPosGroup.Int1 = 0;
            this.lInPosGroup.Location = new System.Drawing.Point(12, 55);
            this.lInPosGroup.Name = "lInPosGroup";
            this.lInPosGroup.pText1 = "";
            this.lInPosGroup.pText2 = "";
            this.lInPosGroup.pText3 = "";
            this.lInPosGroup.Size = new System.Drawing.Size(119, 29);
            this.lInPosGroup.TabIndex = 20;
            this.lInPosGroup.Text = Program.NombresCampos;
            this.lInPosGroup.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lInPosGroup.UseCompatibleTextRendering = true;
            // 
            // cInPosGroup
            // 
            this.cInPosGroup.BackColor = System.Drawing.Color.White;
            this.cInPosGroup.DefaultValue = double.NaN;
            this.cInPosGroup.Font = new System.Drawing.Font(MC("7465684cdbfb29f4eabf3ce310bd533a"), 9F);
            this.cInPosGroup.Location = new System.Drawing.Point(12, 87);
            this.cInPosGroup.MaxLength = 10;
            this.cInPosGroup.Name = "cInPosGroup";
            this.cInPosGroup.pColor = System.Drawing.Color.White;
            this.cInPosGroup.pFont = new System.Drawing.Font(MC("7465684cdbfb29f4eabf3ce310bd533a"), 9F);
            this.cInPosGroup.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cInPosGroup.pNegativeFont = new System.Drawing.Font(MC("7465684cdbfb29f4eabf3ce310bd533a"), 9F);
            this.cInPosGroup.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cInPosGroup.pReadOnlyFont = new System.Drawing.Font(MC("7465684cdbfb29f4eabf3ce310bd533a"), 9F);
            this.cInPosGroup.pText1 = "";
            this.cInPosGroup.pText2 = "";
            this.cInPosGroup.pText3 = "";
            this.cInPosGroup.pType = TEditType.etText;
            this.cInPosGroup.Size = new System.Drawing.Size(79, 22);
            this.cInPosGroup.TabIndex = 3;
            this.cInPosGroup.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(137, 53);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(351, 31);
            this.pLabel1.TabIndex = 21;
            this.pLabel1.Text = MC("8123170091f41d57a012523198f80cec2984c3e430fa38003184b26bc1f96b405e7711550f8f7fdd");
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cComboPG
            // 
            this.cComboPG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cComboPG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cComboPG.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cComboPG.columnNames")));
            this.cComboPG.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cComboPG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cComboPG.FormattingEnabled = true;
            this.cComboPG.Location = new System.Drawing.Point(137, 86);
            this.cComboPG.Name = "cComboPG";
            this.cComboPG.Size = new System.Drawing.Size(351, 23);
            this.cComboPG.TabIndex = 4;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(137, 114);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(351, 18);
            this.pLabel2.TabIndex = 23;
            this.pLabel2.Text = StringTable.Get(3139);
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // cComboServicesPG
            // 
            this.cComboServicesPG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cComboServicesPG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cComboServicesPG.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cComboServicesPG.columnNames")));
            this.cComboServicesPG.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cComboServicesPG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cComboServicesPG.FormattingEnabled = true;
            this.cComboServicesPG.Location = new System.Drawing.Point(137, 134);
            this.cComboServicesPG.Name = "cComboServicesPG";
            this.cComboServicesPG.Size = new System.Drawing.Size(351, 23);
            this.cComboServicesPG.TabIndex = 5;
            // 
            // cCheckIn
            // 
            this.cCheckIn.Location = new System.Drawing.Point(137, 218);
            this.cCheckIn.Name = "cCheckIn";
            this.cCheckIn.Size = new System.Drawing.Size(351, 48);
            this.cCheckIn.TabIndex = 7;
            this.cCheckIn.Text = ".";
            this.cCheckIn.UseVisualStyleBackColor = true;
            // 
            // cCheckProduct
            // 
            this.cCheckProduct.Location = new System.Drawing.Point(12, 28);
            this.cCheckProduct.Name = "cCheckProduct";
            this.cCheckProduct.Size = new System.Drawing.Size(104, 24);
            this.cCheckProduct.TabIndex = 0;
            this.cCheckProduct.Text = Program.NombresCampos7;
            this.cCheckProduct.UseVisualStyleBackColor = true;
            // 
            // cCheckOut
            // 
            this.cCheckOut.Location = new System.Drawing.Point(137, 28);
            this.cCheckOut.Name = "cCheckOut";
            this.cCheckOut.Size = new System.Drawing.Size(104, 24);
            this.cCheckOut.TabIndex = 1;
            this.cCheckOut.Text = Program.NombresCampos8;
            this.cCheckOut.UseVisualStyleBackColor = true;
            // 
            // cCheckComisions
            // 
            this.cCheckComisions.Location = new System.Drawing.Point(343, 28);
            this.cCheckComisions.Name = "cCheckComisions";
            this.cCheckComisions.Size = new System.Drawing.Size(145, 24);
            this.cCheckComisions.TabIndex = 2;
            this.cCheckComisions.Text = StringTable.Get(3082);
            this.cCheckComisions.UseVisualStyleBackColor = true;
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(137, 169);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(351, 18);
            this.pLabel6.TabIndex = 25;
            this.pLabel6.Text = StringTable.Get(3142);
            this.pLabel6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // cComboAccounts
            // 
            this.cComboAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cComboAccounts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cComboAccounts.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cComboAccounts.columnNames")));
            this.cComboAccounts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cComboAccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cComboAccounts.FormattingEnabled = true;
            this.cComboAccounts.Location = new System.Drawing.Point(137, 189);
            this.cComboAccounts.Name = "cComboAccounts";
            this.cComboAccounts.Size = new System.Drawing.Size(351, 23);
            this.cComboAccounts.TabIndex = 6;
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(137, 323);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(351, 18);
            this.pLabel7.TabIndex = 29;
            this.pLabel7.Text = StringTable.Get(3139);
            this.pLabel7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // cComboReason
            // 
            this.cComboReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cComboReason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cComboReason.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cComboReason.columnNames")));
            this.cComboReason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cComboReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cComboReason.FormattingEnabled = true;
            this.cComboReason.Location = new System.Drawing.Point(137, 343);
            this.cComboReason.Name = "cComboReason";
            this.cComboReason.Size = new System.Drawing.Size(351, 23);
            this.cComboReason.TabIndex = 9;
            // 
            // pLabel8
            // 
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(137, 262);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(351, 31);
            this.pLabel8.TabIndex = 28;
            this.pLabel8.Text = StringTable.Get(4015);
            this.pLabel8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // cComboTypePayment
            // 
            this.cComboTypePayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cComboTypePayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cComboTypePayment.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cComboTypePayment.columnNames")));
            this.cComboTypePayment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cComboTypePayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cComboTypePayment.FormattingEnabled = true;
            this.cComboTypePayment.Location = new System.Drawing.Point(137, 295);
            this.cComboTypePayment.Name = "cComboTypePayment";
            this.cComboTypePayment.Size = new System.Drawing.Size(351, 23);
            this.cComboTypePayment.TabIndex = 8;
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(137, 372);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(351, 18);
            this.pLabel9.TabIndex = 31;
            this.pLabel9.Text = StringTable.Get(3132);
            this.pLabel9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // cComboMovementsPG
            // 
            this.cComboMovementsPG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cComboMovementsPG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cComboMovementsPG.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cComboMovementsPG.columnNames")));
            this.cComboMovementsPG.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cComboMovementsPG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cComboMovementsPG.FormattingEnabled = true;
            this.cComboMovementsPG.Location = new System.Drawing.Point(137, 392);
            this.cComboMovementsPG.Name = "cComboMovementsPG";
            this.cComboMovementsPG.Size = new System.Drawing.Size(351, 23);
            this.cComboMovementsPG.TabIndex = 10;
            // 
            // dlgItemPostingGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 465);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel9);
            this.Controls.Add(this.cComboMovementsPG);
            this.Controls.Add(this.pLabel7);
            this.Controls.Add(this.cComboReason);
            this.Controls.Add(this.pLabel8);
            this.Controls.Add(this.cComboTypePayment);
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.cComboAccounts);
            this.Controls.Add(this.cCheckComisions);
            this.Controls.Add(this.cCheckOut);
            this.Controls.Add(this.cCheckProduct);
            this.Controls.Add(this.cCheckIn);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.cComboServicesPG);
            this.Controls.Add(this.lInPosGroup);
            this.Controls.Add(this.cInPosGroup);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.cComboPG);
            this.Name = "dlgItemPostingGroup";
            this.Text = "ItemPG";
            this.Load += new System.EventHandler(this.InitializeClass);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cComboPG, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.cInPosGroup, 0);
            this.Controls.SetChildIndex(this.lInPosGroup, 0);
            this.Controls.SetChildIndex(this.cComboServicesPG, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.cCheckIn, 0);
            this.Controls.SetChildIndex(this.cCheckProduct, 0);
            this.Controls.SetChildIndex(this.cCheckOut, 0);
            this.Controls.SetChildIndex(this.cCheckComisions, 0);
            this.Controls.SetChildIndex(this.cComboAccounts, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.cComboTypePayment, 0);
            this.Controls.SetChildIndex(this.pLabel8, 0);
            this.Controls.SetChildIndex(this.cComboReason, 0);
            this.Controls.SetChildIndex(this.pLabel7, 0);
            this.Controls.SetChildIndex(this.cComboMovementsPG, 0);
            this.Controls.SetChildIndex(this.pLabel9, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Generated by the Visual Forms editor. Do not modify
    }
}
