/*
 * Lets the user create or edit one row of ce_vehicle_color, holding a name and a color. A caller
 * first calls Setup with a record ID, or -1 for a new row; Setup checks rights and, for an
 * existing row, loads its name and color into the controls. The color is picked by clicking the
 * swatch panel and is kept only as that panel's BackColor. On OK the name is checked, an UPDATE or
 * INSERT is run in a transaction, and recID then holds the saved row's key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using DatabaseUtils;
using pComponents;
using Utils.Definitions;

using Repository;

namespace ima
{
    public class dlgVehColor : dlgBase
    {
        pLabel pLabel1;
        pTextBox txtName;
        pPanel pnlColor;
        pLabel pLabel30;
        ColorDialog dlgColor;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Key of the row being edited. -1 means a new row, which switches both Setup and
        /// btnOK_Click to their insert paths.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        public dlgVehColor()
        {
            InitializeComponent();
        }
        #region //dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion //dispose
        #region //designer
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehColor));
            this.pLabel1 = new pLabel();
            this.txtName = new pTextBox();
            this.pnlColor = new pPanel();
            this.pLabel30 = new pLabel();
            this.dlgColor = new ColorDialog();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, 62);
            this.pPanel1.Size = new Size(250, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new Point(40, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "add");
            this.imlGridMenu.Images.SetKeyName(1, "edit");
            this.imlGridMenu.Images.SetKeyName(2, "delete");
            this.imlGridMenu.Images.SetKeyName(3, "copy");
            this.imlGridMenu.Images.SetKeyName(4, "refresh");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new Size(160, 16);
            this.pLabel1.TabIndex = 110;
            this.pLabel1.Text = "Name";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new Font("Tahoma", 9F);
            this.txtName.Location = new Point(12, 28);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pAllowNegative = false;
            this.txtName.pColor = Color.White;
            this.txtName.pFont = new Font("Tahoma", 9F);
            this.txtName.pNegativeColor = Color.MistyRose;
            this.txtName.pNegativeFont = new Font("Tahoma", 9F);
            this.txtName.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.txtName.pReadOnlyFont = new Font("Tahoma", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new Size(160, 22);
            this.txtName.TabIndex = 109;
            this.txtName.Value = "";
            // 
            // pnlColor
            // 
            this.pnlColor.BorderStyle = BorderStyle.FixedSingle;
            this.pnlColor.Cursor = Cursors.Hand;
            this.pnlColor.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlColor.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlColor.Location = new Point(178, 28);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new Size(53, 22);
            this.pnlColor.TabIndex = 111;
            this.pnlColor.Click += new EventHandler(this.pnlColor_Click);
            // 
            // pLabel30
            // 
            this.pLabel30.Int1 = 0;
            this.pLabel30.Location = new Point(178, 8);
            this.pLabel30.Name = "pLabel30";
            this.pLabel30.pText1 = "";
            this.pLabel30.pText2 = "";
            this.pLabel30.pText3 = "";
            this.pLabel30.Size = new Size(65, 17);
            this.pLabel30.TabIndex = 112;
            this.pLabel30.Text = "Color";
            this.pLabel30.UseCompatibleTextRendering = true;
            // 
            // dlgColor
            // 
            this.dlgColor.AnyColor = true;
            this.dlgColor.FullOpen = true;
            // 
            // dlgVehColor
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(250, 98);
            this.ControlBox = true;
            this.Controls.Add(this.pnlColor);
            this.Controls.Add(this.pLabel30);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.txtName);
            this.Name = "dlgVehColor";
            this.Text = "ce_vehicle_color";
            this.Load += new EventHandler(this.dlgVehColor_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel30, 0);
            this.Controls.SetChildIndex(this.pnlColor, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion //designer
        #region //evDevents

        private void pnlColor_Click(object sender, EventArgs e)
        {
            // Seeding the dialog with the current swatch means that if the user cancels, the
            // swatch keeps its color.
            dlgColor.Color = pnlColor.BackColor;
            if (dlgColor.ShowDialog() == DialogResult.OK)
            {
                pnlColor.BackColor = dlgColor.Color;
            }
        }

        private void dlgVehColor_Load(object sender, EventArgs e)
        {
            // Runs when the form loads, so Setup must already have set recID for the title to
            // match edit or new mode.
            SetTitle(recID, copyID);
            txtName.Focus();
        }
        #endregion //evDevents
        #region //functions
        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the right, and -1 on a failed query or any
        /// exception. A missing row makes Rows[0] throw, which is caught and also returns -1.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                // The insert right is checked before the recID test, so it applies when editing as
                // well as when adding.
                if (Functions.GetRightValue("PRocessDef", Functions.RightValues.CanInsert) == false)
                {

                    DialogResult dialogResult = global::Utils.gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return (-3);
                }

                if (recID == -1) { return (0); }

                TDataSetStruct DataSetStruct = new TDataSetStruct();
                DataSetStruct = DBUtils.GetDataSet("select * from ce_vehicle_color where RECid= " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (DataSetStruct.BasePackage.Result != 0) return (-1);

                DataRow dr = DataSetStruct.dataSet.Tables[0].Rows[0];

                PopulateControls(dr);

                return (0);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ERROR Setup Vehicle Color : " + ex.Message);
                return (-1);
            }
        }



        private void PopulateControls(DataRow dr)
        {
            txtName.Text = dr["NAME"].ToString();

            // COLOR holds a packed ARGB int. For example, Color.Red is stored as -65536 and
            // FromArgb restores it. A null COLOR leaves the panel's designer color.
            if (dr["COLOR"] != System.DBNull.Value) pnlColor.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(dr["COLOR"]));


        }
        #endregion //functions
        #region //btn
        private void btnOK_Click(object sender, EventArgs e)
        {

            if (txtName.Text.Trim() == "")
            {
                DialogResult dialogResult = global::Utils.gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtName.Focus();
                return;
            }


            // A true result stops the save. The current recID is passed in so the row being edited
            // is not counted as its own duplicate.
            if (Functions.CheckDuplicateRecords("ce_vehicle_color", "recid", "Name", txtName.Text, false, recID, ""))
            {
                txtName.Focus();
                return;

            }


            DbCommand DBCommand = null;

            if (recID != -1)
            {
                DBCommand = DBUtils.CommandUpdate();
                DBCommand.CommandText =
                    "UPDATE ce_vehicle_color SET " +
                    "updateUserid = ?, updateTime = sysdate(), " +
                    "Color = ?, Name = ? " +
                    "WHERE recid = " + recID.ToString();
            }
            else
            {
                DBCommand = DBUtils.CommandInsert();
                DBCommand.CommandText = "INSERT INTO ce_vehicle_color (" +
                    "UpdateUserid, UpdateTime, insertUserid, insertTime, " +
                    "Color, Name ) VALUES (" +
                    "?,sysdate()," +
                    "?,sysdate()," +
                    "?,?)";

                // Both user parameters carry the same ID. The insert adds insertUserid before
                // updateUserid, but because the values match, the two user-ID placeholders get the
                // same value either way.
                DBCommand.Parameters.Add(DBUtils.GetDBParamInt32("insertUserid", GV.gv.UserData.ID));
            }

            DBCommand.Parameters.Add(DBUtils.GetDBParamInt32("updateUserid", GV.gv.UserData.ID));

            // The positional placeholders are filled in the order parameters are added, so Color
            // must come before Name to match the SQL text.
            DBCommand.Parameters.Add(DBUtils.GetDBParamInt32("Color", pnlColor.BackColor.ToArgb()));
            DBCommand.Parameters.Add(DBUtils.GetDBParamString("Name", txtName.Text));

            try
            {
                DBUtils.BeginTransaction();
                DBCommand.Transaction = DBUtils.dbTransaction;
                int result = DBCommand.ExecuteNonQuery();
                // For an insert, the new key is read inside the transaction, before Commit, and
                // stored in recID for the caller.
                if (recID == -1) recID = DBUtils.ReturnPK("ce_vehicle_color", "recid");
                DBUtils.Commit();
                DelRecOnExit = false;

            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR Saving Vehicle Color : " + ex.Message);
                // On failure the changes are rolled back and the dialog stays open with the user's
                // input, since DialogResult is not set.
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
        #endregion //btn
    }
}
