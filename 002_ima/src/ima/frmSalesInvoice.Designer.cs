namespace ima
{
    using System.Windows.Forms;
    using pComponents;

    // The controls frmSalesInvoice.cs uses; no piece of this version builds them (frmSalesInvoice.Layout.cs
    // builds another screen), so they are created here in the plainest layout, the handlers of the
    // .cs wired by their names. The texts and items of the labels and filter combos stand in no file.
    public partial class frmSalesInvoice
    {
        private pCollapsePanel gpMain;
        private pDBGridViewSpecial_Ima2 gridControl1;
        private pCollapsePanel pnlDetailLines;
        private pDBGridViewSpecial_Ima2 gridControl2;
        private pLabel lblPeriod;
        private pSpecialDateTimePicker dtpDateFrom;
        private pSpecialDateTimePicker dtpDateTo;
        private pComboBox cmb_FilIssuedto;
        private pComboBox invResultYesNo;
        private pComboBox invNkoUvedomlenieYesNo;
        private pCheckBox ceNoFinalInvs;
        private pCheckBox ceDynVat;
        private pCheckBox ceDebt;
        private pTextBox tbSearch;
        private pComboBox cmb_FilColumn;
        private pTextBox tb_Filter;
        private pButton btn_Filter;
        private pButton btn_Fields;
        private pCollapsePanel gpSendOptions;
        private pComboBox invSendCustYesNo;
        private pCheckBox cbExportResult;
        private pButton btnEdit;
        private pButton btnNewFromCash;
        private pButton btnDelete;
        private pButton btnAccountant;
        private pLabel labelControl18;
        private pLabel labelControl19;
        private pLabel labelControl20;
        private pLabel labelControl21;
        private pLabel labelControl22;
        private pTextBox tbeTotal;
        private pTextBox tbeAmbalance;
        private ucAdvancedSearch ucFilter;
        // Read by ShowFormSalesInvoice; no piece sets them otherwise.
        private bool deleteNewOnExit;
        private bool lastDialogOk;

        public frmSalesInvoice()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gpMain = new pCollapsePanel();
            this.gridControl1 = new pDBGridViewSpecial_Ima2();
            this.pnlDetailLines = new pCollapsePanel();
            this.gridControl2 = new pDBGridViewSpecial_Ima2();
            this.lblPeriod = new pLabel();
            this.dtpDateFrom = new pSpecialDateTimePicker();
            this.dtpDateTo = new pSpecialDateTimePicker();
            this.cmb_FilIssuedto = new pComboBox();
            this.invResultYesNo = new pComboBox();
            this.invNkoUvedomlenieYesNo = new pComboBox();
            this.ceNoFinalInvs = new pCheckBox();
            this.ceDynVat = new pCheckBox();
            this.ceDebt = new pCheckBox();
            this.tbSearch = new pTextBox();
            this.cmb_FilColumn = new pComboBox();
            this.tb_Filter = new pTextBox();
            this.btn_Filter = new pButton();
            this.btn_Fields = new pButton();
            this.gpSendOptions = new pCollapsePanel();
            this.invSendCustYesNo = new pComboBox();
            this.cbExportResult = new pCheckBox();
            this.btnEdit = new pButton();
            this.btnNewFromCash = new pButton();
            this.btnDelete = new pButton();
            this.btnAccountant = new pButton();
            this.labelControl18 = new pLabel();
            this.labelControl19 = new pLabel();
            this.labelControl20 = new pLabel();
            this.labelControl21 = new pLabel();
            this.labelControl22 = new pLabel();
            this.tbeTotal = new pTextBox();
            this.tbeAmbalance = new pTextBox();
            this.ucFilter = new ucAdvancedSearch();
            this.SuspendLayout();
            this.gpMain.Controls.Add(this.lblPeriod);
            this.gpMain.Controls.Add(this.dtpDateFrom);
            this.gpMain.Controls.Add(this.dtpDateTo);
            this.gpMain.Controls.Add(this.cmb_FilIssuedto);
            this.gpMain.Controls.Add(this.invResultYesNo);
            this.gpMain.Controls.Add(this.invNkoUvedomlenieYesNo);
            this.gpMain.Controls.Add(this.ceNoFinalInvs);
            this.gpMain.Controls.Add(this.ceDynVat);
            this.gpMain.Controls.Add(this.ceDebt);
            this.gpMain.Controls.Add(this.tbSearch);
            this.gpMain.Controls.Add(this.cmb_FilColumn);
            this.gpMain.Controls.Add(this.tb_Filter);
            this.gpMain.Controls.Add(this.btn_Filter);
            this.gpMain.Controls.Add(this.btn_Fields);
            this.gpMain.Controls.Add(this.btnEdit);
            this.gpMain.Controls.Add(this.btnNewFromCash);
            this.gpMain.Controls.Add(this.btnDelete);
            this.gpMain.Controls.Add(this.btnAccountant);
            this.gpSendOptions.Controls.Add(this.invSendCustYesNo);
            this.gpSendOptions.Controls.Add(this.cbExportResult);
            this.pnlDetailLines.Controls.Add(this.gridControl2);
            this.pnlDetailLines.Controls.Add(this.labelControl18);
            this.pnlDetailLines.Controls.Add(this.labelControl19);
            this.pnlDetailLines.Controls.Add(this.labelControl20);
            this.pnlDetailLines.Controls.Add(this.labelControl21);
            this.pnlDetailLines.Controls.Add(this.labelControl22);
            this.pnlDetailLines.Controls.Add(this.tbeTotal);
            this.pnlDetailLines.Controls.Add(this.tbeAmbalance);
            this.lblPeriod.Location = new System.Drawing.Point(8, 24);
            this.dtpDateFrom.Location = new System.Drawing.Point(138, 24);
            this.dtpDateTo.Location = new System.Drawing.Point(268, 24);
            this.cmb_FilIssuedto.Location = new System.Drawing.Point(398, 24);
            this.invResultYesNo.Location = new System.Drawing.Point(528, 24);
            this.invNkoUvedomlenieYesNo.Location = new System.Drawing.Point(658, 24);
            this.ceNoFinalInvs.Location = new System.Drawing.Point(8, 52);
            this.ceDynVat.Location = new System.Drawing.Point(138, 52);
            this.ceDebt.Location = new System.Drawing.Point(268, 52);
            this.tbSearch.Location = new System.Drawing.Point(398, 52);
            this.cmb_FilColumn.Location = new System.Drawing.Point(528, 52);
            this.tb_Filter.Location = new System.Drawing.Point(658, 52);
            this.btn_Filter.Location = new System.Drawing.Point(8, 80);
            this.btn_Fields.Location = new System.Drawing.Point(138, 80);
            this.btnEdit.Location = new System.Drawing.Point(268, 80);
            this.btnNewFromCash.Location = new System.Drawing.Point(398, 80);
            this.btnDelete.Location = new System.Drawing.Point(528, 80);
            this.btnAccountant.Location = new System.Drawing.Point(658, 80);
            this.invSendCustYesNo.Location = new System.Drawing.Point(8, 24);
            this.cbExportResult.Location = new System.Drawing.Point(138, 24);
            this.gridControl2.Location = new System.Drawing.Point(8, 24);
            this.labelControl18.Location = new System.Drawing.Point(138, 24);
            this.labelControl19.Location = new System.Drawing.Point(268, 24);
            this.labelControl20.Location = new System.Drawing.Point(398, 24);
            this.labelControl21.Location = new System.Drawing.Point(528, 24);
            this.labelControl22.Location = new System.Drawing.Point(658, 24);
            this.tbeTotal.Location = new System.Drawing.Point(8, 52);
            this.tbeAmbalance.Location = new System.Drawing.Point(138, 52);
            this.gpMain.Name = "gpMain";
            this.gridControl1.Name = "gridControl1";
            this.pnlDetailLines.Name = "pnlDetailLines";
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.GridSettings = this.grs;
            this.lblPeriod.Name = "lblPeriod";
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateTo.Name = "dtpDateTo";
            this.cmb_FilIssuedto.Name = "cmb_FilIssuedto";
            this.invResultYesNo.Name = "invResultYesNo";
            this.invNkoUvedomlenieYesNo.Name = "invNkoUvedomlenieYesNo";
            // The items the filter switches of frmSalesInvoice.cs read: all, yes, no (and for the
            // notice: with and without a summary invoice).
            this.invResultYesNo.Items.AddRange(new object[] { "Всички", "Да", "Не" });
            this.invNkoUvedomlenieYesNo.Items.AddRange(new object[] { "Всички", "Да", "Не", "С обобщена фактура", "Без обобщена фактура" });
            this.ceNoFinalInvs.Name = "ceNoFinalInvs";
            this.ceNoFinalInvs.CheckedChanged += new System.EventHandler(this.ceNoFinalInvs_CheckedChanged);
            this.ceDynVat.Name = "ceDynVat";
            this.ceDebt.Name = "ceDebt";
            this.tbSearch.Name = "tbSearch";
            this.cmb_FilColumn.Name = "cmb_FilColumn";
            this.tb_Filter.Name = "tb_Filter";
            this.btn_Filter.Name = "btn_Filter";
            this.btn_Filter.Click += new System.EventHandler(this.btn_Filter_Click);
            this.btn_Fields.Name = "btn_Fields";
            this.btn_Fields.Click += new System.EventHandler(this.btn_Fields_Click);
            this.gpSendOptions.Name = "gpSendOptions";
            this.invSendCustYesNo.Name = "invSendCustYesNo";
            this.invSendCustYesNo.Items.AddRange(new object[] { "Всички", "Да", "Не" });
            this.cbExportResult.Name = "cbExportResult";
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnNewFromCash.Name = "btnNewFromCash";
            this.btnNewFromCash.Click += delegate (object sender, System.EventArgs e) { this.ShowFormSalesInvoice(sender, -1); };
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnAccountant.Name = "btnAccountant";
            this.labelControl18.Name = "labelControl18";
            this.labelControl19.Name = "labelControl19";
            this.labelControl20.Name = "labelControl20";
            this.labelControl21.Name = "labelControl21";
            this.labelControl22.Name = "labelControl22";
            this.tbeTotal.Name = "tbeTotal";
            this.tbeAmbalance.Name = "tbeAmbalance";
            this.ucFilter.Name = "ucFilter";
            this.gpMain.Dock = DockStyle.Top;
            this.gpMain.Height = 110;
            this.gpSendOptions.Dock = DockStyle.Top;
            this.gpSendOptions.Height = 60;
            this.pnlDetailLines.Dock = DockStyle.Bottom;
            this.pnlDetailLines.Height = 200;
            this.ucFilter.Dock = DockStyle.Top;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.GridSettings = this.grs;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pnlDetailLines);
            this.Controls.Add(this.gpSendOptions);
            this.Controls.Add(this.ucFilter);
            this.Controls.Add(this.gpMain);
            this.Name = "frmSalesInvoice";
            this.Load += new System.EventHandler(this.FormSalesInvoice_FormLoad);
            this.FormClosing += new FormClosingEventHandler(this.frmSalesInvoice_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
