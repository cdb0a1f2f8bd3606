/*
 * A dialog that shows rows in a read-only grid and narrows them by a from/to range on bilag_nr,
 * typed into two text boxes. The OK button closes the dialog. The template button asks yes or no
 * first. On yes, in one transaction, it replaces every row of t_app_gl_rep_filter_template with
 * the pomoc value of each selected grid row.
 */
using System;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using MySql.Data.MySqlClient;
namespace ima 
{
	public class dlgUcGLRepFilterSelect : Repository.dlgBase {
		//-----------------------------------------------------------
		private pComponents.pTextBox txtTo;
		//-----------------------------------------------------------
		private pComponents.pTextBox txtFrom;
		//-----------------------------------------------------------
		private pComponents.pLabel lblTo;
		//-----------------------------------------------------------
		private pComponents.pLabel lblFrom;
		//-----------------------------------------------------------
		private pComponents.pLabel lblRange;
		//-----------------------------------------------------------
		public pComponents.pDBGridViewSpecial grd;
//-----------------------------------------------------------
		public pComponents.pButton btnSaveAsTemplate;
		/// <summary>
		/// InitializeComponent does not assign this, so Dispose skips it unless something else sets
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public dlgUcGLRepFilterSelect()
		{
			InitializeComponent();
			// This must follow InitializeComponent, which sets grd.Language to null.
			grd.Language = Utils.pLanguageClass.lngMain;
		}
		
		// filter
		void txtRange_TextChanged(object sender, EventArgs e){ 
			// Clearing both boxes removes the filter. Otherwise the text of each non-empty box is placed
			// into the filter expression as typed.
			if (txtFrom.Text.Length == 0 && txtTo.Text.Length == 0)
				grd.SetFilter("", false);
			else if (txtTo.Text.Length == 0)
				grd.SetFilter(String.Format("(bilag_nr>={0})", txtFrom.Text), true);
			else if (txtFrom.Text.Length == 0)
				grd.SetFilter(String.Format("(bilag_nr<={0})", txtTo.Text), true);
			else
				grd.SetFilter(String.Format("(bilag_nr>={0}) and (bilag_nr<={1})", txtFrom.Text, txtTo.Text), true);
		}

		// ok
		void btnOK_Click(object sender, EventArgs e){ 
			// Setting DialogResult on a modal form closes it and leaves the filter and selection
			// in place on grd.
			DialogResult = DialogResult.OK;
		}

