/*
 * Edits a vehicle's starter key password, which is stored encrypted in tblVehicles.StarterKeyPwd.
 * Setup must run before the dialog is shown: it stores the vehicle id and decrypts any stored
 * value with GV.gv.EncodePwd into the text box. OK encrypts the text with the same key and writes
 * it back, or writes NULL when the box is blank.
 */
#region

using System;
using System.Data.Common;
using System.Windows.Forms;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

#endregion

namespace ima
{
    public class dlgStarterKey : dlgBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private pComponents.pTextBox txtStarterKey;
        /// <summary>
        /// The key of the vehicle row, used by both the read in Setup and the write on OK.
        /// </summary>
        private int recID = -1;

        public dlgStarterKey()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        // =================================================================================================
        public void Setup(int id)
        {
            recID = id;

            TDataSetStruct res = DBUtils.GetDataSet("SELECT StarterKeyPwd FROM tblVehicles WHERE ID = " + recID.ToString());

            // A NULL column leaves the text box empty. Rows[0] assumes the vehicle row exists.
            if (res.dataSet.Tables[0].Rows[0]["StarterKeyPwd"] != DBNull.Value)
                txtStarterKey.Text = EncodeDecode.DecryptNew(res.dataSet.Tables[0].Rows[0]["StarterKeyPwd"].ToString(), GV.gv.EncodePwd);
        }

        // =================================================================================================
        private void btnOK_Click(object sender, EventArgs e)
        {
            string s = "";
            // Text made only of whitespace counts as blank and clears the column. Any other text
            // is encrypted untrimmed.
            if (txtStarterKey.Text.Trim() == "")
                s = "UPDATE tblVehicles SET StarterKeyPwd = NULL WHERE ID = " + recID.ToString();
            else
                s = "UPDATE tblVehicles SET StarterKeyPwd = '" + EncodeDecode.EncryptNew(txtStarterKey.Text, GV.gv.EncodePwd) + "' WHERE ID = " + recID.ToString();

            // The result is not inspected, and the dialog closes with OK whatever it holds.
            TBaseStruct res = DBUtils.RunOneSQL(s, true, true);

            DialogResult = DialogResult.OK;
        }
        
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgStarterKey));
			this.txtStarterKey = new pComponents.pTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 42);
			this.pPanel1.Size = new System.Drawing.Size(391, 36);
			this.pPanel1.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(181, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "First.bmp");
			this.imlGridMenu.Images.SetKeyName(1, "Previous.bmp");
			this.imlGridMenu.Images.SetKeyName(2, "Next.bmp");
			this.imlGridMenu.Images.SetKeyName(3, "Last.bmp");
			this.imlGridMenu.Images.SetKeyName(4, "Refresh.bmp");
			// 
			// txtStarterKey
			// 
			this.txtStarterKey.DefaultValue = double.NaN;
			this.txtStarterKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtStarterKey.Location = new System.Drawing.Point(12, 12);
			this.txtStarterKey.MaxLength = 120;
			this.txtStarterKey.Name = "txtStarterKey";
			this.txtStarterKey.pColor = System.Drawing.Color.White;
			this.txtStarterKey.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtStarterKey.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtStarterKey.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtStarterKey.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtStarterKey.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtStarterKey.pText1 = "";
			this.txtStarterKey.pText2 = "";
			this.txtStarterKey.pText3 = "";
			this.txtStarterKey.pType = TEditType.etText;
			this.txtStarterKey.Size = new System.Drawing.Size(369, 22);
			this.txtStarterKey.TabIndex = 0;
			this.txtStarterKey.Value = "";
			// 
			// dlgStarterKey
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(391, 78);
			this.ControlBox = true;
			this.Controls.Add(this.txtStarterKey);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "dlgStarterKey";
			this.Text = "";
			this.Controls.SetChildIndex(this.txtStarterKey, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
