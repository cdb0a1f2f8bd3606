using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Data.SqlClient;
using System.Data.OleDb;

using Utils;

namespace ima.GeneralForms
{
    public partial class dlgLicenseKeys_API
    {
        #region Designer Code 

        #region Init/Dispose

        public dlgLicenseKeys_API()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        #region Windows Designer

        private IContainer components = null;
        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbCreate;
        private System.Windows.Forms.ToolStripButton btDelete;
        private pComponents.pPanel pPanelGrid;
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        private System.Windows.Forms.Panel panel1;
        private pComponents.pTextBox tbSelect;
        private pComponents.pLabel pLabel1;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLicenseKeys_API));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.tbCreate = new System.Windows.Forms.ToolStripButton();
            this.btDelete = new System.Windows.Forms.ToolStripButton();
            this.pPanelGrid = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbSelect = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pPanelGrid.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 614);
            this.pPanel1.Size = new System.Drawing.Size(401, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(201, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "DocPrint.ico");
            this.imlGridMenu.Images.SetKeyName(1, "excelR.ico");
            this.imlGridMenu.Images.SetKeyName(2, "check.png");
            this.imlGridMenu.Images.SetKeyName(3, "uncheck.png");
            this.imlGridMenu.Images.SetKeyName(4, "filter.gif");
            // 
            // toolStrip1
            // 
            this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbCreate, this.btDelete});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(401, 31);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "pToolStrip1";
            // 
            // tbCreate
            // 
            this.tbCreate.Image = global::ima.Properties.Resources.document_add;
            this.tbCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbCreate.Name = "tbInsert";
            this.tbCreate.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbCreate.Size = new System.Drawing.Size(58, 20);
            this.tbCreate.Text = "Créer";
            this.tbCreate.Click += new System.EventHandler(this.tbCreate_Click);
            // 
            // btDelete
            // 
            this.btDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDelete.Name = "btDelete";
            this.btDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btDelete.Size = new System.Drawing.Size(78, 20);
            this.btDelete.Text = "Supprimer";
            this.btDelete.Click += new System.EventHandler(this.tbDelete_Click);
            // 
            // pPanelGrid
            // 
            this.pPanelGrid.Controls.Add(this.grd);
            this.pPanelGrid.Controls.Add(this.panel1);
            this.pPanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelGrid.Location = new System.Drawing.Point(0, 31);
            this.pPanelGrid.Name = "pPanel3";
            this.pPanelGrid.Size = new System.Drawing.Size(401, 583);
            this.pPanelGrid.TabIndex = 11;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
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
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridSettings = grs;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(0, 62);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(401, 521);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 8;
            this.grd.WrapTitle = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbSelect);
            this.panel1.Controls.Add(this.pLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(401, 62);
            this.panel1.TabIndex = 9;
            // 
            // tbSelect
            // 
            this.tbSelect.BackColor = System.Drawing.Color.White;
            this.tbSelect.DefaultValue = double.NaN;
            this.tbSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSelect.Location = new System.Drawing.Point(12, 30);
            this.tbSelect.Name = "tbSelect";
            this.tbSelect.pColor = System.Drawing.Color.White;
            this.tbSelect.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSelect.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSelect.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSelect.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbSelect.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSelect.pText1 = "";
            this.tbSelect.pText2 = "";
            this.tbSelect.pText3 = "";
            this.tbSelect.pType = TEditType.etText;
            this.tbSelect.Size = new System.Drawing.Size(339, 22);
            this.tbSelect.TabIndex = 3;
            this.tbSelect.Value = "";
            this.tbSelect.TextChanged += new System.EventHandler(this.tbSelect_TextChanged);
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 10);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(218, 17);
            this.pLabel1.TabIndex = 2;
            this.pLabel1.Text = "Sélection par API Key Description";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgLicenseKeys_API
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 650);
            this.ControlBox = true;
            this.Controls.Add(this.pPanelGrid);
            this.Controls.Add(this.toolStrip1);
            this.Name = "dlgLicenseKeys_API";
            this.Text = "Jalterex - API Management";
            this.Load += new System.EventHandler(this.dlgLicenseKeys_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.pPanelGrid, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pPanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
    }
}
