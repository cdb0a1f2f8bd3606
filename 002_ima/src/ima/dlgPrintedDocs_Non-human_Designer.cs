/*
 * Builds the dialog layout: a collapsible left panel holds the read-only field grid. On the right,
 * the name box sits above a two-row table with the foreground editor in row 0 and the background
 * editor in row 1.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System;
using System.Data;
using Utils;
using Utils.Definitions;
using pCommon;
using pComponents;

using Repository;
using DatabaseUtils;


namespace ima
{
    partial class dlgPrintedDocs
    {
        private pPanel pnlMainBack;
        private pCollapsePanel pCollapsePanel1;
        private pPanel pPanel12;
        private pTableLayoutPanel tableLayoutPanel1;
        private pPanel pPanel7;
        private pPanel pPanel8;
        private pPanel pPanel9;
        /// <summary>
        /// Holds ucBackCol in table row 1; SetEditValues hides it when only one template exists.
        /// </summary>
        private pPanel pPanel10;
        private ima.UserControls.ucPrintDocsEditor ucForeCol;
        private ima.UserControls.ucPrintDocsEditor ucBackCol;
        private pPanel txtM;
        private pLabel pLabel1;
        private pTextBox txtName;
        private pPanel pPanel15;
        private pDBGridViewSpecial_Ima2 grdData;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPrintedDocs));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.pnlMainBack = new pComponents.pPanel();
            this.pPanel12 = new pComponents.pPanel();
            this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPanel8 = new pComponents.pPanel();
            this.ucForeCol = new ima.UserControls.ucPrintDocsEditor();
            this.pPanel9 = new pComponents.pPanel();
            this.pPanel10 = new pComponents.pPanel();
            this.ucBackCol = new ima.UserControls.ucPrintDocsEditor();
            this.pPanel7 = new pComponents.pPanel();
            this.txtM = new pComponents.pPanel();
            this.txtName = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanel15 = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.grdData = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlMainBack.SuspendLayout();
            this.pPanel12.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pPanel8.SuspendLayout();
            this.pPanel10.SuspendLayout();
            this.pPanel7.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 625);
            this.pPanel1.Size = new System.Drawing.Size(969, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(759, 1);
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
            // pnlMainBack
            // 
            this.pnlMainBack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMainBack.Controls.Add(this.pPanel12);
            this.pnlMainBack.Controls.Add(this.pCollapsePanel1);
            this.pnlMainBack.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMainBack.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMainBack.Location = new System.Drawing.Point(0, 0);
            this.pnlMainBack.Name = "pnlMainBack";
            this.pnlMainBack.Size = new System.Drawing.Size(969, 624);
            this.pnlMainBack.TabIndex = 1;
            // 
            // pPanel12
            // 
            this.pPanel12.Controls.Add(this.tableLayoutPanel1);
            this.pPanel12.Controls.Add(this.pPanel7);
            this.pPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel12.Location = new System.Drawing.Point(377, 0);
            this.pPanel12.Name = "pPanel12";
            this.pPanel12.Size = new System.Drawing.Size(592, 624);
            this.pPanel12.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pPanel8, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pPanel10, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 59);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(592, 565);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pPanel8
            // 
            this.pPanel8.Controls.Add(this.ucForeCol);
            this.pPanel8.Controls.Add(this.pPanel9);
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(3, 3);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(586, 276);
            this.pPanel8.TabIndex = 0;
            // 
            // ucForeCol
            // 
            this.ucForeCol.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucForeCol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucForeCol.Location = new System.Drawing.Point(0, 7);
            this.ucForeCol.Name = "ucForeCol";
            this.ucForeCol.Padding = new System.Windows.Forms.Padding(1);
            this.ucForeCol.Rtf = resources.GetString("ucForeCol.Rtf");
            this.ucForeCol.SelectedText = "";
            this.ucForeCol.Size = new System.Drawing.Size(586, 269);
            this.ucForeCol.TabIndex = 0;
            // 
            // pPanel9
            // 
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel9.Location = new System.Drawing.Point(0, 0);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(586, 7);
            this.pPanel9.TabIndex = 0;
            // 
            // pPanel10
            // 
            this.pPanel10.Controls.Add(this.ucBackCol);
            this.pPanel10.Controls.Add(this.pPanel15);
            this.pPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel10.Location = new System.Drawing.Point(3, 285);
            this.pPanel10.Name = "pPanel10";
            this.pPanel10.Size = new System.Drawing.Size(586, 277);
            this.pPanel10.TabIndex = 1;
            // 
            // ucBackCol
            // 
            this.ucBackCol.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucBackCol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBackCol.Location = new System.Drawing.Point(0, 7);
            this.ucBackCol.Name = "ucBackCol";
            this.ucBackCol.Padding = new System.Windows.Forms.Padding(1);
            this.ucBackCol.Rtf = resources.GetString("ucBackCol.Rtf");
            this.ucBackCol.SelectedText = "";
            this.ucBackCol.Size = new System.Drawing.Size(586, 270);
            this.ucBackCol.TabIndex = 0;
            // 
            // pPanel15
            // 
            this.pPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel15.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel15.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel15.Location = new System.Drawing.Point(0, 0);
            this.pPanel15.Name = "pPanel15";
            this.pPanel15.Size = new System.Drawing.Size(586, 7);
            this.pPanel15.TabIndex = 0;
            // 
            // pPanel7
            // 
            this.pPanel7.BackColor = System.Drawing.Color.Beige;
            this.pPanel7.Controls.Add(this.txtM);
            this.pPanel7.Controls.Add(this.txtName);
            this.pPanel7.Controls.Add(this.pLabel1);
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(0, 0);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(592, 59);
            this.pPanel7.TabIndex = 1;
            // 
            // txtM
            // 
            this.txtM.BackColor = System.Drawing.Color.Goldenrod;
            this.txtM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtM.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.txtM.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.txtM.Location = new System.Drawing.Point(0, 58);
            this.txtM.Name = "txtM";
            this.txtM.Size = new System.Drawing.Size(592, 1);
            this.txtM.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(6, 28);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(574, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(6, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(349, 16);
            this.pLabel1.TabIndex = 0;
            this.pLabel1.Text = "name";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.grdData);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pCollapsePanel1.FullHeight = 100;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(0, 0);
            this.pCollapsePanel1.MainGradientDirection = pCommon.TGradientDirection.gdHorizontalHalf;
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(377, 624);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 0;
            this.pCollapsePanel1.Title = "Коравки";
            this.pCollapsePanel1.TitleAlign = pCommon.TTitleAlign.taRight;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pCollapsePanel1.TitleGradientDirection = pCommon.TGradientDirection.gdHorizontalHalf;
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdData.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdData.DisplayBlobRectangle = true;
            this.grdData.GridSettings = grs;
            this.grdData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdData.HiddenFields")));
            this.grdData.Language = null;
            this.grdData.Location = new System.Drawing.Point(3, 3);
            this.grdData.MenuImageList = null;
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.NoOrderFields = null;
            this.grdData.OrderingColumnDiffColor = true;
            this.grdData.ReadOnly = true;
            this.grdData.RowTemplate.Height = 17;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.ShowChecks = false;
            this.grdData.ShowColProp = false;
            this.grdData.ShowExport = true;
            this.grdData.ShowZeros = true;
            this.grdData.Size = new System.Drawing.Size(348, 617);
            this.grdData.TabIndex = 7;
            this.grdData.WrapTitle = false;
            // 
            // dlgPrintedDocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 661);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMainBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgPrintedDocs";
            this.SaveSettings = true;
            this.Text = "Документ";
            this.Load += new System.EventHandler(this.dlgPrintedDocs_Load);
            this.Controls.SetChildIndex(this.pnlMainBack, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlMainBack.ResumeLayout(false);
            this.pPanel12.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pPanel8.ResumeLayout(false);
            this.pPanel10.ResumeLayout(false);
            this.pPanel7.ResumeLayout(false);
            this.pPanel7.PerformLayout();
            this.pCollapsePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
