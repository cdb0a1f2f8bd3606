/*
 * Confirmation dialog for removing a company: callers call Setup with the company's id and name
 * before showing it, and OK runs two SQL statements from TXT in one transaction, closing with OK
 * on commit or rolling back and warning on any error.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Windows;
using System.Web;
using Utils;
using pComponents;

using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public class dlgDeleteCompany : Repository.dlgBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays -1 until Setup runs, so pressing OK first formats -1 into the SQL.
        /// </summary>
        private int companyID = -1;

        string DBName = "";

        public dlgDeleteCompany()
        {
            InitializeComponent();
        }

        public void Setup(int CompanyID, string CompanyName, string DBName)
        {
            companyID = CompanyID;
            this.DBName = DBName;

            pLabel2.Text = CompanyName;

        }//Setup

        private void btnOK_Click(object sender, EventArgs e)
        {


            // Instrucción SQL a ejecutar
            
            try
            {
                // Both statements run between BeginTransaction and Commit, so a failure in either
                // reaches the catch and is rolled back.
                TTransactionStruct tr = DBUtils.BeginTransaction(); // Se inicia una transaccion

                DBUtils.RunOneSQLwException(string.Format(TXT.m385, companyID, GV.gv.IMA_MainDBName), false);


               
                // Admins get TXT.m387 with the company id only; others get TXT.m388, which also
                // takes the current user's ID as {1} and moves the database name to {2}.
                if( GV.gv.UserData.isAdmin )
                {
                  
                    DBUtils.RunOneSQLwException(string.Format(TXT.m387, companyID, GV.gv.IMA_MainDBName), false);

                    
                }
                else
                {

                    DBUtils.RunOneSQLwException(string.Format(TXT.m388, companyID, GV.gv.UserData.ID, GV.gv.IMA_MainDBName), false);


                }

                TBaseStruct Comm = DBUtils.Commit();

                // Set only after Commit, so the dialog closes with OK only when both statements
                // succeeded.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ce)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgMenu_btnOK_Click " + ce.Message);
                // Matched on message text: this parameter length mismatch gets its own warning;
                // any other error gets the generic one.
                if (ce.Message.Contains("The expected SqlParameter had a length specified (60) which does not match the actual length (128)"))
                {
                    DialogResult dr = gf.pMessage("Username too long, please make it shorter and try again.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }
                else
                {
                    DialogResult dr = gf.pMessage("Burning, failed to save data, please press Cancel and try again.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }

            }
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private pLabel pLabel1;
        private pLabel pLabel2;
        private pLabel pLabel3;
        private pTableLayoutPanel pTableLayoutPanel1;
        private pLabel pLabel4;


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDeleteCompany));
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pLabel4 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 151);
            this.pPanel1.Size = new System.Drawing.Size(463, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(263, 1);
            // 
            // imlGridMenu
            // 			
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, TXT.m373);
            this.imlGridMenu.Images.SetKeyName(1, TXT.m375);
            this.imlGridMenu.Images.SetKeyName(2, TXT.m377);
            this.imlGridMenu.Images.SetKeyName(3, TXT.m379);
            this.imlGridMenu.Images.SetKeyName(4, TXT.m381);
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pTableLayoutPanel1.SetColumnSpan(this.pLabel1, 2);
            this.pLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(3, 0);
            this.pLabel1.Name = TXT.m726;
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(438, 19);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = TXT.m383;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pTableLayoutPanel1.SetColumnSpan(this.pLabel2, 2);
            this.pLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(3, 19);
            this.pLabel2.Name = TXT.m6247;
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(438, 62);
            this.pLabel2.TabIndex = 2;
            this.pLabel2.Text = TXT.m384;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel3.ForeColor = System.Drawing.Color.Gray;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(3, 81);
            this.pLabel3.Name = TXT.m315;
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(119, 19);
            this.pLabel3.TabIndex = 3;
            this.pLabel3.Text = TXT.m726;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.ColumnCount = 2;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.Controls.Add(this.pLabel4, 1, 2);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel1, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel3, 0, 2);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel2, 0, 1);
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.pTableLayoutPanel1.Name = TXT.m1054;
            this.pTableLayoutPanel1.RowCount = 3;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(444, 107);
            this.pTableLayoutPanel1.TabIndex = 4;
            // 
            // pLabel4
            // 
            this.pLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel4.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(128, 81);
            this.pLabel4.Name = TXT.m1055;
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(313, 19);
            this.pLabel4.TabIndex = 4;
            this.pLabel4.Text = TXT.m726;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // dlgDeleteCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 187);
            this.ControlBox = true;
            this.Controls.Add(this.pTableLayoutPanel1);
            this.Name = TXT.m471;
            this.Text = TXT.m383;
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pTableLayoutPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
