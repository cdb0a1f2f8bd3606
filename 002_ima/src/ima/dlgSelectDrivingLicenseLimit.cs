/*
 * A modal dialog for picking one driving-licence limit from a multi-column combo and saving it as
 * a new or existing record tied to a licence category. The caller sets DLCategoryID, calls Setup
 * with a record ID (or -1 for a new record) and only shows the dialog if Setup returns 0. Setup
 * fills the combo and, when editing, selects the stored value. The OK handler then inserts or
 * updates the row inside DBUtils' shared transaction and commits it. The add button lets the user
 * create a new limit in a nested dialog and selects that limit on return.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

using Utils;
using Utils.Definitions;
using Repository;
using DatabaseUtils;

namespace ima
{
    public partial class dlgSelectDrivingLicenseLimit : dlgBase
    {
        /// <summary>
        /// Key of the record being edited; -1 means a new record. After a successful insert it
        /// holds the new key.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Sent unchanged as the category parameter on insert and update, so the caller must set it
        /// before OK is pressed.
        /// </summary>
        public int DLCategoryID = -1;

        public dlgSelectDrivingLicenseLimit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success and -1 on failure. Failure covers a non-zero query result and any
        /// exception, which is logged. A lookup that returns no rows also fails, because reading
        /// Rows[0] throws inside the try.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                // The combo is filled before a stored value is selected, so that the value can be
                // matched against its items.
                Functions.FillMultiColumnCombo(mccLimit, CBLS.DrivingLicenseLimit.LimitID, CBLS.DrivingLicenseLimit.Value, CBLS.DrivingLicenseLimit.SelectLimits, false, false);

                if (recID != -1)
                {
                    // The ID is an int, so concatenating it into the SQL cannot inject text.
                    TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM " + CBLS.DrivingLicenseLimit.TableName + " WHERE " + CBLS.DrivingLicenseLimit.ID + @" = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (dataSet.BasePackage.Result != 0) return -1;

                    DataRow dr = dataSet.dataSet.Tables[0].Rows[0];
                    setControlValues(dr);
                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(CResCenter.GetResourceString("sException") + ex.Message);
                return -1;
            }
        }

        private void setControlValues(DataRow dr)
        {
            // Selects the item whose key matches the row's RecID column.
            Functions.SetComboValue(mccLimit, dr[CBLS.DrivingLicenseLimit.RecID]);
        }

        private void ctrlSelectDrivingLicenseLimit_Load(object sender, EventArgs e)
        {
            // Runs at Load rather than in Setup, so the title reflects recID and copyID as they
            // stand when the dialog opens.
            SetTitle(recID,copyID);
            bool b = mccLimit.Focus();
        }    

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A selection value below 1 counts as no choice. The dialog stays open with focus back
            // on the combo.
            if (Functions.ComboSelValue(mccLimit) < 1)
            {
                DialogResult drb = gf.pMessage(CResCenter.GetResourceString("sMntIsawrtsl"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                mccLimit.Focus();
                return;
            }

            DbCommand sqlCommand = null;

            // recID decides the statement: -1 inserts a new row, and any other value updates the
            // row with that ID.
            if (recID == -1)
            {
                sqlCommand = DBUtils.CommandInsert();
                sqlCommand.CommandText = CBLS.DrivingLicenseLimit.InsertStr;
            }
            else
            {
                sqlCommand = DBUtils.CommandUpdate();
                sqlCommand.CommandText = CBLS.DrivingLicenseLimit.UpdateStr + " " + CBLS.DrivingLicenseLimit.ID + "=" + recID.ToString();
            }

            sqlCommand.Parameters.Add(DBUtils.GetDBParamInt32(CBLS.DrivingLicenseLimit.DLCategoryID, DLCategoryID));

            sqlCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(CBLS.DrivingLicenseLimit.LimitID, Functions.ComboSelValue(mccLimit)));

            try
            {
                sqlCommand.Transaction = DBUtils.dbTransaction;
                int n = sqlCommand.ExecuteNonQuery();

                // Reads back the new key before the commit, so a later OK press updates this row
                // instead of inserting a second one.
                if (recID == -1) recID = DBUtils.ReturnPK(CBLS.DrivingLicenseLimit.TableName, CBLS.DrivingLicenseLimit.PKV);

                TBaseStruct ret = DBUtils.Commit();
                // Clears the base-class flag once the commit returns.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // Undoes the shared transaction and logs the database message.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(CResCenter.GetResourceString("sDatabase") + ex.Message);
            }

            DialogResult = DialogResult.OK;
        }

        private void btnAddNewLimit_Click(object sender, EventArgs e)
        {
            dlgDrivingLicenseLimit dlg = new dlgDrivingLicenseLimit();
            try
            {
                // Setup(-1) prepares the nested dialog for a new limit. A non-zero result shows
                // the insert error instead of opening it.
                int ret = dlg.Setup(-1);

                if (ret == 0)
                {
                    DialogResult res = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // Reloads the combo so the newly created limit is present, then selects it
                        // by the key the nested dialog stored in its recID.
                        Functions.FillMultiColumnCombo(mccLimit, CBLS.DrivingLicenseLimit.LimitID, CBLS.DrivingLicenseLimit.Value, CBLS.DrivingLicenseLimit.SelectLimits, false, false);
                        Functions.SetComboValue(mccLimit, dlg.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                gf.pMessage(CResCenter.GetResourceString("sMessSaveFalture"), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(CResCenter.GetResourceString("sException") + ex.Message);
            }
            finally
            {
                // Runs whether or not the nested dialog was shown or threw.
                dlg.Dispose();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectDrivingLicenseLimit));
            this.mccLimit = new pComponents.pMultiColumnCombo();
            this.pbAddLimit = new pComponents.pToolButton();
            this.plblLimit = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 61);
            this.pPanel1.Size = new System.Drawing.Size(382, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(172, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // grs
            // 
            this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grsWhite
            // 
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "eraser.png");
            this.imlGridMenu.Images.SetKeyName(1, "reset.png");
            this.imlGridMenu.Images.SetKeyName(2, "page_paste.png");
            this.imlGridMenu.Images.SetKeyName(3, "page_white_edit.png");
            this.imlGridMenu.Images.SetKeyName(4, "page_white_get.png");
            // 
            // mccLimit
            // 
            this.mccLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mccLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mccLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mccLimit.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("mccLimit.columnNames")));
            this.mccLimit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.mccLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mccLimit.FormattingEnabled = true;
            this.mccLimit.Location = new System.Drawing.Point(12, 28);
            this.mccLimit.Name = "mccLimit";
            this.mccLimit.Size = new System.Drawing.Size(330, 23);
            this.mccLimit.TabIndex = 0;
            // 
            // pbAddLimit
            // 
            this.pbAddLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAddLimit.BackColor = System.Drawing.Color.Transparent;
            this.pbAddLimit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.pbAddLimit.Checked = false;
            this.pbAddLimit.Down = false;
            this.pbAddLimit.FlatAppearance.BorderSize = 0;
            this.pbAddLimit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.pbAddLimit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.pbAddLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbAddLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pbAddLimit.FormNameToStart = "";
            this.pbAddLimit.Image = global::ima.Properties.Resources.document_add;
            this.pbAddLimit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbAddLimit.Location = new System.Drawing.Point(348, 29);
            this.pbAddLimit.Name = "pbAddLimit";
            this.pbAddLimit.RightName = "";
            this.pbAddLimit.Size = new System.Drawing.Size(22, 22);
            this.pbAddLimit.TabIndex = 120;
            this.pbAddLimit.TabStop = false;
            this.pbAddLimit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbAddLimit.UseVisualStyleBackColor = true;
            this.pbAddLimit.Click += new System.EventHandler(this.btnAddNewLimit_Click);
            // 
            // plblLimit
            // 
            this.plblLimit.Int1 = 0;
            this.plblLimit.Location = new System.Drawing.Point(12, 9);
            this.plblLimit.Name = "plblLimit";
            this.plblLimit.pText1 = "";
            this.plblLimit.pText2 = "";
            this.plblLimit.pText3 = "";
            this.plblLimit.Size = new System.Drawing.Size(170, 15);
            this.plblLimit.TabIndex = 121;
            this.plblLimit.Text = "pLimit";
            this.plblLimit.UseCompatibleTextRendering = true;
            // 
            // dlgSelectDrivingLicenseLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 97);
            this.ControlBox = true;
            this.Controls.Add(this.plblLimit);
            this.Controls.Add(this.pbAddLimit);
            this.Controls.Add(this.mccLimit);
            this.Name = "dlgSelectDrivingLicenseLimit";
            this.Text = "dlgSelectDrivingLicenseLimit";
            this.Load += new System.EventHandler(this.ctrlSelectDrivingLicenseLimit_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.mccLimit, 0);
            this.Controls.SetChildIndex(this.pbAddLimit, 0);
            this.Controls.SetChildIndex(this.plblLimit, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private pComponents.pMultiColumnCombo mccLimit;
        private pComponents.pToolButton pbAddLimit;
        private pComponents.pLabel plblLimit;        
    }
}
