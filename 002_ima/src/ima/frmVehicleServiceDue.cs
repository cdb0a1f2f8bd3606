/*
 * Shows the vehicles that are due for service in a read-only grid, loaded when the form opens and
 * again on each Refresh click. LoadData takes a distance threshold from settings, calls a stored
 * procedure chosen by the current data catalog, and binds the returned dataset to the grid. If the
 * call fails, the error is logged and the grid keeps its earlier rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using pCommon;
using DatabaseUtils;
using Microsoft.VisualBasic;
using Utils;
using Utils.Definitions;
using Repository;

namespace ima
{
    public class frmVehicleServiceDue : frmChildBase
    {
        private pComponents.pToolStrip toolStrip1;
        private ToolStripButton tbRefresh;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima1;

        private System.ComponentModel.IContainer components = null;

        public frmVehicleServiceDue()
        {
            InitializeComponent();
            // Set after InitializeComponent, because the designer code sets the grid's Language to
            // null.
            pDBGridViewSpecial_Ima1.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip1);
        }

        private void LoadData()
        {
            int distance = SettingsFromDB.AlertVehServiceDistance;

            // A zero setting falls back to 10000, so the procedure is called as "call
            // vehiclenextservicedue(10000)".
            if (distance == 0) distance = 10000;

            string sqlstr = string.Format("call vehiclenextservicedue({0})", distance);

            // The "FWA" catalog uses its own procedure with the same distance argument.
            if (GV.gv.DataCatalog_Current == "FWA")
            {
                sqlstr = string.Format("call vehiclenextservicedueflexfleet({0})", distance);
            }

            TDataSetStruct s = DBUtils.GetDataSet(sqlstr);

            // A Result of 0 means success.
            if (s.BasePackage.Result == 0)
            {
                // Saved grid properties are looked up under this form's Name before Setup binds
                // the rows.
                GridFunctions.GetGridProperties(pDBGridViewSpecial_Ima1,Name);
                pDBGridViewSpecial_Ima1.Setup(s.dataSet,"Idunits", GV.gv.UserData.HeadersMultiline);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error en la variable Problems.ShowProblemsInMapRect " + s.BasePackage.LogMessage);
            }

            // Runs whether the load succeeded or failed.
            pDBGridViewSpecial_Ima1.Focus();
        }

        private void frmVehicleServiceDue_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void tbRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVehicleServiceDue));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.tbRefresh = new System.Windows.Forms.ToolStripButton();
            this.pDBGridViewSpecial_Ima1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima1)).BeginInit();
            this.SuspendLayout();
            //
            // imlGridMenu
            //
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "edit.gif");
            this.imlGridMenu.Images.SetKeyName(1, "edit2.png");
            this.imlGridMenu.Images.SetKeyName(2, "print.gif");
            this.imlGridMenu.Images.SetKeyName(3, "excel.gif");
            this.imlGridMenu.Images.SetKeyName(4, "params.ico");
            //
            // toolStrip1
            //
            this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1036, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            //
            // tbRefresh
            //
            this.tbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbRefresh.Name = "tbRefresh";
            this.tbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbRefresh.Size = new System.Drawing.Size(86, 20);
            this.tbRefresh.Text = "Refrescar";
            this.tbRefresh.Click += new System.EventHandler(this.tbRefresh_Click);
            //
            // pDBGridViewSpecial_Ima1
            //
            this.pDBGridViewSpecial_Ima1.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima1.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima1.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGridViewSpecial_Ima1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pDBGridViewSpecial_Ima1.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial_Ima1.GridSettings = grs;
            this.pDBGridViewSpecial_Ima1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima1.HiddenFields")));
            this.pDBGridViewSpecial_Ima1.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima1.Language = null;
            this.pDBGridViewSpecial_Ima1.Location = new System.Drawing.Point(0, 31);
            this.pDBGridViewSpecial_Ima1.MenuImageList = null;
            this.pDBGridViewSpecial_Ima1.MultiSelect = false;
            this.pDBGridViewSpecial_Ima1.Name = "pDBGridViewSpecial_Ima1";
            this.pDBGridViewSpecial_Ima1.NoOrderFields = null;
            this.pDBGridViewSpecial_Ima1.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima1.ReadOnly = true;
            this.pDBGridViewSpecial_Ima1.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima1.ShowChecks = false;
            this.pDBGridViewSpecial_Ima1.ShowColProp = true;
            this.pDBGridViewSpecial_Ima1.ShowExport = true;
            this.pDBGridViewSpecial_Ima1.ShowZeros = true;
            this.pDBGridViewSpecial_Ima1.Size = new System.Drawing.Size(1036, 576);
            this.pDBGridViewSpecial_Ima1.TabIndex = 2;
            this.pDBGridViewSpecial_Ima1.WrapTitle = false;
            //
            // frmVehicleServiceDue
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 607);
            this.Controls.Add(this.pDBGridViewSpecial_Ima1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmVehicleServiceDue";
            this.Text = "Regresiones Servicios ";
            this.Load += new System.EventHandler(this.frmVehicleServiceDue_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
