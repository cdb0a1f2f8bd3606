namespace ima
{
    partial class frmAcknowledgment
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcknowledgment));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlUnSigned = new pComponents.pPanel();
            this.GridUnSigned = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsMenu = new pComponents.pToolStrip();
            this.tsMenu_lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.tsMenu_sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_btnReload = new System.Windows.Forms.ToolStripButton();
            this.tsMenu_sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_btnInvoice = new System.Windows.Forms.ToolStripButton();
            this.tsMenu_btnCard = new System.Windows.Forms.ToolStripButton();
            this.tsMenu_sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenu_btnAck = new System.Windows.Forms.ToolStripButton();
            this.pCollapseSplitter1 = new pComponents.pCollapseSplitter();
            this.pnlSigned = new pComponents.pPanel();
            this.GridSigned = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsMenuUP = new pComponents.pToolStrip();
            this.tsMenuUP_lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.tsMenuUP_sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuUP_btnReload = new System.Windows.Forms.ToolStripButton();
            this.tsMenuUP_sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuUP_btnInvoice = new System.Windows.Forms.ToolStripButton();
            this.tsMenuUP_btnCard = new System.Windows.Forms.ToolStripButton();
            this.tsMenuUP_sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuUP_btnUpload = new System.Windows.Forms.ToolStripButton();
            this.pnlUnSigned.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridUnSigned)).BeginInit();
            this.tsMenu.SuspendLayout();
            this.pnlSigned.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSigned)).BeginInit();
            this.tsMenuUP.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Image0");
            this.imlGridMenu.Images.SetKeyName(1, "Image1");
            this.imlGridMenu.Images.SetKeyName(2, "Image2");
            this.imlGridMenu.Images.SetKeyName(3, "Image3");
            this.imlGridMenu.Images.SetKeyName(4, "Image4");
            // 
            // pnlUnSigned
            // 
            this.pnlUnSigned.Controls.Add(this.GridUnSigned);
            this.pnlUnSigned.Controls.Add(this.tsMenu);
            this.pnlUnSigned.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUnSigned.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlUnSigned.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlUnSigned.Location = new System.Drawing.Point(0, 0);
            this.pnlUnSigned.Name = "pnlUnSigned";
            this.pnlUnSigned.Size = new System.Drawing.Size(1077, 297);
            this.pnlUnSigned.TabIndex = 0;
            // 
            // GridUnSigned
            // 
            this.GridUnSigned.AllowUserToAddRows = false;
            this.GridUnSigned.AllowUserToDeleteRows = false;
            this.GridUnSigned.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridUnSigned.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridUnSigned.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridUnSigned.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridUnSigned.DisplayBlobRectangle = true;
            this.GridUnSigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridUnSigned.GridSettings = this.grsWhite;
            this.GridUnSigned.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("GridUnSigned.HiddenFields")));
            this.GridUnSigned.HideFieldsSetAsHidden = true;
            this.GridUnSigned.Language = null;
            this.GridUnSigned.Location = new System.Drawing.Point(0, 31);
            this.GridUnSigned.MenuImageList = null;
            this.GridUnSigned.MultiSelect = false;
            this.GridUnSigned.Name = "GridUnSigned";
            this.GridUnSigned.NoOrderFields = null;
            this.GridUnSigned.OrderingColumnDiffColor = false;
            this.GridUnSigned.ReadOnly = true;
            this.GridUnSigned.RowHeadersWidth = 55;
            this.GridUnSigned.RowTemplate.Height = 17;
            this.GridUnSigned.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridUnSigned.ShowChecks = false;
            this.GridUnSigned.ShowColProp = true;
            this.GridUnSigned.ShowExport = true;
            this.GridUnSigned.ShowZeros = true;
            this.GridUnSigned.Size = new System.Drawing.Size(1077, 266);
            this.GridUnSigned.StandardTab = true;
            this.GridUnSigned.TabIndex = 7;
            this.GridUnSigned.WrapTitle = false;
            // 
            // tsMenu
            // 
            this.tsMenu.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMenu.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu_lblTitle,
            this.tsMenu_sep1,
            this.tsMenu_btnReload,
            this.tsMenu_sep2,
            this.tsMenu_btnInvoice,
            this.tsMenu_btnCard,
            this.tsMenu_sep3,
            this.tsMenu_btnAck});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMenu.Size = new System.Drawing.Size(1077, 31);
            this.tsMenu.TabIndex = 5;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsMenu_lblTitle
            // 
            this.tsMenu_lblTitle.ForeColor = System.Drawing.Color.OrangeRed;
            this.tsMenu_lblTitle.Name = "tsMenu_lblTitle";
            this.tsMenu_lblTitle.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.tsMenu_lblTitle.Size = new System.Drawing.Size(174, 20);
            this.tsMenu_lblTitle.Text = "Unsigned invoices";
            // 
            // tsMenu_sep1
            // 
            this.tsMenu_sep1.Name = "tsMenu_sep1";
            this.tsMenu_sep1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMenu_btnReload
            // 
            this.tsMenu_btnReload.Image = global::ima.Properties.Resources.Refresh;
            this.tsMenu_btnReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenu_btnReload.Name = "tsMenu_btnReload";
            this.tsMenu_btnReload.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsMenu_btnReload.Size = new System.Drawing.Size(86, 20);
            this.tsMenu_btnReload.Text = "Reload";
            this.tsMenu_btnReload.Click += new System.EventHandler(this.tsMenu_btnReload_Click);
            // 
            // tsMenu_sep2
            // 
            this.tsMenu_sep2.Name = "tsMenu_sep2";
            this.tsMenu_sep2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMenu_btnInvoice
            // 
            this.tsMenu_btnInvoice.Image = global::ima.Properties.Resources.Printer;
            this.tsMenu_btnInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenu_btnInvoice.Name = "tsMenu_btnInvoice";
            this.tsMenu_btnInvoice.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsMenu_btnInvoice.Size = new System.Drawing.Size(72, 20);
            this.tsMenu_btnInvoice.Text = "Print";
            this.tsMenu_btnInvoice.Click += new System.EventHandler(this.GridUnSigned_DoubleClick);
            // 
            // tsMenu_btnCard
            // 
            this.tsMenu_btnCard.Image = global::ima.Properties.Resources.Document_Web;
            this.tsMenu_btnCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenu_btnCard.Name = "tsMenu_btnCard";
            this.tsMenu_btnCard.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsMenu_btnCard.Size = new System.Drawing.Size(121, 20);
            this.tsMenu_btnCard.Text = "Documents";
            this.tsMenu_btnCard.Click += new System.EventHandler(this.tsMenu_btnCard_Click);
            // 
            // tsMenu_sep3
            // 
            this.tsMenu_sep3.Name = "tsMenu_sep3";
            this.tsMenu_sep3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMenu_btnAck
            // 
            this.tsMenu_btnAck.Image = global::ima.Properties.Resources.check2;
            this.tsMenu_btnAck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenu_btnAck.Name = "tsMenu_btnAck";
            this.tsMenu_btnAck.Size = new System.Drawing.Size(159, 20);
            this.tsMenu_btnAck.Text = "Acknowledgment";
            this.tsMenu_btnAck.Click += new System.EventHandler(this.tsMenu_btnSignInvoice_Click);
            // 
            // pCollapseSplitter1
            // 
            this.pCollapseSplitter1.AnimationDelay = 20;
            this.pCollapseSplitter1.AnimationStep = 20;
            this.pCollapseSplitter1.BackColor = System.Drawing.Color.Silver;
            this.pCollapseSplitter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Etched;
            this.pCollapseSplitter1.ControlToHide = this.pnlUnSigned;
            this.pCollapseSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapseSplitter1.ExpandParentForm = false;
            this.pCollapseSplitter1.Location = new System.Drawing.Point(0, 297);
            this.pCollapseSplitter1.Name = "pCollapseSplitter1";
            this.pCollapseSplitter1.TabIndex = 1;
            this.pCollapseSplitter1.TabStop = false;
            this.pCollapseSplitter1.UseAnimations = false;
            this.pCollapseSplitter1.VisualStyle = pComponents.VisualStyles.Mozilla;
            // 
            // pnlSigned
            // 
            this.pnlSigned.Controls.Add(this.GridSigned);
            this.pnlSigned.Controls.Add(this.tsMenuUP);
            this.pnlSigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSigned.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSigned.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSigned.Location = new System.Drawing.Point(0, 305);
            this.pnlSigned.Name = "pnlSigned";
            this.pnlSigned.Size = new System.Drawing.Size(1077, 351);
            this.pnlSigned.TabIndex = 2;
            // 
            // GridSigned
            // 
            this.GridSigned.AllowUserToAddRows = false;
            this.GridSigned.AllowUserToDeleteRows = false;
            this.GridSigned.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.GridSigned.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSigned.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GridSigned.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridSigned.DefaultCellStyle = dataGridViewCellStyle4;
            this.GridSigned.DisplayBlobRectangle = true;
            this.GridSigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridSigned.GridSettings = this.grsWhite;
            this.GridSigned.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("GridSigned.HiddenFields")));
            this.GridSigned.HideFieldsSetAsHidden = true;
            this.GridSigned.Language = null;
            this.GridSigned.Location = new System.Drawing.Point(0, 31);
            this.GridSigned.MenuImageList = null;
            this.GridSigned.MultiSelect = false;
            this.GridSigned.Name = "GridSigned";
            this.GridSigned.NoOrderFields = null;
            this.GridSigned.OrderingColumnDiffColor = false;
            this.GridSigned.ReadOnly = true;
            this.GridSigned.RowHeadersWidth = 55;
            this.GridSigned.RowTemplate.Height = 17;
            this.GridSigned.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridSigned.ShowChecks = false;
            this.GridSigned.ShowColProp = true;
            this.GridSigned.ShowExport = true;
            this.GridSigned.ShowZeros = true;
            this.GridSigned.Size = new System.Drawing.Size(1077, 320);
            this.GridSigned.StandardTab = true;
            this.GridSigned.TabIndex = 7;
            this.GridSigned.WrapTitle = false;
            // 
            // tsMenuUP
            // 
            this.tsMenuUP.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMenuUP.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMenuUP.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMenuUP.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMenuUP.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenuUP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuUP_lblTitle,
            this.tsMenuUP_sep1,
            this.tsMenuUP_btnReload,
            this.tsMenuUP_sep2,
            this.tsMenuUP_btnInvoice,
            this.tsMenuUP_btnCard,
            this.tsMenuUP_sep3,
            this.tsMenuUP_btnUpload});
            this.tsMenuUP.Location = new System.Drawing.Point(0, 0);
            this.tsMenuUP.Name = "tsMenuUP";
            this.tsMenuUP.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMenuUP.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMenuUP.Size = new System.Drawing.Size(1077, 31);
            this.tsMenuUP.TabIndex = 6;
            this.tsMenuUP.Text = "toolStrip1";
            // 
            // tsMenuUP_lblTitle
            // 
            this.tsMenuUP_lblTitle.ForeColor = System.Drawing.Color.OrangeRed;
            this.tsMenuUP_lblTitle.Name = "tsMenuUP_lblTitle";
            this.tsMenuUP_lblTitle.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.tsMenuUP_lblTitle.Size = new System.Drawing.Size(171, 20);
            this.tsMenuUP_lblTitle.Text = "Signed invoices";
            // 
            // tsMenuUP_sep1
            // 
            this.tsMenuUP_sep1.Name = "tsMenuUP_sep1";
            this.tsMenuUP_sep1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMenuUP_btnReload
            // 
            this.tsMenuUP_btnReload.Image = global::ima.Properties.Resources.Refresh;
            this.tsMenuUP_btnReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuUP_btnReload.Name = "tsMenuUP_btnReload";
            this.tsMenuUP_btnReload.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsMenuUP_btnReload.Size = new System.Drawing.Size(86, 20);
            this.tsMenuUP_btnReload.Text = "Reload";
            this.tsMenuUP_btnReload.Click += new System.EventHandler(this.tsMenu_btnReload_Click);
            // 
            // tsMenuUP_sep2
            // 
            this.tsMenuUP_sep2.Name = "tsMenuUP_sep2";
            this.tsMenuUP_sep2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMenuUP_btnInvoice
            // 
            this.tsMenuUP_btnInvoice.Image = global::ima.Properties.Resources.Printer;
            this.tsMenuUP_btnInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuUP_btnInvoice.Name = "tsMenuUP_btnInvoice";
            this.tsMenuUP_btnInvoice.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsMenuUP_btnInvoice.Size = new System.Drawing.Size(72, 20);
            this.tsMenuUP_btnInvoice.Text = "Print";
            this.tsMenuUP_btnInvoice.Click += new System.EventHandler(this.GridSigned_DoubleClick);
            // 
            // tsMenuUP_btnCard
            // 
            this.tsMenuUP_btnCard.Image = global::ima.Properties.Resources.Document_Web;
            this.tsMenuUP_btnCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuUP_btnCard.Name = "tsMenuUP_btnCard";
            this.tsMenuUP_btnCard.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsMenuUP_btnCard.Size = new System.Drawing.Size(121, 20);
            this.tsMenuUP_btnCard.Text = "Documents";
            this.tsMenuUP_btnCard.Click += new System.EventHandler(this.tsMenuUP_btnUpload_Click);
            // 
            // tsMenuUP_sep3
            // 
            this.tsMenuUP_sep3.Name = "tsMenuUP_sep3";
            this.tsMenuUP_sep3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMenuUP_btnUpload
            // 
            this.tsMenuUP_btnUpload.Image = global::ima.Properties.Resources.check2;
            this.tsMenuUP_btnUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuUP_btnUpload.Name = "tsMenuUP_btnUpload";
            this.tsMenuUP_btnUpload.Size = new System.Drawing.Size(159, 20);
            this.tsMenuUP_btnUpload.Text = "Acknowledgment";
            this.tsMenuUP_btnUpload.Click += new System.EventHandler(this.tsMenuUP_btnSignInvoice_Click);
            // 
            // frmAcknowledgment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 656);
            this.Controls.Add(this.pnlSigned);
            this.Controls.Add(this.pCollapseSplitter1);
            this.Controls.Add(this.pnlUnSigned);
            this.Name = "frmAcknowledgment";
            this.Text = "Acknowledgment";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOrderTransport_FormClosing);
            this.Load += new System.EventHandler(this.frmOrderTransport_Load);
            this.pnlUnSigned.ResumeLayout(false);
            this.pnlUnSigned.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridUnSigned)).EndInit();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.pnlSigned.ResumeLayout(false);
            this.pnlSigned.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSigned)).EndInit();
            this.tsMenuUP.ResumeLayout(false);
            this.tsMenuUP.PerformLayout();
            this.ResumeLayout(false);
        }

        private pComponents.pPanel pnlUnSigned;
        private pComponents.pCollapseSplitter pCollapseSplitter1;
        private pComponents.pPanel pnlSigned;
        private pComponents.pToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsMenu_btnReload;
        private System.Windows.Forms.ToolStripSeparator tsMenu_sep2;
        private System.Windows.Forms.ToolStripSeparator tsMenu_sep3;
        private System.Windows.Forms.ToolStripButton tsMenu_btnAck;
        private System.Windows.Forms.ToolStripButton tsMenu_btnInvoice;
        private System.Windows.Forms.ToolStripLabel tsMenu_lblTitle;
        private System.Windows.Forms.ToolStripSeparator tsMenu_sep1;
        private pComponents.pToolStrip tsMenuUP;
        private System.Windows.Forms.ToolStripLabel tsMenuUP_lblTitle;
        private System.Windows.Forms.ToolStripSeparator tsMenuUP_sep1;
        private System.Windows.Forms.ToolStripButton tsMenuUP_btnReload;
        private System.Windows.Forms.ToolStripSeparator tsMenuUP_sep2;
        private System.Windows.Forms.ToolStripButton tsMenuUP_btnInvoice;
        private System.Windows.Forms.ToolStripSeparator tsMenuUP_sep3;
        private System.Windows.Forms.ToolStripButton tsMenuUP_btnUpload;
        private pComponents.pDBGridViewSpecial_Ima2 GridUnSigned;
        private pComponents.pDBGridViewSpecial_Ima2 GridSigned;
        private System.Windows.Forms.ToolStripButton tsMenu_btnCard;
        private System.Windows.Forms.ToolStripButton tsMenuUP_btnCard;
    }
}
