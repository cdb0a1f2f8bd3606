/*
 * Builds and shows a FastReport preview of one CRM message, identified by ActionID. Opening the
 * form runs the same handler as the Print button, so ActionID must be set before the form loads.
 * The handler loads the message dataset and rewrites the first row's SenderActionType text. It
 * then adds an images dataset queried by the same ActionID and registers both next to the shared
 * lookup data. Finally it either previews the report or, with Ctrl held and the password dialog
 * accepted, opens it in the designer.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using pComponents;
using Utils;
using FastReport;


namespace ima.CRM
{
    /// <summary>
    /// Summary description for dlgRepCrmRequests.
    /// </summary>
    public class dlgRepCrmRequests : Repository.dlgRepPreview
    {
		private pButton pButton1;
		/// <summary>
		/// Key of the message to report; if the caller never sets it, the -1 default goes into both
		/// queries unchanged.
		/// </summary>
		public int ActionID = -1; 

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public dlgRepCrmRequests ()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void Setup()
		{

		}

		#region Report

		/// <summary>
		/// Data upit za prikaz gride
		/// </summary>
		/// <returns></returns>
		private Utils.Definitions.TDataSetStruct FillDataSet()
		{
			string query = String.Format(Parts.part.watm(31858), ActionID);
			//
			Utils.Definitions.TDataSetStruct dsRes = DatabaseUtils.DBUtils.GetDataSet(query);
			//
			if (dsRes.BasePackage.Result == 0 && dsRes.dataSet.Tables[0].Rows.Count > 0)
			{
				//
				// U datasetu obelezi neke vrednosti koje su enum
				// tako da se unutar str[X] iscitaju sa FastReport Extra parametrima
				// 
				System.Data.DataRow dr = dsRes.dataSet.Tables[0].Rows[0];
				// The first flag column equal to "1" wins, checked in the order below; if none
				// matches, the label is the translated "Unknown creation". Example: NewLetter "0",
				// CopyToNewLetter "1", UserID "7", SenderActionType "X" gives "Copy to new letter
				// 7 X".
				string senderAction = "";
				//
				if(dr["NewLetter"].ToString() == "1")
					senderAction = pLanguageClass.lngMain.TranslateOneValue("New letter");					

				else if(dr["CopyToNewLetter"].ToString() == "1")
					senderAction = pLanguageClass.lngMain.TranslateOneValue("Copy to new letter");					

				else if(dr["AnswerForLetter"].ToString() == "1")
					senderAction = pLanguageClass.lngMain.TranslateOneValue("Answer for letter");					

				else if(dr["DeclineFromLetter"].ToString() == "1")
					senderAction = pLanguageClass.lngMain.TranslateOneValue("Decline from letter");					

				else if(dr["Forward"].ToString() == "1")
					senderAction = pLanguageClass.lngMain.TranslateOneValue("Forward");					
				else
					senderAction = pLanguageClass.lngMain.TranslateOneValue("Unknown creation");					

				// An empty UserID still leaves one space, so the label and the old text stay
				// apart.
				if(dr["UserID"].ToString() != "")
					senderAction += " " + dr["UserID"].ToString() + " ";
				else
				    senderAction += " ";

				// Only the first row is rewritten, and only when the query succeeded and returned
				// rows; the report reads the combined text from this column.
				dr["SenderActionType"] = senderAction + dr["SenderActionType"].ToString();
			}
			return dsRes;
		}

		/// <summary>
		/// Ucitavanje dataseta za slike
		/// </summary>
		/// <returns></returns>
		private Utils.Definitions.TDataSetStruct FillRepClientImages()
		{
			string query = String.Format(Parts.part.watm(36846), ActionID);
			//
			Utils.Definitions.TDataSetStruct dsRes = DatabaseUtils.DBUtils.GetDataSet(query);

			return dsRes;
		}

		/// <summary>
		/// Print report
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{	
			// Progress dialog shown while data loads; the finally block disposes it on every exit,
			// including the early return after a read error.
			dlgLoadDataMsg dlgMsg = new dlgLoadDataMsg();
			dlgMsg.prb.Visible = true;

			try
			{
				dlgMsg.Show();
				dlgMsg.Refresh();
				
				Utils.Definitions.TDataSetStruct dsRepStruct = FillDataSet();
				// A failed read is logged with the database message, the user sees only the
				// generic text, and no report is built.
				if(dsRepStruct.BasePackage.Result != 0)
				{
					FileUtils.WriteInLogIMA(Languages.ErrorReadingData + dsRepStruct.BasePackage.LogMessage);
					gf.pMessage(Languages.ErrorReadingData);
					return;
				}

				//
				// Get Fast report
				Report reportFast = new Report();
				// Rendering goes into the preview control inherited from the base form.
				reportFast.Preview = reppreview;
				reportFast.Load(Functions.ReportPath() + "CRM message.frx");
				// The registered names must match the data source names used inside the report
				// file.
				reportFast.RegisterData(GV.gv.RListBySifra.dataSet, "Baza");

				//// Inicijalizacija
				reportFast.RegisterData(dsRepStruct.dataSet,"Message");
				reportFast.RegisterData(FillRepClientImages().dataSet,"msgImages");
				// Passes the inherited checkbox state as a report parameter, although the designer
				// code hides that checkbox on this form.
				reportFast.SetParameterValue("ShowPrintedAtFromRepo",chbShowPrintedAtFromRepository.Checked);
				dlgMsg.Close();

				// This is an exact comparison: Ctrl alone takes the designer path, while Ctrl with
				// Shift or Alt falls through to a normal preview.
				if(ModifierKeys == Keys.Control)
				{
					dlgReportPassword dlgPass = new dlgReportPassword();
					dlgPass.ShowDialog();
					if(dlgPass.DialogResult == DialogResult.OK)
						reportFast.Design();
				}
				else
				{
					reportFast.Show();
				}
			}
			finally
			{
				dlgMsg.Dispose();
			}
		}

		private void dlgRepCrmRequests_Load(object sender, EventArgs e)
		{
			// Builds the report as soon as the form loads, passing null sender and arguments
			// because the handler does not read them.
			btnPrint_Click(null, null);
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepCrmRequests));
			this.pButton1 = new pComponents.pButton();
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
			this.reppreview.Size = new System.Drawing.Size(884, 635);
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.pButton1);
			this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pnlLeftMenu.Size = new System.Drawing.Size(305, 635);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pButton1, 0);
			// 
			// imgRepPrevBottom
			// 
			this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 407);
			// 
			// pnlRepPrevMain
			// 
			this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pnlRepPrevMain.Size = new System.Drawing.Size(1220, 635);
			// 
			// as1
			// 
			this.as1.Location = new System.Drawing.Point(1197, 0);
			this.as1.Size = new System.Drawing.Size(23, 635);
			// 
			// btnEmail
			// 
			this.btnEmail.Location = new System.Drawing.Point(1285, 6);
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(22, 33);
			this.chbShowPrintedAtFromRepository.Visible = false;
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 635);
			this.pPanel1.Size = new System.Drawing.Size(1220, 36);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(594, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "mnuEdit.Image.png");
			this.imlGridMenu.Images.SetKeyName(1, "mnuPrintOne.Image.png");
			this.imlGridMenu.Images.SetKeyName(2, "mnuCancelSign.Image.png");
			this.imlGridMenu.Images.SetKeyName(3, "mnuRemove.Image.png");
			this.imlGridMenu.Images.SetKeyName(4, "DesignReport.Image.png");
			// 
			// pButton1
			// 
			this.pButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.pButton1.Location = new System.Drawing.Point(184, 93);
			this.pButton1.Name = "pButton1";
			this.pButton1.Size = new System.Drawing.Size(100, 27);
			this.pButton1.TabIndex = 26;
			this.pButton1.Text = "Print";
			this.pButton1.UseVisualStyleBackColor = true;
			this.pButton1.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// dlgRepCrmRequests
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1220, 671);
			this.Name = "dlgRepCrmRequests";
			this.Text = "dlgRepCrmRequests";
			this.Load += new System.EventHandler(this.dlgRepCrmRequests_Load);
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