		// save as template
		void btnSaveAsTemplate_Click(object sender, EventArgs e){
			if (Utils.gf.pMessage("Do you want to save this filter as a template filter?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes){
				Utils.Definitions.TTransactionStruct r = DatabaseUtils.DBUtils.BeginTransaction();
				Utils.Definitions.TBaseStruct t;
				MySqlCommand cmd;

				try{
						// The old template rows go first, so the table then holds only this
						// selection; with nothing selected it ends up empty.
						DatabaseUtils.DBUtils.RunOneSQLwException("delete from t_app_gl_rep_filter_template", false);

						cmd = DatabaseUtils.DBUtils.CommandInsert();
						cmd.CommandText = "insert into t_app_gl_rep_filter_template (grd_row) values (?grd_row)";

						foreach (DataGridViewRow row in grd.Rows)
							if (row.Selected){
								// One command is reused for every insert, so the previous row's
								// parameter is dropped each time.
								cmd.Parameters.Clear();
								cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?grd_row", row.Cells["pomoc"].Value));

								int ret = cmd.ExecuteNonQuery();
							}
						t = DatabaseUtils.DBUtils.Commit();
				} catch (Exception ex){
					// A failure in the delete or any insert rolls back both, so the previous
					// template survives; the error is logged and shown.
					t = DatabaseUtils.DBUtils.Rollback();

					FileUtils.WriteInLogIMA("Error in dlgUcGLRepFilterSelect in grd_CellEndEdit: " + ex.Message);
					gf.pMessage("IMA error, exception", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				}
				// This runs after success and after failure alike, so either way the dialog closes
				// with OK; answering No leaves it open.
				DialogResult = DialogResult.OK;
			}
		}

		protected override void Dispose(bool disposing){
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}
		/// <summary>
		/// Both text boxes are wired to txtRange_TextChanged, so editing either one rebuilds the
		/// whole filter.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgUcGLRepFilterSelect));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.txtTo = new pComponents.pTextBox();
			this.txtFrom = new pComponents.pTextBox();
			this.lblTo = new pComponents.pLabel();
			this.lblFrom = new pComponents.pLabel();
			this.grd = new pComponents.pDBGridViewSpecial();
			this.lblRange = new pComponents.pLabel();
			this.btnSaveAsTemplate = new pComponents.pButton();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.btnSaveAsTemplate);
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
			this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
			this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
			this.pPanel1.Controls.SetChildIndex(this.btnSaveAsTemplate, 0);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Copy");
			this.imlGridMenu.Images.SetKeyName(1, "Paste");
			this.imlGridMenu.Images.SetKeyName(2, "UnSort");
			this.imlGridMenu.Images.SetKeyName(3, "Undelete");
			this.imlGridMenu.Images.SetKeyName(4, "options");
			// 
			// txtTo
			// 
			this.txtTo.BackColor = System.Drawing.Color.White;
			this.txtTo.DefaultValue = ((double)(double.NaN));
			this.txtTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtTo.Location = new System.Drawing.Point(123, 56);
			this.txtTo.Name = "txtTo";
			this.txtTo.pColor = System.Drawing.Color.White;
			this.txtTo.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtTo.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtTo.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtTo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtTo.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtTo.pText1 = "";
			this.txtTo.pText2 = "";
			this.txtTo.pText3 = "";
			this.txtTo.pType = TEditType.etText;
			this.txtTo.Size = new System.Drawing.Size(314, 22);
			this.txtTo.TabIndex = 22;
			this.txtTo.Value = "";
			this.txtTo.TextChanged += new System.EventHandler(this.txtRange_TextChanged);
			// 
			// txtFrom
			// 
			this.txtFrom.BackColor = System.Drawing.Color.White;
			this.txtFrom.DefaultValue = ((double)(double.NaN));
			this.txtFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtFrom.Location = new System.Drawing.Point(12, 56);
			this.txtFrom.Name = "txtFrom";
			this.txtFrom.pColor = System.Drawing.Color.White;
			this.txtFrom.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtFrom.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtFrom.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtFrom.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtFrom.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtFrom.pText1 = "";
			this.txtFrom.pText2 = "";
			this.txtFrom.pText3 = "";
			this.txtFrom.pType = TEditType.etText;
			this.txtFrom.Size = new System.Drawing.Size(105, 22);
			this.txtFrom.TabIndex = 21;
			this.txtFrom.Value = "";
			this.txtFrom.TextChanged += new System.EventHandler(this.txtRange_TextChanged);
			// 
			// lblTo
			// 
			this.lblTo.ForeColor = System.Drawing.Color.Gray;
			this.lblTo.Int1 = 0;
			this.lblTo.Location = new System.Drawing.Point(123, 36);
			this.lblTo.Name = "pLabel3";
			this.lblTo.pText1 = "";
			this.lblTo.pText2 = "";
			this.lblTo.pText3 = "";
			this.lblTo.Size = new System.Drawing.Size(159, 17);
			this.lblTo.TabIndex = 25;
			this.lblTo.Text = "to";
			this.lblTo.UseCompatibleTextRendering = true;
			// 
			// lblFrom
			// 
			this.lblFrom.ForeColor = System.Drawing.Color.Gray;
			this.lblFrom.Int1 = 0;
			this.lblFrom.Location = new System.Drawing.Point(12, 36);
			this.lblFrom.Name = "pLabel1";
			this.lblFrom.pText1 = "";
			this.lblFrom.pText2 = "";
			this.lblFrom.pText3 = "";
			this.lblFrom.Size = new System.Drawing.Size(105, 17);
			this.lblFrom.TabIndex = 24;
			this.lblFrom.Text = "From";
			this.lblFrom.UseCompatibleTextRendering = true;
			// 
			// grd
			// 
			this.grd.AllowUserToAddRows = false;
			this.grd.AllowUserToDeleteRows = false;
			this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grd.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.DefaultCellStyle = dataGridViewCellStyle2;
			this.grd.GridSettings = this.grs;
			this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
			this.grd.Language = null;
			this.grd.Location = new System.Drawing.Point(12, 84);
			this.grd.MenuImageList = null;
			this.grd.Name = "grd";
			this.grd.NoOrderFields = null;
			this.grd.OrderingColumnDiffColor = true;
			this.grd.ReadOnly = true;
			this.grd.RowHeadersWidth = 25;
			this.grd.RowTemplate.Height = 17;
			this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grd.ShowChecks = false;
			this.grd.ShowColProp = false;
			this.grd.Size = new System.Drawing.Size(644, 354);
			this.grd.StandardTab = true;
			this.grd.TabIndex = 23;
			this.grd.WrapTitle = false;
			// 
			// lblRange
			// 
			this.lblRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lblRange.ForeColor = System.Drawing.Color.Gray;
			this.lblRange.Int1 = 0;
			this.lblRange.Location = new System.Drawing.Point(12, 9);
			this.lblRange.Name = "pLabel2";
			this.lblRange.pText1 = "";
			this.lblRange.pText2 = "";
			this.lblRange.pText3 = "";
			this.lblRange.Size = new System.Drawing.Size(237, 17);
			this.lblRange.TabIndex = 26;
			this.lblRange.Text = "Range";
			this.lblRange.UseCompatibleTextRendering = true;
			// 
			// btnSaveAsTemplate
			// 
			this.btnSaveAsTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSaveAsTemplate.Location = new System.Drawing.Point(281, 5);
			this.btnSaveAsTemplate.Name = "btnSaveAsTemplate";
			this.btnSaveAsTemplate.Size = new System.Drawing.Size(181, 26);
			this.btnSaveAsTemplate.TabIndex = 7;
			this.btnSaveAsTemplate.Text = "Save as a template filter";
			this.btnSaveAsTemplate.UseVisualStyleBackColor = true;
			this.btnSaveAsTemplate.Click += new System.EventHandler(this.btnSaveAsTemplate_Click);
			// 
			// dlgUcGLRepFilterSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(668, 483);
			this.ControlBox = true;
			this.Controls.Add(this.lblRange);
			this.Controls.Add(this.txtTo);
			this.Controls.Add(this.txtFrom);
			this.Controls.Add(this.lblTo);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.grd);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgUcGLRepFilter";
			this.SaveSettings = true;
			this.Text = "Data filter";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.grd, 0);
			this.Controls.SetChildIndex(this.lblFrom, 0);
			this.Controls.SetChildIndex(this.lblTo, 0);
			this.Controls.SetChildIndex(this.txtFrom, 0);
			this.Controls.SetChildIndex(this.txtTo, 0);
			this.Controls.SetChildIndex(this.lblRange, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
