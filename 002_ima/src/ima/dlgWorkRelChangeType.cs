/*
 * A dialog where the user picks one kind of employee change from a set of radio buttons. Every
 * button shares the same handlers, and a check change parses the sender's Tag into selectedType.
 * OK only sets DialogResult, so the caller reads selectedType after the dialog closes. On Load a
 * timer runs once to hide or show the three hourly-rate buttons and then fit the form height to
 * the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{
  public class dlgWorkRelChangeType : Repository.dlgBase
  {
    // тип изменения работника
    public SysEnums.seWorkRelChangeTypes selectedType;

    public pComponents.pRadioButton rbStatus;
    public pComponents.pRadioButton rbwrctFEOR;
    public pComponents.pRadioButton rbwrctJob;
    public pComponents.pRadioButton rbwrctBaseSalary;
    public pComponents.pRadioButton rbwrctBan;
    public pComponents.pRadioButton rbwrctDiscount;
    public pComponents.pRadioButton rbwrctHandicap;
    public pComponents.pRadioButton rbwrctFamilyDiscount;
    public pComponents.pRadioButton rbwrctPost;
    public pComponents.pRadioButton rbwrctRepairHourlyRate;
    public pComponents.pRadioButton rbwrctDutyHourlyRate;
    public pComponents.pRadioButton rbwrctMaintenanceHourlyRate;
    public pComponents.pRadioButton rbwrctPosition;
    public pComponents.pRadioButton rbBenefit;
    public pComponents.pRadioButton rbWorkRel;
    private pComponents.Basic.pFlowLayoutPanel pFlowLayoutPanel1;
    private System.Windows.Forms.Timer tmInitActions;
    private System.ComponentModel.IContainer components = null;

    public dlgWorkRelChangeType()
    {
      InitializeComponent();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// "Указывает" на тип кадрового документа, чтобы открыть соответствующий диалог изменения данных.
    /// </summary>
    private void rbType_CheckedChanged(object sender, EventArgs e)
    {
      // Parsing ignores case but throws if the Tag isn't a member of the enum. The handler runs on
      // both check and uncheck and does not test Checked.
      selectedType = (SysEnums.seWorkRelChangeTypes)Enum.Parse(typeof(SysEnums.seWorkRelChangeTypes), (sender as Control).Tag.ToString(), true);
    }

    private void rbType_MouseEnter(object sender, EventArgs e)
    {
      (sender as pComponents.pRadioButton).BackColor = Color.FromArgb(250, 250, 250);
    }

    private void rbType_MouseLeave(object sender, EventArgs e)
    {
      (sender as pComponents.pRadioButton).BackColor = Color.WhiteSmoke;
    }

    private void dlgWorkRelChangeType_Load(object sender, EventArgs e)
    {
      // Setup is deferred to the first timer tick rather than done here.
      tmInitActions.Enabled = true;
    }

    private void tmInitActions_Tick(object sender, EventArgs e)
    {
      // The timer is disabled first, so the tick acts only once.
      tmInitActions.Enabled = false;
      rbwrctRepairHourlyRate.Visible = rbwrctDutyHourlyRate.Visible = rbwrctMaintenanceHourlyRate.Visible = SettingsFromDB.Sett_RepairHourlyRateByQuals;
      // The panel auto-sizes, so hiding buttons shrinks it. For example, a 240-pixel panel gives a
      // form height of 315.
      Height = pFlowLayoutPanel1.Height + 75;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Inside the flow panel, the order of Controls.Add places the buttons, not Location.
    /// </summary>
    private void SetupTypeButton(pComponents.pRadioButton rb, Point location, int tabIndex)
    {
      rb.Cursor = Cursors.Hand;
      rb.Location = location;
      rb.Padding = new Padding(6, 3, 0, 3);
      rb.Size = new Size(283, 24);
      rb.TabIndex = tabIndex;
      rb.UseVisualStyleBackColor = true;
    }

    private void AttachTypeHandlers(pComponents.pRadioButton rb)
    {
      rb.CheckedChanged += new EventHandler(rbType_CheckedChanged);
      rb.MouseEnter += new EventHandler(rbType_MouseEnter);
      rb.MouseLeave += new EventHandler(rbType_MouseLeave);
    }

    /// <summary>
    /// rbStatus is checked before its handlers are attached, so that initial check never reaches
    /// selectedType.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgWorkRelChangeType));
      rbStatus = new pComponents.pRadioButton();
      rbwrctFEOR = new pComponents.pRadioButton();
      rbwrctJob = new pComponents.pRadioButton();
      rbwrctBaseSalary = new pComponents.pRadioButton();
      rbwrctBan = new pComponents.pRadioButton();
      rbwrctDiscount = new pComponents.pRadioButton();
      rbwrctHandicap = new pComponents.pRadioButton();
      rbwrctFamilyDiscount = new pComponents.pRadioButton();
      rbwrctPost = new pComponents.pRadioButton();
      rbwrctRepairHourlyRate = new pComponents.pRadioButton();
      rbwrctDutyHourlyRate = new pComponents.pRadioButton();
      rbwrctMaintenanceHourlyRate = new pComponents.pRadioButton();
      rbwrctPosition = new pComponents.pRadioButton();
      rbBenefit = new pComponents.pRadioButton();
      rbWorkRel = new pComponents.pRadioButton();
      pFlowLayoutPanel1 = new pComponents.Basic.pFlowLayoutPanel();
      tmInitActions = new System.Windows.Forms.Timer(components);
      pPanel1.SuspendLayout();
      pPanel3.SuspendLayout();
      pFlowLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // pPanel1
      pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      pPanel1.Location = new Point(0, 256);
      pPanel1.Size = new Size(581, 36);
      // btnOK
      btnOK.Click += new EventHandler(btnOK_Click);
      // pPanel3
      pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      pPanel3.Location = new Point(381, 1);
      // imlGridMenu
      imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("");
      imlGridMenu.Images.SetKeyName(0, "");
      imlGridMenu.Images.SetKeyName(1, "");
      imlGridMenu.Images.SetKeyName(2, "");
      imlGridMenu.Images.SetKeyName(3, "");
      imlGridMenu.Images.SetKeyName(4, "");
      // rbStatus
      rbStatus.Checked = true;
      SetupTypeButton(rbStatus, new Point(3, 3), 0);
      rbStatus.Name = "";
      rbStatus.TabStop = true;
      rbStatus.Tag = "";
      rbStatus.Text = "";
      AttachTypeHandlers(rbStatus);
      // rbwrctFEOR
      SetupTypeButton(rbwrctFEOR, new Point(3, 93), 6);
      rbwrctFEOR.Name = "";
      rbwrctFEOR.Tag = "";
      rbwrctFEOR.Text = "";
      AttachTypeHandlers(rbwrctFEOR);
      // rbwrctJob
      SetupTypeButton(rbwrctJob, new Point(3, 123), 8);
      rbwrctJob.Name = "";
      rbwrctJob.Tag = "";
      rbwrctJob.Text = "";
      AttachTypeHandlers(rbwrctJob);
      // rbwrctBaseSalary
      SetupTypeButton(rbwrctBaseSalary, new Point(3, 63), 4);
      rbwrctBaseSalary.Name = "";
      rbwrctBaseSalary.Tag = "";
      rbwrctBaseSalary.Text = "";
      AttachTypeHandlers(rbwrctBaseSalary);
      // rbwrctBan
      SetupTypeButton(rbwrctBan, new Point(292, 33), 3);
      rbwrctBan.Name = "";
      rbwrctBan.Tag = "";
      rbwrctBan.Text = "";
      AttachTypeHandlers(rbwrctBan);
      // rbwrctDiscount
      SetupTypeButton(rbwrctDiscount, new Point(292, 63), 5);
      rbwrctDiscount.Name = "";
      rbwrctDiscount.Tag = "";
      rbwrctDiscount.Text = "";
      AttachTypeHandlers(rbwrctDiscount);
      // rbwrctHandicap
      SetupTypeButton(rbwrctHandicap, new Point(292, 93), 7);
      rbwrctHandicap.Name = "";
      rbwrctHandicap.Tag = "";
      rbwrctHandicap.Text = "";
      AttachTypeHandlers(rbwrctHandicap);
      // rbwrctFamilyDiscount
      SetupTypeButton(rbwrctFamilyDiscount, new Point(292, 123), 9);
      rbwrctFamilyDiscount.Name = "";
      rbwrctFamilyDiscount.Tag = "";
      rbwrctFamilyDiscount.Text = "";
      rbwrctFamilyDiscount.UseVisualStyleBackColor = false;
      AttachTypeHandlers(rbwrctFamilyDiscount);
      // rbwrctPost
      SetupTypeButton(rbwrctPost, new Point(292, 183), 13);
      rbwrctPost.Name = "";
      rbwrctPost.Tag = "";
      rbwrctPost.Text = "";
      AttachTypeHandlers(rbwrctPost);
      // rbwrctRepairHourlyRate
      SetupTypeButton(rbwrctRepairHourlyRate, new Point(3, 153), 10);
      rbwrctRepairHourlyRate.Name = "";
      rbwrctRepairHourlyRate.Tag = "";
      rbwrctRepairHourlyRate.Text = "";
      AttachTypeHandlers(rbwrctRepairHourlyRate);
      // rbwrctDutyHourlyRate
      SetupTypeButton(rbwrctDutyHourlyRate, new Point(3, 183), 12);
      rbwrctDutyHourlyRate.Name = "";
      rbwrctDutyHourlyRate.Tag = "";
      rbwrctDutyHourlyRate.Text = "";
      AttachTypeHandlers(rbwrctDutyHourlyRate);
      // rbwrctMaintenanceHourlyRate
      SetupTypeButton(rbwrctMaintenanceHourlyRate, new Point(292, 153), 11);
      rbwrctMaintenanceHourlyRate.Name = "";
      rbwrctMaintenanceHourlyRate.Tag = "";
      rbwrctMaintenanceHourlyRate.Text = "";
      AttachTypeHandlers(rbwrctMaintenanceHourlyRate);
      // rbwrctPosition
      SetupTypeButton(rbwrctPosition, new Point(3, 213), 14);
      rbwrctPosition.Name = "";
      rbwrctPosition.Tag = "";
      rbwrctPosition.Text = "";
      AttachTypeHandlers(rbwrctPosition);
      // rbBenefit
      SetupTypeButton(rbBenefit, new Point(292, 3), 1);
      rbBenefit.Name = "";
      rbBenefit.Tag = "";
      rbBenefit.Text = "";
      AttachTypeHandlers(rbBenefit);
      // rbWorkRel
      SetupTypeButton(rbWorkRel, new Point(3, 33), 2);
      rbWorkRel.Name = "";
      rbWorkRel.Tag = "";
      rbWorkRel.Text = "";
      AttachTypeHandlers(rbWorkRel);
      // pFlowLayoutPanel1
      pFlowLayoutPanel1.AutoSize = true;
      pFlowLayoutPanel1.Controls.Add(rbStatus);
      pFlowLayoutPanel1.Controls.Add(rbBenefit);
      pFlowLayoutPanel1.Controls.Add(rbWorkRel);
      pFlowLayoutPanel1.Controls.Add(rbwrctBan);
      pFlowLayoutPanel1.Controls.Add(rbwrctBaseSalary);
      pFlowLayoutPanel1.Controls.Add(rbwrctDiscount);
      pFlowLayoutPanel1.Controls.Add(rbwrctFEOR);
      pFlowLayoutPanel1.Controls.Add(rbwrctHandicap);
      pFlowLayoutPanel1.Controls.Add(rbwrctJob);
      pFlowLayoutPanel1.Controls.Add(rbwrctFamilyDiscount);
      pFlowLayoutPanel1.Controls.Add(rbwrctRepairHourlyRate);
      pFlowLayoutPanel1.Controls.Add(rbwrctMaintenanceHourlyRate);
      pFlowLayoutPanel1.Controls.Add(rbwrctDutyHourlyRate);
      pFlowLayoutPanel1.Controls.Add(rbwrctPost);
      pFlowLayoutPanel1.Controls.Add(rbwrctPosition);
      pFlowLayoutPanel1.Dock = DockStyle.Top;
      pFlowLayoutPanel1.GradientEndColor = Color.FromArgb(176, 201, 255);
      pFlowLayoutPanel1.GradientStartColor = Color.FromArgb(210, 230, 255);
      pFlowLayoutPanel1.Location = new Point(0, 0);
      pFlowLayoutPanel1.Name = "";
      pFlowLayoutPanel1.Size = new Size(581, 240);
      pFlowLayoutPanel1.TabIndex = 16;
      // tmInitActions
      tmInitActions.Tick += new EventHandler(tmInitActions_Tick);
      // dlgWorkRelChangeType
      this.AutoScaleDimensions = new SizeF(7F, 14F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(581, 292);
      this.ControlBox = true;
      this.Controls.Add(pFlowLayoutPanel1);
      this.Name = "";
      this.Text = "";
      this.Load += new EventHandler(dlgWorkRelChangeType_Load);
      this.Controls.SetChildIndex(pPanel1, 0);
      this.Controls.SetChildIndex(pFlowLayoutPanel1, 0);
      pPanel1.ResumeLayout(false);
      pPanel3.ResumeLayout(false);
      pFlowLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
