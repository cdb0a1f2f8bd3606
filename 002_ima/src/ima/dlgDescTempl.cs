/*
 * Dialog that edits one document template record made of a description and an RTF expression.
 * Setup titles the form by template type, checks the insert right and, for an existing record,
 * loads its row into the text box and rich-text editor. On OK, the description is required, then
 * an UPDATE or INSERT is built, run inside the shared DBUtils transaction and committed; any
 * exception rolls back and logs. Setup must run before the form is shown so that recID and type
 * are set when the Load handler uses them.
 */
using System;
using System.Data;

using DatabaseUtils;
using Utils;
using Utils.Definitions;
using R = ima.Properties.Resources;

namespace ima
{
	public class dlgDescTempl : Repository.dlgBase
	{
		private pComponents.pLabel lblDocExpr;
		private pComponents.pLabel lblName;
		private pComponents.pTextBox pTextbox;
		private ucRichEdit rteWordExpr;
		/// <summary>
		/// -1 marks a new record; after an insert it is replaced by the key from DBUtils.ReturnPK.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;
		/// <summary>
		/// Decides which of the three type flags is saved as true; defaults to PDF.
		/// </summary>
		public int type = (int)DocTemplateTypeEnum.PDF;
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		public dlgDescTempl()
		{
			//	This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//	Setup/Initialize the form
		public int Setup(int id, int TemplateType, string right_code)
		{
			try
			{
				// An unmatched TemplateType leaves the title as it is but is still stored in type.
				switch (TemplateType)
				{
					case (int)DocTemplateTypeEnum.PDF:
						this.Text = R.dlgDescTempl_Title_PDF;
						break;
						
					case (int)DocTemplateTypeEnum.RTF:
						this.Text = R.dlgTemplChoose_Title_Word;
						break;
						
					case (int)DocTemplateTypeEnum.Excel:
						this.Text = R.dlgTemplChoose_Title_Excel;
						break;

				}

				recID = id;
				type = TemplateType;

				//	merr te drejten qe ploteson departamenti per user
				bool CanInsert = Functions.GetRightValue(
					right_code,
					Functions.RightValues.CanInsert
					);
				// Returning -3 before any database read lets the caller tell a missing right from
				// a load failure (-1).
				if (!CanInsert)
				{
					gf.pMessage(R.GetRight, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
					return -3;
				}


				//	nese editoj merr te dhenat nga databaza
				if (this.recID == -1)
					return 0;

                TDataSetStruct dataSetStruct;
                dataSetStruct = DBUtils.GetDataSet("select * from doctempl where RecID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
				// A nonzero Result aborts with -1 and leaves the form empty.
				if (dataSetStruct.BasePackage.Result != 0) {
					return -1;
				}

                // Only the first row is used; an empty table throws here and is caught below,
                // giving -1.
                DataRow dbRow = dataSetStruct.dataSet.Tables[0].Rows[0];

                dsToForm(dbRow);

                return 0;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("dlgDescTempl.Setup: "+ex.Message);
				return -1;
			}
		}

		private void dsToForm(DataRow ds)
		{
			// Column names come from UtilWordMessages keys rather than literals.
			this.pTextbox.Text = ds[UtilWordMessages.Get(2010060)].ToString();
            Functions.SetRtfValue(rteWordExpr.rtbDoc, ds[UtilWordMessages.Get(2010011)]);
		}

		private void dlgDescTempl_Load(object sender, System.EventArgs e)
		{
			this.SetTitle(recID, copyID);
			this.pTextbox.Focus();
		}

		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			// Trim makes a description of only spaces count as empty.
			if (this.pTextbox.Text.Trim() == "")
			{
				gf.pMessage(R.ItemIsEmpty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
				this.pTextbox.Focus();
				return;
			}

			System.Data.Common.DbCommand Command = null;
			if (this.recID != -1)
			{
				Command = DBUtils.CommandUpdate();
				Command.CommandText = "UPDATE DOCTEMPL SET ...... WHERE RecID="+recID.ToString();
			}
			else
			{
				Command = DBUtils.CommandInsert();
				Command.CommandText = "INSERT INTO DOCTEMPL (Klient_Emaile,Klient_PBX,Tel_Personal) VALUES (?,?,?)";
			}

			Command.Parameters.Add(DBUtils.GetDBParamString(UtilWordMessages.Get(2010004) ,this.pTextbox.Text));
            Command.Parameters.Add(DBUtils.GetDBParamString(UtilWordMessages.Get(2010009) ,rteWordExpr.Rtf));
            // For a known type exactly one flag is true; for example, type RTF gives false, true,
            // false.
            Command.Parameters.Add(DBUtils.GetDBParamBool("UsePDFTypePersonID", type == (int)DocTemplateTypeEnum.PDF));

            Command.Parameters.Add(DBUtils.GetDBParamBool("UseRTFTypePersonID", type == (int)DocTemplateTypeEnum.RTF));

            Command.Parameters.Add(DBUtils.GetDBParamBool("UseExcelTypePersonID", type == (int)DocTemplateTypeEnum.Excel));

			try
			{
				// Joining the shared transaction lets the Commit or Rollback below cover this
				// statement.
				Command.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
				int res = Command.ExecuteNonQuery();
				// The key is fetched only for new rows, so a second OK on the same dialog updates
				// instead of inserting again.
				if (this.recID == -1)
					this.recID = DBUtils.ReturnPK("DOCTEMPL", UtilWordMessages.Get(2010011)); 

				TBaseStruct commitResult = DBUtils.Commit();

			}
			catch (Exception ex)
			{
				// Rollback undoes the statement.
				TBaseStruct commitResult = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("dlgDescTempl.btn_OK_Click: "+ex.Message);
				return;
			}

			// OK is set only after a successful commit; a rollback keeps the dialog open.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires btnOK to btn_OK_Click and Load to dlgDescTempl_Load; pPanel1, pPanel3 and the
		/// buttons come from dlgBase.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDescTempl));
			this.lblDocExpr = new pComponents.pLabel();
			this.lblName = new pComponents.pLabel();
			this.pTextbox = new pComponents.pTextBox();
			this.rteWordExpr = new ucRichEdit();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			//
			// pPanel1
			//
			this.pPanel1.Location = new System.Drawing.Point(0, 227);
			this.pPanel1.Size = new System.Drawing.Size(538, 36);
			this.pPanel1.TabIndex = 2;
			//
			// btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(21, 4);
			this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 2);
			this.btnOK.Click += new System.EventHandler(this.btn_OK_Click);
			//
			// btnCancel
			//
			this.btnCancel.Location = new System.Drawing.Point(114, 4);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 7, 2);
			//
			// pPanel3
			//
			this.pPanel3.Location = new System.Drawing.Point(316, 1);
			this.pPanel3.Size = new System.Drawing.Size(222, 35);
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
			// lblDocExpr
			//
			this.lblDocExpr.Int1 = 0;
			this.lblDocExpr.Location = new System.Drawing.Point(12, 64);
			this.lblDocExpr.Name = "lblDocExpr";
			this.lblDocExpr.pText1 = "";
			this.lblDocExpr.pText2 = "";
			this.lblDocExpr.pText3 = "";
			this.lblDocExpr.Size = new System.Drawing.Size(224, 17);
			this.lblDocExpr.TabIndex = 11;
			this.lblDocExpr.Text = "Expression:";
			this.lblDocExpr.UseCompatibleTextRendering = true;
			//
			// lblName
			//
			this.lblName.Int1 = 0;
			this.lblName.Location = new System.Drawing.Point(12, 11);
			this.lblName.Name = "lblName";
			this.lblName.pText1 = "";
			this.lblName.pText2 = "";
			this.lblName.pText3 = "";
			this.lblName.Size = new System.Drawing.Size(514, 17);
			this.lblName.TabIndex = 10;
			this.lblName.Text = "Description:";
			this.lblName.UseCompatibleTextRendering = true;
			//
			// pTextbox
			//
			this.pTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pTextbox.BackColor = System.Drawing.Color.White;
			this.pTextbox.DefaultValue = double.NaN;
			this.pTextbox.Font = new System.Drawing.Font("Tahoma", 9F);
			this.pTextbox.Location = new System.Drawing.Point(12, 31);
			this.pTextbox.MaxLength = 255;
			this.pTextbox.Name = "pTextbox";
			this.pTextbox.pColor = System.Drawing.Color.White;
			this.pTextbox.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextbox.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextbox.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextbox.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTextbox.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.pTextbox.pText1 = "";
			this.pTextbox.pText2 = "";
			this.pTextbox.pText3 = "";
			this.pTextbox.pType = TEditType.etText;
			this.pTextbox.Size = new System.Drawing.Size(514, 22);
			this.pTextbox.TabIndex = 0;
			this.pTextbox.Value = "";
			//
			// rteWordExpr
			//
			this.rteWordExpr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.rteWordExpr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.rteWordExpr.Location = new System.Drawing.Point(12, 84);
			this.rteWordExpr.Name = "rteWordExpr";
			this.rteWordExpr.Padding = new System.Windows.Forms.Padding(1);
			this.rteWordExpr.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Tahoma;}}\\f0\\fs18\\par}";
			this.rteWordExpr.SelectedText = "";
			this.rteWordExpr.Size = new System.Drawing.Size(505, 134);
			this.rteWordExpr.TabIndex = 116;
			//
			// dlgDescTempl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(538, 263);
			this.ControlBox = true;
			this.Controls.Add(this.rteWordExpr);
			this.Controls.Add(this.pTextbox);
			this.Controls.Add(this.lblDocExpr);
			this.Controls.Add(this.lblName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgDescTempl";
			this.SaveSettings = true;
			this.Text = "";
			this.Load += new System.EventHandler(this.dlgDescTempl_Load);
			this.Controls.SetChildIndex(this.lblName, 0);
			this.Controls.SetChildIndex(this.lblDocExpr, 0);
			this.Controls.SetChildIndex(this.pTextbox, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.rteWordExpr, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

    }
}
