/*
 * Shows a timeline of projects of one type that overlap the calendar year chosen in nudYear. Setup
 * queries the matching projects with their customer firm name and hands the rows, year and type to
 * ucTimeline1. It runs on form load, on the reload button, and when the timeline raises its reload
 * event. projType must be set before the form loads, because the query filters on it.
 */
using System;
using A;
using pComponents;
using Utils;
using ima.UserControls;

namespace ima
{
    public class frmProjectTimeLine : Repository.frmChildBase
    {
        public SysEnums.seProjectType projType;
        private pLabel pLabel1;
        private pNumericUpDown nudYear;
        private ucTimeline ucTimeline1;
        private pButton btnReload;
        private System.ComponentModel.IContainer components = null;
        public frmProjectTimeLine()
        {
            InitializeComponent();
            // The personal number passed by the event is ignored, and the handler just reruns
            // Setup.
            ucTimeline1.pReloadNeeded += new ucTimeline.ReloadNeededEventHandler(ucTimeline1_pReloadNeeded);
        }

        void ucTimeline1_pReloadNeeded(int PersonalNo)
        {
            Setup();
        }

        private void Setup()
        {
            DateTime StartDate = new DateTime(Convert.ToInt32(nudYear.Value), 1, 1);
            // For 2024 this is 2025-01-01 minus one day, which gives 2024-12-31.
            DateTime EndDate = StartDate.AddYears(1).AddDays(-1);
            // Overlap test: a project is kept if it starts by year end and ends by year start or
            // later, so spans crossing a year boundary appear.
            var ds = DatabaseUtils.DBUtils.GetDataSet("SELECT Personalnr,Name1, p.Datum_von, p.Datum_bis,f.Firmenname,p.Werksnummer " +
                "FROM V_Projekt p LEFT JOIN Firmen f ON p.Firmennr_Kunde=f.RID_Firmen WHERE p.Art= '" + SysEnums.seProjectTypeType_getDBvalue(projType).ToString() + "' AND Datum_von<=" + gf.DateToInt(EndDate) + " AND Datum_bis>=" + gf.DateToInt(StartDate));
            ucTimeline1.Setup(ds.dataSet.Tables[0], Convert.ToInt32(nudYear.Value), projType);
        }

        private void nudYear_ValueChanged(object sender, EventArgs e)
        {
        }

        private void frmAbsences_Activated(object sender, EventArgs e)
        {
            // This handler is wired to Load, and it resets the year to the current one before the
            // first query.
            nudYear.Value = DateTime.Now.Year;
            Setup();
            // Calls the resize handler directly so it runs on the newly loaded data.
            ucTimeline1.ucTimeline_Resize(null, null);
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            Setup();
            ucTimeline1.ucTimeline_Resize(null, null);
        }

        #region Windows Form Designer generated code		
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectTimeLine));
            this.pLabel1 = new pComponents.pLabel();
            this.nudYear = new pComponents.pNumericUpDown();
            this.ucTimeline1 = new UserControls.ucTimeline();
            this.btnReload = new pComponents.pButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Datenbank.ico");
            this.imlGridMenu.Images.SetKeyName(1, "DBAdd.ico");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "Eingabe.ico");
            this.imlGridMenu.Images.SetKeyName(4, "Face.ico");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(36, 21);
            this.pLabel1.TabIndex = 5;
            this.pLabel1.Text = "Jahr:";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // nudYear
            // 
            this.nudYear.Location = new System.Drawing.Point(54, 10);
            this.nudYear.Maximum = new decimal(new int[] {
            2999,
            0,
            0,
            0});
            this.nudYear.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.nudYear.Name = "nudYear";
            this.nudYear.Size = new System.Drawing.Size(69, 21);
            this.nudYear.TabIndex = 4;
            this.nudYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudYear.Value = new decimal(new int[] {
            2011,
            0,
            0,
            0});
            this.nudYear.ValueChanged += new System.EventHandler(this.nudYear_ValueChanged);
            // 
            // ucTimeline1
            // 
            this.ucTimeline1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucTimeline1.BackColor = System.Drawing.Color.Gainsboro;
            this.ucTimeline1.Location = new System.Drawing.Point(12, 39);
            this.ucTimeline1.Name = "ucTimeline1";
            this.ucTimeline1.Padding = new System.Windows.Forms.Padding(1);
            this.ucTimeline1.Size = new System.Drawing.Size(644, 466);
            this.ucTimeline1.TabIndex = 3;
            // 
            // btnReload
            // 
            this.btnReload.Image = global::ima.Properties.Resources.Refresh;
            this.btnReload.Location = new System.Drawing.Point(129, 7);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(127, 25);
            this.btnReload.TabIndex = 6;
            this.btnReload.Text = "Aktualisieren";
            this.btnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // frmProjectTimeLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 517);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.nudYear);
            this.Controls.Add(this.ucTimeline1);
            this.Name = "frmProjectTimeLine";
            this.Text = "frmProjectTimeLine";
            this.Load += new System.EventHandler(this.frmAbsences_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
