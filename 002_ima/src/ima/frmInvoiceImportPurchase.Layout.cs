/*
 * Builds the form's control tree in one pass. A top filter panel holds search, table and
 * destination choices. Below it, a horizontal split holds a read-only detail grid above a
 * read-only document grid with a colour legend. A top-docked flow panel holds further import
 * controls. Layout is suspended on the containers until all children are added, and the Load,
 * button, checkbox and grid events are wired to handlers elsewhere in the class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Repository;

namespace ima
{
    public partial class frmInvoiceImportPurchase : Repository.frmChildBase
    {
        /// <summary>
        /// Folder-image button beside the l_fecha box; clicking it runs b01EBUSCAR_Click.
        /// </summary>
        private pComponents.pButton b01EBUSCAR;
        /// <summary>
        /// Its Click runs tstraspaso_Click.
        /// </summary>
        private pComponents.pButton b_CopyToClipboard;
        /// <summary>
        /// cb_EMPRESA and cb_WAREHOUSE start disabled and read their column lists from the form's
        /// resources, so the columns change only by editing those resource entries.
        /// </summary>
        private pComponents.pMultiColumnCombo cb_EMPRESA;
        private pComponents.pComboBox cb_STABLA;
        private pComponents.pMultiColumnCombo cb_WAREHOUSE;
        private pComponents.pComboBox cb_WHERE;
        /// <summary>
        /// Starts hidden, as do lSTABLA and both radio buttons, so code must set Visible for them
        /// to show.
        /// </summary>
        private pComponents.pCheckBox ccl_RecalculateOrder;
        private pComponents.pCheckBox chkCancelDocs;
        private pComponents.pCheckBox chk_Nv;
        private pComponents.pPanel cp1;
        /// <summary>
        /// Like pDBGridDetalle, this grid is read-only with full-row selection and hides the fields
        /// listed in its HiddenFields resource.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 dgvdatos;
        private pComponents.pLabel lAprobado;
        private pComponents.pLabel lFECHAPED;
        private pComponents.pLabel lSTABLA;
        private pComponents.pLabel l_fecha;
        private pComponents.pLabel lbbodega;
        private pComponents.pLabel lbempresa_importa;
        private pComponents.pLabel lbselect;
        private pComponents.pLabel lticket;
        private pComponents.pPanel lturno;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridDetalle;
        private pComponents.pLabel pLabel1;
        private pComponents.pPanel pPanel11;
        private pComponents.pPanel pPanel12;
        private pComponents.pPanel pPanel2;
        private pComponents.pPanel pPanel3;
        private pComponents.pPanel pPanel5;
        private pComponents.pPanel pPanel6;
        private pComponents.pPanel pPanel8;
        private pComponents.pPanel pPanel9;
        private pComponents.pSplitContainer pSplitContainer1;
        private pComponents.pTableLayoutPanel pTableLayoutPanel2;
        private pComponents.pPanel pbLin0;
        private pComponents.pLabel pbtituloborrar;
        private pComponents.pLabel plbtituloaproba;
        private pComponents.pRadioButton rdSeleccionaBodega;
        private pComponents.pRadioButton rdSeleccionaEmpresa;
        /// <summary>
        /// These controls get only a Name here and sit in flpImportPurchase at default size and
        /// position.
        /// </summary>
        private pComponents.pMultiColumnCombo c05eea4e3ffeb39d5dbbcc45dc989a9e7;
        private pComponents.pMultiColumnCombo c922f13851b34eb234dbcfade232eaa08;
        private pComponents.pCheckBox c160eb9bf852c209210e2c53ef3b8e352;
        private pComponents.pButton c1ab5690cde6582d6480590fc685f3846;
        private pComponents.pButton c99163a271b2f6811532cf3e272099d6b;
        private pComponents.pLabel c67791c5645a7e42ba40cf1b95a23564a;
        private pComponents.pCheckBox cb_FixedVat;
        private pComponents.pCheckBox cb_InvoiceOption;
        private pComponents.pCheckBox cb_SkipTotalCheck;
        private pComponents.pComboBox cbo_Customers;
        private pComponents.pComboBox cbo_DeliveryTo;
        private pComponents.pComboBox cbo_Vat;
        private pComponents.pComboBox cbo_VatType;
        private pComponents.pTextBox tb_Path;
        /// <summary>
        /// Its Name is a different string from the field name, so a lookup by Name must use that
        /// string.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 grdInvoiceImports;
        private pComponents.pDBGridViewSpecial_Ima2 dg_Import;
        private pComponents.pDBGridViewSpecial_Ima2 dgv_OLXRow_BusinessVolumeCalculatorModels_ListView;
        private pComponents.pDBGridViewSpecial_Ima2 dv_OLXRow_BusinessVolumeCalculatorModels;
        private pComponents.pDBGridViewSpecial_Ima2 gvDataList;
        /// <summary>
        /// None of these data sets is created in InitializeComponent, so each is null until code
        /// assigns it.
        /// </summary>
        private System.Data.DataSet addressesDs;
        private System.Data.DataSet citiesDs;
        private System.Data.DataSet countriesDs;
        private System.Data.DataSet dNomenDB;
        private System.Data.DataSet defaultsDs;
        private System.Data.DataSet detailsDs;
        private System.Data.DataSet dmove;
        private System.Data.DataSet dsOLXRow;
        private System.Data.DataSet dsOLXRow_Local;
        private System.Data.DataSet dsOLXRow_Temp;
        private System.Data.DataSet dsServiCategCode;
        private System.Data.DataSet dsetData;
        private System.Data.DataSet dsetNomen;
        private System.Data.DataSet errorsDs;
        private System.Data.DataSet headersDs;
        private System.Data.DataSet importLookupDs;
        private System.Data.DataSet itemsDs;
        private System.Data.DataSet partnersDs;
        private System.Data.DataSet paymentMethodsDs;
        private System.Data.DataSet unitsDs;
        private System.Data.DataSet vatRatesDs;
        private System.Data.DataSet vatTypesDs;
        private System.Windows.Forms.FlowLayoutPanel flpImportPurchase;
        /// <summary>
        /// Docking runs in reverse order of the Controls collection. pSplitContainer1 is added
        /// before cp1, so cp1 takes the top and the split fills the rest. flpImportPurchase is
        /// added last, so it docks first, above cp1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceImportPurchase));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.c05eea4e3ffeb39d5dbbcc45dc989a9e7 = new pComponents.pMultiColumnCombo();
            this.c922f13851b34eb234dbcfade232eaa08 = new pComponents.pMultiColumnCombo();
            this.c160eb9bf852c209210e2c53ef3b8e352 = new pComponents.pCheckBox();
            this.c1ab5690cde6582d6480590fc685f3846 = new pComponents.pButton();
            this.c99163a271b2f6811532cf3e272099d6b = new pComponents.pButton();
            this.c67791c5645a7e42ba40cf1b95a23564a = new pComponents.pLabel();
            this.cb_FixedVat = new pComponents.pCheckBox();
            this.cb_InvoiceOption = new pComponents.pCheckBox();
            this.cb_SkipTotalCheck = new pComponents.pCheckBox();
            this.cbo_Customers = new pComponents.pComboBox();
            this.cbo_DeliveryTo = new pComponents.pComboBox();
            this.cbo_Vat = new pComponents.pComboBox();
            this.cbo_VatType = new pComponents.pComboBox();
            this.tb_Path = new pComponents.pTextBox();
            this.grdInvoiceImports = new pComponents.pDBGridViewSpecial_Ima2();
            this.dg_Import = new pComponents.pDBGridViewSpecial_Ima2();
            this.dgv_OLXRow_BusinessVolumeCalculatorModels_ListView = new pComponents.pDBGridViewSpecial_Ima2();
            this.dv_OLXRow_BusinessVolumeCalculatorModels = new pComponents.pDBGridViewSpecial_Ima2();
            this.gvDataList = new pComponents.pDBGridViewSpecial_Ima2();
            this.cboLookAndFeel = new pComponents.pComboBox();
            this.cboLookAndFeel2 = new pComponents.pComboBox();
            this.gridImport = new pComponents.pDBGridViewSpecial_Ima2();
            this.gridResult = new pComponents.pDBGridViewSpecial_Ima2();
            this.flpImportPurchase = new System.Windows.Forms.FlowLayoutPanel();
            this.cp1 = new pComponents.pPanel();
            this.ccl_RecalculateOrder = new pComponents.pCheckBox();
            this.chkCancelDocs = new pComponents.pCheckBox();
            this.rdSeleccionaBodega = new pComponents.pRadioButton();
            this.rdSeleccionaEmpresa = new pComponents.pRadioButton();
            this.lSTABLA = new pComponents.pLabel();
            this.cb_STABLA = new pComponents.pComboBox();
            this.lbempresa_importa = new pComponents.pLabel();
            this.cb_EMPRESA = new pComponents.pMultiColumnCombo();
            this.lbbodega = new pComponents.pLabel();
            this.cb_WAREHOUSE = new pComponents.pMultiColumnCombo();
            this.lFECHAPED = new pComponents.pLabel();
            this.chk_Nv = new pComponents.pCheckBox();
            this.pPanel5 = new pComponents.pPanel();
            this.pPanel6 = new pComponents.pPanel();
            this.l_fecha = new pComponents.pLabel();
            this.b01EBUSCAR = new pComponents.pButton();
            this.b_CopyToClipboard = new pComponents.pButton();
            this.cb_WHERE = new pComponents.pComboBox();
            this.pLabel1 = new pComponents.pLabel();
            this.lbselect = new pComponents.pLabel();
            this.pSplitContainer1 = new pComponents.pSplitContainer();
            this.pDBGridDetalle = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel3 = new pComponents.pPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.plbtituloaproba = new pComponents.pLabel();
            this.dgvdatos = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel9 = new pComponents.pPanel();
            this.pPanel11 = new pComponents.pPanel();
            this.pbtituloborrar = new pComponents.pLabel();
            this.pPanel12 = new pComponents.pPanel();
            this.pPanel8 = new pComponents.pPanel();
            this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.pbLin0 = new pComponents.pPanel();
            this.lticket = new pComponents.pLabel();
            this.lturno = new pComponents.pPanel();
            this.lAprobado = new pComponents.pLabel();
            this.cp1.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.pPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).BeginInit();
            this.pSplitContainer1.Panel1.SuspendLayout();
            this.pSplitContainer1.Panel2.SuspendLayout();
            this.pSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridDetalle)).BeginInit();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdatos)).BeginInit();
            this.pPanel11.SuspendLayout();
            this.pPanel8.SuspendLayout();
            this.pTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "grid_eraser.png");
            this.imlGridMenu.Images.SetKeyName(1, "shortcut-8_11829.png");
            this.imlGridMenu.Images.SetKeyName(2, "shortcut-81_11841.png");
            this.imlGridMenu.Images.SetKeyName(3, "shortcut7.png");
            this.imlGridMenu.Images.SetKeyName(4, "shortcut8.png");
            // 
            // cp1
            // 
            this.cp1.Controls.Add(this.ccl_RecalculateOrder);
            this.cp1.Controls.Add(this.chkCancelDocs);
            this.cp1.Controls.Add(this.rdSeleccionaBodega);
            this.cp1.Controls.Add(this.rdSeleccionaEmpresa);
            this.cp1.Controls.Add(this.lSTABLA);
            this.cp1.Controls.Add(this.cb_STABLA);
            this.cp1.Controls.Add(this.lbempresa_importa);
            this.cp1.Controls.Add(this.cb_EMPRESA);
            this.cp1.Controls.Add(this.lbbodega);
            this.cp1.Controls.Add(this.cb_WAREHOUSE);
            this.cp1.Controls.Add(this.lFECHAPED);
            this.cp1.Controls.Add(this.chk_Nv);
            this.cp1.Controls.Add(this.pPanel5);
            this.cp1.Controls.Add(this.b01EBUSCAR);
            this.cp1.Controls.Add(this.b_CopyToClipboard);
            this.cp1.Controls.Add(this.cb_WHERE);
            this.cp1.Controls.Add(this.pLabel1);
            this.cp1.Controls.Add(this.lbselect);
            this.cp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cp1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.cp1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.cp1.Location = new System.Drawing.Point(0, 0);
            this.cp1.Name = "cp1";
            this.cp1.Size = new System.Drawing.Size(1103, 138);
            this.cp1.TabIndex = 2;
            // 
            // ccl_RecalculateOrder
            // 
            this.ccl_RecalculateOrder.ForeColor = System.Drawing.Color.OrangeRed;
            this.ccl_RecalculateOrder.Location = new System.Drawing.Point(755, 63);
            this.ccl_RecalculateOrder.Name = "ccl_RecalculateOrder";
            this.ccl_RecalculateOrder.Size = new System.Drawing.Size(234, 40);
            this.ccl_RecalculateOrder.TabIndex = 184;
            this.ccl_RecalculateOrder.Text = "Recalcular los pedidos\r\nde tiempo acumulado";
            this.ccl_RecalculateOrder.UseVisualStyleBackColor = true;
            this.ccl_RecalculateOrder.Visible = false;
            // 
            // chkCancelDocs
            // 
            this.chkCancelDocs.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCancelDocs.Location = new System.Drawing.Point(465, 58);
            this.chkCancelDocs.Name = "chkCancelDocs";
            this.chkCancelDocs.Size = new System.Drawing.Size(265, 19);
            this.chkCancelDocs.TabIndex = 183;
            this.chkCancelDocs.Text = "Cancelar los documentos Cancel_";
            this.chkCancelDocs.UseVisualStyleBackColor = true;
            // 
            // rdSeleccionaBodega
            // 
            this.rdSeleccionaBodega.Location = new System.Drawing.Point(575, 104);
            this.rdSeleccionaBodega.Name = "rdSeleccionaBodega";
            this.rdSeleccionaBodega.Size = new System.Drawing.Size(104, 24);
            this.rdSeleccionaBodega.TabIndex = 182;
            this.rdSeleccionaBodega.TabStop = true;
            this.rdSeleccionaBodega.Text = "Bodega";
            this.rdSeleccionaBodega.UseVisualStyleBackColor = true;
            this.rdSeleccionaBodega.Visible = false;
            // 
            // rdSeleccionaEmpresa
            // 
            this.rdSeleccionaEmpresa.Checked = true;
            this.rdSeleccionaEmpresa.Location = new System.Drawing.Point(465, 106);
            this.rdSeleccionaEmpresa.Name = "rdSeleccionaEmpresa";
            this.rdSeleccionaEmpresa.Size = new System.Drawing.Size(104, 24);
            this.rdSeleccionaEmpresa.TabIndex = 181;
            this.rdSeleccionaEmpresa.TabStop = true;
            this.rdSeleccionaEmpresa.Text = "Empresa";
            this.rdSeleccionaEmpresa.UseVisualStyleBackColor = true;
            this.rdSeleccionaEmpresa.Visible = false;
            // 
            // lSTABLA
            // 
            this.lSTABLA.Int1 = 0;
            this.lSTABLA.Location = new System.Drawing.Point(465, 86);
            this.lSTABLA.Name = "lSTABLA";
            this.lSTABLA.pText1 = "";
            this.lSTABLA.pText2 = "";
            this.lSTABLA.pText3 = "";
            this.lSTABLA.Size = new System.Drawing.Size(355, 17);
            this.lSTABLA.TabIndex = 180;
            this.lSTABLA.Text = "Tipo de ejecución: ";
            this.lSTABLA.UseCompatibleTextRendering = true;
            this.lSTABLA.Visible = false;
            // 
            // cb_STABLA
            // 
            this.cb_STABLA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cb_STABLA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_STABLA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_STABLA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_STABLA.FormattingEnabled = true;
            this.cb_STABLA.Location = new System.Drawing.Point(558, 30);
            this.cb_STABLA.Name = "cb_STABLA";
            this.cb_STABLA.SearchValueResetInterval = 2000;
            this.cb_STABLA.Size = new System.Drawing.Size(158, 22);
            this.cb_STABLA.TabIndex = 178;
            this.cb_STABLA.TranslateIt = false;
            // 
            // lbempresa_importa
            // 
            this.lbempresa_importa.AutoSize = true;
            this.lbempresa_importa.Int1 = 0;
            this.lbempresa_importa.Location = new System.Drawing.Point(558, 10);
            this.lbempresa_importa.Name = "lbempresa_importa";
            this.lbempresa_importa.pText1 = "";
            this.lbempresa_importa.pText2 = "";
            this.lbempresa_importa.pText3 = "";
            this.lbempresa_importa.Size = new System.Drawing.Size(180, 18);
            this.lbempresa_importa.TabIndex = 179;
            this.lbempresa_importa.Text = "TABLA de importación:";
            this.lbempresa_importa.UseCompatibleTextRendering = true;
            // 
            // cb_EMPRESA
            // 
            this.cb_EMPRESA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cb_EMPRESA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_EMPRESA.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cb_EMPRESA.columnNames")));
            this.cb_EMPRESA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_EMPRESA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_EMPRESA.Enabled = false;
            this.cb_EMPRESA.FormattingEnabled = true;
            this.cb_EMPRESA.Location = new System.Drawing.Point(275, 106);
            this.cb_EMPRESA.Name = "cb_EMPRESA";
            this.cb_EMPRESA.Size = new System.Drawing.Size(168, 22);
            this.cb_EMPRESA.TabIndex = 176;
            // 
            // lbbodega
            // 
            this.lbbodega.Int1 = 0;
            this.lbbodega.Location = new System.Drawing.Point(275, 87);
            this.lbbodega.Name = "lbbodega";
            this.lbbodega.pText1 = "";
            this.lbbodega.pText2 = "";
            this.lbbodega.pText3 = "";
            this.lbbodega.Size = new System.Drawing.Size(168, 16);
            this.lbbodega.TabIndex = 177;
            this.lbbodega.Text = "Empresa Destino:";
            this.lbbodega.UseCompatibleTextRendering = true;
            // 
            // cb_WAREHOUSE
            // 
            this.cb_WAREHOUSE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cb_WAREHOUSE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_WAREHOUSE.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cb_WAREHOUSE.columnNames")));
            this.cb_WAREHOUSE.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_WAREHOUSE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_WAREHOUSE.Enabled = false;
            this.cb_WAREHOUSE.FormattingEnabled = true;
            this.cb_WAREHOUSE.Location = new System.Drawing.Point(12, 106);
            this.cb_WAREHOUSE.Name = "cb_WAREHOUSE";
            this.cb_WAREHOUSE.Size = new System.Drawing.Size(245, 22);
            this.cb_WAREHOUSE.TabIndex = 174;
            // 
            // lFECHAPED
            // 
            this.lFECHAPED.Int1 = 0;
            this.lFECHAPED.Location = new System.Drawing.Point(12, 88);
            this.lFECHAPED.Name = "lFECHAPED";
            this.lFECHAPED.pText1 = "";
            this.lFECHAPED.pText2 = "";
            this.lFECHAPED.pText3 = "";
            this.lFECHAPED.Size = new System.Drawing.Size(245, 17);
            this.lFECHAPED.TabIndex = 175;
            this.lFECHAPED.Text = "Bodega Salida:";
            this.lFECHAPED.UseCompatibleTextRendering = true;
            // 
            // chk_Nv
            // 
            this.chk_Nv.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Nv.Location = new System.Drawing.Point(12, 63);
            this.chk_Nv.Name = "chk_Nv";
            this.chk_Nv.Size = new System.Drawing.Size(265, 19);
            this.chk_Nv.TabIndex = 173;
            this.chk_Nv.Text = "Buscar entre 12 días antes y 4 días después";
            this.chk_Nv.UseVisualStyleBackColor = true;
            this.chk_Nv.CheckedChanged += new System.EventHandler(this.chk_Nv_CheckedChanged);
            // 
            // pPanel5
            // 
            this.pPanel5.BackColor = System.Drawing.Color.DarkGray;
            this.pPanel5.Controls.Add(this.pPanel6);
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(12, 30);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel5.Size = new System.Drawing.Size(335, 23);
            this.pPanel5.TabIndex = 28;
            // 
            // pPanel6
            // 
            this.pPanel6.BackColor = System.Drawing.Color.White;
            this.pPanel6.Controls.Add(this.l_fecha);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(1, 1);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.pPanel6.Size = new System.Drawing.Size(333, 21);
            this.pPanel6.TabIndex = 0;
            // 
            // l_fecha
            // 
            this.l_fecha.AutoSize = true;
            this.l_fecha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l_fecha.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_fecha.ForeColor = System.Drawing.Color.Gray;
            this.l_fecha.Int1 = 0;
            this.l_fecha.Location = new System.Drawing.Point(1, 1);
            this.l_fecha.Name = "l_fecha";
            this.l_fecha.pText1 = "";
            this.l_fecha.pText2 = "";
            this.l_fecha.pText3 = "";
            this.l_fecha.Size = new System.Drawing.Size(0, 18);
            this.l_fecha.TabIndex = 2;
            this.l_fecha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.l_fecha.UseCompatibleTextRendering = true;
            // 
            // b01EBUSCAR
            // 
            this.b01EBUSCAR.Image = global::ima.Properties.Resources.Folder;
            this.b01EBUSCAR.Location = new System.Drawing.Point(353, 29);
            this.b01EBUSCAR.Name = "b01EBUSCAR";
            this.b01EBUSCAR.Size = new System.Drawing.Size(30, 25);
            this.b01EBUSCAR.TabIndex = 2;
            this.b01EBUSCAR.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.b01EBUSCAR.UseVisualStyleBackColor = true;
            this.b01EBUSCAR.Click += new System.EventHandler(this.b01EBUSCAR_Click);
            // 
            // b_CopyToClipboard
            // 
            this.b_CopyToClipboard.Image = global::ima.Properties.Resources.document_up;
            this.b_CopyToClipboard.Location = new System.Drawing.Point(755, 13);
            this.b_CopyToClipboard.Name = "b_CopyToClipboard";
            this.b_CopyToClipboard.Size = new System.Drawing.Size(234, 39);
            this.b_CopyToClipboard.TabIndex = 2;
            this.b_CopyToClipboard.Text = "Traspaso de documentos";
            this.b_CopyToClipboard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.b_CopyToClipboard.UseVisualStyleBackColor = true;
            this.b_CopyToClipboard.Click += new System.EventHandler(this.tstraspaso_Click);
            // 
            // cb_WHERE
            // 
            this.cb_WHERE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cb_WHERE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_WHERE.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_WHERE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_WHERE.FormattingEnabled = true;
            this.cb_WHERE.Location = new System.Drawing.Point(389, 30);
            this.cb_WHERE.Name = "cb_WHERE";
            this.cb_WHERE.SearchValueResetInterval = 2000;
            this.cb_WHERE.Size = new System.Drawing.Size(154, 22);
            this.cb_WHERE.TabIndex = 1;
            this.cb_WHERE.TranslateIt = false;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(389, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(154, 18);
            this.pLabel1.TabIndex = 26;
            this.pLabel1.Text = "Buscar por:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // lbselect
            // 
            this.lbselect.AutoSize = true;
            this.lbselect.Int1 = 0;
            this.lbselect.Location = new System.Drawing.Point(12, 9);
            this.lbselect.Name = "lbselect";
            this.lbselect.pText1 = "";
            this.lbselect.pText2 = "";
            this.lbselect.pText3 = "";
            this.lbselect.Size = new System.Drawing.Size(59, 18);
            this.lbselect.TabIndex = 2;
            this.lbselect.Text = "Buscar:";
            this.lbselect.UseCompatibleTextRendering = true;
            // 
            // pSplitContainer1
            // 
            this.pSplitContainer1.BackColor = System.Drawing.Color.DarkGray;
            this.pSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSplitContainer1.Location = new System.Drawing.Point(0, 138);
            this.pSplitContainer1.Name = "pSplitContainer1";
            this.pSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pSplitContainer1.Panel1
            // 
            this.pSplitContainer1.Panel1.Controls.Add(this.pDBGridDetalle);
            this.pSplitContainer1.Panel1.Controls.Add(this.pPanel3);
            this.pSplitContainer1.Panel1.Controls.Add(this.pPanel2);
            this.pSplitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(1);
            // 
            // pSplitContainer1.Panel2
            // 
            this.pSplitContainer1.Panel2.Controls.Add(this.dgvdatos);
            this.pSplitContainer1.Panel2.Controls.Add(this.pPanel9);
            this.pSplitContainer1.Panel2.Controls.Add(this.pPanel11);
            this.pSplitContainer1.Panel2.Controls.Add(this.pPanel12);
            this.pSplitContainer1.Panel2.Controls.Add(this.pPanel8);
            this.pSplitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(1);
            this.pSplitContainer1.Size = new System.Drawing.Size(1103, 504);
            this.pSplitContainer1.SplitterDistance = 219;
            this.pSplitContainer1.SplitterWidth = 2;
            this.pSplitContainer1.TabIndex = 4;
            // 
            // pDBGridDetalle
            // 
            this.pDBGridDetalle.AllowUserToAddRows = false;
            this.pDBGridDetalle.AllowUserToDeleteRows = false;
            this.pDBGridDetalle.BackgroundColor = System.Drawing.Color.White;
            this.pDBGridDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.pDBGridDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridDetalle.DefaultCellStyle = dataGridViewCellStyle18;
            this.pDBGridDetalle.DisplayBlobRectangle = true;
            this.pDBGridDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridDetalle.GridSettings = grsWhiteWhite;
            this.pDBGridDetalle.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridDetalle.HiddenFields")));
            this.pDBGridDetalle.HideFieldsSetAsHidden = true;
            this.pDBGridDetalle.Language = null;
            this.pDBGridDetalle.Location = new System.Drawing.Point(1, 31);
            this.pDBGridDetalle.MenuImageList = null;
            this.pDBGridDetalle.Name = "pDBGridDetalle";
            this.pDBGridDetalle.NoOrderFields = null;
            this.pDBGridDetalle.OrderingColumnDiffColor = true;
            this.pDBGridDetalle.ReadOnly = true;
            this.pDBGridDetalle.RowTemplate.Height = 17;
            this.pDBGridDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridDetalle.ShowChecks = false;
            this.pDBGridDetalle.ShowColProp = false;
            this.pDBGridDetalle.ShowExport = false;
            this.pDBGridDetalle.ShowZeros = true;
            this.pDBGridDetalle.Size = new System.Drawing.Size(1101, 187);
            this.pDBGridDetalle.StandardTab = true;
            this.pDBGridDetalle.TabIndex = 0;
            this.pDBGridDetalle.WrapTitle = false;
            this.pDBGridDetalle.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.pDBGridDetalle_CellPainting);
            this.pDBGridDetalle.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridDetalle_RowEnter);
            // 
            // pPanel3
            // 
            this.pPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3.Location = new System.Drawing.Point(1, 30);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(1101, 1);
            this.pPanel3.TabIndex = 5;
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel2.Controls.Add(this.plbtituloaproba);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel2.Gradient = true;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(1, 1);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(1101, 29);
            this.pPanel2.TabIndex = 3;
            // 
            // plbtituloaproba
            // 
            this.plbtituloaproba.AutoSize = true;
            this.plbtituloaproba.BackColor = System.Drawing.Color.Transparent;
            this.plbtituloaproba.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plbtituloaproba.ForeColor = System.Drawing.Color.RoyalBlue;
            this.plbtituloaproba.Int1 = 0;
            this.plbtituloaproba.Location = new System.Drawing.Point(11, 5);
            this.plbtituloaproba.Name = "plbtituloaproba";
            this.plbtituloaproba.pText1 = "";
            this.plbtituloaproba.pText2 = "";
            this.plbtituloaproba.pText3 = "";
            this.plbtituloaproba.Size = new System.Drawing.Size(54, 18);
            this.plbtituloaproba.TabIndex = 2;
            this.plbtituloaproba.Text = "Detalle";
            this.plbtituloaproba.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.plbtituloaproba.UseCompatibleTextRendering = true;
            // 
            // dgvdatos
            // 
            this.dgvdatos.AllowUserToAddRows = false;
            this.dgvdatos.AllowUserToDeleteRows = false;
            this.dgvdatos.BackgroundColor = System.Drawing.Color.White;
            this.dgvdatos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvdatos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvdatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvdatos.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvdatos.DisplayBlobRectangle = true;
            this.dgvdatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdatos.GridSettings = grsWhiteWhite;
            this.dgvdatos.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvdatos.HiddenFields")));
            this.dgvdatos.HideFieldsSetAsHidden = true;
            this.dgvdatos.Language = null;
            this.dgvdatos.Location = new System.Drawing.Point(1, 31);
            this.dgvdatos.MenuImageList = null;
            this.dgvdatos.Name = "dgvdatos";
            this.dgvdatos.NoOrderFields = null;
            this.dgvdatos.OrderingColumnDiffColor = true;
            this.dgvdatos.ReadOnly = true;
            this.dgvdatos.RowTemplate.Height = 17;
            this.dgvdatos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvdatos.ShowChecks = false;
            this.dgvdatos.ShowColProp = true;
            this.dgvdatos.ShowExport = false;
            this.dgvdatos.ShowZeros = true;
            this.dgvdatos.Size = new System.Drawing.Size(1101, 221);
            this.dgvdatos.StandardTab = true;
            this.dgvdatos.TabIndex = 0;
            this.dgvdatos.WrapTitle = false;
            // 
            // pPanel9
            // 
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel9.Location = new System.Drawing.Point(1, 30);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(1101, 1);
            this.pPanel9.TabIndex = 5;
            // 
            // pPanel11
            // 
            this.pPanel11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel11.Controls.Add(this.pbtituloborrar);
            this.pPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel11.Gradient = true;
            this.pPanel11.GradientEndColor = System.Drawing.Color.Gainsboro;
            this.pPanel11.GradientStartColor = System.Drawing.Color.White;
            this.pPanel11.Location = new System.Drawing.Point(1, 1);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Size = new System.Drawing.Size(1101, 29);
            this.pPanel11.TabIndex = 3;
            // 
            // pbtituloborrar
            // 
            this.pbtituloborrar.AutoSize = true;
            this.pbtituloborrar.BackColor = System.Drawing.Color.Transparent;
            this.pbtituloborrar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbtituloborrar.ForeColor = System.Drawing.Color.OrangeRed;
            this.pbtituloborrar.Int1 = 0;
            this.pbtituloborrar.Location = new System.Drawing.Point(12, 5);
            this.pbtituloborrar.Name = "pbtituloborrar";
            this.pbtituloborrar.pText1 = "";
            this.pbtituloborrar.pText2 = "";
            this.pbtituloborrar.pText3 = "";
            this.pbtituloborrar.Size = new System.Drawing.Size(79, 18);
            this.pbtituloborrar.TabIndex = 2;
            this.pbtituloborrar.Text = "Documentos";
            this.pbtituloborrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbtituloborrar.UseCompatibleTextRendering = true;
            // 
            // pPanel12
            // 
            this.pPanel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel12.Location = new System.Drawing.Point(1, 252);
            this.pPanel12.Name = "pPanel12";
            this.pPanel12.Size = new System.Drawing.Size(1101, 1);
            this.pPanel12.TabIndex = 2;
            // 
            // pPanel8
            // 
            this.pPanel8.Controls.Add(this.pTableLayoutPanel2);
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(1, 253);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(1101, 29);
            this.pPanel8.TabIndex = 1;
            // 
            // pTableLayoutPanel2
            // 
            this.pTableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pTableLayoutPanel2.ColumnCount = 4;
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.Controls.Add(this.pbLin0, 3, 0);
            this.pTableLayoutPanel2.Controls.Add(this.lticket, 0, 0);
            this.pTableLayoutPanel2.Controls.Add(this.lturno, 1, 0);
            this.pTableLayoutPanel2.Controls.Add(this.lAprobado, 2, 0);
            this.pTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
            this.pTableLayoutPanel2.RowCount = 1;
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel2.Size = new System.Drawing.Size(1101, 29);
            this.pTableLayoutPanel2.TabIndex = 0;
            // 
            // pbLin0
            // 
            this.pbLin0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
            this.pbLin0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLin0.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pbLin0.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pbLin0.Location = new System.Drawing.Point(345, 9);
            this.pbLin0.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.pbLin0.Name = "pbLin0";
            this.pbLin0.Size = new System.Drawing.Size(14, 14);
            this.pbLin0.TabIndex = 21;
            // 
            // lticket
            // 
            this.lticket.AutoSize = true;
            this.lticket.Int1 = 0;
            this.lticket.Location = new System.Drawing.Point(20, 6);
            this.lticket.Margin = new System.Windows.Forms.Padding(20, 6, 3, 0);
            this.lticket.Name = "lticket";
            this.lticket.pText1 = "";
            this.lticket.pText2 = "";
            this.lticket.pText3 = "";
            this.lticket.Size = new System.Drawing.Size(109, 18);
            this.lticket.TabIndex = 17;
            this.lticket.Text = "* No importados";
            this.lticket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lticket.UseCompatibleTextRendering = true;
            // 
            // lturno
            // 
            this.lturno.BackColor = System.Drawing.Color.MistyRose;
            this.lturno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lturno.ForeColor = System.Drawing.Color.DimGray;
            this.lturno.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.lturno.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.lturno.Location = new System.Drawing.Point(135, 9);
            this.lturno.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lturno.Name = "lturno";
            this.lturno.Size = new System.Drawing.Size(14, 14);
            this.lturno.TabIndex = 16;
            // 
            // lAprobado
            // 
            this.lAprobado.AutoSize = true;
            this.lAprobado.Int1 = 0;
            this.lAprobado.Location = new System.Drawing.Point(172, 6);
            this.lAprobado.Margin = new System.Windows.Forms.Padding(20, 6, 3, 0);
            this.lAprobado.Name = "lAprobado";
            this.lAprobado.pText1 = "";
            this.lAprobado.pText2 = "";
            this.lAprobado.pText3 = "";
            this.lAprobado.Size = new System.Drawing.Size(167, 18);
            this.lAprobado.TabIndex = 19;
            this.lAprobado.Text = "*Documentos importados";
            this.lAprobado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lAprobado.UseCompatibleTextRendering = true;
            // 
            // frmInvoiceImportPurchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1103, 642);
            this.Controls.Add(this.pSplitContainer1);
            this.Controls.Add(this.cp1);
            // 
            // the import controls the code pieces use
            // 
            this.c05eea4e3ffeb39d5dbbcc45dc989a9e7.Name = "c05eea4e3ffeb39d5dbbcc45dc989a9e7";
            this.flpImportPurchase.Controls.Add(this.c05eea4e3ffeb39d5dbbcc45dc989a9e7);
            this.c922f13851b34eb234dbcfade232eaa08.Name = "c922f13851b34eb234dbcfade232eaa08";
            this.flpImportPurchase.Controls.Add(this.c922f13851b34eb234dbcfade232eaa08);
            this.c160eb9bf852c209210e2c53ef3b8e352.Name = "c160eb9bf852c209210e2c53ef3b8e352";
            this.flpImportPurchase.Controls.Add(this.c160eb9bf852c209210e2c53ef3b8e352);
            this.c1ab5690cde6582d6480590fc685f3846.Name = "c1ab5690cde6582d6480590fc685f3846";
            this.flpImportPurchase.Controls.Add(this.c1ab5690cde6582d6480590fc685f3846);
            this.c99163a271b2f6811532cf3e272099d6b.Name = "c99163a271b2f6811532cf3e272099d6b";
            this.flpImportPurchase.Controls.Add(this.c99163a271b2f6811532cf3e272099d6b);
            this.c67791c5645a7e42ba40cf1b95a23564a.Name = "c67791c5645a7e42ba40cf1b95a23564a";
            this.flpImportPurchase.Controls.Add(this.c67791c5645a7e42ba40cf1b95a23564a);
            this.cb_FixedVat.Name = "cb_FixedVat";
            this.flpImportPurchase.Controls.Add(this.cb_FixedVat);
            this.cb_InvoiceOption.Name = "cb_InvoiceOption";
            this.flpImportPurchase.Controls.Add(this.cb_InvoiceOption);
            this.cb_SkipTotalCheck.Name = "cb_SkipTotalCheck";
            this.flpImportPurchase.Controls.Add(this.cb_SkipTotalCheck);
            this.cbo_Customers.Name = "cbo_Customers";
            this.flpImportPurchase.Controls.Add(this.cbo_Customers);
            this.cbo_DeliveryTo.Name = "cbo_DeliveryTo";
            this.flpImportPurchase.Controls.Add(this.cbo_DeliveryTo);
            this.cbo_Vat.Name = "cbo_Vat";
            this.flpImportPurchase.Controls.Add(this.cbo_Vat);
            this.cbo_VatType.Name = "cbo_VatType";
            this.flpImportPurchase.Controls.Add(this.cbo_VatType);
            this.tb_Path.Name = "tb_Path";
            this.flpImportPurchase.Controls.Add(this.tb_Path);
            this.grdInvoiceImports.Name = "c2cf30b85623ce06d3a29da29a9638428";
            this.grdInvoiceImports.Size = new System.Drawing.Size(500, 150);
            this.grdInvoiceImports.GridSettings = grsWhiteWhite;
            this.flpImportPurchase.Controls.Add(this.grdInvoiceImports);
            this.dg_Import.Name = "dg_Import";
            this.dg_Import.Size = new System.Drawing.Size(500, 150);
            this.dg_Import.GridSettings = grsWhiteWhite;
            this.flpImportPurchase.Controls.Add(this.dg_Import);
            this.dgv_OLXRow_BusinessVolumeCalculatorModels_ListView.Name = "dgv_OLXRow_BusinessVolumeCalculatorModels_ListView";
            this.dgv_OLXRow_BusinessVolumeCalculatorModels_ListView.Size = new System.Drawing.Size(500, 150);
            this.dgv_OLXRow_BusinessVolumeCalculatorModels_ListView.GridSettings = grsWhiteWhite;
            this.flpImportPurchase.Controls.Add(this.dgv_OLXRow_BusinessVolumeCalculatorModels_ListView);
            this.dv_OLXRow_BusinessVolumeCalculatorModels.Name = "dv_OLXRow_BusinessVolumeCalculatorModels";
            this.dv_OLXRow_BusinessVolumeCalculatorModels.Size = new System.Drawing.Size(500, 150);
            this.dv_OLXRow_BusinessVolumeCalculatorModels.GridSettings = grsWhiteWhite;
            this.flpImportPurchase.Controls.Add(this.dv_OLXRow_BusinessVolumeCalculatorModels);
            this.gvDataList.Name = "gvDataList";
            this.gvDataList.Size = new System.Drawing.Size(500, 150);
            this.gvDataList.GridSettings = grsWhiteWhite;
            this.flpImportPurchase.Controls.Add(this.gvDataList);
            this.cboLookAndFeel.Name = "cboLookAndFeel";
            this.flpImportPurchase.Controls.Add(this.cboLookAndFeel);
            this.cboLookAndFeel2.Name = "cboLookAndFeel2";
            this.flpImportPurchase.Controls.Add(this.cboLookAndFeel2);
            this.gridImport.Name = "gridImport";
            this.gridImport.Size = new System.Drawing.Size(500, 150);
            this.gridImport.GridSettings = grsWhiteWhite;
            this.flpImportPurchase.Controls.Add(this.gridImport);
            this.gridResult.Name = "gridResult";
            this.gridResult.Size = new System.Drawing.Size(500, 150);
            this.gridResult.GridSettings = grsWhiteWhite;
            this.flpImportPurchase.Controls.Add(this.gridResult);
            this.flpImportPurchase.AutoSize = true;
            this.flpImportPurchase.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpImportPurchase.Name = "flpImportPurchase";
            this.Controls.Add(this.flpImportPurchase);
            this.Name = "frmInvoiceImportPurchase";
            this.Text = "Traspaso de documentos";
            this.Load += new System.EventHandler(this.frmInvoiceImportPurchase_Load);
            this.cp1.ResumeLayout(false);
            this.cp1.PerformLayout();
            this.pPanel5.ResumeLayout(false);
            this.pPanel6.ResumeLayout(false);
            this.pPanel6.PerformLayout();
            this.pSplitContainer1.Panel1.ResumeLayout(false);
            this.pSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).EndInit();
            this.pSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridDetalle)).EndInit();
            this.pPanel2.ResumeLayout(false);
            this.pPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdatos)).EndInit();
            this.pPanel11.ResumeLayout(false);
            this.pPanel11.PerformLayout();
            this.pPanel8.ResumeLayout(false);
            this.pTableLayoutPanel2.ResumeLayout(false);
            this.pTableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
