/*
 * Shows a child window of six employee report entries, each a ucReportStart row whose button opens
 * its own report dialog. InitializeComponent builds the rows and subscribes each row's
 * OnButtonClicked to a matching handler. Each handler follows the same sequence: create the
 * dialog, call Setup, show it modally, then dispose it.
 */
using System.Windows.Forms;
using System.Drawing;
using ima.HR;

namespace ima
{
// Отчеты по работникам

    public class frmEmplReports : Repository.frmChildBase
    {
        /// <summary>
        /// Setup is called before ShowDialog so the dialog is initialised before the user sees it.
        /// The other five handlers repeat this pattern with a different dialog type.
        /// </summary>
        private void ucByLicence_ButtonClicked(object sender) 
        {
            dlgRepEmplByDrivingLicence d = new dlgRepEmplByDrivingLicence();
            
            d.Setup(); // НАЧАЛЬНЫЕ УСТАНОВКИ ДИАЛОГА
            DialogResult r = d.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so Dispose is called
            // explicitly once the modal loop returns.
            d.Dispose();
        }
        private void ucByCourse_ButtonClicked(object sender) 
        {
            dlgRepEmplByProfCourse d = new dlgRepEmplByProfCourse();
            
            d.Setup(); // НАЧАЛЬНЫЕ УСТАНОВКИ ДИАЛОГА
            DialogResult r = d.ShowDialog();
            d.Dispose();
        }
        private void ucByQualification_ButtonClicked(object sender) 
        {
            dlgRepEmplByQualif d = new dlgRepEmplByQualif();
            
            d.Setup(); // НАЧАЛЬНЫЕ УСТАНОВКИ ДИАЛОГА
            DialogResult r = d.ShowDialog();
            d.Dispose();
        }
        private void ucByLangOty_ButtonClicked(object sender) 
        {
            dlgRepEmplBySpokenLang d = new dlgRepEmplBySpokenLang();
            
            d.Setup(); // НАЧАЛЬНЫЕ УСТАНОВКИ ДИАЛОГА
            DialogResult r = d.ShowDialog();
            d.Dispose();
        }
        private void ucByLangNom_ButtonClicked(object sender) 
        {
            dlgRepEmplByLangExam d = new dlgRepEmplByLangExam();
            
            d.Setup(); // НАЧАЛЬНЫЕ УСТАНОВКИ ДИАЛОГА
            DialogResult r = d.ShowDialog();
            d.Dispose();
        }
        private void ucByJob_ButtonClicked(object sender) 
        {
            ima.HR.dlgRepEmplByJob d = new ima.HR.dlgRepEmplByJob();
            
            d.Setup(); // НАЧАЛЬНЫЕ УСТАНОВКИ ДИАЛОГА
            DialogResult r = d.ShowDialog();
            d.Dispose();
        }

        #region UI Control VARIABLES
        private ucReportStart ucByLicence;
        private ucReportStart ucByCourse;
        private ucReportStart ucByQualification;
        private ucReportStart ucByLangOty;
        private ucReportStart ucByLangNom;
        private ucReportStart ucByJob;
        #endregion VARIABLES

