namespace ima
{
    partial class dlgFindPartner
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgFindPartner));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.txtFilter = new pComponents.pTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.btnNewCustomer = new System.Windows.Forms.ToolStripButton();
            this.btnEditCustomer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewVendor = new System.Windows.Forms.ToolStripButton();
            this.btnEditVendor = new System.Windows.Forms.ToolStripButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Size = new System.Drawing.Size(734, 36);
            this.pPanel1.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(534, 1);
            this.pPanel3.TabIndex = 0;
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(12, 140);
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
            this.grd.Size = new System.Drawing.Size(710, 302);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 1;
            this.grd.WrapTitle = false;
            this.grd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grd_KeyDown);
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.DefaultValue = double.NaN;
            this.txtFilter.Font = new System.Drawing.Font("Arial", 9F);
            this.txtFilter.Location = new System.Drawing.Point(12, 62);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.pColor = System.Drawing.Color.White;
            this.txtFilter.pFont = new System.Drawing.Font("Arial", 9F);
            this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilter.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtFilter.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.txtFilter.pText1 = "";
            this.txtFilter.pText2 = "";
            this.txtFilter.pText3 = "";
            this.txtFilter.pType = TEditType.etText;
            this.txtFilter.Size = new System.Drawing.Size(710, 22);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.Value = "";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "Rychlé hledání";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(12, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(389, 42);
            this.label2.TabIndex = 12;
            this.label2.Text = "Vyplňte kterýkoliv sloupec a poté se vám zobrazí sloupce, které ve svém řetězci ob" +
                "sahují text zadaný v Rychlém hledání. \r\nV případě, že je v sloupci \'Hledané\' za" +
                "datné ničeho, zobrazí se každý sloupec obsahující text zadaný v Rychlém hledání";
            // 
            // toolStrip1
            // 
            this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewCustomer,
            this.btnEditCustomer,
            this.toolStripSeparator1,
            this.btnNewVendor,
            this.btnEditVendor});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(734, 31);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnNewCustomer
            // 
            this.btnNewCustomer.Image = global::ima.Properties.Resources.document_add;
            this.btnNewCustomer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnNewCustomer.Size = new System.Drawing.Size(94, 20);
            this.btnNewCustomer.Text = "Zákazník F5";
            this.btnNewCustomer.Click += new System.EventHandler(this.EditCustomer);
            // 
            // btnEditCustomer
            // 
            this.btnEditCustomer.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEditCustomer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditCustomer.Name = "btnEditCustomer";
            this.btnEditCustomer.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEditCustomer.Size = new System.Drawing.Size(90, 20);
            this.btnEditCustomer.Text = "Zákazník F6";
            this.btnEditCustomer.Click += new System.EventHandler(this.EditCustomer);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnNewVendor
            // 
            this.btnNewVendor.Image = global::ima.Properties.Resources.document_add;
            this.btnNewVendor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewVendor.Name = "btnNewVendor";
            this.btnNewVendor.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnNewVendor.Size = new System.Drawing.Size(132, 20);
            this.btnNewVendor.Text = "Navštívený dodavatel F10";
            this.btnNewVendor.Click += new System.EventHandler(this.EditVendor);
            // 
            // btnEditVendor
            // 
            this.btnEditVendor.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEditVendor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditVendor.Name = "btnEditVendor";
            this.btnEditVendor.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEditVendor.Size = new System.Drawing.Size(128, 20);
            this.btnEditVendor.Text = "Navštívený dodavatel F11";
            this.btnEditVendor.Click += new System.EventHandler(this.EditVendor);
            // 
            // dlgFindPartner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 483);
            this.ControlBox = true;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.grd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgFindPartner";
            this.SaveSettings = true;
            this.Text = "Vyhledat neregistrovaného partnera";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgFindPartner_KeyDown);
            this.Load += new System.EventHandler(this.dlgRestaurants_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            this.Controls.SetChildIndex(this.txtFilter, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
