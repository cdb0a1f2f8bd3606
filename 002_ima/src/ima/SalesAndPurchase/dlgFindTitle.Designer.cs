using System;
using System.Windows.Forms;

namespace ima.SalesAndPurchase
{
	public class dlgFindTitle : Repository.dlgBase
    {
        private System.Windows.Forms.Label label1;
        private pComponents.pTextBox commonTextBox1;
        public pComponents.pDBGridViewSpecial_Ima2 grd;
		private System.ComponentModel.IContainer components = null;

		public dlgFindTitle() 
		{
			InitializeComponent();
		}

        public void Setup()
        {
            Utils.Definitions.TDataSetStruct dss = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT 0 AS C, CatalogueID, Name FROM Catalogue WHERE LanguageID='{0}' AND Visible > 0", (GV.gv.UserData.LanguageID + "").Replace("'", "''")));
            grd.Setup(dss.dataSet, "CatalogueID");
            grd.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void commonTextBox1_TextChanged(object sender, EventArgs e)
        {
            grd.SetFilter(string.Format("Name LIKE '%{0}%'", pComponents.pComboBox.EscapeLikeValue(commonTextBox1.Text ?? "")), true);
        }

        private void dlgFindTitle_Load(object sender, EventArgs e)
        {
            commonTextBox1.Focus();
        }

        void btnOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void grd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                btnOK_Click(null, null);
            }
        }
        


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgFindTitle));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.commonTextBox1 = new pComponents.pTextBox();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 439);
            this.pPanel1.Size = new System.Drawing.Size(676, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(476, 1);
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
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "Search text";
            // 
            // commonTextBox1
            // 
            this.commonTextBox1.BackColor = System.Drawing.Color.White;
            this.commonTextBox1.DefaultValue = double.NaN;
            this.commonTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.commonTextBox1.Location = new System.Drawing.Point(12, 28);
            this.commonTextBox1.Name = "commonTextBox1";
            this.commonTextBox1.pColor = System.Drawing.Color.White;
            this.commonTextBox1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.commonTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.commonTextBox1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.commonTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.commonTextBox1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.commonTextBox1.pText1 = "";
            this.commonTextBox1.pText2 = "";
            this.commonTextBox1.pText3 = "";
            this.commonTextBox1.pType = TEditType.etText;
            this.commonTextBox1.Size = new System.Drawing.Size(375, 22);
            this.commonTextBox1.TabIndex = 12;
            this.commonTextBox1.Value = "";
            this.commonTextBox1.TextChanged += new System.EventHandler(this.commonTextBox1_TextChanged);
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle4;
            this.grd.DisplayBlobRectangle = true;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(12, 56);
            this.grd.MenuImageList = null;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = false;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 55;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = false;
            this.grd.ShowExport = false;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(652, 368);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 13;
            this.grd.WrapTitle = false;
            this.grd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grd_KeyDown);
            // 
            // dlgFindTitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 475);
            this.ControlBox = true;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.commonTextBox1);
            this.Controls.Add(this.grd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgFindTitle";
            this.SaveSettings = true;
            this.Text = "Find Title";
            this.Load += new System.EventHandler(this.dlgFindTitle_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            this.Controls.SetChildIndex(this.commonTextBox1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
