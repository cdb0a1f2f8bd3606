/*
 * Edits one discount row in t_itm_gr_partner_gr_discount, which ties a partner group to a discount
 * percentage under one item group. Setup must be called before the dialog is shown. It stores the
 * record and item group ids, fills the partner group combo, and loads the existing row when recid
 * is not -1. The OK handler checks the partner group, builds an UPDATE or an INSERT, and runs it
 * in a transaction. DialogResult becomes OK only after the commit.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using ima;
using DatabaseUtils;
using Utils;

namespace ima.Stock_Pricing
{
    public class dlgItemGrPartnerGrDiscount : Repository.dlgBase
    {
        /// <summary>
        /// -1 marks a new record. After a successful insert it holds the key returned by ReturnPK,
        /// so the caller can read the new row's id.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Written to the table only on insert; the UPDATE leaves the item group column untouched.
        /// </summary>
        private int itemGroupID = -1;
        private pComponents.pLabel pLabel1;
        private pComponents.pMultiColumnCombo pcmbPartnerGroup;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel11;
        private pComponents.pTextBox ptxtDiscount;
        private System.ComponentModel.IContainer components = null;

        public dlgItemGrPartnerGrDiscount()
        {
            InitializeComponent();
        }

        #region Functions
        /// <summary>
        /// Returns 0 when ready and -1 when an existing record could not be loaded. The combo is
        /// filled before DataFromDB runs because DataFromDB sets the combo's value from the loaded
        /// row.
        /// </summary>
        public int Setup(int recid, int item_gr_id)
        {
            recID = recid;
            itemGroupID = item_gr_id;

            Functions.FillMultiColumnCombo(pcmbPartnerGroup, "partner_group_id", "partner_group_name", "" +
                                                              "SELECT " +
                                                              "  partner_group_id, " +
                                                              "  partner_group_name " +
                                                              "FROM " +
                                                              "  t_partner_group");

            if (recid != -1)
            {
                int a = DataFromDB();
                if (a != 0) return -1;  //err
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 or -1. If no row matches recID, Rows[0] throws. The catch logs the error and
        /// returns -1, which makes Setup return -1 as well.
        /// </summary>
        private int DataFromDB()
        {
            Definitions.TDataSetStruct dsStruct = DBUtils.GetDataSet("" +
                                                                   "SELECT " +
                                                                   "   iggd.itm_gr_partner_gr_discount_id, " +
                                                                   "   iggd.itm_gr_partner_gr_id, " +
                                                                   "   iggd.discount_percent_amount " +
                                                                   "FROM " +
                                                                   "   t_itm_gr_partner_gr_discount as iggd" +
                                                                   "   WHERE iggd.itm_gr_partner_gr_discount_id=" + recID.ToString());

            try
            {
                Functions.SetComboValue(pcmbPartnerGroup, dsStruct.dataSet.Tables[0].Rows[0]["itm_gr_partner_gr_id"]);
                ptxtDiscount.Text = Functions.MakeDouble(dsStruct.dataSet.Tables[0].Rows[0]["discount_percent_amount"]);

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgItemGrPartnerGrDiscount.DataFromDB: " + ex.Message);
                return -1;
            }
        }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A selected value below 1 counts as no choice. Focus goes back to the combo and the
            // dialog stays open without touching the database.
            if (Functions.ComboSelValue(pcmbPartnerGroup) < 1)
            {
                DialogResult dr = gf.pMessage("No partner group chosen.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                pcmbPartnerGroup.Focus();
                return;
            }

            //Poziv UPDATE ili INSERT
            DbCommand dbcmd = null;

            // Editing rewrites only the partner group and percentage. The item group and user
            // columns are set only by the INSERT branch.
            if (recID != -1)
            {
                dbcmd = DBUtils.CommandUpdate();
                dbcmd.CommandText = "UPDATE "+
                                    "  t_itm_gr_partner_gr_discount " +
                                    "SET " +
                                    "  itm_gr_partner_gr_id = @itm_gr_partner_gr_id, " +
                                    "  discount_percent_amount = @discount_percent_amount " +
                                    "WHERE " +
                                    "  itm_gr_partner_gr_discount_id = " + recID.ToString();
            }
            else
            {
                dbcmd = DBUtils.CommandInsert();
                dbcmd.CommandText = "INSERT INTO "+
                                    "  t_itm_gr_partner_gr_discount " +
                                    "  (" +
                                   "     itm_gr_id, " +
                                   "     last_modified_user_id, " +
                                   "     itm_gr_partner_gr_id, " +
                                   "     discount_percent_amount " +
                                   "  ) " +
                                   "VALUES " +
                                   "  (" +
                                   "     @itm_gr_id, " +
                                   "     @last_modified_user_id, " +
                                   "     @itm_gr_partner_gr_id, " +
                                   "     @discount_percent_amount " +
                                   "  )";

                dbcmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@itm_gr_id", itemGroupID));
                dbcmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@last_modified_user_id", GV.gv.UserData.ID));
            }

            // These two parameters are shared by both statements, so they are added after the
            // branch whichever command was built.
            dbcmd.Parameters.Add(DBUtils.GetDBParamInt32("@itm_gr_partner_gr_id", Functions.ComboSelValue(pcmbPartnerGroup)));
            // The raw text of the discount box is handed to GetDBParamDecimal; no conversion
            // happens here.
            dbcmd.Parameters.Add(DBUtils.GetDBParamDecimal("@discount_percent_amount", ptxtDiscount.Text));


            try
            {
                Definitions.TTransactionStruct transS = DBUtils.BeginTransaction();

                // The command must be enlisted in the shared transaction begun just above, so its
                // write commits or rolls back with it.
                dbcmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                int rowsAffected = dbcmd.ExecuteNonQuery();
                // The new key is read before Commit, inside the same transaction as the INSERT.
                if (recID == -1)
                {
                    recID = DBUtils.ReturnPK("t_itm_gr_partner_gr_discount", "itm_gr_partner_gr_discount_id");
                }

                Definitions.TBaseStruct b = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // Any failure in execute, key lookup or commit lands here and rolls back. The
                // return skips setting DialogResult, so the dialog stays open for another try.
                Definitions.TBaseStruct b = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgItemGrPartnerGrDiscount.btnOK_Click: " + ex.Message);
                gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only after the save was committed, so the dialog closes with OK.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The discount box is configured as an etFloat field with pAllowNegative false. The combo
        /// is a drop-down list, so only listed partner groups can be picked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemGrPartnerGrDiscount));
            this.pLabel1 = new pComponents.pLabel();
            this.pcmbPartnerGroup = new pComponents.pMultiColumnCombo();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel11 = new pComponents.pLabel();
            this.ptxtDiscount = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 71);
            this.pPanel1.Size = new System.Drawing.Size(505, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(305, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 10);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(254, 17);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Partner group";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pcmbPartnerGroup
            // 
            this.pcmbPartnerGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcmbPartnerGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcmbPartnerGroup.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pcmbPartnerGroup.columnNames")));
            this.pcmbPartnerGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pcmbPartnerGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcmbPartnerGroup.FormattingEnabled = true;
            this.pcmbPartnerGroup.Location = new System.Drawing.Point(12, 30);
            this.pcmbPartnerGroup.Name = "pcmbPartnerGroup";
            this.pcmbPartnerGroup.Size = new System.Drawing.Size(353, 23);
            this.pcmbPartnerGroup.TabIndex = 0;
            // 
            // pLabel6
            // 
            this.pLabel6.AutoSize = true;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(473, 34);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(17, 19);
            this.pLabel6.TabIndex = 166;
            this.pLabel6.Text = "%";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel11
            // 
            this.pLabel11.AutoSize = true;
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(385, 11);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(50, 19);
            this.pLabel11.TabIndex = 165;
            this.pLabel11.Text = "Discount";
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // ptxtDiscount
            // 
            this.ptxtDiscount.BackColor = System.Drawing.Color.White;
            this.ptxtDiscount.DefaultValue = double.NaN;
            this.ptxtDiscount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ptxtDiscount.Location = new System.Drawing.Point(385, 31);
            this.ptxtDiscount.MaxLength = 255;
            this.ptxtDiscount.Name = "ptxtDiscount";
            this.ptxtDiscount.pAllowNegative = false;
            this.ptxtDiscount.pColor = System.Drawing.Color.White;
            this.ptxtDiscount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.ptxtDiscount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.ptxtDiscount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.ptxtDiscount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ptxtDiscount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.ptxtDiscount.pText1 = "";
            this.ptxtDiscount.pText2 = "";
            this.ptxtDiscount.pText3 = "";
            this.ptxtDiscount.pType = TEditType.etFloat;
            this.ptxtDiscount.Size = new System.Drawing.Size(82, 22);
            this.ptxtDiscount.TabIndex = 1;
            this.ptxtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ptxtDiscount.Value = null;
            // 
            // dlgItemGrPartnerGrDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 107);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.pLabel11);
            this.Controls.Add(this.ptxtDiscount);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pcmbPartnerGroup);
            this.Name = "dlgItemGrPartnerGrDiscount";
            this.Text = "Item group discount for partner group";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pcmbPartnerGroup, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.ptxtDiscount, 0);
            this.Controls.SetChildIndex(this.pLabel11, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
