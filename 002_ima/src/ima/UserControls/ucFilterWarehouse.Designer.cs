using pComponents;
using Utils.Definitions;

namespace ima.UserControls
{
    partial class ucFilterWarehouse
    {
        private System.ComponentModel.IContainer components = null;

        public pComponents.pCollapsePanel cpMain;
        public pComponents.pTextBox tb;
        public pComponents.pToolButton btnNew;
        public pComponents.pRadioButton rbOne;
        public pComponents.pMultiColumnCombo cbx;
        public pComponents.pRadioButton rbSel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucFilterWarehouse));
            this.cpMain = new pComponents.pCollapsePanel();
            this.tb = new pComponents.pTextBox();
            this.btnNew = new pComponents.pToolButton();
            this.rbOne = new pComponents.pRadioButton();
            this.cbx = new pComponents.pMultiColumnCombo();
            this.rbSel = new pComponents.pRadioButton();
            this.cpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // cpMain
            // 
            this.cpMain.CanCollapse = false;
            this.cpMain.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpMain.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpMain.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpMain.Controls.Add(this.tb);
            this.cpMain.Controls.Add(this.btnNew);
            this.cpMain.Controls.Add(this.rbOne);
            this.cpMain.Controls.Add(this.cbx);
            this.cpMain.Controls.Add(this.rbSel);
            this.cpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpMain.FullHeight = 100;
            this.cpMain.FullWidth = 200;
            this.cpMain.Int1 = 0;
            this.cpMain.Int2 = 0;
            this.cpMain.Int3 = 0;
            this.cpMain.Int4 = 0;
            this.cpMain.Location = new System.Drawing.Point(0, 0);
            this.cpMain.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpMain.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpMain.Name = "cpMain";
            this.cpMain.RoundedCorners = false;
            this.cpMain.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpMain.Size = new System.Drawing.Size(335, 400);
            this.cpMain.Str1 = null;
            this.cpMain.Str2 = null;
            this.cpMain.Str3 = null;
            this.cpMain.Str4 = null;
            this.cpMain.TabIndex = 3;
            this.cpMain.Title = "Description";
            this.cpMain.TitleAntiAlias = false;
            this.cpMain.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpMain.TitleFontColor = System.Drawing.Color.Gray;
            this.cpMain.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpMain.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // tb
            // 
            this.tb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tb.BackColor = System.Drawing.Color.Beige;
            this.tb.DefaultValue = double.NaN;
            this.tb.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tb.Location = new System.Drawing.Point(28, 71);
            this.tb.Multiline = true;
            this.tb.Name = "tb";
            this.tb.pColor = System.Drawing.Color.White;
            this.tb.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tb.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tb.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tb.pReadOnly = true;
            this.tb.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tb.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tb.pText1 = "";
            this.tb.pText2 = "";
            this.tb.pText3 = "";
            this.tb.pType = TEditType.etText;
            this.tb.ReadOnly = true;
            this.tb.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb.Size = new System.Drawing.Size(298, 320);
            this.tb.TabIndex = 13;
            this.tb.TabStop = false;
            this.tb.Value = "";
            this.tb.WordWrap = false;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNew.Checked = false;
            this.btnNew.Down = false;
            this.btnNew.Enabled = false;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNew.FormNameToStart = "";
            this.btnNew.Image = global::ima.Properties.Resources.document_view;
            this.btnNew.Location = new System.Drawing.Point(5, 71);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightName = "";
            this.btnNew.Size = new System.Drawing.Size(22, 22);
            this.btnNew.TabIndex = 14;
            this.btnNew.TabStop = false;
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // rbOne
            // 
            this.rbOne.Location = new System.Drawing.Point(7, 29);
            this.rbOne.Name = "rbOne";
            this.rbOne.Size = new System.Drawing.Size(15, 18);
            this.rbOne.TabIndex = 10;
            this.rbOne.TabStop = true;
            this.rbOne.UseVisualStyleBackColor = true;
            this.rbOne.CheckedChanged += new System.EventHandler(this.rbOne_CheckedChanged);
            // 
            // cbx
            // 
            this.cbx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbx.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbx.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbx.columnNames")));
            this.cbx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx.Enabled = false;
            this.cbx.FormattingEnabled = true;
            this.cbx.Location = new System.Drawing.Point(28, 28);
            this.cbx.Name = "cbx";
            this.cbx.Size = new System.Drawing.Size(288, 21);
            this.cbx.TabIndex = 11;
            // 
            // rbSel
            // 
            this.rbSel.Location = new System.Drawing.Point(7, 51);
            this.rbSel.Name = "rbSel";
            this.rbSel.Size = new System.Drawing.Size(88, 18);
            this.rbSel.TabIndex = 12;
            this.rbSel.TabStop = true;
            this.rbSel.Text = "warehouses";
            this.rbSel.UseVisualStyleBackColor = true;
            // 
            // ucFilterWarehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cpMain);
            this.Name = "ucFilterWarehouse";
            this.Size = new System.Drawing.Size(335, 400);
            this.cpMain.ResumeLayout(false);
            this.cpMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