        #region Windows Form Designer generated code
      
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Rows are stacked from Y = 12 in 41-pixel steps (35 height plus a 6-pixel gap), giving
        /// 12, 53, 94, 135, 176 and 217. A new row needs the next step, 258.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmplReports));
            this.ucByLicence = new ucReportStart();
            this.ucByCourse = new ucReportStart();
            this.ucByQualification = new ucReportStart();
            this.ucByLangOty = new ucReportStart();
            this.ucByLangNom = new ucReportStart();
            this.ucByJob = new ucReportStart();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "hammer.ico");
            this.imlGridMenu.Images.SetKeyName(1, "table.ico");
            this.imlGridMenu.Images.SetKeyName(2, "chart2.ico");
            this.imlGridMenu.Images.SetKeyName(3, "chart1.ico");
            this.imlGridMenu.Images.SetKeyName(4, "newfolder1.ico");
            // 
            // ucByLicence
            // 
            this.ucByLicence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.ucByLicence.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucByLicence.ButtonText = "по наличию водительских прав";
            this.ucByLicence.ButtonWidth = 360;
            this.ucByLicence.LabelText = "по наличию водительских прав";
            this.ucByLicence.Location = new System.Drawing.Point(12, 12);
            this.ucByLicence.Name = "ucByLicence";
            this.ucByLicence.Size = new System.Drawing.Size(644, 35);
            this.ucByLicence.TabIndex = 6;
            this.ucByLicence.OnButtonClicked += new ucReportStart.TButtonClicked(ucByLicence_ButtonClicked);
            // 
            // ucByCourse
            // 
            this.ucByCourse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.ucByCourse.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucByCourse.ButtonText = "по повышению квалификации";
            this.ucByCourse.ButtonWidth = 360;
            this.ucByCourse.LabelText = "по повышению квалификации";
            this.ucByCourse.Location = new System.Drawing.Point(12, 53);
            this.ucByCourse.Name = "ucByCourse";
            this.ucByCourse.Size = new System.Drawing.Size(644, 35);
            this.ucByCourse.TabIndex = 6;
            this.ucByCourse.OnButtonClicked += new ucReportStart.TButtonClicked(ucByCourse_ButtonClicked);
            // 
            // ucByQualification
            // 
            this.ucByQualification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.ucByQualification.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucByQualification.ButtonText = "по категориям квалификации";
            this.ucByQualification.ButtonWidth = 360;
            this.ucByQualification.LabelText = "по категориям квалификации";
            this.ucByQualification.Location = new System.Drawing.Point(12, 94);
            this.ucByQualification.Name = "ucByQualification";
            this.ucByQualification.Size = new System.Drawing.Size(644, 35);
            this.ucByQualification.TabIndex = 6;
            this.ucByQualification.OnButtonClicked += new ucReportStart.TButtonClicked(ucByQualification_ButtonClicked);
            // 
            // ucByLangOty
            // 
            this.ucByLangOty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.ucByLangOty.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucByLangOty.ButtonText = "по владению языками (по оценке)";
            this.ucByLangOty.ButtonWidth = 360;
            this.ucByLangOty.LabelText = "по владению языками (по оценке)";
            this.ucByLangOty.Location = new System.Drawing.Point(12, 135);
            this.ucByLangOty.Name = "ucByLangOty";
            this.ucByLangOty.Size = new System.Drawing.Size(644, 35);
            this.ucByLangOty.TabIndex = 6;
            this.ucByLangOty.OnButtonClicked += new ucReportStart.TButtonClicked(ucByLangOty_ButtonClicked);
            // 
            // ucByLangNom
            // 
            this.ucByLangNom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.ucByLangNom.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucByLangNom.ButtonText = "по владению языками (по экзаменам)";
            this.ucByLangNom.ButtonWidth = 360;
            this.ucByLangNom.LabelText = "по владению языками (по экзаменам)";
            this.ucByLangNom.Location = new System.Drawing.Point(12, 176);
            this.ucByLangNom.Name = "ucByLangNom";
            this.ucByLangNom.Size = new System.Drawing.Size(644, 35);
            this.ucByLangNom.TabIndex = 6;
            this.ucByLangNom.OnButtonClicked += new ucReportStart.TButtonClicked(ucByLangNom_ButtonClicked);
            // 
            // ucByJob
            // 
            this.ucByJob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right)));
            this.ucByJob.ButtonForeColor = System.Drawing.Color.Empty;
            this.ucByJob.ButtonText = "по местам работы";
            this.ucByJob.ButtonWidth = 360;
            this.ucByJob.LabelText = "по местам работы";
            this.ucByJob.Location = new System.Drawing.Point(12, 217);
            this.ucByJob.Name = "ucByJob";
            this.ucByJob.Size = new System.Drawing.Size(644, 35);
            this.ucByJob.TabIndex = 7;
            this.ucByJob.OnButtonClicked += new ucReportStart.TButtonClicked(ucByJob_ButtonClicked);
            // 
            // frmEmplReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 517);
            this.Controls.Add(this.ucByJob);
            this.Controls.Add(this.ucByLangNom);
            this.Controls.Add(this.ucByLangOty);
            this.Controls.Add(this.ucByQualification);
            this.Controls.Add(this.ucByCourse);
            this.Controls.Add(this.ucByLicence);
            this.Name = "frmEmplReports";
            this.Text = "Отчеты по работникам";
            this.ResumeLayout(false);

        }
        #endregion
       /// <summary>
       /// Without InitializeComponent the rows would not exist and no handler would be subscribed.
       /// </summary>
       public frmEmplReports() {
		InitializeComponent();
        }
    }
}
