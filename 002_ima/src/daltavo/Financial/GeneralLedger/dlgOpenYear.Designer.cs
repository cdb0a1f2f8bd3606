namespace daltavo.Financial.GeneralLedger
{
	public class dlgOpenYear : Repository.dlgBase
	{
        private pComponents.pPanel p_Panel1;
        private pComponents.pLabel pLabel1;
        public pComponents.pDBGridViewSpecial_Daltavo2 grd;
        private System.ComponentModel.IContainer components = null;
        

        public dlgOpenYear()
        {
            InitializeComponent();     
            grd.Language = Utils.pLanguageClass.lngMain;     
        }

        public int Setup()
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(string.Format(ra.s(13)));
            if (ds.dataSet.Tables[0].Rows.Count == 0) return -1;
            foreach (System.Data.DataRow r in ds.dataSet.Tables[0].Rows)
            {
                r[ra.s(15)] = Utils.gf.DateToInt(Utils.gf.IntToDate(r[ra.s(16)]).AddYears(-1).AddDays(1));     
            }

            grd.Setup(ds.dataSet, ra.s(17), GV.gv.UserData.HeadersMultiline);
            return 0;
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            if ((grd.CurrentID == -1)) return;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
	    		components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(dlgOpenYear));
			System.Windows.Forms.DataGridViewCellStyle style = new System.Windows.Forms.DataGridViewCellStyle();
			this.p_Panel1 = new pComponents.pPanel();
			this.grd = new pComponents.pDBGridViewSpecial_Daltavo2();
			this.pLabel1 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.p_Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.grd).BeginInit();
			base.SuspendLayout();
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 330);
			this.pPanel1.Size = new System.Drawing.Size(378, 36);
			this.btnOK.Click += new System.EventHandler(this.cmdOK_Click);
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(178, 1);
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer) manager.GetObject(ra.s(18)));
			this.imlGridMenu.Images.SetKeyName(0, ra.s(19));
			this.imlGridMenu.Images.SetKeyName(1, ra.s(20));
			this.imlGridMenu.Images.SetKeyName(2, ra.s(21));
			this.imlGridMenu.Images.SetKeyName(3, ra.s(22));
			this.imlGridMenu.Images.SetKeyName(4, ra.s(23));
			this.p_Panel1.Controls.Add(this.pLabel1);
			this.p_Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.p_Panel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 0xc9, 0xff);
			this.p_Panel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 0xff);
			this.p_Panel1.Location = new System.Drawing.Point(0, 0);
			this.p_Panel1.Name = ra.s(24);
			this.p_Panel1.Size = new System.Drawing.Size(378, 50);
			this.p_Panel1.TabIndex = 1;
			this.grd.AllowUserToAddRows = false;
			this.grd.AllowUserToDeleteRows = false;
			this.grd.BackgroundColor = System.Drawing.Color.Silver;
			style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			style.BackColor = System.Drawing.SystemColors.Control;
			style.Font = new System.Drawing.Font(ra.s(25), 9f);
			style.ForeColor = System.Drawing.SystemColors.WindowText;
			style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.ColumnHeadersDefaultCellStyle = style;
			this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grd.DisplayBlobRectangle = true;
			this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd.GridSettings = this.grs;
			this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection) manager.GetObject(ra.s(26)));
			this.grd.HideFieldsSetAsHidden = true;
			this.grd.Language = null;
			this.grd.Location = new System.Drawing.Point(0, 50);
			this.grd.MenuImageList = null;
			this.grd.MultiSelect = false;
			this.grd.Name = ra.s(27);
			this.grd.NoOrderFields = "";
			this.grd.OrderingColumnDiffColor = false;
			this.grd.ReadOnly = true;
			this.grd.RowTemplate.Height = 0x11;
			this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grd.ShowChecks = false;
			this.grd.ShowColProp = true;
			this.grd.ShowExport = true;
			this.grd.ShowZeros = true;
			this.grd.Size = new System.Drawing.Size(378, 280);
			this.grd.TabIndex = 7;
			this.grd.WrapTitle = false;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(12, 9);
			this.pLabel1.Name = ra.s(28);
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(0x130, 0x1d);
			this.pLabel1.TabIndex = 0;
			this.pLabel1.Text = ra.s(29);
			this.pLabel1.UseCompatibleTextRendering = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(378, 366);
			base.ControlBox = true;
			base.Controls.Add(this.grd);
			base.Controls.Add(this.p_Panel1);
            this.Name = ra.s(30);
			this.Text = ra.s(31);
			base.Controls.SetChildIndex(this.pPanel1, 0);
			base.Controls.SetChildIndex(this.p_Panel1, 0);
			base.Controls.SetChildIndex(this.grd, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.p_Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.grd).EndInit();
			base.ResumeLayout(false);
		}
		#endregion
	}
}
