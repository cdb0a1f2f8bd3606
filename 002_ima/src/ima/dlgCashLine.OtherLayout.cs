/*
 * Builds the cash-line dialog's control tree and wires control events to the class's handlers.
 * InitializeComponent creates every control, suspends layout on each container, sets docking,
 * sizes and styles, nests the controls, then resumes layout so the layout pass runs once at the
 * end. The form stacks a filter and entry area at the top, a read-only full-row-select grid
 * filling the middle, and a status panel at the bottom. The Aktar and Diz buttons go into the
 * pPanel1 button row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ima.UserControls;
using pCommon;
using pComponents;
using Repository;

namespace ima
{
    public partial class dlgCashLine : dlgBase
    {
        /// <summary>
        /// Docked siblings are laid out in reverse of the order they are added. pOnTopPanelBorder4
        /// is added last among the Top-docked panels of pOnTopPanelBorder3, so it lands at y=0,
        /// then pOnTopPanelBorder1 at 81 and pPanelOperationWork at 131. Reordering the
        /// Controls.Add calls therefore reorders these rows. pGroupPanel, added first with Fill,
        /// gets the height that editPanel and pOnTopPanelBorder3 leave: 655 − 317 − 84 = 254. The
        /// three radio buttons share pRButton72_Click. pEmpty5 and pEmptyDate_pCombo301 share one
        /// SelectedValueChanged handler, so each handler runs for any of its controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCashLine));
            this.pOnTopPanel = new pComponents.pPanel();
            this.pGroupPanel = new pComponents.pPanel();
            this.pOnTopPanelBorder = new pComponents.pPanel();
            this.DGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStripDolu = new pComponents.pToolStrip();
            this.bAdd = new System.Windows.Forms.ToolStripButton();
            this.aboveEditPanel = new System.Windows.Forms.ToolStripSeparator();
            this.editPanel = new pComponents.pPanel();
            this.infoTitle = new pComponents.pLabel();
            this.editPanel2 = new pComponents.pTableLayoutPanel();
            this.p05 = new pComponents.pLabel();
            this.p02 = new pComponents.pLabel();
            this.pNewPanel = new pComponents.pPanel();
            this.pOnTopPanelBorder3 = new pComponents.pPanel();
            this.pPanelOperationWork = new pComponents.pPanel();
            this.pText8 = new pComponents.pLabel();
            this.pEdit25 = new pComponents.pTextBox();
            this.pEditToolStrip6 = new pComponents.pToolStrip();
            this.pEditToolStripDropDownButtonMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.pEditToolStripDropDownButtonMenu10 = new System.Windows.Forms.ToolStripMenuItem();
            this.pEditToolStripDropDownButtonMenu11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pEditToolStripDropDownButtonMenu13 = new System.Windows.Forms.ToolStripMenuItem();
            this.pEditToolStripDropDownButtonMenu14 = new System.Windows.Forms.ToolStripMenuItem();
            this.pEdit180 = new pComponents.pMultiColumnCombo();
            this.pGroupPanelHeight = new pComponents.pPanel();
            this.pText223 = new pComponents.pLabel();
            this.pText222 = new pComponents.pLabel();
            this.pRButton72 = new pComponents.pRadioButton();
            this.pRButton66 = new pComponents.pRadioButton();
            this.pRButton78 = new pComponents.pRadioButton();
            this.pEdit184 = new pComponents.pMultiColumnCombo();
            this.pEdit181 = new pComponents.pMultiColumnCombo();
            this.pText9 = new pComponents.pLabel();
            this.pText194 = new pComponents.pLabel();
            this.pText10 = new pComponents.pLabel();
            this.pCombo50 = new pComponents.pComboBox();
            this.pCombo51 = new pComponents.pComboBox();
            this.pChoosePanel = new pComponents.pPanel();
            this.pCombo180 = new pComponents.pComboBox();
            this.pText180 = new pComponents.pLabel();
            this.pText181 = new pComponents.pLabel();
            this.pText244 = new pComponents.pLabel();
            this.pDate244 = new pComponents.pSpecialDateTimePicker();
            this.pOnTopPanelBorder1 = new pComponents.pPanel();
            this.pText262 = new pComponents.pLabel();
            this.pEdit242 = new pComponents.pTextBox();
            this.pText242 = new pComponents.pLabel();
            this.pEdit243 = new pComponents.pTextBox();
            this.pText261 = new pComponents.pLabel();
            this.pOnTopPanelBorder2 = new pComponents.pPanel();
            this.pCombo1 = new pComponents.pComboBox();
            this.pText263 = new pComponents.pLabel();
            this.pOnTopPanelBorder4 = new pComponents.pPanel();
            this.pPanelPadRow = new pComponents.pTableLayoutPanel();
            this.pQuickOperationWork = new pComponents.pLabel();
            this.pEmpty246 = new pComponents.pLabel();
            this.pText255 = new pComponents.pLabel();
            this.pEmpty247 = new pComponents.pLabel();
            this.noSeries1 = new ima.UserControls.ucNoSeries();
            this.pText179 = new pComponents.pLabel();
            this.pEmpty241 = new pComponents.pTextBox();
            this.pText145 = new pComponents.pLabel();
            this.pDate67_ = new pComponents.pSpecialDateTimePicker();
            this.pText1 = new pComponents.pLabel();
            this.pEmpty5 = new pComponents.pComboBox();
            this.p001Panel = new pComponents.pPanel();
            this.pText178 = new pComponents.pLabel();
            this.pEmptyDate_pCombo301 = new pComponents.pComboBox();
            this.btnDiz = new pComponents.pButton();
            this.btnAktar = new pComponents.pButton();
            this.ActionMainMenuBar2 = new pComponents.pMenuStrip();
            this.ToolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pOnTopPanel.SuspendLayout();
            this.pGroupPanel.SuspendLayout();
            this.pOnTopPanelBorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGrid)).BeginInit();
            this.pToolStripDolu.SuspendLayout();
            this.editPanel.SuspendLayout();
            this.editPanel2.SuspendLayout();
            this.pOnTopPanelBorder3.SuspendLayout();
            this.pPanelOperationWork.SuspendLayout();
            this.pEditToolStrip6.SuspendLayout();
            this.pGroupPanelHeight.SuspendLayout();
            this.pOnTopPanelBorder1.SuspendLayout();
            this.pOnTopPanelBorder4.SuspendLayout();
            this.pPanelPadRow.SuspendLayout();
            this.ActionMainMenuBar2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.btnDiz);
            this.pPanel1.Controls.Add(this.btnAktar);
            this.pPanel1.Location = new System.Drawing.Point(0, 656);
            this.pPanel1.Size = new System.Drawing.Size(1087, 36);
            this.pPanel1.TabIndex = 1;
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnAktar, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnDiz, 0);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.bOKClick_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(163, 5);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(887, 1);
            this.pPanel3.TabIndex = 2;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "DBS_CheckAllMenu.png");
            this.imlGridMenu.Images.SetKeyName(1, "DBS_UncheckAllMenu.png");
            this.imlGridMenu.Images.SetKeyName(2, "DBS_EditColumns.png");
            this.imlGridMenu.Images.SetKeyName(3, "DBS_ResetGrid.png");
            this.imlGridMenu.Images.SetKeyName(4, "DBS_ShowDefaultColumns.png");
            // 
            // pOnTopPanel
            // 
            this.pOnTopPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pOnTopPanel.Controls.Add(this.pGroupPanel);
            this.pOnTopPanel.Controls.Add(this.editPanel);
            this.pOnTopPanel.Controls.Add(this.pOnTopPanelBorder3);
            this.pOnTopPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pOnTopPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pOnTopPanel.Location = new System.Drawing.Point(0, 0);
            this.pOnTopPanel.Name = "pOnTopPanel";
            this.pOnTopPanel.Size = new System.Drawing.Size(1087, 655);
            this.pOnTopPanel.TabIndex = 2;
            // 
            // pGroupPanel
            // 
            this.pGroupPanel.Controls.Add(this.pOnTopPanelBorder);
            this.pGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pGroupPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pGroupPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pGroupPanel.Location = new System.Drawing.Point(0, 317);
            this.pGroupPanel.Name = "pGroupPanel";
            this.pGroupPanel.Size = new System.Drawing.Size(1087, 254);
            this.pGroupPanel.TabIndex = 3;
            // 
            // pOnTopPanelBorder
            // 
            this.pOnTopPanelBorder.Controls.Add(this.DGrid);
            this.pOnTopPanelBorder.Controls.Add(this.pToolStripDolu);
            this.pOnTopPanelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pOnTopPanelBorder.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pOnTopPanelBorder.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pOnTopPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.pOnTopPanelBorder.Name = "pOnTopPanelBorder";
            this.pOnTopPanelBorder.Size = new System.Drawing.Size(1087, 254);
            this.pOnTopPanelBorder.TabIndex = 1;
            // 
            // DGrid
            // 
            this.DGrid.AllowUserToAddRows = false;
            this.DGrid.AllowUserToDeleteRows = false;
            this.DGrid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGrid.DisplayBlobRectangle = true;
            this.DGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGrid.GridSettings = grs;
            this.DGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DGrid.HiddenFields")));
            this.DGrid.HideFieldsSetAsHidden = true;
            this.DGrid.Language = null;
            this.DGrid.Location = new System.Drawing.Point(0, 31);
            this.DGrid.MenuImageList = null;
            this.DGrid.Name = "DGrid";
            this.DGrid.NoOrderFields = "DataSetJson";
            this.DGrid.OrderingColumnDiffColor = true;
            this.DGrid.ReadOnly = true;
            this.DGrid.RowTemplate.Height = 17;
            this.DGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGrid.ShowChecks = false;
            this.DGrid.ShowColProp = false;
            this.DGrid.ShowExport = true;
            this.DGrid.ShowZeros = false;
            this.DGrid.Size = new System.Drawing.Size(1087, 223);
            this.DGrid.StandardTab = true;
            this.DGrid.TabIndex = 1;
            this.DGrid.WrapTitle = false;
            this.DGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGrid_CellClick);
            this.DGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGrid_CellPainting);
            // 
            // pToolStripDolu
            // 
            this.pToolStripDolu.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStripDolu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStripDolu.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStripDolu.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStripDolu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStripDolu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAdd,
            this.aboveEditPanel});
            this.pToolStripDolu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.pToolStripDolu.Location = new System.Drawing.Point(0, 0);
            this.pToolStripDolu.Name = "pToolStripDolu";
            this.pToolStripDolu.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStripDolu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStripDolu.Size = new System.Drawing.Size(1087, 31);
            this.pToolStripDolu.TabIndex = 0;
            this.pToolStripDolu.Text = "pToolStrip6";
            // 
            // bAdd
            // 
            this.bAdd.Image = global::ima.Properties.Resources.Edit_new;
            this.bAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bAdd.Name = "bAdd";
            this.bAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.bAdd.Size = new System.Drawing.Size(96, 20);
            this.bAdd.Text = "toolStripButton2";
            this.bAdd.Click += new System.EventHandler(this.TLBAdd_Click);
            // 
            // aboveEditPanel
            // 
            this.aboveEditPanel.Name = "aboveEditPanel";
            this.aboveEditPanel.Size = new System.Drawing.Size(6, 23);
            // 
            // editPanel
            // 
            this.editPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.editPanel.Controls.Add(this.infoTitle);
            this.editPanel.Controls.Add(this.editPanel2);
            this.editPanel.Controls.Add(this.pNewPanel);
            this.editPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.editPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.editPanel.Location = new System.Drawing.Point(0, 571);
            this.editPanel.Name = "editPanel";
            this.editPanel.Size = new System.Drawing.Size(1087, 84);
            this.editPanel.TabIndex = 1;
            // 
            // infoTitle
            // 
            this.infoTitle.Int1 = 0;
            this.infoTitle.Location = new System.Drawing.Point(12, 7);
            this.infoTitle.Name = "infoTitle";
            this.infoTitle.pText1 = "";
            this.infoTitle.pText2 = "";
            this.infoTitle.pText3 = "";
            this.infoTitle.Size = new System.Drawing.Size(1044, 43);
            this.infoTitle.TabIndex = 69;
            this.infoTitle.Text = "Sonuç Durumu";
            this.infoTitle.UseCompatibleTextRendering = true;
            // 
            // editPanel2
            // 
            this.editPanel2.ColumnCount = 2;
            this.editPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.editPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.editPanel2.Controls.Add(this.p05, 0, 0);
            this.editPanel2.Controls.Add(this.p02, 0, 0);
            this.editPanel2.Location = new System.Drawing.Point(14, 58);
            this.editPanel2.Name = "editPanel2";
            this.editPanel2.RowCount = 1;
            this.editPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.editPanel2.Size = new System.Drawing.Size(250, 18);
            this.editPanel2.TabIndex = 2;
            // 
            // p05
            // 
            this.p05.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.p05.Int1 = 0;
            this.p05.Location = new System.Drawing.Point(116, 0);
            this.p05.Name = "p05";
            this.p05.pText1 = "";
            this.p05.pText2 = "";
            this.p05.pText3 = "";
            this.p05.Size = new System.Drawing.Size(121, 17);
            this.p05.TabIndex = 67;
            this.p05.Text = "Kapsam (Aralık)";
            this.p05.UseCompatibleTextRendering = true;
            // 
            // p02
            // 
            this.p02.AutoSize = true;
            this.p02.Int1 = 0;
            this.p02.Location = new System.Drawing.Point(3, 0);
            this.p02.Name = "p02";
            this.p02.pText1 = "";
            this.p02.pText2 = "";
            this.p02.pText3 = "";
            this.p02.Size = new System.Drawing.Size(107, 18);
            this.p02.TabIndex = 66;
            this.p02.Text = "Sonuç Durumu";
            this.p02.UseCompatibleTextRendering = true;
            // 
            // pNewPanel
            // 
            this.pNewPanel.BackColor = System.Drawing.Color.Gray;
            this.pNewPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pNewPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pNewPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pNewPanel.Location = new System.Drawing.Point(0, 0);
            this.pNewPanel.Name = "pNewPanel";
            this.pNewPanel.Size = new System.Drawing.Size(1087, 1);
            this.pNewPanel.TabIndex = 0;
            // 
            // pOnTopPanelBorder3
            // 
            this.pOnTopPanelBorder3.Controls.Add(this.pPanelOperationWork);
            this.pOnTopPanelBorder3.Controls.Add(this.pOnTopPanelBorder1);
            this.pOnTopPanelBorder3.Controls.Add(this.pOnTopPanelBorder4);
            this.pOnTopPanelBorder3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pOnTopPanelBorder3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pOnTopPanelBorder3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pOnTopPanelBorder3.Location = new System.Drawing.Point(0, 0);
            this.pOnTopPanelBorder3.Name = "pOnTopPanelBorder3";
            this.pOnTopPanelBorder3.Size = new System.Drawing.Size(1087, 317);
            this.pOnTopPanelBorder3.TabIndex = 0;
            // 
            // pPanelOperationWork
            // 
            this.pPanelOperationWork.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pPanelOperationWork.Controls.Add(this.pText8);
            this.pPanelOperationWork.Controls.Add(this.pEdit25);
            this.pPanelOperationWork.Controls.Add(this.pEditToolStrip6);
            this.pPanelOperationWork.Controls.Add(this.pEdit180);
            this.pPanelOperationWork.Controls.Add(this.pGroupPanelHeight);
            this.pPanelOperationWork.Controls.Add(this.pEdit184);
            this.pPanelOperationWork.Controls.Add(this.pEdit181);
            this.pPanelOperationWork.Controls.Add(this.pText9);
            this.pPanelOperationWork.Controls.Add(this.pText194);
            this.pPanelOperationWork.Controls.Add(this.pText10);
            this.pPanelOperationWork.Controls.Add(this.pCombo50);
            this.pPanelOperationWork.Controls.Add(this.pCombo51);
            this.pPanelOperationWork.Controls.Add(this.pChoosePanel);
            this.pPanelOperationWork.Controls.Add(this.pCombo180);
            this.pPanelOperationWork.Controls.Add(this.pText180);
            this.pPanelOperationWork.Controls.Add(this.pText181);
            this.pPanelOperationWork.Controls.Add(this.pText244);
            this.pPanelOperationWork.Controls.Add(this.pDate244);
            this.pPanelOperationWork.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanelOperationWork.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelOperationWork.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelOperationWork.Location = new System.Drawing.Point(0, 131);
            this.pPanelOperationWork.Name = "pPanelOperationWork";
            this.pPanelOperationWork.Size = new System.Drawing.Size(1087, 186);
            this.pPanelOperationWork.TabIndex = 2;
            // 
            // pText8
            // 
            this.pText8.BackColor = System.Drawing.Color.Transparent;
            this.pText8.Int1 = 0;
            this.pText8.Location = new System.Drawing.Point(183, -1);
            this.pText8.Name = "pText8";
            this.pText8.pText1 = "";
            this.pText8.pText2 = "";
            this.pText8.pText3 = "";
            this.pText8.Size = new System.Drawing.Size(162, 19);
            this.pText8.TabIndex = 90;
            this.pText8.Text = "Cari Detaylı Açıklama";
            this.pText8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pText8.UseCompatibleTextRendering = true;
            // 
            // pEdit25
            // 
            this.pEdit25.BackColor = System.Drawing.Color.White;
            this.pEdit25.DefaultValue = double.NaN;
            this.pEdit25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEdit25.ForeColor = System.Drawing.Color.Black;
            this.pEdit25.Location = new System.Drawing.Point(183, 19);
            this.pEdit25.MaxLength = 20;
            this.pEdit25.Name = "pEdit25";
            this.pEdit25.pColor = System.Drawing.Color.White;
            this.pEdit25.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEdit25.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pEdit25.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEdit25.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pEdit25.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEdit25.pText1 = "";
            this.pEdit25.pText2 = "";
            this.pEdit25.pText3 = "";
            this.pEdit25.pType = TEditType.etText;
            this.pEdit25.Size = new System.Drawing.Size(295, 22);
            this.pEdit25.TabIndex = 1;
            this.pEdit25.Value = "";
            // 
            // pEditToolStrip6
            // 
            this.pEditToolStrip6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pEditToolStrip6.Dock = System.Windows.Forms.DockStyle.None;
            this.pEditToolStrip6.GradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pEditToolStrip6.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pEditToolStrip6.GradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pEditToolStrip6.GripMargin = new System.Windows.Forms.Padding(0);
            this.pEditToolStrip6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pEditToolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pEditToolStripDropDownButtonMenu});
            this.pEditToolStrip6.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pEditToolStrip6.Location = new System.Drawing.Point(484, 110);
            this.pEditToolStrip6.Name = "pToolStrip6";
            this.pEditToolStrip6.Padding = new System.Windows.Forms.Padding(0);
            this.pEditToolStrip6.Size = new System.Drawing.Size(20, 25);
            this.pEditToolStrip6.TabIndex = 88;
            this.pEditToolStrip6.Text = "pToolStrip6";
            // 
            // pEditToolStripDropDownButtonMenu
            // 
            this.pEditToolStripDropDownButtonMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pEditToolStripDropDownButtonMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pEditToolStripDropDownButtonMenu10,
            this.pEditToolStripDropDownButtonMenu11,
            this.toolStripSeparator1,
            this.pEditToolStripDropDownButtonMenu13,
            this.pEditToolStripDropDownButtonMenu14});
            this.pEditToolStripDropDownButtonMenu.Image = ((System.Drawing.Image)(resources.GetObject("pEditToolStripDropDownButtonMenu.Image")));
            this.pEditToolStripDropDownButtonMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pEditToolStripDropDownButtonMenu.Name = "pEditToolStripDropDownButtonMenu";
            this.pEditToolStripDropDownButtonMenu.ShowDropDownArrow = false;
            this.pEditToolStripDropDownButtonMenu.Size = new System.Drawing.Size(19, 20);
            // 
            // pEditToolStripDropDownButtonMenu10
            // 
            this.pEditToolStripDropDownButtonMenu10.Image = ((System.Drawing.Image)(resources.GetObject("pEditToolStripDropDownButtonMenu10.Image")));
            this.pEditToolStripDropDownButtonMenu10.Name = "pEditToolStripDropDownButtonMenu10";
            this.pEditToolStripDropDownButtonMenu10.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.pEditToolStripDropDownButtonMenu10.Size = new System.Drawing.Size(152, 22);
            this.pEditToolStripDropDownButtonMenu10.Text = "Fişe Yaz ... ";
            this.pEditToolStripDropDownButtonMenu10.Click += new System.EventHandler(this.pEdit301ToolStripDropDownButtonMenu10_Click);
            // 
            // pEditToolStripDropDownButtonMenu11
            // 
            this.pEditToolStripDropDownButtonMenu11.Image = ((System.Drawing.Image)(resources.GetObject("pEditToolStripDropDownButtonMenu11.Image")));
            this.pEditToolStripDropDownButtonMenu11.Name = "pEditToolStripDropDownButtonMenu11";
            this.pEditToolStripDropDownButtonMenu11.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.pEditToolStripDropDownButtonMenu11.Size = new System.Drawing.Size(152, 22);
            this.pEditToolStripDropDownButtonMenu11.Text = "Notlar ... ";
            this.pEditToolStripDropDownButtonMenu11.Click += new System.EventHandler(this.pEdit301ToolStripDropDownButtonMenu11_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // pEditToolStripDropDownButtonMenu13
            // 
            this.pEditToolStripDropDownButtonMenu13.Image = global::ima.Properties.Resources.document_add;
            this.pEditToolStripDropDownButtonMenu13.Name = "pEditToolStripDropDownButtonMenu13";
            this.pEditToolStripDropDownButtonMenu13.Size = new System.Drawing.Size(152, 22);
            this.pEditToolStripDropDownButtonMenu13.Text = "Dosya Ekle";
            this.pEditToolStripDropDownButtonMenu13.Click += new System.EventHandler(this.pEdit301ToolStripDropDownButtonMenu13_Click);
            // 
            // pEditToolStripDropDownButtonMenu14
            // 
            this.pEditToolStripDropDownButtonMenu14.Image = global::ima.Properties.Resources.Edit_new;
            this.pEditToolStripDropDownButtonMenu14.Name = "pEditToolStripDropDownButtonMenu14";
            this.pEditToolStripDropDownButtonMenu14.Size = new System.Drawing.Size(152, 22);
            this.pEditToolStripDropDownButtonMenu14.Text = "Dosya Düzenle";
            this.pEditToolStripDropDownButtonMenu14.Click += new System.EventHandler(this.pEdit301ToolStripDropDownButtonMenu14_Click);
            // 
            // pEdit180
            // 
            this.pEdit180.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pEdit180.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pEdit180.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pEdit180.columnNames")));
            this.pEdit180.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pEdit180.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pEdit180.DropDownWidth = 299;
            this.pEdit180.FormattingEnabled = true;
            this.pEdit180.Location = new System.Drawing.Point(484, 64);
            this.pEdit180.Name = "pEdit180";
            this.pEdit180.Size = new System.Drawing.Size(299, 23);
            this.pEdit180.TabIndex = 3;
            // 
            // pGroupPanelHeight
            // 
            this.pGroupPanelHeight.Controls.Add(this.pText223);
            this.pGroupPanelHeight.Controls.Add(this.pText222);
            this.pGroupPanelHeight.Controls.Add(this.pRButton72);
            this.pGroupPanelHeight.Controls.Add(this.pRButton66);
            this.pGroupPanelHeight.Controls.Add(this.pRButton78);
            this.pGroupPanelHeight.Dock = System.Windows.Forms.DockStyle.Left;
            this.pGroupPanelHeight.Gradient = true;
            this.pGroupPanelHeight.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pGroupPanelHeight.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pGroupPanelHeight.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pGroupPanelHeight.Location = new System.Drawing.Point(0, 0);
            this.pGroupPanelHeight.Name = "pGroupPanelHeight";
            this.pGroupPanelHeight.Size = new System.Drawing.Size(177, 185);
            this.pGroupPanelHeight.TabIndex = 0;
            // 
            // pText223
            // 
            this.pText223.BackColor = System.Drawing.Color.Transparent;
            this.pText223.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pText223.Int1 = 0;
            this.pText223.Location = new System.Drawing.Point(10, 112);
            this.pText223.Name = "pText223";
            this.pText223.pText1 = "";
            this.pText223.pText2 = "";
            this.pText223.pText3 = "";
            this.pText223.Size = new System.Drawing.Size(156, 15);
            this.pText223.TabIndex = 18;
            this.pText223.Text = "Seçilenler Ters Çevrilsin";
            this.pText223.UseCompatibleTextRendering = true;
            // 
            // pText222
            // 
            this.pText222.BackColor = System.Drawing.Color.Transparent;
            this.pText222.Int1 = 0;
            this.pText222.Location = new System.Drawing.Point(10, 92);
            this.pText222.Name = "pText222";
            this.pText222.pText1 = "";
            this.pText222.pText2 = "";
            this.pText222.pText3 = "";
            this.pText222.Size = new System.Drawing.Size(156, 15);
            this.pText222.TabIndex = 17;
            this.pText222.Text = "Seçilenler Ters Çevrilsin";
            this.pText222.UseCompatibleTextRendering = true;
            // 
            // pRButton72
            // 
            this.pRButton72.BackColor = System.Drawing.Color.Transparent;
            this.pRButton72.Checked = true;
            this.pRButton72.Location = new System.Drawing.Point(6, 11);
            this.pRButton72.Name = "pRButton72";
            this.pRButton72.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.pRButton72.Size = new System.Drawing.Size(167, 18);
            this.pRButton72.TabIndex = 13;
            this.pRButton72.TabStop = true;
            this.pRButton72.Text = "Ekran Kayıt Listesi";
            this.pRButton72.UseVisualStyleBackColor = false;
            this.pRButton72.Click += new System.EventHandler(this.pRButton72_Click);
            // 
            // pRButton66
            // 
            this.pRButton66.BackColor = System.Drawing.Color.Transparent;
            this.pRButton66.Location = new System.Drawing.Point(6, 35);
            this.pRButton66.Name = "pRButton66";
            this.pRButton66.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.pRButton66.Size = new System.Drawing.Size(167, 18);
            this.pRButton66.TabIndex = 14;
            this.pRButton66.Text = "Toplu (Mutabakatlar)";
            this.pRButton66.UseVisualStyleBackColor = false;
            this.pRButton66.Click += new System.EventHandler(this.pRButton72_Click);
            // 
            // pRButton78
            // 
            this.pRButton78.BackColor = System.Drawing.Color.Transparent;
            this.pRButton78.Location = new System.Drawing.Point(6, 60);
            this.pRButton78.Name = "pRButton78";
            this.pRButton78.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.pRButton78.Size = new System.Drawing.Size(167, 18);
            this.pRButton78.TabIndex = 16;
            this.pRButton78.Text = "Tek Tek (Farklı Alt Cari)";
            this.pRButton78.UseVisualStyleBackColor = false;
            this.pRButton78.Click += new System.EventHandler(this.pRButton72_Click);
            // 
            // pEdit184
            // 
            this.pEdit184.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pEdit184.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pEdit184.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pEdit184.columnNames")));
            this.pEdit184.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pEdit184.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pEdit184.FormattingEnabled = true;
            this.pEdit184.Location = new System.Drawing.Point(183, 154);
            this.pEdit184.Name = "pEdit184";
            this.pEdit184.Size = new System.Drawing.Size(295, 23);
            this.pEdit184.TabIndex = 5;
            // 
            // pEdit181
            // 
            this.pEdit181.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pEdit181.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pEdit181.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pEdit181.columnNames")));
            this.pEdit181.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pEdit181.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pEdit181.FormattingEnabled = true;
            this.pEdit181.Location = new System.Drawing.Point(484, 154);
            this.pEdit181.Name = "pEdit181";
            this.pEdit181.Size = new System.Drawing.Size(433, 23);
            this.pEdit181.TabIndex = 6;
            // 
            // pText9
            // 
            this.pText9.Int1 = 0;
            this.pText9.Location = new System.Drawing.Point(484, 137);
            this.pText9.Name = "pText9";
            this.pText9.pText1 = "";
            this.pText9.pText2 = "";
            this.pText9.pText3 = "";
            this.pText9.Size = new System.Drawing.Size(156, 15);
            this.pText9.TabIndex = 77;
            this.pText9.Text = "ESC Belge Türü (No)";
            this.pText9.UseCompatibleTextRendering = true;
            // 
            // pText194
            // 
            this.pText194.Int1 = 0;
            this.pText194.Location = new System.Drawing.Point(183, 137);
            this.pText194.Name = "pText194";
            this.pText194.pText1 = "";
            this.pText194.pText2 = "";
            this.pText194.pText3 = "";
            this.pText194.Size = new System.Drawing.Size(156, 15);
            this.pText194.TabIndex = 76;
            this.pText194.Text = "No Serisi Seçimi (No)";
            this.pText194.UseCompatibleTextRendering = true;
            // 
            // pText10
            // 
            this.pText10.Int1 = 0;
            this.pText10.Location = new System.Drawing.Point(183, 92);
            this.pText10.Name = "pText10";
            this.pText10.pText1 = "";
            this.pText10.pText2 = "";
            this.pText10.pText3 = "";
            this.pText10.Size = new System.Drawing.Size(156, 15);
            this.pText10.TabIndex = 12;
            this.pText10.Text = "Hesap";
            this.pText10.UseCompatibleTextRendering = true;
            // 
            // pCombo50
            // 
            this.pCombo50.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pCombo50.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pCombo50.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pCombo50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pCombo50.FormattingEnabled = true;
            this.pCombo50.Location = new System.Drawing.Point(183, 110);
            this.pCombo50.Name = "pCombo50";
            this.pCombo50.SearchValueResetInterval = 2000D;
            this.pCombo50.Size = new System.Drawing.Size(295, 23);
            this.pCombo50.TabIndex = 4;
            this.pCombo50.TranslateIt = false;
            this.pCombo50.SelectedValueChanged += new System.EventHandler(this.pCombo50_SelectedValueChanged);
            // 
            // pCombo51
            // 
            this.pCombo51.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pCombo51.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pCombo51.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pCombo51.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pCombo51.FormattingEnabled = true;
            this.pCombo51.Location = new System.Drawing.Point(860, 130);
            this.pCombo51.Name = "pCombo51";
            this.pCombo51.SearchValueResetInterval = 2000D;
            this.pCombo51.Size = new System.Drawing.Size(154, 23);
            this.pCombo51.TabIndex = 3;
            this.pCombo51.TranslateIt = false;
            this.pCombo51.Visible = false;
            this.pCombo51.SelectedValueChanged += new System.EventHandler(this.pCombo51_SelectedValueChanged);
            // 
            // pChoosePanel
            // 
            this.pChoosePanel.BackColor = System.Drawing.Color.Gray;
            this.pChoosePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pChoosePanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pChoosePanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pChoosePanel.Location = new System.Drawing.Point(0, 185);
            this.pChoosePanel.Name = "pChoosePanel";
            this.pChoosePanel.Size = new System.Drawing.Size(1087, 1);
            this.pChoosePanel.TabIndex = 12;
            // 
            // pCombo180
            // 
            this.pCombo180.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pCombo180.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pCombo180.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pCombo180.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pCombo180.FormattingEnabled = true;
            this.pCombo180.Location = new System.Drawing.Point(183, 65);
            this.pCombo180.Name = "pCombo180";
            this.pCombo180.SearchValueResetInterval = 2000D;
            this.pCombo180.Size = new System.Drawing.Size(295, 23);
            this.pCombo180.TabIndex = 2;
            this.pCombo180.TranslateIt = false;
            this.pCombo180.SelectedIndexChanged += new System.EventHandler(this.pCombo180_SelectedIndexChanged);
            // 
            // pText180
            // 
            this.pText180.Int1 = 0;
            this.pText180.Location = new System.Drawing.Point(183, 47);
            this.pText180.Name = "pText180";
            this.pText180.pText1 = "";
            this.pText180.pText2 = "";
            this.pText180.pText3 = "";
            this.pText180.Size = new System.Drawing.Size(156, 15);
            this.pText180.TabIndex = 14;
            this.pText180.Text = "pText180";
            this.pText180.UseCompatibleTextRendering = true;
            // 
            // pText181
            // 
            this.pText181.Int1 = 0;
            this.pText181.Location = new System.Drawing.Point(484, 47);
            this.pText181.Name = "pText181";
            this.pText181.pText1 = "";
            this.pText181.pText2 = "";
            this.pText181.pText3 = "";
            this.pText181.Size = new System.Drawing.Size(253, 17);
            this.pText181.TabIndex = 66;
            this.pText181.Text = "pText181";
            this.pText181.UseCompatibleTextRendering = true;
            // 
            // pText244
            // 
            this.pText244.Int1 = 0;
            this.pText244.Location = new System.Drawing.Point(789, 47);
            this.pText244.Name = "pText244";
            this.pText244.pText1 = "";
            this.pText244.pText2 = "";
            this.pText244.pText3 = "";
            this.pText244.Size = new System.Drawing.Size(128, 17);
            this.pText244.TabIndex = 67;
            this.pText244.Text = "pText244";
            this.pText244.UseCompatibleTextRendering = true;
            // 
            // pDate244
            // 
            this.pDate244.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pDate244.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pDate244.Location = new System.Drawing.Point(789, 65);
            this.pDate244.Name = "pDate244";
            this.pDate244.Size = new System.Drawing.Size(128, 22);
            this.pDate244.TabIndex = 3;
            this.pDate244.UseShortTimeFormat = false;
            this.pDate244.Value = ((long)(-1));
            // 
            // pOnTopPanelBorder1
            // 
            this.pOnTopPanelBorder1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pOnTopPanelBorder1.Controls.Add(this.pText262);
            this.pOnTopPanelBorder1.Controls.Add(this.pEdit242);
            this.pOnTopPanelBorder1.Controls.Add(this.pText242);
            this.pOnTopPanelBorder1.Controls.Add(this.pEdit243);
            this.pOnTopPanelBorder1.Controls.Add(this.pText261);
            this.pOnTopPanelBorder1.Controls.Add(this.pOnTopPanelBorder2);
            this.pOnTopPanelBorder1.Controls.Add(this.pCombo1);
            this.pOnTopPanelBorder1.Controls.Add(this.pText263);
            this.pOnTopPanelBorder1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pOnTopPanelBorder1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pOnTopPanelBorder1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pOnTopPanelBorder1.Location = new System.Drawing.Point(0, 81);
            this.pOnTopPanelBorder1.Name = "pOnTopPanelBorder1";
            this.pOnTopPanelBorder1.Size = new System.Drawing.Size(1087, 50);
            this.pOnTopPanelBorder1.TabIndex = 1;
            // 
            // pText262
            // 
            this.pText262.ForeColor = System.Drawing.Color.OrangeRed;
            this.pText262.Int1 = 0;
            this.pText262.Location = new System.Drawing.Point(717, 9);
            this.pText262.Name = "pText262";
            this.pText262.pText1 = "";
            this.pText262.pText2 = "";
            this.pText262.pText3 = "";
            this.pText262.Size = new System.Drawing.Size(241, 37);
            this.pText262.TabIndex = 90;
            this.pText262.Text = "pText262";
            this.pText262.UseCompatibleTextRendering = true;
            // 
            // pEdit242
            // 
            this.pEdit242.BackColor = System.Drawing.Color.White;
            this.pEdit242.DefaultValue = double.NaN;
            this.pEdit242.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEdit242.ForeColor = System.Drawing.Color.Black;
            this.pEdit242.Location = new System.Drawing.Point(218, 24);
            this.pEdit242.MaxLength = 255;
            this.pEdit242.Name = "pEdit242";
            this.pEdit242.pColor = System.Drawing.Color.White;
            this.pEdit242.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEdit242.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pEdit242.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEdit242.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pEdit242.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEdit242.pText1 = "";
            this.pEdit242.pText2 = "";
            this.pEdit242.pText3 = "";
            this.pEdit242.pType = TEditType.etText;
            this.pEdit242.Size = new System.Drawing.Size(473, 22);
            this.pEdit242.TabIndex = 2;
            this.pEdit242.Value = "";
            // 
            // pText242
            // 
            this.pText242.Int1 = 0;
            this.pText242.Location = new System.Drawing.Point(218, 4);
            this.pText242.Name = "pText242";
            this.pText242.pText1 = "";
            this.pText242.pText2 = "";
            this.pText242.pText3 = "";
            this.pText242.Size = new System.Drawing.Size(150, 17);
            this.pText242.TabIndex = 65;
            this.pText242.Text = "pText242";
            this.pText242.UseCompatibleTextRendering = true;
            // 
            // pEdit243
            // 
            this.pEdit243.BackColor = System.Drawing.Color.White;
            this.pEdit243.DefaultValue = double.NaN;
            this.pEdit243.Enabled = false;
            this.pEdit243.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEdit243.ForeColor = System.Drawing.Color.Black;
            this.pEdit243.Location = new System.Drawing.Point(95, 24);
            this.pEdit243.Name = "pEdit243";
            this.pEdit243.pColor = System.Drawing.Color.White;
            this.pEdit243.pDecimalPlaces = 4;
            this.pEdit243.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEdit243.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pEdit243.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEdit243.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pEdit243.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEdit243.pText1 = "";
            this.pEdit243.pText2 = "";
            this.pEdit243.pText3 = "";
            this.pEdit243.pType = TEditType.etFloat;
            this.pEdit243.Size = new System.Drawing.Size(117, 22);
            this.pEdit243.TabIndex = 1;
            this.pEdit243.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pEdit243.UseLocalDecimalPlaces = true;
            this.pEdit243.Value = null;
            this.pEdit243.Enter += new System.EventHandler(this.pEdit243_Enter);
            this.pEdit243.Leave += new System.EventHandler(this.pEdit243_Leave);
            // 
            // pText261
            // 
            this.pText261.Int1 = 0;
            this.pText261.Location = new System.Drawing.Point(95, 4);
            this.pText261.Name = "pText261";
            this.pText261.pText1 = "";
            this.pText261.pText2 = "";
            this.pText261.pText3 = "";
            this.pText261.Size = new System.Drawing.Size(117, 15);
            this.pText261.TabIndex = 71;
            this.pText261.Text = "Tarih Aralığı";
            this.pText261.UseCompatibleTextRendering = true;
            // 
            // pOnTopPanelBorder2
            // 
            this.pOnTopPanelBorder2.BackColor = System.Drawing.Color.Gray;
            this.pOnTopPanelBorder2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pOnTopPanelBorder2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pOnTopPanelBorder2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pOnTopPanelBorder2.Location = new System.Drawing.Point(0, 49);
            this.pOnTopPanelBorder2.Name = "pOnTopPanelBorder2";
            this.pOnTopPanelBorder2.Size = new System.Drawing.Size(1087, 1);
            this.pOnTopPanelBorder2.TabIndex = 12;
            // 
            // pCombo1
            // 
            this.pCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pCombo1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pCombo1.Enabled = false;
            this.pCombo1.FormattingEnabled = true;
            this.pCombo1.Location = new System.Drawing.Point(10, 24);
            this.pCombo1.Name = "pCombo1";
            this.pCombo1.SearchValueResetInterval = 2000D;
            this.pCombo1.Size = new System.Drawing.Size(76, 23);
            this.pCombo1.TabIndex = 0;
            this.pCombo1.TranslateIt = false;
            this.pCombo1.SelectedValueChanged += new System.EventHandler(this.pCombo1_SelectedValueChanged);
            // 
            // pText263
            // 
            this.pText263.Int1 = 0;
            this.pText263.Location = new System.Drawing.Point(10, 4);
            this.pText263.Name = "pText263";
            this.pText263.pText1 = "";
            this.pText263.pText2 = "";
            this.pText263.pText3 = "";
            this.pText263.Size = new System.Drawing.Size(94, 17);
            this.pText263.TabIndex = 64;
            this.pText263.Text = "pText263";
            this.pText263.UseCompatibleTextRendering = true;
            // 
            // pOnTopPanelBorder4
            // 
            this.pOnTopPanelBorder4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pOnTopPanelBorder4.Controls.Add(this.pPanelPadRow);
            this.pOnTopPanelBorder4.Controls.Add(this.noSeries1);
            this.pOnTopPanelBorder4.Controls.Add(this.pText179);
            this.pOnTopPanelBorder4.Controls.Add(this.pEmpty241);
            this.pOnTopPanelBorder4.Controls.Add(this.pText145);
            this.pOnTopPanelBorder4.Controls.Add(this.pDate67_);
            this.pOnTopPanelBorder4.Controls.Add(this.pText1);
            this.pOnTopPanelBorder4.Controls.Add(this.pEmpty5);
            this.pOnTopPanelBorder4.Controls.Add(this.p001Panel);
            this.pOnTopPanelBorder4.Controls.Add(this.pText178);
            this.pOnTopPanelBorder4.Controls.Add(this.pEmptyDate_pCombo301);
            this.pOnTopPanelBorder4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pOnTopPanelBorder4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pOnTopPanelBorder4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pOnTopPanelBorder4.Location = new System.Drawing.Point(0, 0);
            this.pOnTopPanelBorder4.Name = "pOnTopPanelBorder4";
            this.pOnTopPanelBorder4.Size = new System.Drawing.Size(1087, 81);
            this.pOnTopPanelBorder4.TabIndex = 0;
            // 
            // pPanelPadRow
            // 
            this.pPanelPadRow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanelPadRow.BackColor = System.Drawing.Color.Transparent;
            this.pPanelPadRow.ColumnCount = 7;
            this.pPanelPadRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pPanelPadRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pPanelPadRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pPanelPadRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pPanelPadRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pPanelPadRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pPanelPadRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pPanelPadRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pPanelPadRow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pPanelPadRow.Controls.Add(this.pQuickOperationWork, 5, 0);
            this.pPanelPadRow.Controls.Add(this.pEmpty246, 6, 0);
            this.pPanelPadRow.Controls.Add(this.pText255, 4, 0);
            this.pPanelPadRow.Controls.Add(this.pEmpty247, 3, 0);
            this.pPanelPadRow.Location = new System.Drawing.Point(0, 52);
            this.pPanelPadRow.Name = "pPanelPadRow";
            this.pPanelPadRow.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.pPanelPadRow.RowCount = 1;
            this.pPanelPadRow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pPanelPadRow.Size = new System.Drawing.Size(1087, 23);
            this.pPanelPadRow.TabIndex = 64;
            // 
            // pQuickOperationWork
            // 
            this.pQuickOperationWork.AutoSize = true;
            this.pQuickOperationWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pQuickOperationWork.ForeColor = System.Drawing.Color.Gray;
            this.pQuickOperationWork.Int1 = 0;
            this.pQuickOperationWork.Location = new System.Drawing.Point(241, 3);
            this.pQuickOperationWork.Name = "pQuickOperationWork";
            this.pQuickOperationWork.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pQuickOperationWork.pText1 = "";
            this.pQuickOperationWork.pText2 = "";
            this.pQuickOperationWork.pText3 = "";
            this.pQuickOperationWork.Size = new System.Drawing.Size(92, 20);
            this.pQuickOperationWork.TabIndex = 8;
            this.pQuickOperationWork.Text = "Açıklama";
            this.pQuickOperationWork.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pQuickOperationWork.UseCompatibleTextRendering = true;
            // 
            // pEmpty246
            // 
            this.pEmpty246.AutoSize = true;
            this.pEmpty246.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pEmpty246.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEmpty246.ForeColor = System.Drawing.Color.Gray;
            this.pEmpty246.Int1 = 0;
            this.pEmpty246.Location = new System.Drawing.Point(339, 3);
            this.pEmpty246.Name = "pEmpty246";
            this.pEmpty246.pText1 = "";
            this.pEmpty246.pText2 = "";
            this.pEmpty246.pText3 = "";
            this.pEmpty246.Size = new System.Drawing.Size(745, 20);
            this.pEmpty246.TabIndex = 9;
            this.pEmpty246.Text = "-";
            this.pEmpty246.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pEmpty246.UseCompatibleTextRendering = true;
            // 
            // pText255
            // 
            this.pText255.AutoSize = true;
            this.pText255.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pText255.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pText255.ForeColor = System.Drawing.Color.Gray;
            this.pText255.Int1 = 0;
            this.pText255.Location = new System.Drawing.Point(126, 3);
            this.pText255.Name = "pText255";
            this.pText255.pText1 = "";
            this.pText255.pText2 = "";
            this.pText255.pText3 = "";
            this.pText255.Size = new System.Drawing.Size(109, 20);
            this.pText255.TabIndex = 7;
            this.pText255.Text = "-";
            this.pText255.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pText255.UseCompatibleTextRendering = true;
            // 
            // pEmpty247
            // 
            this.pEmpty247.AutoSize = true;
            this.pEmpty247.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pEmpty247.ForeColor = System.Drawing.Color.Gray;
            this.pEmpty247.Int1 = 0;
            this.pEmpty247.Location = new System.Drawing.Point(6, 3);
            this.pEmpty247.Name = "pEmpty247";
            this.pEmpty247.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pEmpty247.pText1 = "";
            this.pEmpty247.pText2 = "";
            this.pEmpty247.pText3 = "";
            this.pEmpty247.Size = new System.Drawing.Size(114, 20);
            this.pEmpty247.TabIndex = 6;
            this.pEmpty247.Text = "-";
            this.pEmpty247.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pEmpty247.UseCompatibleTextRendering = true;
            // 
            // noSeries1
            // 
            this.noSeries1.Location = new System.Drawing.Point(309, 5);
            this.noSeries1.Name = "noSeries1";
            this.noSeries1.Size = new System.Drawing.Size(268, 42);
            this.noSeries1.TabIndex = 2;
            // 
            // pText179
            // 
            this.pText179.BackColor = System.Drawing.Color.Transparent;
            this.pText179.Int1 = 0;
            this.pText179.Location = new System.Drawing.Point(726, 4);
            this.pText179.Name = "pText179";
            this.pText179.pText1 = "";
            this.pText179.pText2 = "";
            this.pText179.pText3 = "";
            this.pText179.Size = new System.Drawing.Size(162, 19);
            this.pText179.TabIndex = 63;
            this.pText179.Text = "Vade Tarihi";
            this.pText179.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pText179.UseCompatibleTextRendering = true;
            // 
            // pEmpty241
            // 
            this.pEmpty241.BackColor = System.Drawing.Color.White;
            this.pEmpty241.DefaultValue = double.NaN;
            this.pEmpty241.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEmpty241.ForeColor = System.Drawing.Color.Black;
            this.pEmpty241.Location = new System.Drawing.Point(726, 24);
            this.pEmpty241.MaxLength = 20;
            this.pEmpty241.Name = "pEmpty241";
            this.pEmpty241.pColor = System.Drawing.Color.White;
            this.pEmpty241.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEmpty241.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pEmpty241.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEmpty241.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pEmpty241.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pEmpty241.pText1 = "";
            this.pEmpty241.pText2 = "";
            this.pEmpty241.pText3 = "";
            this.pEmpty241.pType = TEditType.etText;
            this.pEmpty241.Size = new System.Drawing.Size(161, 22);
            this.pEmpty241.TabIndex = 4;
            this.pEmpty241.Value = "";
            // 
            // pText145
            // 
            this.pText145.BackColor = System.Drawing.Color.Transparent;
            this.pText145.Int1 = 0;
            this.pText145.Location = new System.Drawing.Point(583, 6);
            this.pText145.Name = "pText145";
            this.pText145.pText1 = "";
            this.pText145.pText2 = "";
            this.pText145.pText3 = "";
            this.pText145.Size = new System.Drawing.Size(128, 17);
            this.pText145.TabIndex = 47;
            this.pText145.Text = "Belge Tarihi";
            this.pText145.UseCompatibleTextRendering = true;
            // 
            // pDate67_
            // 
            this.pDate67_.BackColor = System.Drawing.Color.Transparent;
            this.pDate67_.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pDate67_.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pDate67_.Location = new System.Drawing.Point(583, 24);
            this.pDate67_.Name = "pDate67_";
            this.pDate67_.Size = new System.Drawing.Size(128, 22);
            this.pDate67_.TabIndex = 3;
            this.pDate67_.UseShortTimeFormat = false;
            this.pDate67_.Value = ((long)(-1));
            this.pDate67_.Enter += new System.EventHandler(this.pDate67_Enter);
            this.pDate67_.Leave += new System.EventHandler(this.pDate67_Leave);
            // 
            // pText1
            // 
            this.pText1.BackColor = System.Drawing.Color.Transparent;
            this.pText1.Int1 = 0;
            this.pText1.Location = new System.Drawing.Point(158, 6);
            this.pText1.Name = "pText1";
            this.pText1.pText1 = "";
            this.pText1.pText2 = "";
            this.pText1.pText3 = "";
            this.pText1.Size = new System.Drawing.Size(156, 15);
            this.pText1.TabIndex = 14;
            this.pText1.Text = "Tarih";
            this.pText1.UseCompatibleTextRendering = true;
            // 
            // pEmpty5
            // 
            this.pEmpty5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pEmpty5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pEmpty5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pEmpty5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pEmpty5.Enabled = false;
            this.pEmpty5.FormattingEnabled = true;
            this.pEmpty5.Location = new System.Drawing.Point(158, 24);
            this.pEmpty5.Name = "pEmpty5";
            this.pEmpty5.SearchValueResetInterval = 2000D;
            this.pEmpty5.Size = new System.Drawing.Size(145, 23);
            this.pEmpty5.TabIndex = 1;
            this.pEmpty5.TranslateIt = false;
            this.pEmpty5.SelectedValueChanged += new System.EventHandler(this.pEmptyDate_pCombo301_SelectedValueChanged);
            // 
            // p001Panel
            // 
            this.p001Panel.BackColor = System.Drawing.Color.Gray;
            this.p001Panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p001Panel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.p001Panel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.p001Panel.Location = new System.Drawing.Point(0, 80);
            this.p001Panel.Name = "p001Panel";
            this.p001Panel.Size = new System.Drawing.Size(1087, 1);
            this.p001Panel.TabIndex = 12;
            // 
            // pText178
            // 
            this.pText178.BackColor = System.Drawing.Color.Transparent;
            this.pText178.Int1 = 0;
            this.pText178.Location = new System.Drawing.Point(8, 5);
            this.pText178.Name = "pText178";
            this.pText178.pText1 = "";
            this.pText178.pText2 = "";
            this.pText178.pText3 = "";
            this.pText178.Size = new System.Drawing.Size(156, 15);
            this.pText178.TabIndex = 10;
            this.pText178.Text = "Hesap Tipi (Sabit)";
            this.pText178.UseCompatibleTextRendering = true;
            // 
            // pEmptyDate_pCombo301
            // 
            this.pEmptyDate_pCombo301.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pEmptyDate_pCombo301.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pEmptyDate_pCombo301.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pEmptyDate_pCombo301.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pEmptyDate_pCombo301.FormattingEnabled = true;
            this.pEmptyDate_pCombo301.Location = new System.Drawing.Point(8, 23);
            this.pEmptyDate_pCombo301.Name = "pEmptyDate_pCombo301";
            this.pEmptyDate_pCombo301.SearchValueResetInterval = 2000D;
            this.pEmptyDate_pCombo301.Size = new System.Drawing.Size(145, 23);
            this.pEmptyDate_pCombo301.TabIndex = 0;
            this.pEmptyDate_pCombo301.TranslateIt = false;
            this.pEmptyDate_pCombo301.SelectedValueChanged += new System.EventHandler(this.pEmptyDate_pCombo301_SelectedValueChanged);
            // 
            // btnDiz
            // 
            this.btnDiz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiz.Image = ((System.Drawing.Image)(resources.GetObject("btnDiz.Image")));
            this.btnDiz.Location = new System.Drawing.Point(745, 4);
            this.btnDiz.Name = "btnDiz";
            this.btnDiz.Size = new System.Drawing.Size(124, 28);
            this.btnDiz.TabIndex = 1;
            this.btnDiz.Text = "Diz";
            this.btnDiz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDiz.UseVisualStyleBackColor = true;
            this.btnDiz.Click += new System.EventHandler(this.btnDiz_Click);
            // 
            // btnAktar
            // 
            this.btnAktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAktar.Image = global::ima.Properties.Resources.Printer;
            this.btnAktar.Location = new System.Drawing.Point(615, 5);
            this.btnAktar.Name = "btnAktar";
            this.btnAktar.Size = new System.Drawing.Size(124, 28);
            this.btnAktar.TabIndex = 0;
            this.btnAktar.Text = "Aktar";
            this.btnAktar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAktar.UseVisualStyleBackColor = true;
            this.btnAktar.Click += new System.EventHandler(this.btnAktar_Click);
            // 
            // ActionMainMenuBar2
            // 
            this.ActionMainMenuBar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolsMenu});
            this.ActionMainMenuBar2.Location = new System.Drawing.Point(0, 0);
            this.ActionMainMenuBar2.Name = "ActionMainMenuBar2";
            this.ActionMainMenuBar2.Size = new System.Drawing.Size(1021, 24);
            this.ActionMainMenuBar2.TabIndex = 3;
            this.ActionMainMenuBar2.Text = "ActionMainMenuBar2";
            this.ActionMainMenuBar2.Visible = false;
            // 
            // ToolsMenu
            // 
            this.ToolsMenu.Name = "ToolsMenu";
            this.ToolsMenu.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.ToolsMenu.Size = new System.Drawing.Size(66, 20);
            this.ToolsMenu.Text = "ToolsMenu";
            this.ToolsMenu.Click += new System.EventHandler(this.ToolsMenu_Click);
            // 
            // dlgCashLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1087, 692);
            this.ControlBox = true;
            this.Controls.Add(this.ActionMainMenuBar2);
            this.Controls.Add(this.pOnTopPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgCashLine";
            this.SaveSettings = true;
            this.Text = "Aktarma ve Diz";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgCashLine_FormClosing);
            this.Load += new System.EventHandler(this.dlgCashLine_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgCashLine_KeyDown);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pOnTopPanel, 0);
            this.Controls.SetChildIndex(this.ActionMainMenuBar2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pOnTopPanel.ResumeLayout(false);
            this.pGroupPanel.ResumeLayout(false);
            this.pOnTopPanelBorder.ResumeLayout(false);
            this.pOnTopPanelBorder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGrid)).EndInit();
            this.pToolStripDolu.ResumeLayout(false);
            this.pToolStripDolu.PerformLayout();
            this.editPanel.ResumeLayout(false);
            this.editPanel2.ResumeLayout(false);
            this.editPanel2.PerformLayout();
            this.pOnTopPanelBorder3.ResumeLayout(false);
            this.pPanelOperationWork.ResumeLayout(false);
            this.pPanelOperationWork.PerformLayout();
            this.pEditToolStrip6.ResumeLayout(false);
            this.pEditToolStrip6.PerformLayout();
            this.pGroupPanelHeight.ResumeLayout(false);
            this.pOnTopPanelBorder1.ResumeLayout(false);
            this.pOnTopPanelBorder1.PerformLayout();
            this.pOnTopPanelBorder4.ResumeLayout(false);
            this.pOnTopPanelBorder4.PerformLayout();
            this.pPanelPadRow.ResumeLayout(false);
            this.pPanelPadRow.PerformLayout();
            this.ActionMainMenuBar2.ResumeLayout(false);
            this.ActionMainMenuBar2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
            /// <summary>
            /// These fields hold the controls created above. Several names do not match their
            /// types: pEdit180, pEdit181 and pEdit184 are multi-column combos, and pEmpty246 and
            /// pEmpty247 are labels whose text starts as "-".
            /// </summary>
            private pComponents.pPanel pOnTopPanel;
        private pComponents.pPanel pGroupPanel;
        private pComponents.pPanel pOnTopPanelBorder;
        private pComponents.pDBGridViewSpecial_Ima2 DGrid;
        private pComponents.pToolStrip pToolStripDolu;
        private System.Windows.Forms.ToolStripButton bAdd;
        private System.Windows.Forms.ToolStripSeparator aboveEditPanel;
        private pComponents.pPanel editPanel;
        private pComponents.pLabel infoTitle;
        private pComponents.pTableLayoutPanel editPanel2;
        private pComponents.pLabel p05;
        private pComponents.pLabel p02;
        private pComponents.pPanel pNewPanel;
        private pComponents.pPanel pOnTopPanelBorder3;
        private pComponents.pPanel pPanelOperationWork;
        private pComponents.pLabel pText8;
        private pComponents.pTextBox pEdit25;
        private pComponents.pToolStrip pEditToolStrip6;
        private System.Windows.Forms.ToolStripDropDownButton pEditToolStripDropDownButtonMenu;
        private System.Windows.Forms.ToolStripMenuItem pEditToolStripDropDownButtonMenu10;
        private System.Windows.Forms.ToolStripMenuItem pEditToolStripDropDownButtonMenu11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem pEditToolStripDropDownButtonMenu13;
        private System.Windows.Forms.ToolStripMenuItem pEditToolStripDropDownButtonMenu14;
        private pComponents.pMultiColumnCombo pEdit180;
        private pComponents.pPanel pGroupPanelHeight;
        private pComponents.pLabel pText223;
        private pComponents.pLabel pText222;
        private pComponents.pRadioButton pRButton72;
        private pComponents.pRadioButton pRButton66;
        private pComponents.pRadioButton pRButton78;
        private pComponents.pMultiColumnCombo pEdit184;
        private pComponents.pMultiColumnCombo pEdit181;
        private pComponents.pLabel pText9;
        private pComponents.pLabel pText194;
        private pComponents.pLabel pText10;
        private pComponents.pComboBox pCombo50;
        private pComponents.pComboBox pCombo51;
        private pComponents.pPanel pChoosePanel;
        private pComponents.pComboBox pCombo180;
        private pComponents.pLabel pText180;
        private pComponents.pLabel pText181;
        private pComponents.pLabel pText244;
        private pComponents.pSpecialDateTimePicker pDate244;
        private pComponents.pPanel pOnTopPanelBorder1;
        private pComponents.pLabel pText262;
        private pComponents.pTextBox pEdit242;
        private pComponents.pLabel pText242;
        private pComponents.pTextBox pEdit243;
        private pComponents.pLabel pText261;
        private pComponents.pPanel pOnTopPanelBorder2;
        private pComponents.pComboBox pCombo1;
        private pComponents.pLabel pText263;
        private pComponents.pPanel pOnTopPanelBorder4;
        private pComponents.pTableLayoutPanel pPanelPadRow;
        private pComponents.pLabel pQuickOperationWork;
        private pComponents.pLabel pEmpty246;
        private pComponents.pLabel pText255;
        private pComponents.pLabel pEmpty247;
        private ima.UserControls.ucNoSeries noSeries1;
        private pComponents.pLabel pText179;
        private pComponents.pTextBox pEmpty241;
        private pComponents.pLabel pText145;
        private pComponents.pSpecialDateTimePicker pDate67_;
        private pComponents.pLabel pText1;
        private pComponents.pComboBox pEmpty5;
        private pComponents.pPanel p001Panel;
        private pComponents.pLabel pText178;
        private pComponents.pComboBox pEmptyDate_pCombo301;
        private pComponents.pButton btnDiz;
        private pComponents.pButton btnAktar;
        private pComponents.pMenuStrip ActionMainMenuBar2;
        private System.Windows.Forms.ToolStripMenuItem ToolsMenu;
    }
}
