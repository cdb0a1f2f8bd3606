/*
 * Previews a FastReport loan report for data and a date range that the caller supplies. Before the
 * preview button is clicked, dsRep must hold the data and dBegin and dEnd the period bounds as
 * ints. The handler loads the report layout, binds the data and period, and then shows the report.
 * If Ctrl is held, it opens the designer instead, after a password dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Utils;
using pComponents;
using FastReport;

namespace ima
{
	public class dlgRepItemLoan : Repository.dlgRepPreview
	{
      pButton btnPreview;
      public DataSet dsRep = null;
      /// <summary>
      /// dBegin and dEnd are int dates that gf.IntToDate converts for the period text.
      /// </summary>
      public int dBegin = 0;
      public int dEnd = 0;

      private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Default constructor
		/// </summary>
		public dlgRepItemLoan()
		{
			InitializeComponent();
		}
      ///==================================================================

      public void btnPreview_Click(object sender, System.EventArgs e)
      {
         dlgLoadDataMsg dlg = new dlgLoadDataMsg();
         try
         {
            dlg.Show();
            dlg.Refresh();

            Report report = new Report();
            report.Preview = reppreview;
            report.Load(Functions.ReportPath() + "repitemloans.frx");
            // The report refers to the data by the name "dsRepLoan".
            report.RegisterData(dsRep, "dsRepLoan");
            report.SetParameterValue("ShowPrinted", chbShowPrintedAtFromRepository.Checked);
            TextObject to = (TextObject)report.FindObject("txtPeriod");
            // The period text is set only if the layout has a txtPeriod object.
            if (to != null)
               to.Text = gf.IntToDate(dBegin).ToShortDateString() + " - " + gf.IntToDate(dEnd).ToShortDateString();
            // The loading message is closed before the report or designer opens, and it is
            // disposed in finally even if loading throws.
            dlg.Close();

            // Ctrl must be the only modifier key held, since the check compares the keys for
            // equality.
            if (Control.ModifierKeys == Keys.Control)
            {
               dlgReportPassword dlgPass = new dlgReportPassword();
               dlgPass.ShowDialog();
               if (dlgPass.DialogResult == DialogResult.OK)
                  report.Design();
            }
            else
               report.Show();

         }
         finally
         {
            dlg.Dispose();
         }
      }
		
		///*******************************************************************
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepItemLoan));
         this.btnPreview = new pComponents.pButton();
         this.pnlLeftMenu.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
         this.pnlRepPrevMain.SuspendLayout();
         this.pPanel1.SuspendLayout();
         this.pPanel3.SuspendLayout();
         this.SuspendLayout();
         // 
         // reppreview
         // 
         this.reppreview.Location = new System.Drawing.Point(313, 0);
         this.reppreview.Size = new System.Drawing.Size(597, 594);
         // 
         // pnlLeftMenu
         // 
         this.pnlLeftMenu.Controls.Add(this.btnPreview);
         this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
         this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
         this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
         this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
         // 
         // pnlRepPrevMain
         // 
         this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
         // 
         // pan_b
         // 
         this.as1.Size = new System.Drawing.Size(23, 594);
         // 
         // chbShowPrintedAtFromRepository
         // 
         this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(22, 26);
         // 
         // pPanel1
         // 
         this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
         // 
         // pPanel3
         // 
         this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
         // 
         // imlGridMenu
         // 
         this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
         this.imlGridMenu.Images.SetKeyName(0, "Page_Copy.PNG");
         this.imlGridMenu.Images.SetKeyName(1, "page_go.png");
         this.imlGridMenu.Images.SetKeyName(2, "Table_Relationship.png");
         this.imlGridMenu.Images.SetKeyName(3, "Excel.png");
         this.imlGridMenu.Images.SetKeyName(4, "Explore.PNG");
         // 
         // btnPreview
         // 
         this.btnPreview.Location = new System.Drawing.Point(186, 71);
         this.btnPreview.Name = "btnPreview";
         this.btnPreview.Size = new System.Drawing.Size(100, 27);
         this.btnPreview.TabIndex = 26;
         this.btnPreview.Text = "[00245]";
         this.btnPreview.UseVisualStyleBackColor = true;
         this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
         // 
         // dlgRepItemLoan
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(933, 630);
         this.Name = "dlgRepItemLoan";
         this.Text = "Statistic of Reserve Products";
         this.pnlLeftMenu.ResumeLayout(false);
         this.pnlLeftMenu.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
         this.pnlRepPrevMain.ResumeLayout(false);
         this.pnlRepPrevMain.PerformLayout();
         this.pPanel1.ResumeLayout(false);
         this.pPanel3.ResumeLayout(false);
         this.ResumeLayout(false);

		}
		#endregion

	}
}
