namespace ima.Workflow.ServiceDocs
{
    partial class frmDuplicateServiceDocs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDuplicateServiceDocs));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tspTop = new pComponents.pToolStrip();
            this.cbDuplicate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cbRefresh = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.dgList = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.rbProducts = new pComponents.pRadioButton();
            this.rbServices = new pComponents.pRadioButton();
            this.tspTop.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
            this.cpFilter.SuspendLayout();
            this.SuspendLayout();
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
            // tspTop
            // 
            this.tspTop.CanOverflow = false;
            this.tspTop.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tspTop.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tspTop.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tspTop.GripMargin = new System.Windows.Forms.Padding(0);
            this.tspTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cbDuplicate,
            this.toolStripSeparator1,
            this.cbRefresh});
            this.tspTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tspTop.Location = new System.Drawing.Point(0, 0);
            this.tspTop.Name = "tspTop";
            this.tspTop.Padding = new System.Windows.Forms.Padding(2);
            this.tspTop.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tspTop.Size = new System.Drawing.Size(990, 30);
            this.tspTop.TabIndex = 31;
            this.tspTop.Text = "tspTop";
            // 
            // cbDuplicate
            // 
            this.cbDuplicate.Image = global::ima.Properties.Resources.Edit_new;
            this.cbDuplicate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbDuplicate.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.cbDuplicate.Name = "cbDuplicate";
            this.cbDuplicate.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.cbDuplicate.Size = new System.Drawing.Size(120, 23);
            this.cbDuplicate.Text = "Duplicate";
            this.cbDuplicate.Click += new System.EventHandler(this.cbDuplicateClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // cbRefresh
            // 
            this.cbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.cbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbRefresh.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.cbRefresh.Name = "cbRefresh";
            this.cbRefresh.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.cbRefresh.Size = new System.Drawing.Size(89, 23);
            this.cbRefresh.Text = "Refresh";
            this.cbRefresh.Click += new System.EventHandler(this.cbRefreshClick);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.dgList);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 30);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(6, 6, 0, 6);
            this.pnlMain.Size = new System.Drawing.Size(990, 596);
            this.pnlMain.TabIndex = 32;
            // 
            // dgList
            // 
            this.dgList.AllowUserToAddRows = false;
            this.dgList.AllowUserToDeleteRows = false;
            this.dgList.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgList.DisplayBlobRectangle = true;
            this.dgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgList.GridSettings = this.grs;
            this.dgList.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgList.HiddenFields")));
            this.dgList.HideFieldsSetAsHidden = true;
            this.dgList.Language = null;
            this.dgList.Location = new System.Drawing.Point(6, 76);
            this.dgList.MenuImageList = null;
            this.dgList.MultiSelect = false;
            this.dgList.Name = "dgList";
            this.dgList.NoOrderFields = null;
            this.dgList.OrderingColumnDiffColor = false;
            this.dgList.ReadOnly = true;
            this.dgList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgList.RowTemplate.Height = 17;
            this.dgList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgList.ShowChecks = false;
            this.dgList.ShowColProp = true;
            this.dgList.ShowExport = true;
            this.dgList.ShowZeros = false;
            this.dgList.Size = new System.Drawing.Size(984, 514);
            this.dgList.TabIndex = 1;
            this.dgList.WrapTitle = false;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSpacer.Location = new System.Drawing.Point(6, 73);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(984, 3);
            this.pnlSpacer.TabIndex = 30;
            // 
            // cpFilter
            // 
            this.cpFilter.CanCollapse = false;
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Controls.Add(this.rbProducts);
            this.cpFilter.Controls.Add(this.rbServices);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 77;
            this.cpFilter.FullWidth = 134;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new System.Drawing.Point(6, 6);
            this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Size = new System.Drawing.Size(984, 67);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 0;
            this.cpFilter.Title = "Filter";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // rbProducts
            // 
            this.rbProducts.Location = new System.Drawing.Point(169, 34);
            this.rbProducts.Name = "rbProducts";
            this.rbProducts.Size = new System.Drawing.Size(157, 20);
            this.rbProducts.TabIndex = 1;
            this.rbProducts.TabStop = true;
            this.rbProducts.Tag = "PRODUCTS";
            this.rbProducts.Text = "PRODUCTS";
            this.rbProducts.UseVisualStyleBackColor = true;
            // 
            // rbServices
            // 
            this.rbServices.Checked = true;
            this.rbServices.Location = new System.Drawing.Point(6, 34);
            this.rbServices.Name = "rbServices";
            this.rbServices.Size = new System.Drawing.Size(157, 20);
            this.rbServices.TabIndex = 0;
            this.rbServices.TabStop = true;
            this.rbServices.Text = "SERVICES";
            this.rbServices.UseVisualStyleBackColor = true;
            // 
            // frmDuplicateServiceDocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 626);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tspTop);
            this.Name = "frmDuplicateServiceDocs";
            this.Text = "Duplicate service documents";
            this.tspTop.ResumeLayout(false);
            this.tspTop.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pToolStrip tspTop;
        private System.Windows.Forms.ToolStripButton cbDuplicate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cbRefresh;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 dgList;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pRadioButton rbProducts;
        private pComponents.pRadioButton rbServices;
    }
}
