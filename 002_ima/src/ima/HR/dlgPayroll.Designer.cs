namespace ima.HR
{
    partial class dlgPayroll
    {
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabAdditionalIncomes;
        private System.Windows.Forms.TabPage tabDelegations;
        private pComponents.pTextBox txtNotes;
        private pComponents.pTextBox cbxWorkInProcess;
        private pComponents.pTextBox cbxTransferedFromMonth;
        private pComponents.pTextBox txtSumGrossSalaries;
        private pComponents.pTextBox txtSumNetSalaries;
        private pComponents.pButton btnClosePayroll;
        private pComponents.pPanel pnlAdditionalTimerButtons;
        private pComponents.pButton btnAddAdditionalTimer;
        private pComponents.pButton btnUpdateAdditionalTimer;
        private pComponents.pButton btnDeleteAdditionalTimer;
        private pComponents.pDBGridViewSpecial_Ima2 ucPayrollAdditionalTimers;
        private pComponents.pPanel pnlDelegationButtons;
        private pComponents.pButton btnAddDelegation;
        private pComponents.pButton btnUpdateDelegation;
        private pComponents.pButton btnDeleteDelegation;
        private pComponents.pDBGridViewSpecial_Ima2 ucPayrollDelegations;
        private pComponents.pLabel lblGeneral;
        private pComponents.pLabel lblPresence;
        private pComponents.pLabel lblPayroll;
        private pComponents.pLabel lblReport;
        private pComponents.pLabel lblSummaries;
        private pComponents.pLabel lblCloseDay;
        private pComponents.pLabel lblFiles;
        private pComponents.pLabel lblAdditionalIncomes;
        private pComponents.pLabel lblDelegations;
        private System.Windows.Forms.ToolStripButton mnuPost;
        private System.Windows.Forms.TabPage tabPayroll => tabPage2;
        private System.Windows.Forms.TabPage tabEmployeePayroll => tabPage1;

        /// <summary>
        /// The layout of the payroll dialog: the employee and period on top, the left menu of its pages
        /// (general data, presences, calculation, report, summaries, closing day, files, additional incomes,
        /// business trips) and the OK/Cancel bar of dlgBase.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblEmployee = new pComponents.pLabel();
            this.lblEmployeeName = new pComponents.pLabel();
            this.lblPayrollPeriod = new pComponents.pLabel();
            this.pTabControl1 = new pComponents.pTabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabReport = new System.Windows.Forms.TabPage();
            this.tabPage56 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabAdditionalIncomes = new System.Windows.Forms.TabPage();
            this.tabDelegations = new System.Windows.Forms.TabPage();
            this.txtNotes = new pComponents.pTextBox();
            this.cbxWorkInProcess = new pComponents.pTextBox();
            this.cbxTransferedFromMonth = new pComponents.pTextBox();
            this.txtSumGrossSalaries = new pComponents.pTextBox();
            this.txtSumNetSalaries = new pComponents.pTextBox();
            this.btnClosePayroll = new pComponents.pButton();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.pnlTopA = new pComponents.pPanel();
            this.chbShowNull = new pComponents.pCheckBox();
            this.pLabel34 = new pComponents.pLabel();
            this.pLabel45 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.eBasesalaryTimetablePeriod = new pComponents.pTextBox();
            this.eSalaryToTransfer = new pComponents.pTextBox();
            this.pnlTopAB = new pComponents.pPanel();
            this.ucPayrollPresenceDay1 = new ima.UserControls.ucPayrollPresenceDay();
            this.pnlCalcHeader = new pComponents.pPanel();
            this.lblCalcInfo = new pComponents.pLabel();
            this.lblPayrollAccount = new pComponents.pLabel();
            this.lblSalaryAccount = new pComponents.pLabel();
            this.pLabel32 = new pComponents.pLabel();
            this.lblHourRates = new pComponents.pLabel();
            this.pnlTopC = new pComponents.pPanel();
            this.pnlTopC1 = new pComponents.pPanel();
            this.btnShowPayroll = new pComponents.pToolButton();
            this.btnShowSalaryAccount = new pComponents.pToolButton();
            this.btnShowBill = new pComponents.pToolButton();
            this.pnlBottom = new pComponents.pPanel();
            this.btnSavePayroll = new pComponents.pButton();
            this.btnReportPayroll = new pComponents.pButton();
            this.chbShowPresence = new pComponents.pCheckBox();
            this.chbShowEmployerTaxes = new pComponents.pCheckBox();
            this.chbShowPrintedAtFromRepository = new pComponents.pCheckBox();
            this.mTaxForEmployee = new pComponents.pLabel();
            this.mWorkedMins = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.pnlCalcComment = new pComponents.pPanel();
            this.lblInformation = new pComponents.pLabel();
            this.lblInformation2 = new pComponents.pLabel();
            this.dgvSource = new pComponents.pDBGridViewSpecial_Ima2();
            this.dgvCalc = new pComponents.pDBGridViewSpecial_Ima2();
            this.reppreview = new FastReport.Preview.PreviewControl();
            this.pnlpnlTopAA = new pComponents.pPanel();
            this.pnlpnlTopAAAD = new pComponents.pPanel();
            this.pnlpnlTopAAAD1 = new pComponents.pPanel();
            this.btnRecalc = new pComponents.pToolButton();
            this.pToolButton6 = new pComponents.pToolButton();
            this.pToolButton7 = new pComponents.pToolButton();
            this.pnlPayrollCompleted = new pComponents.pPanel();
            this.lblPayrollCompletedPlace = new pComponents.pLabel();
            this.btnPayrollToAccount = new pComponents.pToolButton();
            this.btnCancelPayrollToAccount = new pComponents.pToolButton();
            this.pnlpnlTopAAA = new pComponents.pPanel();
            this.pnlpnlTopAAAC = new pComponents.pPanel();
            this.dgvCountSummaries = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlCloseDayInPayroll = new pComponents.pPanel();
            this.lblText = new pComponents.pLabel();
            this.ucUploadedFiles1 = new ucUploadedFiles();
            this.pnlAdditionalTimerButtons = new pComponents.pPanel();
            this.btnAddAdditionalTimer = new pComponents.pButton();
            this.btnUpdateAdditionalTimer = new pComponents.pButton();
            this.btnDeleteAdditionalTimer = new pComponents.pButton();
            this.ucPayrollAdditionalTimers = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlDelegationButtons = new pComponents.pPanel();
            this.btnAddDelegation = new pComponents.pButton();
            this.btnUpdateDelegation = new pComponents.pButton();
            this.btnDeleteDelegation = new pComponents.pButton();
            this.ucPayrollDelegations = new pComponents.pDBGridViewSpecial_Ima2();
            this.lblGeneral = new pComponents.pLabel();
            this.lblPresence = new pComponents.pLabel();
            this.lblPayroll = new pComponents.pLabel();
            this.lblReport = new pComponents.pLabel();
            this.lblSummaries = new pComponents.pLabel();
            this.lblCloseDay = new pComponents.pLabel();
            this.lblFiles = new pComponents.pLabel();
            this.lblAdditionalIncomes = new pComponents.pLabel();
            this.lblDelegations = new pComponents.pLabel();
            this.mnuPost = new System.Windows.Forms.ToolStripButton();
            this.tmrView = new pComponents.pTimer(this.components);
            this.SuspendLayout();
            // lblEmployee
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Location = new System.Drawing.Point(6, 6);
            this.lblEmployee.Size = new System.Drawing.Size(230, 22);
            this.lblEmployee.Text = "lblEmployee";
            this.pnlTop.Controls.Add(this.lblEmployee);
            // lblEmployeeName
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Location = new System.Drawing.Point(246, 6);
            this.lblEmployeeName.Size = new System.Drawing.Size(230, 22);
            this.lblEmployeeName.Text = "lblEmployeeName";
            this.pnlTop.Controls.Add(this.lblEmployeeName);
            // lblPayrollPeriod
            this.lblPayrollPeriod.Name = "lblPayrollPeriod";
            this.lblPayrollPeriod.Location = new System.Drawing.Point(6, 32);
            this.lblPayrollPeriod.Size = new System.Drawing.Size(230, 22);
            this.lblPayrollPeriod.Text = "lblPayrollPeriod";
            this.pnlTop.Controls.Add(this.lblPayrollPeriod);
            // pTabControl1
            this.pTabControl1.Name = "pTabControl1";
            this.pTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.pnlCenter.Controls.Add(this.pTabControl1);
            // tabGeneral
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Text = "tabGeneral";
            this.tabGeneral.UseVisualStyleBackColor = true;
            this.pTabControl1.Controls.Add(this.tabGeneral);
            // tabPage1
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.pTabControl1.Controls.Add(this.tabPage1);
            // tabPage2
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.pTabControl1.Controls.Add(this.tabPage2);
            // tabReport
            this.tabReport.Name = "tabReport";
            this.tabReport.Text = "tabReport";
            this.tabReport.UseVisualStyleBackColor = true;
            this.pTabControl1.Controls.Add(this.tabReport);
            // tabPage56
            this.tabPage56.Name = "tabPage56";
            this.tabPage56.Text = "tabPage56";
            this.tabPage56.UseVisualStyleBackColor = true;
            this.pTabControl1.Controls.Add(this.tabPage56);
            // tabPage4
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.pTabControl1.Controls.Add(this.tabPage4);
            // tabPage5
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.pTabControl1.Controls.Add(this.tabPage5);
            // tabAdditionalIncomes
            this.tabAdditionalIncomes.Name = "tabAdditionalIncomes";
            this.tabAdditionalIncomes.Text = "tabAdditionalIncomes";
            this.tabAdditionalIncomes.UseVisualStyleBackColor = true;
            this.pTabControl1.Controls.Add(this.tabAdditionalIncomes);
            // tabDelegations
            this.tabDelegations.Name = "tabDelegations";
            this.tabDelegations.Text = "tabDelegations";
            this.tabDelegations.UseVisualStyleBackColor = true;
            this.pTabControl1.Controls.Add(this.tabDelegations);
            // txtNotes
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Location = new System.Drawing.Point(6, 6);
            this.txtNotes.Size = new System.Drawing.Size(230, 22);
            this.tabGeneral.Controls.Add(this.txtNotes);
            // cbxWorkInProcess
            this.cbxWorkInProcess.Name = "cbxWorkInProcess";
            this.cbxWorkInProcess.Location = new System.Drawing.Point(246, 6);
            this.cbxWorkInProcess.Size = new System.Drawing.Size(230, 22);
            this.tabGeneral.Controls.Add(this.cbxWorkInProcess);
            // cbxTransferedFromMonth
            this.cbxTransferedFromMonth.Name = "cbxTransferedFromMonth";
            this.cbxTransferedFromMonth.Location = new System.Drawing.Point(6, 32);
            this.cbxTransferedFromMonth.Size = new System.Drawing.Size(230, 22);
            this.tabGeneral.Controls.Add(this.cbxTransferedFromMonth);
            // txtSumGrossSalaries
            this.txtSumGrossSalaries.Name = "txtSumGrossSalaries";
            this.txtSumGrossSalaries.Location = new System.Drawing.Point(246, 32);
            this.txtSumGrossSalaries.Size = new System.Drawing.Size(230, 22);
            this.tabGeneral.Controls.Add(this.txtSumGrossSalaries);
            // txtSumNetSalaries
            this.txtSumNetSalaries.Name = "txtSumNetSalaries";
            this.txtSumNetSalaries.Location = new System.Drawing.Point(6, 58);
            this.txtSumNetSalaries.Size = new System.Drawing.Size(230, 22);
            this.tabGeneral.Controls.Add(this.txtSumNetSalaries);
            // btnClosePayroll
            this.btnClosePayroll.Name = "btnClosePayroll";
            this.btnClosePayroll.Location = new System.Drawing.Point(246, 58);
            this.btnClosePayroll.Size = new System.Drawing.Size(230, 22);
            this.btnClosePayroll.Text = "btnClosePayroll";
            this.btnClosePayroll.Click += new System.EventHandler(this.btnClosePayroll_Click);
            this.tabGeneral.Controls.Add(this.btnClosePayroll);
            // toolStrip1
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPage1.Controls.Add(this.toolStrip1);
            // pnlTopA
            this.pnlTopA.Name = "pnlTopA";
            this.pnlTopA.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopA.Height = 64;
            this.tabPage1.Controls.Add(this.pnlTopA);
            // chbShowNull
            this.chbShowNull.Name = "chbShowNull";
            this.chbShowNull.Location = new System.Drawing.Point(6, 6);
            this.chbShowNull.Size = new System.Drawing.Size(230, 22);
            this.chbShowNull.Text = "chbShowNull";
            this.pnlTopA.Controls.Add(this.chbShowNull);
            // pLabel34
            this.pLabel34.Name = "pLabel34";
            this.pLabel34.Location = new System.Drawing.Point(246, 6);
            this.pLabel34.Size = new System.Drawing.Size(230, 22);
            this.pLabel34.Text = "pLabel34";
            this.pnlTopA.Controls.Add(this.pLabel34);
            // pLabel45
            this.pLabel45.Name = "pLabel45";
            this.pLabel45.Location = new System.Drawing.Point(6, 32);
            this.pLabel45.Size = new System.Drawing.Size(230, 22);
            this.pLabel45.Text = "pLabel45";
            this.pnlTopA.Controls.Add(this.pLabel45);
            // pLabel5
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.Location = new System.Drawing.Point(246, 32);
            this.pLabel5.Size = new System.Drawing.Size(230, 22);
            this.pLabel5.Text = "pLabel5";
            this.pnlTopA.Controls.Add(this.pLabel5);
            // pLabel7
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.Location = new System.Drawing.Point(6, 58);
            this.pLabel7.Size = new System.Drawing.Size(230, 22);
            this.pLabel7.Text = "pLabel7";
            this.pnlTopA.Controls.Add(this.pLabel7);
            // eBasesalaryTimetablePeriod
            this.eBasesalaryTimetablePeriod.Name = "eBasesalaryTimetablePeriod";
            this.eBasesalaryTimetablePeriod.Location = new System.Drawing.Point(246, 58);
            this.eBasesalaryTimetablePeriod.Size = new System.Drawing.Size(230, 22);
            this.pnlTopA.Controls.Add(this.eBasesalaryTimetablePeriod);
            // eSalaryToTransfer
            this.eSalaryToTransfer.Name = "eSalaryToTransfer";
            this.eSalaryToTransfer.Location = new System.Drawing.Point(6, 84);
            this.eSalaryToTransfer.Size = new System.Drawing.Size(230, 22);
            this.pnlTopA.Controls.Add(this.eSalaryToTransfer);
            // pnlTopAB
            this.pnlTopAB.Name = "pnlTopAB";
            this.pnlTopAB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage1.Controls.Add(this.pnlTopAB);
            // ucPayrollPresenceDay1
            this.ucPayrollPresenceDay1.Name = "ucPayrollPresenceDay1";
            this.ucPayrollPresenceDay1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopAB.Controls.Add(this.ucPayrollPresenceDay1);
            // pnlCalcHeader
            this.pnlCalcHeader.Name = "pnlCalcHeader";
            this.pnlCalcHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalcHeader.Height = 64;
            this.tabPage2.Controls.Add(this.pnlCalcHeader);
            // lblCalcInfo
            this.lblCalcInfo.Name = "lblCalcInfo";
            this.lblCalcInfo.Location = new System.Drawing.Point(6, 6);
            this.lblCalcInfo.Size = new System.Drawing.Size(230, 22);
            this.lblCalcInfo.Text = "lblCalcInfo";
            this.pnlCalcHeader.Controls.Add(this.lblCalcInfo);
            // lblPayrollAccount
            this.lblPayrollAccount.Name = "lblPayrollAccount";
            this.lblPayrollAccount.Location = new System.Drawing.Point(246, 6);
            this.lblPayrollAccount.Size = new System.Drawing.Size(230, 22);
            this.lblPayrollAccount.Text = "lblPayrollAccount";
            this.pnlCalcHeader.Controls.Add(this.lblPayrollAccount);
            // lblSalaryAccount
            this.lblSalaryAccount.Name = "lblSalaryAccount";
            this.lblSalaryAccount.Location = new System.Drawing.Point(6, 32);
            this.lblSalaryAccount.Size = new System.Drawing.Size(230, 22);
            this.lblSalaryAccount.Text = "lblSalaryAccount";
            this.pnlCalcHeader.Controls.Add(this.lblSalaryAccount);
            // pLabel32
            this.pLabel32.Name = "pLabel32";
            this.pLabel32.Location = new System.Drawing.Point(246, 32);
            this.pLabel32.Size = new System.Drawing.Size(230, 22);
            this.pLabel32.Text = "pLabel32";
            this.pnlCalcHeader.Controls.Add(this.pLabel32);
            // lblHourRates
            this.lblHourRates.Name = "lblHourRates";
            this.lblHourRates.Location = new System.Drawing.Point(6, 58);
            this.lblHourRates.Size = new System.Drawing.Size(230, 22);
            this.lblHourRates.Text = "lblHourRates";
            this.pnlCalcHeader.Controls.Add(this.lblHourRates);
            // pnlTopC
            this.pnlTopC.Name = "pnlTopC";
            this.pnlTopC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopC.Height = 34;
            this.tabPage2.Controls.Add(this.pnlTopC);
            // pnlTopC1
            this.pnlTopC1.Name = "pnlTopC1";
            this.pnlTopC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopC.Controls.Add(this.pnlTopC1);
            // btnShowPayroll
            this.btnShowPayroll.Name = "btnShowPayroll";
            this.btnShowPayroll.Location = new System.Drawing.Point(6, 6);
            this.btnShowPayroll.Size = new System.Drawing.Size(230, 22);
            this.btnShowPayroll.Text = "btnShowPayroll";
            this.pnlTopC1.Controls.Add(this.btnShowPayroll);
            // btnShowSalaryAccount
            this.btnShowSalaryAccount.Name = "btnShowSalaryAccount";
            this.btnShowSalaryAccount.Location = new System.Drawing.Point(246, 6);
            this.btnShowSalaryAccount.Size = new System.Drawing.Size(230, 22);
            this.btnShowSalaryAccount.Text = "btnShowSalaryAccount";
            this.pnlTopC1.Controls.Add(this.btnShowSalaryAccount);
            // btnShowBill
            this.btnShowBill.Name = "btnShowBill";
            this.btnShowBill.Location = new System.Drawing.Point(6, 32);
            this.btnShowBill.Size = new System.Drawing.Size(230, 22);
            this.btnShowBill.Text = "btnShowBill";
            this.pnlTopC1.Controls.Add(this.btnShowBill);
            // pnlBottom
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Height = 64;
            this.tabPage2.Controls.Add(this.pnlBottom);
            // btnSavePayroll
            this.btnSavePayroll.Name = "btnSavePayroll";
            this.btnSavePayroll.Location = new System.Drawing.Point(6, 6);
            this.btnSavePayroll.Size = new System.Drawing.Size(230, 22);
            this.btnSavePayroll.Text = "btnSavePayroll";
            this.pnlBottom.Controls.Add(this.btnSavePayroll);
            // btnReportPayroll
            this.btnReportPayroll.Name = "btnReportPayroll";
            this.btnReportPayroll.Location = new System.Drawing.Point(246, 6);
            this.btnReportPayroll.Size = new System.Drawing.Size(230, 22);
            this.btnReportPayroll.Text = "btnReportPayroll";
            this.pnlBottom.Controls.Add(this.btnReportPayroll);
            // chbShowPresence
            this.chbShowPresence.Name = "chbShowPresence";
            this.chbShowPresence.Location = new System.Drawing.Point(6, 32);
            this.chbShowPresence.Size = new System.Drawing.Size(230, 22);
            this.chbShowPresence.Text = "chbShowPresence";
            this.pnlBottom.Controls.Add(this.chbShowPresence);
            // chbShowEmployerTaxes
            this.chbShowEmployerTaxes.Name = "chbShowEmployerTaxes";
            this.chbShowEmployerTaxes.Location = new System.Drawing.Point(246, 32);
            this.chbShowEmployerTaxes.Size = new System.Drawing.Size(230, 22);
            this.chbShowEmployerTaxes.Text = "chbShowEmployerTaxes";
            this.pnlBottom.Controls.Add(this.chbShowEmployerTaxes);
            // chbShowPrintedAtFromRepository
            this.chbShowPrintedAtFromRepository.Name = "chbShowPrintedAtFromRepository";
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(6, 58);
            this.chbShowPrintedAtFromRepository.Size = new System.Drawing.Size(230, 22);
            this.chbShowPrintedAtFromRepository.Text = "chbShowPrintedAtFromRepository";
            this.pnlBottom.Controls.Add(this.chbShowPrintedAtFromRepository);
            // mTaxForEmployee
            this.mTaxForEmployee.Name = "mTaxForEmployee";
            this.mTaxForEmployee.Location = new System.Drawing.Point(246, 58);
            this.mTaxForEmployee.Size = new System.Drawing.Size(230, 22);
            this.mTaxForEmployee.Text = "mTaxForEmployee";
            this.pnlBottom.Controls.Add(this.mTaxForEmployee);
            // mWorkedMins
            this.mWorkedMins.Name = "mWorkedMins";
            this.mWorkedMins.Location = new System.Drawing.Point(6, 84);
            this.mWorkedMins.Size = new System.Drawing.Size(230, 22);
            this.mWorkedMins.Text = "mWorkedMins";
            this.pnlBottom.Controls.Add(this.mWorkedMins);
            // pLabel6
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.Location = new System.Drawing.Point(246, 84);
            this.pLabel6.Size = new System.Drawing.Size(230, 22);
            this.pLabel6.Text = "pLabel6";
            this.pnlBottom.Controls.Add(this.pLabel6);
            // pnlCalcComment
            this.pnlCalcComment.Name = "pnlCalcComment";
            this.pnlCalcComment.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCalcComment.Height = 34;
            this.tabPage2.Controls.Add(this.pnlCalcComment);
            // lblInformation
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Location = new System.Drawing.Point(6, 6);
            this.lblInformation.Size = new System.Drawing.Size(230, 22);
            this.lblInformation.Text = "lblInformation";
            this.pnlCalcComment.Controls.Add(this.lblInformation);
            // lblInformation2
            this.lblInformation2.Name = "lblInformation2";
            this.lblInformation2.Location = new System.Drawing.Point(246, 6);
            this.lblInformation2.Size = new System.Drawing.Size(230, 22);
            this.lblInformation2.Text = "lblInformation2";
            this.pnlCalcComment.Controls.Add(this.lblInformation2);
            // dgvSource
            this.dgvSource.Name = "dgvSource";
            this.dgvSource.GridSettings = this.grs;
            this.dgvSource.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgvSource.Width = 260;
            this.tabPage2.Controls.Add(this.dgvSource);
            // dgvCalc
            this.dgvCalc.Name = "dgvCalc";
            this.dgvCalc.GridSettings = this.grs;
            this.dgvCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage2.Controls.Add(this.dgvCalc);
            // reppreview
            this.reppreview.Name = "reppreview";
            this.reppreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabReport.Controls.Add(this.reppreview);
            // pnlpnlTopAA
            this.pnlpnlTopAA.Name = "pnlpnlTopAA";
            this.pnlpnlTopAA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage56.Controls.Add(this.pnlpnlTopAA);
            // pnlpnlTopAAAD
            this.pnlpnlTopAAAD.Name = "pnlpnlTopAAAD";
            this.pnlpnlTopAAAD.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlpnlTopAAAD.Height = 34;
            this.pnlpnlTopAA.Controls.Add(this.pnlpnlTopAAAD);
            // pnlpnlTopAAAD1
            this.pnlpnlTopAAAD1.Name = "pnlpnlTopAAAD1";
            this.pnlpnlTopAAAD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlpnlTopAAAD.Controls.Add(this.pnlpnlTopAAAD1);
            // btnRecalc
            this.btnRecalc.Name = "btnRecalc";
            this.btnRecalc.Location = new System.Drawing.Point(6, 6);
            this.btnRecalc.Size = new System.Drawing.Size(230, 22);
            this.btnRecalc.Text = "btnRecalc";
            this.pnlpnlTopAAAD1.Controls.Add(this.btnRecalc);
            // pToolButton6
            this.pToolButton6.Name = "pToolButton6";
            this.pToolButton6.Location = new System.Drawing.Point(246, 6);
            this.pToolButton6.Size = new System.Drawing.Size(230, 22);
            this.pToolButton6.Text = "pToolButton6";
            this.pnlpnlTopAAAD1.Controls.Add(this.pToolButton6);
            // pToolButton7
            this.pToolButton7.Name = "pToolButton7";
            this.pToolButton7.Location = new System.Drawing.Point(6, 32);
            this.pToolButton7.Size = new System.Drawing.Size(230, 22);
            this.pToolButton7.Text = "pToolButton7";
            this.pnlpnlTopAAAD1.Controls.Add(this.pToolButton7);
            // pnlPayrollCompleted
            this.pnlPayrollCompleted.Name = "pnlPayrollCompleted";
            this.pnlPayrollCompleted.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPayrollCompleted.Height = 64;
            this.pnlpnlTopAA.Controls.Add(this.pnlPayrollCompleted);
            // lblPayrollCompletedPlace
            this.lblPayrollCompletedPlace.Name = "lblPayrollCompletedPlace";
            this.lblPayrollCompletedPlace.Location = new System.Drawing.Point(6, 6);
            this.lblPayrollCompletedPlace.Size = new System.Drawing.Size(230, 22);
            this.lblPayrollCompletedPlace.Text = "lblPayrollCompletedPlace";
            this.pnlPayrollCompleted.Controls.Add(this.lblPayrollCompletedPlace);
            // btnPayrollToAccount
            this.btnPayrollToAccount.Name = "btnPayrollToAccount";
            this.btnPayrollToAccount.Location = new System.Drawing.Point(246, 6);
            this.btnPayrollToAccount.Size = new System.Drawing.Size(230, 22);
            this.btnPayrollToAccount.Text = "btnPayrollToAccount";
            this.pnlPayrollCompleted.Controls.Add(this.btnPayrollToAccount);
            // btnCancelPayrollToAccount
            this.btnCancelPayrollToAccount.Name = "btnCancelPayrollToAccount";
            this.btnCancelPayrollToAccount.Location = new System.Drawing.Point(6, 32);
            this.btnCancelPayrollToAccount.Size = new System.Drawing.Size(230, 22);
            this.btnCancelPayrollToAccount.Text = "btnCancelPayrollToAccount";
            this.pnlPayrollCompleted.Controls.Add(this.btnCancelPayrollToAccount);
            // pnlpnlTopAAA
            this.pnlpnlTopAAA.Name = "pnlpnlTopAAA";
            this.pnlpnlTopAAA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlpnlTopAA.Controls.Add(this.pnlpnlTopAAA);
            // pnlpnlTopAAAC
            this.pnlpnlTopAAAC.Name = "pnlpnlTopAAAC";
            this.pnlpnlTopAAAC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlpnlTopAAA.Controls.Add(this.pnlpnlTopAAAC);
            // dgvCountSummaries
            this.dgvCountSummaries.Name = "dgvCountSummaries";
            this.dgvCountSummaries.GridSettings = this.grs;
            this.dgvCountSummaries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCountSummaries.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.ucPayrollPresenceSummary_CustomRowPaint);
            this.pnlpnlTopAAAC.Controls.Add(this.dgvCountSummaries);
            // pnlCloseDayInPayroll
            this.pnlCloseDayInPayroll.Name = "pnlCloseDayInPayroll";
            this.pnlCloseDayInPayroll.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCloseDayInPayroll.Height = 64;
            this.tabPage4.Controls.Add(this.pnlCloseDayInPayroll);
            // lblText
            this.lblText.Name = "lblText";
            this.lblText.Location = new System.Drawing.Point(6, 6);
            this.lblText.Size = new System.Drawing.Size(230, 22);
            this.lblText.Text = "lblText";
            this.pnlCloseDayInPayroll.Controls.Add(this.lblText);
            // ucUploadedFiles1
            this.ucUploadedFiles1.Name = "ucUploadedFiles1";
            this.ucUploadedFiles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage5.Controls.Add(this.ucUploadedFiles1);
            // pnlAdditionalTimerButtons
            this.pnlAdditionalTimerButtons.Name = "pnlAdditionalTimerButtons";
            this.pnlAdditionalTimerButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdditionalTimerButtons.Height = 34;
            this.tabAdditionalIncomes.Controls.Add(this.pnlAdditionalTimerButtons);
            // btnAddAdditionalTimer
            this.btnAddAdditionalTimer.Name = "btnAddAdditionalTimer";
            this.btnAddAdditionalTimer.Location = new System.Drawing.Point(6, 6);
            this.btnAddAdditionalTimer.Size = new System.Drawing.Size(230, 22);
            this.btnAddAdditionalTimer.Text = "btnAddAdditionalTimer";
            this.btnAddAdditionalTimer.Click += new System.EventHandler(this.btnAddAdditionalTimer_Click);
            this.pnlAdditionalTimerButtons.Controls.Add(this.btnAddAdditionalTimer);
            // btnUpdateAdditionalTimer
            this.btnUpdateAdditionalTimer.Name = "btnUpdateAdditionalTimer";
            this.btnUpdateAdditionalTimer.Location = new System.Drawing.Point(246, 6);
            this.btnUpdateAdditionalTimer.Size = new System.Drawing.Size(230, 22);
            this.btnUpdateAdditionalTimer.Text = "btnUpdateAdditionalTimer";
            this.btnUpdateAdditionalTimer.Click += new System.EventHandler(this.btnAddAdditionalTimer_Click);
            this.pnlAdditionalTimerButtons.Controls.Add(this.btnUpdateAdditionalTimer);
            // btnDeleteAdditionalTimer
            this.btnDeleteAdditionalTimer.Name = "btnDeleteAdditionalTimer";
            this.btnDeleteAdditionalTimer.Location = new System.Drawing.Point(6, 32);
            this.btnDeleteAdditionalTimer.Size = new System.Drawing.Size(230, 22);
            this.btnDeleteAdditionalTimer.Text = "btnDeleteAdditionalTimer";
            this.btnDeleteAdditionalTimer.Click += new System.EventHandler(this.btnDeleteAdditionalTimer_Click);
            this.pnlAdditionalTimerButtons.Controls.Add(this.btnDeleteAdditionalTimer);
            // ucPayrollAdditionalTimers
            this.ucPayrollAdditionalTimers.Name = "ucPayrollAdditionalTimers";
            this.ucPayrollAdditionalTimers.GridSettings = this.grs;
            this.ucPayrollAdditionalTimers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPayrollAdditionalTimers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ucPayrollAdditionalTimers_CellDoubleClick);
            this.tabAdditionalIncomes.Controls.Add(this.ucPayrollAdditionalTimers);
            // pnlDelegationButtons
            this.pnlDelegationButtons.Name = "pnlDelegationButtons";
            this.pnlDelegationButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDelegationButtons.Height = 34;
            this.tabDelegations.Controls.Add(this.pnlDelegationButtons);
            // btnAddDelegation
            this.btnAddDelegation.Name = "btnAddDelegation";
            this.btnAddDelegation.Location = new System.Drawing.Point(6, 6);
            this.btnAddDelegation.Size = new System.Drawing.Size(230, 22);
            this.btnAddDelegation.Text = "btnAddDelegation";
            this.btnAddDelegation.Click += new System.EventHandler(this.btnAddDelegation_Click);
            this.pnlDelegationButtons.Controls.Add(this.btnAddDelegation);
            // btnUpdateDelegation
            this.btnUpdateDelegation.Name = "btnUpdateDelegation";
            this.btnUpdateDelegation.Location = new System.Drawing.Point(246, 6);
            this.btnUpdateDelegation.Size = new System.Drawing.Size(230, 22);
            this.btnUpdateDelegation.Text = "btnUpdateDelegation";
            this.btnUpdateDelegation.Click += new System.EventHandler(this.btnAddDelegation_Click);
            this.pnlDelegationButtons.Controls.Add(this.btnUpdateDelegation);
            // btnDeleteDelegation
            this.btnDeleteDelegation.Name = "btnDeleteDelegation";
            this.btnDeleteDelegation.Location = new System.Drawing.Point(6, 32);
            this.btnDeleteDelegation.Size = new System.Drawing.Size(230, 22);
            this.btnDeleteDelegation.Text = "btnDeleteDelegation";
            this.btnDeleteDelegation.Click += new System.EventHandler(this.btnDeleteDelegation_Click);
            this.pnlDelegationButtons.Controls.Add(this.btnDeleteDelegation);
            // ucPayrollDelegations
            this.ucPayrollDelegations.Name = "ucPayrollDelegations";
            this.ucPayrollDelegations.GridSettings = this.grs;
            this.ucPayrollDelegations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPayrollDelegations.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ucPayrollDelegations_CellDoubleClick);
            this.tabDelegations.Controls.Add(this.ucPayrollDelegations);
            // lblGeneral
            this.lblGeneral.Name = "lblGeneral";
            this.lblGeneral.Location = new System.Drawing.Point(8, 12);
            this.lblGeneral.Size = new System.Drawing.Size(150, 20);
            this.lblGeneral.Text = "lblGeneral";
            this.lblGeneral.MouseEnter += new System.EventHandler(this.btnPrintPreview_MouseEnter);
            this.lblGeneral.MouseLeave += new System.EventHandler(this.btnPrintPreview_MouseLeave);
            this.lblGeneral.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrintPreview_MouseDown);
            this.pnlLeftMenu.Controls.Add(this.lblGeneral);
            // lblPresence
            this.lblPresence.Name = "lblPresence";
            this.lblPresence.Location = new System.Drawing.Point(8, 38);
            this.lblPresence.Size = new System.Drawing.Size(150, 20);
            this.lblPresence.Text = "lblPresence";
            this.lblPresence.MouseEnter += new System.EventHandler(this.btnPrintPreview_MouseEnter);
            this.lblPresence.MouseLeave += new System.EventHandler(this.btnPrintPreview_MouseLeave);
            this.lblPresence.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrintPreview_MouseDown);
            this.pnlLeftMenu.Controls.Add(this.lblPresence);
            // lblPayroll
            this.lblPayroll.Name = "lblPayroll";
            this.lblPayroll.Location = new System.Drawing.Point(8, 64);
            this.lblPayroll.Size = new System.Drawing.Size(150, 20);
            this.lblPayroll.Text = "lblPayroll";
            this.lblPayroll.MouseEnter += new System.EventHandler(this.btnPrintPreview_MouseEnter);
            this.lblPayroll.MouseLeave += new System.EventHandler(this.btnPrintPreview_MouseLeave);
            this.lblPayroll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrintPreview_MouseDown);
            this.pnlLeftMenu.Controls.Add(this.lblPayroll);
            // lblReport
            this.lblReport.Name = "lblReport";
            this.lblReport.Location = new System.Drawing.Point(8, 90);
            this.lblReport.Size = new System.Drawing.Size(150, 20);
            this.lblReport.Text = "lblReport";
            this.lblReport.MouseEnter += new System.EventHandler(this.btnPrintPreview_MouseEnter);
            this.lblReport.MouseLeave += new System.EventHandler(this.btnPrintPreview_MouseLeave);
            this.lblReport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrintPreview_MouseDown);
            this.pnlLeftMenu.Controls.Add(this.lblReport);
            // lblSummaries
            this.lblSummaries.Name = "lblSummaries";
            this.lblSummaries.Location = new System.Drawing.Point(8, 116);
            this.lblSummaries.Size = new System.Drawing.Size(150, 20);
            this.lblSummaries.Text = "lblSummaries";
            this.lblSummaries.MouseEnter += new System.EventHandler(this.btnPrintPreview_MouseEnter);
            this.lblSummaries.MouseLeave += new System.EventHandler(this.btnPrintPreview_MouseLeave);
            this.lblSummaries.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrintPreview_MouseDown);
            this.pnlLeftMenu.Controls.Add(this.lblSummaries);
            // lblCloseDay
            this.lblCloseDay.Name = "lblCloseDay";
            this.lblCloseDay.Location = new System.Drawing.Point(8, 142);
            this.lblCloseDay.Size = new System.Drawing.Size(150, 20);
            this.lblCloseDay.Text = "lblCloseDay";
            this.lblCloseDay.MouseEnter += new System.EventHandler(this.btnPrintPreview_MouseEnter);
            this.lblCloseDay.MouseLeave += new System.EventHandler(this.btnPrintPreview_MouseLeave);
            this.lblCloseDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrintPreview_MouseDown);
            this.pnlLeftMenu.Controls.Add(this.lblCloseDay);
            // lblFiles
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Location = new System.Drawing.Point(8, 168);
            this.lblFiles.Size = new System.Drawing.Size(150, 20);
            this.lblFiles.Text = "lblFiles";
            this.lblFiles.MouseEnter += new System.EventHandler(this.btnPrintPreview_MouseEnter);
            this.lblFiles.MouseLeave += new System.EventHandler(this.btnPrintPreview_MouseLeave);
            this.lblFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrintPreview_MouseDown);
            this.pnlLeftMenu.Controls.Add(this.lblFiles);
            // lblAdditionalIncomes
            this.lblAdditionalIncomes.Name = "lblAdditionalIncomes";
            this.lblAdditionalIncomes.Location = new System.Drawing.Point(8, 194);
            this.lblAdditionalIncomes.Size = new System.Drawing.Size(150, 20);
            this.lblAdditionalIncomes.Text = "lblAdditionalIncomes";
            this.lblAdditionalIncomes.MouseEnter += new System.EventHandler(this.btnPrintPreview_MouseEnter);
            this.lblAdditionalIncomes.MouseLeave += new System.EventHandler(this.btnPrintPreview_MouseLeave);
            this.lblAdditionalIncomes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrintPreview_MouseDown);
            this.pnlLeftMenu.Controls.Add(this.lblAdditionalIncomes);
            // lblDelegations
            this.lblDelegations.Name = "lblDelegations";
            this.lblDelegations.Location = new System.Drawing.Point(8, 220);
            this.lblDelegations.Size = new System.Drawing.Size(150, 20);
            this.lblDelegations.Text = "lblDelegations";
            this.lblDelegations.MouseEnter += new System.EventHandler(this.btnPrintPreview_MouseEnter);
            this.lblDelegations.MouseLeave += new System.EventHandler(this.btnPrintPreview_MouseLeave);
            this.lblDelegations.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrintPreview_MouseDown);
            this.pnlLeftMenu.Controls.Add(this.lblDelegations);
            this.lblGeneral.Tag = "0";
            this.lblPresence.Tag = "1";
            this.lblReport.Tag = "3";
            this.lblSummaries.Tag = "4";
            this.lblCloseDay.Tag = "5";
            this.lblFiles.Tag = "6";
            this.lblAdditionalIncomes.Tag = "7";
            this.lblDelegations.Tag = "8";
            this.lblPayroll.Tag = "";
            // mnuPost (posts the payroll)
            this.mnuPost.Name = "mnuPost";
            this.mnuPost.Text = "mnuPost";
            this.mnuPost.Click += new System.EventHandler(this.mnuPost_Click);
            this.toolStrip1.Items.Add(this.mnuPost);
            this.ucPayrollPresenceDay1.DaysChanged += delegate (object s) { this.ucPresenceDay_PresencesChanged(s, System.EventArgs.Empty); };
            // tmrView
            this.tmrView.Interval = 100;
            // btnOK
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // dlgPayroll
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Name = "dlgPayroll";
            this.Text = "dlgPayroll";
            this.Load += new System.EventHandler(this.dlgPayroll_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgPayroll_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
