namespace ima.Financial.Bank.BankImport
{
    partial class dlgBankImportAutoMatching
    {
        /// <summary>
        /// Required designer variable.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBankImportAutoMatching));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsMain = new pComponents.pToolStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeselectAll = new System.Windows.Forms.ToolStripButton();
            this.pnlSpacer = new System.Windows.Forms.Panel();
            this.cpLegend = new pComponents.pCollapsePanel();
            this.tlpLegend = new pComponents.pTableLayoutPanel();
            this.lblLoaded = new pComponents.pLabel();
            this.pnlMatchedColor = new pComponents.pPanel();
            this.lblMatched = new pComponents.pLabel();
            this.pnlLoadedColor = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.tsMain.SuspendLayout();
            this.cpLegend.SuspendLayout();
            this.tlpLegend.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 644);
            this.pPanel1.Size = new System.Drawing.Size(1046, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(846, 1);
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
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grd);
            this.pnlMain.Controls.Add(this.tsMain);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpLegend);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(6);
            this.pnlMain.Size = new System.Drawing.Size(1046, 644);
            this.pnlMain.TabIndex = 2;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle1;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(6, 37);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = false;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 55;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = false;
            this.grd.Size = new System.Drawing.Size(1034, 504);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 8;
            this.grd.WrapTitle = false;
            this.grd.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grd_pBeforeCellPainting);
            this.grd.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grd_pOnPropChangeClick);
            this.grd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellClick_1);
            this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting_1);
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.btnDeselectAll});
            this.tsMain.Location = new System.Drawing.Point(6, 6);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(1034, 31);
            this.tsMain.TabIndex = 13;
            this.tsMain.Text = "pToolStrip1";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = global::ima.Properties.Resources.check;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnSelectAll.Size = new System.Drawing.Size(171, 20);
            this.btnSelectAll.Text = "Выбрать все строки";
            this.btnSelectAll.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.Image = global::ima.Properties.Resources.Uncheck;
            this.btnDeselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDeselectAll.Size = new System.Drawing.Size(186, 20);
            this.btnDeselectAll.Text = "Снять выбор всех строки";
            this.btnDeselectAll.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.btnDeselectAll.DisplayStyleChanged += new System.EventHandler(this.toolStripButton2_DisplayStyleChanged);
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSpacer.Location = new System.Drawing.Point(6, 541);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(1034, 6);
            this.pnlSpacer.TabIndex = 12;
            // 
            // cpLegend
            // 
            this.cpLegend.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpLegend.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpLegend.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpLegend.Controls.Add(this.tlpLegend);
            this.cpLegend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cpLegend.FullHeight = 91;
            this.cpLegend.FullWidth = 200;
            this.cpLegend.Int1 = 0;
            this.cpLegend.Int2 = 0;
            this.cpLegend.Int3 = 0;
            this.cpLegend.Int4 = 0;
            this.cpLegend.Location = new System.Drawing.Point(6, 547);
            this.cpLegend.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpLegend.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpLegend.Name = "cpLegend";
            this.cpLegend.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpLegend.Size = new System.Drawing.Size(1034, 91);
            this.cpLegend.Str1 = null;
            this.cpLegend.Str2 = null;
            this.cpLegend.Str3 = null;
            this.cpLegend.Str4 = null;
            this.cpLegend.TabIndex = 10;
            this.cpLegend.Title = "";
            this.cpLegend.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpLegend.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpLegend.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpLegend.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // tlpLegend
            // 
            this.tlpLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLegend.ColumnCount = 2;
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.Controls.Add(this.lblLoaded, 1, 0);
            this.tlpLegend.Controls.Add(this.pnlMatchedColor, 0, 1);
            this.tlpLegend.Controls.Add(this.lblMatched, 1, 1);
            this.tlpLegend.Controls.Add(this.pnlLoadedColor, 0, 0);
            this.tlpLegend.Location = new System.Drawing.Point(6, 28);
            this.tlpLegend.Name = "tlpLegend";
            this.tlpLegend.RowCount = 2;
            this.tlpLegend.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLegend.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLegend.Size = new System.Drawing.Size(1022, 57);
            this.tlpLegend.TabIndex = 25;
            // 
            // lblLoaded
            // 
            this.lblLoaded.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoaded.AutoSize = true;
            this.lblLoaded.Int1 = 0;
            this.lblLoaded.Location = new System.Drawing.Point(23, 0);
            this.lblLoaded.Name = "lblLoaded";
            this.lblLoaded.pText1 = "";
            this.lblLoaded.pText2 = "";
            this.lblLoaded.pText3 = "";
            this.lblLoaded.Size = new System.Drawing.Size(996, 19);
            this.lblLoaded.TabIndex = 23;
            this.lblLoaded.Text = "- операция совершена в прошлом и для нее загружен выписка (мигает)";
            this.lblLoaded.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoaded.UseCompatibleTextRendering = true;
            // 
            // pnlMatchedColor
            // 
            this.pnlMatchedColor.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pnlMatchedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMatchedColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMatchedColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMatchedColor.Location = new System.Drawing.Point(3, 31);
            this.pnlMatchedColor.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.pnlMatchedColor.Name = "pnlMatchedColor";
            this.pnlMatchedColor.Size = new System.Drawing.Size(14, 16);
            this.pnlMatchedColor.TabIndex = 21;
            // 
            // lblMatched
            // 
            this.lblMatched.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMatched.AutoSize = true;
            this.lblMatched.Int1 = 0;
            this.lblMatched.Location = new System.Drawing.Point(23, 28);
            this.lblMatched.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblMatched.Name = "lblMatched";
            this.lblMatched.pText1 = "";
            this.lblMatched.pText2 = "";
            this.lblMatched.pText3 = "";
            this.lblMatched.Size = new System.Drawing.Size(996, 19);
            this.lblMatched.TabIndex = 22;
            this.lblMatched.Text = "- сопоставленная или частично сопоставленная операция";
            this.lblMatched.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMatched.UseCompatibleTextRendering = true;
            // 
            // pnlLoadedColor
            // 
            this.pnlLoadedColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
            this.pnlLoadedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoadedColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLoadedColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLoadedColor.Location = new System.Drawing.Point(3, 3);
            this.pnlLoadedColor.Name = "pnlLoadedColor";
            this.pnlLoadedColor.Size = new System.Drawing.Size(14, 16);
            this.pnlLoadedColor.TabIndex = 25;
            // 
            // dlgBankImportAutoMatching
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 680);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgBankImportAutoMatching";
            this.SaveSettings = true;
            this.Text = "АВТОМАТИЧЕСКОЕ СОПОСТАВЛЕНИЕ ВЫПИСКИ С ТРАНЗАКЦИЯМИ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgBankImportAutoMatching_KeyDown);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.cpLegend.ResumeLayout(false);
            this.tlpLegend.ResumeLayout(false);
            this.tlpLegend.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Data.DataSet dt;
        private pComponents.pPanel pnlMain;
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        private System.Windows.Forms.Panel pnlSpacer;
        private pComponents.pCollapsePanel cpLegend;
        private pComponents.pTableLayoutPanel tlpLegend;
        private pComponents.pPanel pnlLoadedColor;
        private pComponents.pPanel pnlMatchedColor;
        private pComponents.pLabel lblLoaded;
        private pComponents.pLabel lblMatched;
        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnDeselectAll;
        private System.Windows.Forms.ToolStripButton btnSelectAll;


    }
}
