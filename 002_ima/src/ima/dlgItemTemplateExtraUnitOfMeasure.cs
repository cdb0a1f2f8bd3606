/*
 * Dialog that adds or edits one extra unit of measure for an item template, read as "1 selected
 * unit = quantity × the template's own unit". Setup must run before the form is shown: it loads
 * that template unit's name, selling flag and unit id, fills the unit combo, and loads the
 * existing row when recID is not -1. The OK handler validates the input and runs duplicate checks
 * against the database. It then inserts or updates the row and recalculates the template's base
 * net weight in one transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Utils;
using Utils.Definitions;
using Repository;
using DatabaseUtils;

namespace ima
{
    public class dlgItemTemplateExtraUnitOfMeasure : dlgBase
    {
        pLabel lblItemUM;
        pTextBox tbQuantity;
        pLabel l;
        pLabel lblUnitOfMeasure;
        pMultiColumnCombo ucUnitOfMeasure;

        /// <summary>
        /// -1 means a new row; any other value is the key of the row being edited.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public int itemTID = -1;

        /// <summary>The pack unit's short name (a template holds at most one pack of each size).</summary>
        public const string PackShortName = "pack";

        private static class DefaultValues
        {
            public const string dvUOShortNamePack = PackShortName;
        }

        /// <summary>
        /// Template-unit values cached by Setup and read by the OK handler's checks.
        /// </summary>
        int ItemTUMID = -1;
        Boolean ItemTUMIsSelling;
        int ItemTUMUnitOfMeasureID = -1;

        private System.ComponentModel.IContainer components = null;
        public dlgItemTemplateExtraUnitOfMeasure()
        {
            InitializeComponent();
        }

        private void dlgItemTemplateExtraUnitOfMeasure_Load(object sender, EventArgs e)
        {
            this.SetTitle(recID, copyID);
            ucUnitOfMeasure.Focus();
        }

        private void GetItemTemplateUnitOfMeasure()
        {
            // ItemTUMID must already be set, because it fills the query's second placeholder after
            // the language id.
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format(GV.gv.sqlItemTemplateUnitSellingMeasure, GV.gv.UserData.LanguageID, ItemTUMID));
            lblItemUM.Text = ds.dataSet.Tables[0].Rows[0]["ItemUnitOfMeasureShortName"].ToString();
            // The selling flag is true only when the column's text equals GV.gv.TrueText.
            ItemTUMIsSelling = ds.dataSet.Tables[0].Rows[0]["IsSelling"].ToString() == GV.gv.TrueText;
            // Falls back to -1 when the column gives no usable integer.
            ItemTUMUnitOfMeasureID = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["UnitOfMeasureID"], -1);
        }

        /// <summary>
        /// Returns 0 on success and -1 when loading the existing row fails or any exception occurs;
        /// exceptions are logged, not rethrown.
        /// </summary>
        public int Setup(int id, int ItemTID, int ItemTUMID)
        {
            try
            {
                itemTID = ItemTID;
                this.recID = id;
                this.ItemTUMID = ItemTUMID;

                // Runs before the combo fill and row load, so the template-unit label and cached
                // fields are set even for a new row.
                GetItemTemplateUnitOfMeasure();

                Functions.FillMultiColumnCombo(ucUnitOfMeasure, GF.gfAllUnitsOfMeasureQuery, "Name", Functions.GetUnitOfMeasureDS().dataSet);

                if (recID != -1)
                {
                    // The row is read with the lock timeout and located by recID through the
                    // primary key filter.
                    TDataSetStruct ds = DBUtils.GetDataSet(GV.gv.sqlSelectAll + "ItemTemplateExtraUnitOfMeasure" + GV.gv.sqlWhere + GV.gv.PrimaryKeyStr + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (ds.BasePackage.Result != 0) return -1;
                    DataRow Row = ds.dataSet.Tables[0].Rows[0];

                    DisplayDataFromRowToCtrls(Row);
                }
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Setup: " + ex.Message);
                return -1;
            }
        }
        private void DisplayDataFromRowToCtrls(DataRow Row)
        {
            Functions.SetComboValue(ucUnitOfMeasure, Row["UnitOfMeasureID"]);
            // Quantity is shown through Functions.MakeDouble with 4 passed.
            tbQuantity.Text = Functions.MakeDouble(Row["Quantity"], 4);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The checks below run in order, and the first failing one shows its message,
            // refocuses its control and leaves the dialog open.
            if (Functions.ComboSelValue(ucUnitOfMeasure) <= 0)
            {
                gf.pMessage(GF.gfMUMpleaseInputUofM, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                ucUnitOfMeasure.Focus();
                return;
            }
            // Double.MinValue is the fallback, so a result equal to it counts as unparsable
            // quantity text.
            if (FinFunc.GetObjValDouble(tbQuantity.Text, Double.MinValue) == Double.MinValue)
            {
                DialogResult dr = gf.pMessage(GF.gfFIWquantityNOTvalid, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbQuantity.Focus();
                return;
            }
            if (Functions.ComboSelValue(ucUnitOfMeasure) == ItemTUMID)
            {
                gf.pMessage(GF.gfFIWunitOfmMustBeDifffrom, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                ucUnitOfMeasure.Focus();
                return;
            }
            // A pack unit is checked for duplicates by the selected combo value; any other unit is
            // checked by the value read from the combo row. recID is passed in both cases and is
            // -1 for a new row.
            if (Functions.GetOneColFromCombo(ucUnitOfMeasure, "UnitOfMeasureID", "Name") == DefaultValues.dvUOShortNamePack)
            {
                TDataSetStruct ds2 = DBUtils.GetDataSet(string.Format(GV.gv.sqlCheckDuplicateMeasure4ArtTemplate, itemTID, Functions.ComboSelValue(ucUnitOfMeasure), recID));
                if (ds2.dataSet.Tables[0].Rows[0][0].ToString() != GV.gv.CountZero)
                {
                    DialogResult dr = gf.pMessage(GF.gfFIWunitOfmMustBeSpecific, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    ucUnitOfMeasure.Focus();
                    return;
                }
            }
            else
            {
                TDataSetStruct ds = DBUtils.GetDataSet(
                    string.Format(GV.gv.sqlCheckDuplicateUOMeasure4ArtTemplate
                                , itemTID
                                , Functions.GetOneColFromCombo(ucUnitOfMeasure, "UnitOfMeasureID", "Name")
                                , recID));
                if (ds.dataSet.Tables[0].Rows[0][0].ToString() != GV.gv.CountZero)
                {
                    DialogResult dr = gf.pMessage(GF.gfFIWequivUnitOsfMalreadyExists, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    ucUnitOfMeasure.Focus();
                    return;
                }
            }
            // The chosen unit is compared as text with the template unit's UnitOfMeasureID only
            // when that template unit is not the selling one.
            if (!ItemTUMIsSelling)
            {
                if (ItemTUMUnitOfMeasureID.ToString() == Functions.GetOneColFromCombo(ucUnitOfMeasure, "UnitOfMeasureID", "Name")
                    )
                {
                    DialogResult dr = gf.pMessage(GF.gfFIWsellingUofMdif4SalesUofM, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    ucUnitOfMeasure.Focus();
                    return;
                }
            }
            DbCommand cmd = null;
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE ItemTemplateExtraUnitOfMeasure SET ItemTemplateID=@ItemTemplateID, UnitOfMeasureID=@UnitOfMeasureID, Quantity=@Quantity WHERE ID=" + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO ItemTemplateExtraUnitOfMeasure (ItemTemplateID, UnitOfMeasureID, Quantity) Values (@ItemTemplateID, @UnitOfMeasureID, @Quantity)";
            }
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ItemTemplateID", itemTID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@UnitOfMeasureID", Functions.ComboSelValue(ucUnitOfMeasure)));
            // Quantity goes to the parameter as raw text.
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Quantity", tbQuantity.Text));

            try
            {
                // The write and the base net weight recalculation share one transaction, so a
                // failed recalculation also undoes the insert or update.
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int res = cmd.ExecuteNonQuery();
                // After an insert, recID takes the key from ReturnPK, so a later OK in the same
                // dialog runs the UPDATE branch.
                if (recID == -1) recID = DBUtils.ReturnPK("ItemTemplateExtraUnitOfMeasure", "ID");
                if (!DelRecOnExit)
                {
                    if (!dlgItemTemplate.sSetBaseNetWght4ItelTemplate(itemTID))
                    {
                        // Rolls back, reports the error and returns without setting DialogResult,
                        // so the dialog stays open.
                        TBaseStruct bs = DBUtils.Rollback();
                        gf.pMessage(GF.gfFIWupd4BaseNetWght, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                        return;
                    }
                }
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                TBaseStruct bs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgItemTemplateExtraUnitOfMeasure: " + ex.Message);
            }
            this.DialogResult = DialogResult.OK;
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
        /// The controls read left to right as "1", the unit combo, "=", the quantity box and the
        /// template unit label. For example, choosing a box and entering 12 reads "1 box = 12"
        /// followed by the template unit.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemTemplateExtraUnitOfMeasure));
            this.lblItemUM = new pLabel();
            this.tbQuantity = new pTextBox();
            this.l = new pLabel();
            this.lblUnitOfMeasure = new pLabel();
            this.ucUnitOfMeasure = new pMultiColumnCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            //
            // pPanel1
            //
            this.pPanel1.Location = new System.Drawing.Point(0, 52);
            this.pPanel1.Size = new System.Drawing.Size(524, 36);
            //
            // btnOK
            //
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // pPanel3
            //
            this.pPanel3.Location = new System.Drawing.Point(324, 1);
            //
            // imlGridMenu
            //
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Resources.greenplus.png");
            this.imlGridMenu.Images.SetKeyName(1, "Resources.edit2.png");
            this.imlGridMenu.Images.SetKeyName(2, "Resources.delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "Resources.print.png");
            this.imlGridMenu.Images.SetKeyName(4, "Resources.server.png");
            //
            // lblItemUM
            //
            this.lblItemUM.Int1 = 0;
            this.lblItemUM.Location = new System.Drawing.Point(419, 19);
            this.lblItemUM.Name = "lblItemUM";
            this.lblItemUM.pText1 = "";
            this.lblItemUM.pText2 = "";
            this.lblItemUM.pText3 = "";
            this.lblItemUM.Size = new System.Drawing.Size(97, 18);
            this.lblItemUM.TabIndex = 10;
            this.lblItemUM.Text = "=";
            this.lblItemUM.UseCompatibleTextRendering = true;
            //
            // tbQuantity
            //
            this.tbQuantity.BackColor = System.Drawing.Color.White;
            this.tbQuantity.DefaultValue = double.NaN;
            this.tbQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbQuantity.Location = new System.Drawing.Point(294, 16);
            this.tbQuantity.Name = "tbQuantity";
            this.tbQuantity.pColor = System.Drawing.Color.White;
            this.tbQuantity.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbQuantity.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbQuantity.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbQuantity.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbQuantity.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbQuantity.pText1 = "";
            this.tbQuantity.pText2 = "";
            this.tbQuantity.pText3 = "";
            this.tbQuantity.pType = TEditType.etText;
            this.tbQuantity.Size = new System.Drawing.Size(119, 22);
            this.tbQuantity.TabIndex = 9;
            this.tbQuantity.Value = "";
            //
            // l
            //
            this.l.Int1 = 0;
            this.l.Location = new System.Drawing.Point(275, 19);
            this.l.Name = "l";
            this.l.pText1 = "";
            this.l.pText2 = "";
            this.l.pText3 = "";
            this.l.Size = new System.Drawing.Size(13, 18);
            this.l.TabIndex = 8;
            this.l.Text = "=";
            this.l.UseCompatibleTextRendering = true;
            //
            // lblUnitOfMeasure
            //
            this.lblUnitOfMeasure.Int1 = 0;
            this.lblUnitOfMeasure.Location = new System.Drawing.Point(8, 19);
            this.lblUnitOfMeasure.Name = "lblUnitOfMeasure";
            this.lblUnitOfMeasure.pText1 = "";
            this.lblUnitOfMeasure.pText2 = "";
            this.lblUnitOfMeasure.pText3 = "";
            this.lblUnitOfMeasure.Size = new System.Drawing.Size(13, 18);
            this.lblUnitOfMeasure.TabIndex = 6;
            this.lblUnitOfMeasure.Text = "1";
            this.lblUnitOfMeasure.UseCompatibleTextRendering = true;
            //
            // ucUnitOfMeasure
            //
            this.ucUnitOfMeasure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ucUnitOfMeasure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ucUnitOfMeasure.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ucUnitOfMeasure.columnNames")));
            this.ucUnitOfMeasure.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ucUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucUnitOfMeasure.FormattingEnabled = true;
            this.ucUnitOfMeasure.Location = new System.Drawing.Point(27, 16);
            this.ucUnitOfMeasure.Name = "ucUnitOfMeasure";
            this.ucUnitOfMeasure.Size = new System.Drawing.Size(242, 23);
            this.ucUnitOfMeasure.TabIndex = 7;
            //
            // dlgItemTemplateExtraUnitOfMeasure
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 88);
            this.ControlBox = true;
            this.Controls.Add(this.lblItemUM);
            this.Controls.Add(this.tbQuantity);
            this.Controls.Add(this.l);
            this.Controls.Add(this.lblUnitOfMeasure);
            this.Controls.Add(this.ucUnitOfMeasure);
            this.Name = "dlgItemTemplateExtraUnitOfMeasure";
            this.Text = "Extra UoM";
            this.Load += new System.EventHandler(this.dlgItemTemplateExtraUnitOfMeasure_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.ucUnitOfMeasure, 0);
            this.Controls.SetChildIndex(this.lblUnitOfMeasure, 0);
            this.Controls.SetChildIndex(this.l, 0);
            this.Controls.SetChildIndex(this.tbQuantity, 0);
            this.Controls.SetChildIndex(this.lblItemUM, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
