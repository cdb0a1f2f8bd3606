/*
 * Deletes one GLA after moving its journal entries and related data to another GLA that the user
 * picks. Setup must run first: it stores the old GLA's id and parent id and fills the list with
 * GLAs whose Status is 1. Pressing OK runs the transfer, the delete and a check of the parent GLA
 * in a single database transaction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima
{
	public class dlgGLADelete : dlgBase
	{
		private pLabel lblMessage;
		private pPictureBox pictureBox1;
		private pTableLayoutPanel tblDetail;
		private pLabel lblGLA;
		private pLabel lblOldGLA;
		private pLabel lblTransferGLA;
		private pMultiColumnCombo cmbGLAList;

		/// <summary>
		/// Both ids stay -1 until Setup stores them, and btnOK_Click reads both.
		/// </summary>
		private int m_OldGLAID = -1;
		private int m_oldGLAParentID = -1;

		private System.ComponentModel.IContainer components = null;

		public dlgGLADelete()
		{
			InitializeComponent();
		}
		public void Setup(int oldGLAID, string OldGLA, int oldGLAParentID)
		{
			m_OldGLAID = oldGLAID;
			m_oldGLAParentID = oldGLAParentID;

			Functions.FillMultiColumnCombo(cmbGLAList, "GLAID", "GLANO,GLADesc",
				"SELECT * FROM tb_GLA where Status = 1", false, false);

			lblOldGLA.Text = OldGLA;
		}

		private void btnOK_Click( object sender, EventArgs e )
		{			
			// Only a selected value above zero counts as a choice; otherwise the user is warned
			// and nothing touches the database.
			bool glaSelected = Functions.ComboSelValue(cmbGLAList) > 0;
			if (!glaSelected)
			{
				DialogResult res = gf.pMessage(
					"Please select the GLA to which all journal entries and supporting tables relating to the old GLA will be moved to.",
					MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				cmbGLAList.Focus ();
				return;
			}
			
			try
			{
				// All four database steps share this transaction, so a failure at any step undoes
				// the earlier ones in the catch.
				TTransactionStruct ct = DBUtils.BeginTransaction();

				//Transfer GLA
				bool result = FinFunc.TransferGLA(m_OldGLAID,Functions.ComboSelValue(cmbGLAList),false);
				if (!result) throw new Exception("TransferGLA failed");
				//Delete GLA
				DBUtils.DeleteRecord("tb_GLA","GLAID",m_OldGLAID,false,true,false);

				// This runs after the delete so the old GLA no longer counts as a child; for
				// example, a parent with two children still has one, and its summary flag stays.
				TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM tb_GLA WHERE GLAParentID = " + m_oldGLAParentID );			
				if (ds.dataSet.Tables[0].Rows.Count == 0)
				{
					//Parent GLA has no Child GLA. It's safe to flag it as an non-summary GLA 
					DBUtils.RunOneSQL("UPDATE tb_GLA SET GLASummary=0 WHERE GLAID = " + m_oldGLAParentID, false, false);
				}
								
				DBUtils.Commit();
				DialogResult = DialogResult.OK;
			}
			catch
			{
				// Any exception lands here, including the one thrown when TransferGLA returns
				// false, and DialogResult is left unset.
				TBaseStruct noParam = DBUtils.Rollback();
				DialogResult res = gf.pMessage("Failed to update database!\n\nUpdate has been rolled-back.",MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
			}

		}

		private void dlgOldRef_Load( object sender, EventArgs e )
		{
			cmbGLAList.Focus();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGLADelete));
			this.lblMessage = new pComponents.pLabel();
			this.pictureBox1 = new pComponents.pPictureBox();
			this.tblDetail = new pComponents.pTableLayoutPanel();
			this.lblGLA = new pComponents.pLabel();
			this.lblOldGLA = new pComponents.pLabel();
			this.lblTransferGLA = new pComponents.pLabel();
			this.cmbGLAList = new pComponents.pMultiColumnCombo();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tblDetail.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 171);
			this.pPanel1.Size = new System.Drawing.Size(463, 36);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(253, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "hint3.png");
			this.imlGridMenu.Images.SetKeyName(1, "Tick_16x16.png");
			this.imlGridMenu.Images.SetKeyName(2, "FormEdit_16x16.png");
			this.imlGridMenu.Images.SetKeyName(3, "Add1_16x16.png");
			this.imlGridMenu.Images.SetKeyName(4, "Delete1_16x16.png");
			// 
			// lblMessage
			// 
			this.lblMessage.ForeColor = System.Drawing.Color.IndianRed;
			this.lblMessage.Int1 = 0;
			this.lblMessage.Location = new System.Drawing.Point(66, 21);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.pText1 = "";
			this.lblMessage.pText2 = "";
			this.lblMessage.pText3 = "";
			this.lblMessage.Size = new System.Drawing.Size(382, 48);
			this.lblMessage.TabIndex = 1;
			this.lblMessage.Text = "The \"Old GLA\" specified below will be permanently deleted from the database. All " +
				"journal entries and supporting tables relating to this \"old GLA\", will be move" +
				"d to the \"Transfer GLA\" dropdown selection.";
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMessage.UseCompatibleTextRendering = true;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::ima.Properties.Resources.Symbol_Exclamation;
			this.pictureBox1.Location = new System.Drawing.Point(12, 21);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// tblDetail
			// 
			this.tblDetail.ColumnCount = 2;
			this.tblDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tblDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblDetail.Controls.Add(this.lblGLA, 0, 0);
			this.tblDetail.Controls.Add(this.lblOldGLA, 1, 0);
			this.tblDetail.Location = new System.Drawing.Point(12, 81);
			this.tblDetail.Name = "tblDetail";
			this.tblDetail.RowCount = 1;
			this.tblDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblDetail.Size = new System.Drawing.Size(436, 22);
			this.tblDetail.TabIndex = 3;
			// 
			// lblGLA
			// 
			this.lblGLA.AutoSize = true;
			this.lblGLA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblGLA.Int1 = 0;
			this.lblGLA.Location = new System.Drawing.Point(3, 0);
			this.lblGLA.Name = "lblGLA";
			this.lblGLA.pText1 = "";
			this.lblGLA.pText2 = "";
			this.lblGLA.pText3 = "";
			this.lblGLA.Size = new System.Drawing.Size(79, 22);
			this.lblGLA.TabIndex = 0;
			this.lblGLA.Text = "Old GLA Name: ";
			this.lblGLA.UseCompatibleTextRendering = true;
			// 
			// lblOldGLA
			// 
			this.lblOldGLA.AutoSize = true;
			this.lblOldGLA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblOldGLA.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
			this.lblOldGLA.Int1 = 0;
			this.lblOldGLA.Location = new System.Drawing.Point(88, 0);
			this.lblOldGLA.Name = "lblOldGLA";
			this.lblOldGLA.pText1 = "";
			this.lblOldGLA.pText2 = "";
			this.lblOldGLA.pText3 = "";
			this.lblOldGLA.Size = new System.Drawing.Size(345, 22);
			this.lblOldGLA.TabIndex = 1;
			this.lblOldGLA.Text = "lblOldRef";
			this.lblOldGLA.UseCompatibleTextRendering = true;
			// 
			// lblTransferGLA
			// 
			this.lblTransferGLA.AutoSize = true;
			this.lblTransferGLA.Int1 = 0;
			this.lblTransferGLA.Location = new System.Drawing.Point(15, 116);
			this.lblTransferGLA.Name = "lblTransferGLA";
			this.lblTransferGLA.pText1 = "";
			this.lblTransferGLA.pText2 = "";
			this.lblTransferGLA.pText3 = "";
			this.lblTransferGLA.Size = new System.Drawing.Size(62, 19);
			this.lblTransferGLA.TabIndex = 4;
			this.lblTransferGLA.Text = "Transfer GLA:";
			this.lblTransferGLA.UseCompatibleTextRendering = true;
			// 
			// cmbGLAList
			// 
			this.cmbGLAList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbGLAList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbGLAList.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbGLAList.columnNames")));
			this.cmbGLAList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cmbGLAList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGLAList.FormattingEnabled = true;
			this.cmbGLAList.Location = new System.Drawing.Point(12, 138);
			this.cmbGLAList.Name = "cmbGLAList";
			this.cmbGLAList.Size = new System.Drawing.Size(436, 23);
			this.cmbGLAList.TabIndex = 71;
			// 
			// dlgGLADelete
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(463, 207);
			this.ControlBox = true;
			this.Controls.Add(this.cmbGLAList);
			this.Controls.Add(this.lblTransferGLA);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.tblDetail);
			this.Controls.Add(this.lblMessage);
			this.Name = "dlgGLADelete";
			this.Text = "Delete Protocol Original Reference";
			this.Load += new System.EventHandler(this.dlgOldRef_Load);
			this.Controls.SetChildIndex(this.lblMessage, 0);
			this.Controls.SetChildIndex(this.tblDetail, 0);
			this.Controls.SetChildIndex(this.pictureBox1, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.lblTransferGLA, 0);
			this.Controls.SetChildIndex(this.cmbGLAList, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tblDetail.ResumeLayout(false);
			this.tblDetail.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
