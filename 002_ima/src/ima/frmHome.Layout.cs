/*
 * Builds the home screen's control tree: a top toolbar strip, then a main panel that stacks a
 * collapsed general-data section, a fill-docked images area and a hidden bottom query panel. The
 * images area pairs a side column of collapsible detail groups with the pending-images grid and
 * its toolbar. InitializeComponent creates every control, suspends layout on each container, sets
 * properties and parents, binds events to the form's handlers, and only then resumes layout. A
 * second block adds a message grid, labels and a checkbox to a flow panel and appends three more
 * buttons to the main toolbar.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO.Compression;
using System.Timers;

namespace ima
{
    public partial class frmHome: Repository.frmChildBase
    {
        /// <summary>
        /// DoWork runs FillExpActiveOrders and completion runs OnExpirations; this method wires
        /// both but never starts the worker.
        /// </summary>
        private global::pComponents.pBackgroundWorker bgwLoad;
        private global::pComponents.pButton btnApprovePhoto;
        private global::pComponents.pButton btnReject;
        /// <summary>
        /// Toggling it raises chkIncludeConfirmed_CheckedChanged; it sits anchored top-right so it
        /// tracks the pending panel's right edge.
        /// </summary>
        private global::pComponents.pCheckBox chkIncludeConfirmed;
        /// <summary>
        /// Its four caption labels share lblCaptureFilter_Click and the hover handlers, so a
        /// handler can tell them apart only by sender or by the Tag each one sets.
        /// </summary>
        private global::pComponents.pCollapsePanel cpnCapture;
        private global::pComponents.pCollapsePanel cpnCloudActions;
        private global::pComponents.pCollapsePanel cpnGeneral;
        private global::pComponents.pCollapsePanel cpnImage;
        /// <summary>
        /// CanCollapse is false and it docks Fill, so it takes whatever height is left between the
        /// top sections and the bottom spacer and query panel.
        /// </summary>
        private global::pComponents.pCollapsePanel cpnImages;
        /// <summary>
        /// Invisible and not collapsible; it holds the read-only rtbQuery.
        /// </summary>
        private global::pComponents.pCollapsePanel cpnQuery;
        private global::pComponents.pCollapsePanel cpnSupplier;
        private global::System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private global::pComponents.pGroupBox gbxActions;
        private global::pComponents.pGroupBox gbxImageData;
        private global::pComponents.pGroupBox gbxServerData;
        private global::pComponents.pGroupBox gbxSupplierData;
        private global::pComponents.pGroupBox gbxSupplierInfo;
        /// <summary>
        /// Read-only, single-row, full-row-select grid styled by grsBanks; its Paint event goes to
        /// grs_Paint.
        /// </summary>
        private global::pComponents.pDBGridViewSpecial_Ima2 grdGeneral;
        /// <summary>
        /// Even, odd and ordered row colours are all white, so rows show no alternating stripes;
        /// numbers use two decimal places.
        /// </summary>
        private global::pComponents.pDBGridSettings grsBanks;
        /// <summary>
        /// Fills pnlGridHost above the legend; RowEnter drives grsGrid_RowEnter, and the two
        /// painting events let handlers restyle cells before and during drawing.
        /// </summary>
        private global::pComponents.pDBGridViewSpecial_Ima2 grsGrid;
        private global::pComponents.pLabel lblCaptureLineCaption;
        private global::pComponents.pLabel lblCaptureLineValue;
        private global::pComponents.pLabel lblCloudDateCaption;
        private global::pComponents.pLabel lblCloudDateValue;
        private global::pComponents.pLabel lblCloudEdit;
        private global::pComponents.pLabel lblCloudTimeCaption;
        private global::pComponents.pLabel lblCloudTimeValue;
        private global::pComponents.pLabel lblCurrentImage;
        private global::pComponents.pLabel lblDocCodeCaption;
        private global::pComponents.pLabel lblDocCodeValue;
        private global::pComponents.pLabel lblDocNumberCaption;
        private global::pComponents.pLabel lblDocNumberValue;
        private global::pComponents.pLabel lblDocTypeCaption;
        private global::pComponents.pLabel lblDocTypeValue;
        private global::pComponents.pLabel lblDocumentDateCaption;
        private global::pComponents.pLabel lblDocumentDateValue;
        private global::pComponents.pLabel lblGeneralTitle;
        private global::pComponents.pLabel lblLegendAuthorization;
        private global::pComponents.pLabel lblLegendIncorrect;
        private global::pComponents.pLabel lblNextImage;
        private global::pComponents.pLabel lblPendingTitle;
        private global::pComponents.pLabel lblPositionCaption;
        private global::pComponents.pLabel lblPositionValue;
        private global::pComponents.pLabel lblPreviousImage;
        private global::pComponents.pLabel lblProductCodeCaption;
        private global::pComponents.pLabel lblProductCodeValue;
        private global::pComponents.pLabel lblProductName;
        private global::pComponents.pLabel lblProductNumberCaption;
        private global::pComponents.pLabel lblProductNumberValue;
        private global::pComponents.pLabel lblRecordCountCaption;
        private global::pComponents.pLabel lblRecordCountValue;
        private global::pComponents.pLabel lblResolutionDateCaption;
        private global::pComponents.pLabel lblResolutionDateValue;
        private global::pComponents.pLabel lblResolutionNumberCaption;
        private global::pComponents.pLabel lblResolutionNumberValue;
        private global::pComponents.pLabel lblStationCaption;
        private global::pComponents.pLabel lblStationValue;
        private global::pComponents.pLabel lblSupplierCaption1;
        private global::pComponents.pLabel lblSupplierCaption2;
        private global::pComponents.pLabel lblSupplierCaption3;
        private global::pComponents.pLabel lblSupplierName;
        private global::pComponents.pLabel lblSupplierProduct;
        private global::pComponents.pLabel lblSupplierValue1;
        private global::pComponents.pLabel lblSupplierValue2;
        private global::pComponents.pLabel lblSupplierValue3;
        private global::pComponents.pLabel lblTerminalCaption;
        private global::pComponents.pLabel lblTerminalValue;
        private global::pComponents.pPictureBox picImage;
        private global::pComponents.pPanel pnlGridHost;
        private global::pComponents.pPanel pnlGridToolbar;
        /// <summary>
        /// Docked to the bottom of the grid host, it holds a MistyRose swatch and a light-green
        /// swatch next to their legend labels.
        /// </summary>
        private global::pComponents.pPanel pnlLegend;
        private global::pComponents.pPanel pnlLegendColor1;
        private global::pComponents.pPanel pnlLegendColor2;
        private global::pComponents.pPanel pnlMain;
        private global::System.Windows.Forms.Panel pnlPending;
        private global::pComponents.pPanel pnlPendingGrid;
        private global::pComponents.pPanel pnlSide;
        private global::pComponents.pPanel pnlSpacer1;
        private global::pComponents.pPanel pnlSpacerBottom;
        private global::pComponents.pPanel pnlSpacerTop;
        private global::pComponents.pPanel pnlTop;
        private global::pComponents.pPanel pnlTopLine1;
        private global::pComponents.pPanel pnlTopLine2;
        private global::pComponents.pRichTextBox rtbQuery;
        private global::pComponents.pTableLayoutPanel tlpCapture;
        private global::pComponents.pTableLayoutPanel tlpCloud;
        private global::pComponents.pTableLayoutPanel tlpImage;
        private global::pComponents.pTableLayoutPanel tlpLegend;
        /// <summary>
        /// Only Tick is wired here; interval and enabling are not set in this method.
        /// </summary>
        private global::pComponents.pTimer tmrRefresh;
        private global::pComponents.pToolStrip tsGrid;
        private global::pComponents.pToolStrip tsMain;
        private global::System.Windows.Forms.ToolStripButton tsbAdministration;
        private global::System.Windows.Forms.ToolStripButton tsbChangeUser;
        private global::System.Windows.Forms.ToolStripButton tsbDisapprove;
        private global::System.Windows.Forms.ToolStripButton tsbEdit;
        private global::System.Windows.Forms.ToolStripButton tsbLabelSheet;
        private global::System.Windows.Forms.ToolStripButton tsbPhotoId;
        private global::System.Windows.Forms.ToolStripButton tsbRefresh;
        private global::System.Windows.Forms.ToolStripButton tsbStatistics;
        private global::System.Windows.Forms.ToolStripButton tsbViewPhoto;
        private global::System.Windows.Forms.ToolStripSeparator tssGrid;
        private global::System.Windows.Forms.ToolStripSeparator tssMain;
        /// <summary>
        /// Its Name is set to a different string than the field name, so any lookup through
        /// Controls by name must use that assigned string.
        /// </summary>
        private global::pComponents.pDBGridViewSpecial_Ima2 grdMessages;
        private global::pComponents.pDBGridViewSpecial_Ima2 c10477cdb3a5534b376dd469833a22afb;
        private global::pComponents.pRichTextBox c0ca265529d01d1edb75ed55a76fc2601;
        private global::pComponents.pLabel c980af49e9a000fe47cee31c9ab0e89e6;
        /// <summary>
        /// Like grdMessages, its runtime Name differs from the field name.
        /// </summary>
        private global::pComponents.pCheckBox chkShowAll;
        private global::pComponents.pLabel c3a3b801574bc5d93d094f9ab6dd5ad6e;
        private global::pComponents.pLabel cb003ad05f97867131ff748018e87d3c9;
        private global::pComponents.pLabel cd423cf045965ccb3188270732ab0cc0f;
        private global::pComponents.pLabel cfaac195ebaab223df9642457dc8184cc;
        private global::System.Windows.Forms.ToolStripButton btnNewRow;
        /// <summary>
        /// Appended to tsMain after tsbChangeUser; its Click runs btnReadToggle_Click.
        /// </summary>
        private global::System.Windows.Forms.ToolStripButton tsbReadToggle;
        private global::System.Windows.Forms.ToolStripButton tsbViewMessage;
        private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// AutoSize and docked Top, and added to the form after pnlMain and pnlTop, so it ends up
        /// lowest in the z-order and is docked first, above pnlTop.
        /// </summary>
        private global::System.Windows.Forms.FlowLayoutPanel flpHome;
        /// <summary>
        /// Auto-sized label placed last in flpHome.
        /// </summary>
        private global::pComponents.pLabel lb_AccountedItemsCount;
        /// <summary>
        /// Each container's SuspendLayout is matched by a ResumeLayout(false) at the end, and
        /// BeginInit/EndInit brackets both grids and picImage, so docking and anchoring are
        /// computed once after all children are added. New controls must be parented inside that
        /// bracket. The resources manager supplies images and the grids' HiddenFields collections
        /// by key.
        /// </summary>
        void InitializeComponent() {
            components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmHome));
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
            pnlTop = new global::pComponents.pPanel();
            pnlTopLine1 = new global::pComponents.pPanel();
            tsMain = new global::pComponents.pToolStrip();
            tsbLabelSheet = new global::System.Windows.Forms.ToolStripButton();
            tsbPhotoId = new global::System.Windows.Forms.ToolStripButton();
            tsbStatistics = new global::System.Windows.Forms.ToolStripButton();
            tssMain = new global::System.Windows.Forms.ToolStripSeparator();
            tsbAdministration = new global::System.Windows.Forms.ToolStripButton();
            tsbChangeUser = new global::System.Windows.Forms.ToolStripButton();
            pnlTopLine2 = new global::pComponents.pPanel();
            grdGeneral = new global::pComponents.pDBGridViewSpecial_Ima2();
            grsBanks = new global::pComponents.pDBGridSettings(components);
            gbxSupplierData = new global::pComponents.pGroupBox();
            lblSupplierValue3 = new global::pComponents.pLabel();
            lblSupplierCaption3 = new global::pComponents.pLabel();
            lblSupplierValue2 = new global::pComponents.pLabel();
            lblSupplierCaption2 = new global::pComponents.pLabel();
            lblSupplierValue1 = new global::pComponents.pLabel();
            lblSupplierCaption1 = new global::pComponents.pLabel();
            picImage = new global::pComponents.pPictureBox();
            gbxImageData = new global::pComponents.pGroupBox();
            lblDocCodeValue = new global::pComponents.pLabel();
            lblDocCodeCaption = new global::pComponents.pLabel();
            lblProductCodeValue = new global::pComponents.pLabel();
            lblProductCodeCaption = new global::pComponents.pLabel();
            lblResolutionDateValue = new global::pComponents.pLabel();
            lblResolutionDateCaption = new global::pComponents.pLabel();
            lblResolutionNumberValue = new global::pComponents.pLabel();
            lblResolutionNumberCaption = new global::pComponents.pLabel();
            lblDocNumberValue = new global::pComponents.pLabel();
            lblDocNumberCaption = new global::pComponents.pLabel();
            lblDocTypeValue = new global::pComponents.pLabel();
            lblDocTypeCaption = new global::pComponents.pLabel();
            gbxServerData = new global::pComponents.pGroupBox();
            lblTerminalValue = new global::pComponents.pLabel();
            lblTerminalCaption = new global::pComponents.pLabel();
            lblRecordCountValue = new global::pComponents.pLabel();
            lblRecordCountCaption = new global::pComponents.pLabel();
            lblProductNumberValue = new global::pComponents.pLabel();
            lblProductNumberCaption = new global::pComponents.pLabel();
            lblGeneralTitle = new global::pComponents.pLabel();
            dlgOpenFile = new global::System.Windows.Forms.OpenFileDialog();
            tmrRefresh = new global::pComponents.pTimer(components);
            rtbQuery = new global::pComponents.pRichTextBox();
            cpnGeneral = new global::pComponents.pCollapsePanel();
            cpnImages = new global::pComponents.pCollapsePanel();
            pnlSide = new global::pComponents.pPanel();
            gbxSupplierInfo = new global::pComponents.pGroupBox();
            lblSupplierName = new global::pComponents.pLabel();
            lblProductName = new global::pComponents.pLabel();
            gbxActions = new global::pComponents.pGroupBox();
            btnReject = new global::pComponents.pButton();
            btnApprovePhoto = new global::pComponents.pButton();
            cpnCloudActions = new global::pComponents.pCollapsePanel();
            lblCloudEdit = new global::pComponents.pLabel();
            tlpCloud = new global::pComponents.pTableLayoutPanel();
            lblCloudDateCaption = new global::pComponents.pLabel();
            lblCloudDateValue = new global::pComponents.pLabel();
            lblCloudTimeCaption = new global::pComponents.pLabel();
            lblCloudTimeValue = new global::pComponents.pLabel();
            cpnCapture = new global::pComponents.pCollapsePanel();
            tlpCapture = new global::pComponents.pTableLayoutPanel();
            lblCaptureLineValue = new global::pComponents.pLabel();
            lblPositionValue = new global::pComponents.pLabel();
            lblCaptureLineCaption = new global::pComponents.pLabel();
            lblDocumentDateValue = new global::pComponents.pLabel();
            lblStationCaption = new global::pComponents.pLabel();
            lblPositionCaption = new global::pComponents.pLabel();
            lblDocumentDateCaption = new global::pComponents.pLabel();
            lblStationValue = new global::pComponents.pLabel();
            cpnSupplier = new global::pComponents.pCollapsePanel();
            lblSupplierProduct = new global::pComponents.pLabel();
            cpnImage = new global::pComponents.pCollapsePanel();
            tlpImage = new global::pComponents.pTableLayoutPanel();
            lblPreviousImage = new global::pComponents.pLabel();
            lblCurrentImage = new global::pComponents.pLabel();
            lblNextImage = new global::pComponents.pLabel();
            pnlPending = new global::System.Windows.Forms.Panel();
            chkIncludeConfirmed = new global::pComponents.pCheckBox();
            lblPendingTitle = new global::pComponents.pLabel();
            pnlPendingGrid = new global::pComponents.pPanel();
            pnlGridHost = new global::pComponents.pPanel();
            grsGrid = new global::pComponents.pDBGridViewSpecial_Ima2();
            pnlLegend = new global::pComponents.pPanel();
            tlpLegend = new global::pComponents.pTableLayoutPanel();
            pnlLegendColor2 = new global::pComponents.pPanel();
            lblLegendIncorrect = new global::pComponents.pLabel();
            pnlLegendColor1 = new global::pComponents.pPanel();
            lblLegendAuthorization = new global::pComponents.pLabel();
            pnlGridToolbar = new global::pComponents.pPanel();
            tsGrid = new global::pComponents.pToolStrip();
            tsbEdit = new global::System.Windows.Forms.ToolStripButton();
            tsbDisapprove = new global::System.Windows.Forms.ToolStripButton();
            tsbRefresh = new global::System.Windows.Forms.ToolStripButton();
            tssGrid = new global::System.Windows.Forms.ToolStripSeparator();
            tsbViewPhoto = new global::System.Windows.Forms.ToolStripButton();
            pnlSpacer1 = new global::pComponents.pPanel();
            pnlSpacerTop = new global::pComponents.pPanel();
            pnlSpacerBottom = new global::pComponents.pPanel();
            pnlMain = new global::pComponents.pPanel();
            cpnQuery = new global::pComponents.pCollapsePanel();
            bgwLoad = new global::pComponents.pBackgroundWorker(components);
            grdMessages = new global::pComponents.pDBGridViewSpecial_Ima2();
            c10477cdb3a5534b376dd469833a22afb = new global::pComponents.pDBGridViewSpecial_Ima2();
            c0ca265529d01d1edb75ed55a76fc2601 = new global::pComponents.pRichTextBox();
            c980af49e9a000fe47cee31c9ab0e89e6 = new global::pComponents.pLabel();
            chkShowAll = new global::pComponents.pCheckBox();
            c3a3b801574bc5d93d094f9ab6dd5ad6e = new global::pComponents.pLabel();
            cb003ad05f97867131ff748018e87d3c9 = new global::pComponents.pLabel();
            cd423cf045965ccb3188270732ab0cc0f = new global::pComponents.pLabel();
            cfaac195ebaab223df9642457dc8184cc = new global::pComponents.pLabel();
            btnNewRow = new global::System.Windows.Forms.ToolStripButton();
            tsbReadToggle = new global::System.Windows.Forms.ToolStripButton();
            tsbViewMessage = new global::System.Windows.Forms.ToolStripButton();
            flpHome = new global::System.Windows.Forms.FlowLayoutPanel();
            lb_AccountedItemsCount = new global::pComponents.pLabel();
            pnlTop.SuspendLayout();
            tsMain.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)grdGeneral).BeginInit();
            gbxSupplierData.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)picImage).BeginInit();
            gbxImageData.SuspendLayout();
            gbxServerData.SuspendLayout();
            cpnGeneral.SuspendLayout();
            cpnImages.SuspendLayout();
            pnlSide.SuspendLayout();
            gbxSupplierInfo.SuspendLayout();
            gbxActions.SuspendLayout();
            cpnCloudActions.SuspendLayout();
            tlpCloud.SuspendLayout();
            cpnCapture.SuspendLayout();
            tlpCapture.SuspendLayout();
            cpnSupplier.SuspendLayout();
            cpnImage.SuspendLayout();
            tlpImage.SuspendLayout();
            pnlPending.SuspendLayout();
            pnlPendingGrid.SuspendLayout();
            pnlGridHost.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)grsGrid).BeginInit();
            pnlLegend.SuspendLayout();
            tlpLegend.SuspendLayout();
            pnlGridToolbar.SuspendLayout();
            tsGrid.SuspendLayout();
            pnlMain.SuspendLayout();
            cpnQuery.SuspendLayout();
            SuspendLayout();
            // 
            // grs
            // 
            grs.BackColor = global::System.Drawing.Color.WhiteSmoke;
            grs.GridColor = global::System.Drawing.Color.WhiteSmoke;
            // 
            // grsWhite
            // 
            grsWhite.BackColor = global::System.Drawing.Color.White;
            grsWhite.GridColor = global::System.Drawing.Color.White;
            grsWhite.TitleForeColor = global::System.Drawing.Color.SteelBlue;
            grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
            grsWhite.TitleGradientEndColor = global::System.Drawing.Color.FromArgb(225, 235, 255);
            grsWhite.TitleGradientStartColor = global::System.Drawing.Color.White;
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            imlGridMenu.Images.SetKeyName(0, "cas_cambio.PNG");
            imlGridMenu.Images.SetKeyName(1, "cas_aumento.PNG");
            imlGridMenu.Images.SetKeyName(2, "cas_disminucion.PNG");
            imlGridMenu.Images.SetKeyName(3, "Factura.PNG");
            imlGridMenu.Images.SetKeyName(4, "Separacion_pallet.PNG");
            // 
            // pnlTop
            // 
            pnlTop.AutoSize = true;
            pnlTop.Controls.Add(pnlTopLine1);
            pnlTop.Controls.Add(tsMain);
            pnlTop.Controls.Add(pnlTopLine2);
            pnlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            pnlTop.GradientEndColor = global::System.Drawing.Color.DarkBlue;
            pnlTop.GradientStartColor = global::System.Drawing.Color.Blue;
            pnlTop.Location = new global::System.Drawing.Point(0, 0);
            pnlTop.Name = "pPanel_0";
            pnlTop.Size = new global::System.Drawing.Size(1185, 33);
            pnlTop.TabIndex = 5;
            // 
            // pnlTopLine1
            // 
            pnlTopLine1.BackColor = global::System.Drawing.Color.DarkGray;
            pnlTopLine1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            pnlTopLine1.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlTopLine1.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlTopLine1.Location = new global::System.Drawing.Point(0, 31);
            pnlTopLine1.Name = "pPanel_4";
            pnlTopLine1.Size = new global::System.Drawing.Size(1185, 1);
            pnlTopLine1.TabIndex = 5;
            // 
            // tsMain
            // 
            tsMain.GradientBegin = global::System.Drawing.Color.Gainsboro;
            tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            tsMain.GradientEnd = global::System.Drawing.Color.WhiteSmoke;
            tsMain.GripMargin = new global::System.Windows.Forms.Padding(0);
            tsMain.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsMain.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            tsbLabelSheet,
            tsbPhotoId,
            tsbStatistics,
            tssMain,
            tsbAdministration,
            tsbChangeUser});
            tsMain.Location = new global::System.Drawing.Point(0, 0);
            tsMain.Name = "pToolStrip_0";
            tsMain.Padding = new global::System.Windows.Forms.Padding(2, 4, 2, 4);
            tsMain.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.Professional;
            tsMain.Size = new global::System.Drawing.Size(1185, 31);
            tsMain.TabIndex = 4;
            tsMain.Text = "pToolStrip1";
            // 
            // tsbLabelSheet
            // 
            tsbLabelSheet.Image = ((global::System.Drawing.Image)(resources.GetObject("toolStripButton_1.Image")));
            tsbLabelSheet.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            tsbLabelSheet.Name = "toolStripButton_1";
            tsbLabelSheet.Padding = new global::System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbLabelSheet.Size = new global::System.Drawing.Size(167, 20);
            tsbLabelSheet.Text = "&Ficha de Etiquetas";
            tsbLabelSheet.Click += new global::System.EventHandler(this.tsbLabelSheet_Click);
            // 
            // tsbPhotoId
            // 
            tsbPhotoId.Image = global::ima.Properties.Resources.photo_scenery;
            tsbPhotoId.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            tsbPhotoId.Name = "toolStripButton_2";
            tsbPhotoId.Padding = new global::System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbPhotoId.Size = new global::System.Drawing.Size(112, 20);
            tsbPhotoId.Text = "Fotograf&ía ID";
            tsbPhotoId.Click += new global::System.EventHandler(this.tsbPhotoId_Click);
            // 
            // tsbStatistics
            // 
            tsbStatistics.Image = global::ima.Properties.Resources.Reports_Line_Chart;
            tsbStatistics.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            tsbStatistics.Name = "toolStripButton_4";
            tsbStatistics.Size = new global::System.Drawing.Size(151, 20);
            tsbStatistics.Text = "Estadísticas";
            tsbStatistics.Visible = false;
            tsbStatistics.Click += new global::System.EventHandler(this.tsbStatistics_Click);
            // 
            // tssMain
            // 
            tssMain.Name = "toolStripSeparator_0";
            tssMain.Size = new global::System.Drawing.Size(6, 23);
            // 
            // tsbAdministration
            // 
            tsbAdministration.Image = global::ima.Properties.Resources.Config1;
            tsbAdministration.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            tsbAdministration.Name = "toolStripButton_5";
            tsbAdministration.Size = new global::System.Drawing.Size(94, 20);
            tsbAdministration.Text = "Administración";
            tsbAdministration.Click += new global::System.EventHandler(this.tsbAdministration_Click);
            // 
            // tsbChangeUser
            // 
            tsbChangeUser.Image = global::ima.Properties.Resources.Login;
            tsbChangeUser.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            tsbChangeUser.Name = "toolStripButton_6";
            tsbChangeUser.Size = new global::System.Drawing.Size(121, 20);
            tsbChangeUser.Text = "Cambiar usuario";
            tsbChangeUser.Click += new global::System.EventHandler(this.tsbChangeUser_Click);
            // 
            // pnlTopLine2
            // 
            pnlTopLine2.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            pnlTopLine2.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlTopLine2.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlTopLine2.Location = new global::System.Drawing.Point(0, 32);
            pnlTopLine2.Name = "pPanel_5";
            pnlTopLine2.Size = new global::System.Drawing.Size(1185, 1);
            pnlTopLine2.TabIndex = 3;
            // 
            // grdGeneral
            // 
            grdGeneral.AllowUserToAddRows = false;
            grdGeneral.AllowUserToDeleteRows = false;
            grdGeneral.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right));
            grdGeneral.BackgroundColor = global::System.Drawing.Color.White;
            grdGeneral.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            grdGeneral.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            grdGeneral.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grdGeneral.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = global::System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = global::System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            grdGeneral.DefaultCellStyle = dataGridViewCellStyle2;
            grdGeneral.DisplayBlobRectangle = true;
            grdGeneral.GridColor = global::System.Drawing.Color.Maroon;
            grdGeneral.GridSettings = grsBanks;
            grdGeneral.HiddenFields = (global::System.Collections.Specialized.StringCollection)resources.GetObject("pDBGridViewSpecial_Ima2_0.HiddenFields");
            grdGeneral.HideFieldsSetAsHidden = true;
            grdGeneral.Language = null;
            grdGeneral.Location = new global::System.Drawing.Point(11, 276);
            grdGeneral.MenuImageList = null;
            grdGeneral.MultiSelect = false;
            grdGeneral.Name = "pDBGridViewSpecial_Ima2_0";
            grdGeneral.NoOrderFields = null;
            grdGeneral.OrderingColumnDiffColor = false;
            grdGeneral.ReadOnly = true;
            grdGeneral.RowHeadersVisible = false;
            grdGeneral.RowTemplate.Height = 17;
            grdGeneral.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdGeneral.ShowChecks = false;
            grdGeneral.ShowColProp = false;
            grdGeneral.ShowExport = true;
            grdGeneral.ShowZeros = true;
            grdGeneral.Size = new global::System.Drawing.Size(1151, 0);
            grdGeneral.StandardTab = true;
            grdGeneral.TabIndex = 7;
            grdGeneral.TabStop = false;
            grdGeneral.WrapTitle = false;
            grdGeneral.Paint += new global::System.Windows.Forms.PaintEventHandler(this.grs_Paint);
            // 
            // grsBanks
            // 
            grsBanks.BackColor = global::System.Drawing.Color.White;
            grsBanks.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            grsBanks.CellForeColor = global::System.Drawing.Color.Black;
            grsBanks.CurrentRecordArrowColor = global::System.Drawing.Color.RoyalBlue;
            grsBanks.DecimalPlaces = 2;
            grsBanks.GridColor = global::System.Drawing.Color.White;
            grsBanks.RowColorEven = global::System.Drawing.Color.White;
            grsBanks.RowColorEvenOrder = global::System.Drawing.Color.White;
            grsBanks.RowColorOdd = global::System.Drawing.Color.White;
            grsBanks.RowColorOddOrder = global::System.Drawing.Color.White;
            grsBanks.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            grsBanks.TitleForeColor = global::System.Drawing.Color.Black;
            grsBanks.TitleGradientEndColor = global::System.Drawing.Color.LightGray;
            grsBanks.TitleGradientStartColor = global::System.Drawing.Color.WhiteSmoke;
            // 
            // gbxSupplierData
            // 
            gbxSupplierData.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            gbxSupplierData.Controls.Add(lblSupplierValue3);
            gbxSupplierData.Controls.Add(lblSupplierCaption3);
            gbxSupplierData.Controls.Add(lblSupplierValue2);
            gbxSupplierData.Controls.Add(lblSupplierCaption2);
            gbxSupplierData.Controls.Add(lblSupplierValue1);
            gbxSupplierData.Controls.Add(lblSupplierCaption1);
            gbxSupplierData.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            gbxSupplierData.Location = new global::System.Drawing.Point(353, 181);
            gbxSupplierData.Name = "pGroupBox_0";
            gbxSupplierData.Size = new global::System.Drawing.Size(809, 89);
            gbxSupplierData.TabIndex = 5;
            gbxSupplierData.TabStop = false;
            gbxSupplierData.Text = "Datos del Proveedor";
            // 
            // lblSupplierValue3
            // 
            lblSupplierValue3.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            lblSupplierValue3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblSupplierValue3.ForeColor = global::System.Drawing.Color.RoyalBlue;
            lblSupplierValue3.Int1 = 0;
            lblSupplierValue3.Location = new global::System.Drawing.Point(170, 65);
            lblSupplierValue3.Name = "pLabel_0";
            lblSupplierValue3.pText1 = "";
            lblSupplierValue3.pText2 = "";
            lblSupplierValue3.pText3 = "";
            lblSupplierValue3.Size = new global::System.Drawing.Size(628, 15);
            lblSupplierValue3.TabIndex = 13;
            lblSupplierValue3.Text = "01022_expgomas";
            lblSupplierValue3.UseCompatibleTextRendering = true;
            // 
            // lblSupplierCaption3
            // 
            lblSupplierCaption3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblSupplierCaption3.Int1 = 0;
            lblSupplierCaption3.Location = new global::System.Drawing.Point(18, 65);
            lblSupplierCaption3.Name = "pLabel_2";
            lblSupplierCaption3.pText1 = "";
            lblSupplierCaption3.pText2 = "";
            lblSupplierCaption3.pText3 = "";
            lblSupplierCaption3.Size = new global::System.Drawing.Size(146, 15);
            lblSupplierCaption3.TabIndex = 12;
            lblSupplierCaption3.Text = "Codigo de Proveedor :";
            lblSupplierCaption3.UseCompatibleTextRendering = true;
            // 
            // lblSupplierValue2
            // 
            lblSupplierValue2.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            lblSupplierValue2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblSupplierValue2.ForeColor = global::System.Drawing.Color.RoyalBlue;
            lblSupplierValue2.Int1 = 0;
            lblSupplierValue2.Location = new global::System.Drawing.Point(170, 45);
            lblSupplierValue2.Name = "pLabel_5";
            lblSupplierValue2.pText1 = "";
            lblSupplierValue2.pText2 = "";
            lblSupplierValue2.pText3 = "";
            lblSupplierValue2.Size = new global::System.Drawing.Size(628, 15);
            lblSupplierValue2.TabIndex = 11;
            lblSupplierValue2.Text = "01022_expgomas";
            lblSupplierValue2.UseCompatibleTextRendering = true;
            // 
            // lblSupplierCaption2
            // 
            lblSupplierCaption2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblSupplierCaption2.Int1 = 0;
            lblSupplierCaption2.Location = new global::System.Drawing.Point(18, 45);
            lblSupplierCaption2.Name = "pLabel_7";
            lblSupplierCaption2.pText1 = "";
            lblSupplierCaption2.pText2 = "";
            lblSupplierCaption2.pText3 = "";
            lblSupplierCaption2.Size = new global::System.Drawing.Size(146, 15);
            lblSupplierCaption2.TabIndex = 10;
            lblSupplierCaption2.Text = "Codigo de Proveedor :";
            lblSupplierCaption2.UseCompatibleTextRendering = true;
            // 
            // lblSupplierValue1
            // 
            lblSupplierValue1.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            lblSupplierValue1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblSupplierValue1.ForeColor = global::System.Drawing.Color.RoyalBlue;
            lblSupplierValue1.Int1 = 0;
            lblSupplierValue1.Location = new global::System.Drawing.Point(170, 25);
            lblSupplierValue1.Name = "pLabel_8";
            lblSupplierValue1.pText1 = "";
            lblSupplierValue1.pText2 = "";
            lblSupplierValue1.pText3 = "";
            lblSupplierValue1.Size = new global::System.Drawing.Size(628, 15);
            lblSupplierValue1.TabIndex = 9;
            lblSupplierValue1.Text = "01022_expgomas";
            lblSupplierValue1.UseCompatibleTextRendering = true;
            // 
            // lblSupplierCaption1
            // 
            lblSupplierCaption1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblSupplierCaption1.Int1 = 0;
            lblSupplierCaption1.Location = new global::System.Drawing.Point(18, 25);
            lblSupplierCaption1.Name = "pLabel_9";
            lblSupplierCaption1.pText1 = "";
            lblSupplierCaption1.pText2 = "";
            lblSupplierCaption1.pText3 = "";
            lblSupplierCaption1.Size = new global::System.Drawing.Size(146, 15);
            lblSupplierCaption1.TabIndex = 8;
            lblSupplierCaption1.Text = "Codigo de Proveedor :";
            lblSupplierCaption1.UseCompatibleTextRendering = true;
            // 
            // picImage
            // 
            picImage.Location = new global::System.Drawing.Point(11, 63);
            picImage.Name = "pPictureBox_0";
            picImage.Size = new global::System.Drawing.Size(150, 100);
            picImage.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picImage.TabIndex = 4;
            picImage.TabStop = false;
            // 
            // gbxImageData
            // 
            gbxImageData.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            gbxImageData.Controls.Add(lblDocCodeValue);
            gbxImageData.Controls.Add(lblDocCodeCaption);
            gbxImageData.Controls.Add(lblProductCodeValue);
            gbxImageData.Controls.Add(lblProductCodeCaption);
            gbxImageData.Controls.Add(lblResolutionDateValue);
            gbxImageData.Controls.Add(lblResolutionDateCaption);
            gbxImageData.Controls.Add(lblResolutionNumberValue);
            gbxImageData.Controls.Add(lblResolutionNumberCaption);
            gbxImageData.Controls.Add(lblDocNumberValue);
            gbxImageData.Controls.Add(lblDocNumberCaption);
            gbxImageData.Controls.Add(lblDocTypeValue);
            gbxImageData.Controls.Add(lblDocTypeCaption);
            gbxImageData.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            gbxImageData.Location = new global::System.Drawing.Point(353, 35);
            gbxImageData.Name = "pGroupBox_1";
            gbxImageData.Size = new global::System.Drawing.Size(809, 139);
            gbxImageData.TabIndex = 3;
            gbxImageData.TabStop = false;
            gbxImageData.Text = "Datos de la Imagen";
            // 
            // lblDocCodeValue
            // 
            lblDocCodeValue.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            lblDocCodeValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblDocCodeValue.ForeColor = global::System.Drawing.Color.RoyalBlue;
            lblDocCodeValue.Int1 = 0;
            lblDocCodeValue.Location = new global::System.Drawing.Point(170, 113);
            lblDocCodeValue.Name = "pLabel_12";
            lblDocCodeValue.pText1 = "";
            lblDocCodeValue.pText2 = "";
            lblDocCodeValue.pText3 = "";
            lblDocCodeValue.Size = new global::System.Drawing.Size(628, 15);
            lblDocCodeValue.TabIndex = 22;
            lblDocCodeValue.Text = "01022_expgomas";
            lblDocCodeValue.UseCompatibleTextRendering = true;
            // 
            // lblDocCodeCaption
            // 
            lblDocCodeCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblDocCodeCaption.Int1 = 0;
            lblDocCodeCaption.Location = new global::System.Drawing.Point(18, 113);
            lblDocCodeCaption.Name = "pLabel_13";
            lblDocCodeCaption.pText1 = "";
            lblDocCodeCaption.pText2 = "";
            lblDocCodeCaption.pText3 = "";
            lblDocCodeCaption.Size = new global::System.Drawing.Size(146, 15);
            lblDocCodeCaption.TabIndex = 21;
            lblDocCodeCaption.Text = "Codigo Documeto :";
            lblDocCodeCaption.UseCompatibleTextRendering = true;
            // 
            // lblProductCodeValue
            // 
            lblProductCodeValue.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            lblProductCodeValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblProductCodeValue.ForeColor = global::System.Drawing.Color.RoyalBlue;
            lblProductCodeValue.Int1 = 0;
            lblProductCodeValue.Location = new global::System.Drawing.Point(170, 94);
            lblProductCodeValue.Name = "pLabel_14";
            lblProductCodeValue.pText1 = "";
            lblProductCodeValue.pText2 = "";
            lblProductCodeValue.pText3 = "";
            lblProductCodeValue.Size = new global::System.Drawing.Size(628, 15);
            lblProductCodeValue.TabIndex = 20;
            lblProductCodeValue.Text = "01022_expgomas";
            lblProductCodeValue.UseCompatibleTextRendering = true;
            // 
            // lblProductCodeCaption
            // 
            lblProductCodeCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblProductCodeCaption.Int1 = 0;
            lblProductCodeCaption.Location = new global::System.Drawing.Point(18, 94);
            lblProductCodeCaption.Name = "pLabel_15";
            lblProductCodeCaption.pText1 = "";
            lblProductCodeCaption.pText2 = "";
            lblProductCodeCaption.pText3 = "";
            lblProductCodeCaption.Size = new global::System.Drawing.Size(146, 15);
            lblProductCodeCaption.TabIndex = 19;
            lblProductCodeCaption.Text = "Codigo Producto :";
            lblProductCodeCaption.UseCompatibleTextRendering = true;
            // 
            // lblResolutionDateValue
            // 
            lblResolutionDateValue.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            lblResolutionDateValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblResolutionDateValue.ForeColor = global::System.Drawing.Color.RoyalBlue;
            lblResolutionDateValue.Int1 = 0;
            lblResolutionDateValue.Location = new global::System.Drawing.Point(170, 75);
            lblResolutionDateValue.Name = "pLabel_16";
            lblResolutionDateValue.pText1 = "";
            lblResolutionDateValue.pText2 = "";
            lblResolutionDateValue.pText3 = "";
            lblResolutionDateValue.Size = new global::System.Drawing.Size(628, 15);
            lblResolutionDateValue.TabIndex = 18;
            lblResolutionDateValue.Text = "01022_expgomas";
            lblResolutionDateValue.UseCompatibleTextRendering = true;
            // 
            // lblResolutionDateCaption
            // 
            lblResolutionDateCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblResolutionDateCaption.Int1 = 0;
            lblResolutionDateCaption.Location = new global::System.Drawing.Point(18, 75);
            lblResolutionDateCaption.Name = "pLabel_17";
            lblResolutionDateCaption.pText1 = "";
            lblResolutionDateCaption.pText2 = "";
            lblResolutionDateCaption.pText3 = "";
            lblResolutionDateCaption.Size = new global::System.Drawing.Size(146, 15);
            lblResolutionDateCaption.TabIndex = 17;
            lblResolutionDateCaption.Text = "Fecha Resolución";
            lblResolutionDateCaption.UseCompatibleTextRendering = true;
            // 
            // lblResolutionNumberValue
            // 
            lblResolutionNumberValue.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            lblResolutionNumberValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblResolutionNumberValue.ForeColor = global::System.Drawing.Color.RoyalBlue;
            lblResolutionNumberValue.Int1 = 0;
            lblResolutionNumberValue.Location = new global::System.Drawing.Point(170, 56);
            lblResolutionNumberValue.Name = "pLabel_18";
            lblResolutionNumberValue.pText1 = "";
            lblResolutionNumberValue.pText2 = "";
            lblResolutionNumberValue.pText3 = "";
            lblResolutionNumberValue.Size = new global::System.Drawing.Size(628, 15);
            lblResolutionNumberValue.TabIndex = 13;
            lblResolutionNumberValue.Text = "01022_expgomas";
            lblResolutionNumberValue.UseCompatibleTextRendering = true;
            // 
            // lblResolutionNumberCaption
            // 
            lblResolutionNumberCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblResolutionNumberCaption.Int1 = 0;
            lblResolutionNumberCaption.Location = new global::System.Drawing.Point(18, 56);
            lblResolutionNumberCaption.Name = "pLabel_19";
            lblResolutionNumberCaption.pText1 = "";
            lblResolutionNumberCaption.pText2 = "";
            lblResolutionNumberCaption.pText3 = "";
            lblResolutionNumberCaption.Size = new global::System.Drawing.Size(146, 15);
            lblResolutionNumberCaption.TabIndex = 12;
            lblResolutionNumberCaption.Text = "Numero Resolución :";
            lblResolutionNumberCaption.UseCompatibleTextRendering = true;
            // 
            // lblDocNumberValue
            // 
            lblDocNumberValue.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            lblDocNumberValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblDocNumberValue.ForeColor = global::System.Drawing.Color.RoyalBlue;
            lblDocNumberValue.Int1 = 0;
            lblDocNumberValue.Location = new global::System.Drawing.Point(170, 37);
            lblDocNumberValue.Name = "pLabel_20";
            lblDocNumberValue.pText1 = "";
            lblDocNumberValue.pText2 = "";
            lblDocNumberValue.pText3 = "";
            lblDocNumberValue.Size = new global::System.Drawing.Size(628, 15);
            lblDocNumberValue.TabIndex = 11;
            lblDocNumberValue.Text = "01022_expgomas";
            lblDocNumberValue.UseCompatibleTextRendering = true;
            // 
            // lblDocNumberCaption
            // 
            lblDocNumberCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblDocNumberCaption.Int1 = 0;
            lblDocNumberCaption.Location = new global::System.Drawing.Point(18, 37);
            lblDocNumberCaption.Name = "pLabel_21";
            lblDocNumberCaption.pText1 = "";
            lblDocNumberCaption.pText2 = "";
            lblDocNumberCaption.pText3 = "";
            lblDocNumberCaption.Size = new global::System.Drawing.Size(146, 15);
            lblDocNumberCaption.TabIndex = 10;
            lblDocNumberCaption.Text = "Numero Documento :";
            lblDocNumberCaption.UseCompatibleTextRendering = true;
            // 
            // lblDocTypeValue
            // 
            lblDocTypeValue.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            lblDocTypeValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblDocTypeValue.ForeColor = global::System.Drawing.Color.RoyalBlue;
            lblDocTypeValue.Int1 = 0;
            lblDocTypeValue.Location = new global::System.Drawing.Point(170, 18);
            lblDocTypeValue.Name = "pLabel_22";
            lblDocTypeValue.pText1 = "";
            lblDocTypeValue.pText2 = "";
            lblDocTypeValue.pText3 = "";
            lblDocTypeValue.Size = new global::System.Drawing.Size(628, 15);
            lblDocTypeValue.TabIndex = 9;
            lblDocTypeValue.Text = "01022_expgomas";
            lblDocTypeValue.UseCompatibleTextRendering = true;
            // 
            // lblDocTypeCaption
            // 
            lblDocTypeCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblDocTypeCaption.Int1 = 0;
            lblDocTypeCaption.Location = new global::System.Drawing.Point(18, 18);
            lblDocTypeCaption.Name = "pLabel_23";
            lblDocTypeCaption.pText1 = "";
            lblDocTypeCaption.pText2 = "";
            lblDocTypeCaption.pText3 = "";
            lblDocTypeCaption.Size = new global::System.Drawing.Size(146, 15);
            lblDocTypeCaption.TabIndex = 8;
            lblDocTypeCaption.Text = "Tipo Documento :";
            lblDocTypeCaption.UseCompatibleTextRendering = true;
            // 
            // gbxServerData
            // 
            gbxServerData.Controls.Add(lblTerminalValue);
            gbxServerData.Controls.Add(lblTerminalCaption);
            gbxServerData.Controls.Add(lblRecordCountValue);
            gbxServerData.Controls.Add(lblRecordCountCaption);
            gbxServerData.Controls.Add(lblProductNumberValue);
            gbxServerData.Controls.Add(lblProductNumberCaption);
            gbxServerData.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            gbxServerData.Location = new global::System.Drawing.Point(7, 181);
            gbxServerData.Name = "pGroupBox_2";
            gbxServerData.Size = new global::System.Drawing.Size(340, 89);
            gbxServerData.TabIndex = 2;
            gbxServerData.TabStop = false;
            gbxServerData.Text = "Datos del Servidor";
            // 
            // lblTerminalValue
            // 
            lblTerminalValue.AutoSize = true;
            lblTerminalValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblTerminalValue.ForeColor = global::System.Drawing.Color.Firebrick;
            lblTerminalValue.Int1 = 0;
            lblTerminalValue.Location = new global::System.Drawing.Point(156, 42);
            lblTerminalValue.Name = "pLabel_25";
            lblTerminalValue.pText1 = "";
            lblTerminalValue.pText2 = "";
            lblTerminalValue.pText3 = "";
            lblTerminalValue.Size = new global::System.Drawing.Size(54, 19);
            lblTerminalValue.TabIndex = 5;
            lblTerminalValue.Text = "01022_expgomas";
            lblTerminalValue.UseCompatibleTextRendering = true;
            // 
            // lblTerminalCaption
            // 
            lblTerminalCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblTerminalCaption.Int1 = 0;
            lblTerminalCaption.Location = new global::System.Drawing.Point(15, 42);
            lblTerminalCaption.Name = "pLabel_26";
            lblTerminalCaption.pText1 = "";
            lblTerminalCaption.pText2 = "";
            lblTerminalCaption.pText3 = "";
            lblTerminalCaption.Size = new global::System.Drawing.Size(136, 15);
            lblTerminalCaption.TabIndex = 4;
            lblTerminalCaption.Text = "Terminal de Captura :";
            lblTerminalCaption.UseCompatibleTextRendering = true;
            // 
            // lblRecordCountValue
            // 
            lblRecordCountValue.AutoSize = true;
            lblRecordCountValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblRecordCountValue.ForeColor = global::System.Drawing.Color.Firebrick;
            lblRecordCountValue.Int1 = 0;
            lblRecordCountValue.Location = new global::System.Drawing.Point(156, 22);
            lblRecordCountValue.Name = "pLabel_27";
            lblRecordCountValue.pText1 = "";
            lblRecordCountValue.pText2 = "";
            lblRecordCountValue.pText3 = "";
            lblRecordCountValue.Size = new global::System.Drawing.Size(54, 19);
            lblRecordCountValue.TabIndex = 3;
            lblRecordCountValue.Text = "01022_expgomas";
            lblRecordCountValue.UseCompatibleTextRendering = true;
            // 
            // lblRecordCountCaption
            // 
            lblRecordCountCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblRecordCountCaption.Int1 = 0;
            lblRecordCountCaption.Location = new global::System.Drawing.Point(15, 22);
            lblRecordCountCaption.Name = "pLabel_28";
            lblRecordCountCaption.pText1 = "";
            lblRecordCountCaption.pText2 = "";
            lblRecordCountCaption.pText3 = "";
            lblRecordCountCaption.Size = new global::System.Drawing.Size(136, 15);
            lblRecordCountCaption.TabIndex = 2;
            lblRecordCountCaption.Text = "Numero de Registros :";
            lblRecordCountCaption.UseCompatibleTextRendering = true;
            // 
            // lblProductNumberValue
            // 
            lblProductNumberValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblProductNumberValue.ForeColor = global::System.Drawing.Color.Firebrick;
            lblProductNumberValue.Int1 = 0;
            lblProductNumberValue.Location = new global::System.Drawing.Point(156, 62);
            lblProductNumberValue.Name = "pLabel_29";
            lblProductNumberValue.pText1 = "";
            lblProductNumberValue.pText2 = "";
            lblProductNumberValue.pText3 = "";
            lblProductNumberValue.Size = new global::System.Drawing.Size(117, 15);
            lblProductNumberValue.TabIndex = 1;
            lblProductNumberValue.Text = "01022_expgomas";
            lblProductNumberValue.UseCompatibleTextRendering = true;
            // 
            // lblProductNumberCaption
            // 
            lblProductNumberCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblProductNumberCaption.Int1 = 0;
            lblProductNumberCaption.Location = new global::System.Drawing.Point(15, 62);
            lblProductNumberCaption.Name = "pLabel_30";
            lblProductNumberCaption.pText1 = "";
            lblProductNumberCaption.pText2 = "";
            lblProductNumberCaption.pText3 = "";
            lblProductNumberCaption.Size = new global::System.Drawing.Size(136, 15);
            lblProductNumberCaption.TabIndex = 0;
            lblProductNumberCaption.Text = "Numero de Producto :";
            lblProductNumberCaption.UseCompatibleTextRendering = true;
            // 
            // lblGeneralTitle
            // 
            lblGeneralTitle.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            lblGeneralTitle.ForeColor = global::System.Drawing.Color.SteelBlue;
            lblGeneralTitle.Int1 = 0;
            lblGeneralTitle.Location = new global::System.Drawing.Point(7, 35);
            lblGeneralTitle.Name = "pLabel_31";
            lblGeneralTitle.pText1 = "";
            lblGeneralTitle.pText2 = "";
            lblGeneralTitle.pText3 = "";
            lblGeneralTitle.Size = new global::System.Drawing.Size(340, 22);
            lblGeneralTitle.TabIndex = 0;
            lblGeneralTitle.Text = "pLabel_30";
            lblGeneralTitle.UseCompatibleTextRendering = true;
            // 
            // tmrRefresh
            // 
            tmrRefresh.Tick += new global::System.EventHandler(this.tmrRefresh_Tick);
            // 
            // rtbQuery
            // 
            rtbQuery.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right));
            rtbQuery.BackColor = global::System.Drawing.Color.White;
            rtbQuery.DrawBorder = false;
            rtbQuery.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            rtbQuery.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            rtbQuery.Location = new global::System.Drawing.Point(7, 29);
            rtbQuery.Name = "pRichTextBox_0";
            rtbQuery.Padding = new global::System.Windows.Forms.Padding(1);
            rtbQuery.ReadOnly = true;
            rtbQuery.reBackColor = global::System.Drawing.Color.White;
            rtbQuery.Size = new global::System.Drawing.Size(1155, 0);
            rtbQuery.TabIndex = 9;
            rtbQuery.WordWrap = true;
            // 
            // cpnGeneral
            // 
            cpnGeneral.BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
            cpnGeneral.Collapsed = true;
            cpnGeneral.ColorArrow = global::System.Drawing.Color.FromArgb(0, 128, 192);
            cpnGeneral.ColorInnerLine = global::System.Drawing.Color.FromArgb(238, 243, 250);
            cpnGeneral.ColorOuterLine = global::System.Drawing.Color.FromArgb(196, 209, 222);
            cpnGeneral.Controls.Add(grdGeneral);
            cpnGeneral.Controls.Add(lblGeneralTitle);
            cpnGeneral.Controls.Add(gbxServerData);
            cpnGeneral.Controls.Add(gbxImageData);
            cpnGeneral.Controls.Add(gbxSupplierData);
            cpnGeneral.Controls.Add(picImage);
            cpnGeneral.Dock = global::System.Windows.Forms.DockStyle.Top;
            cpnGeneral.FullHeight = 395;
            cpnGeneral.FullWidth = 200;
            cpnGeneral.Int1 = 0;
            cpnGeneral.Int2 = 0;
            cpnGeneral.Int3 = 0;
            cpnGeneral.Int4 = 0;
            cpnGeneral.Location = new global::System.Drawing.Point(6, 6);
            cpnGeneral.MainGradientEndColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            cpnGeneral.MainGradientStartColor = global::System.Drawing.Color.FromArgb(225, 238, 255);
            cpnGeneral.Name = "pCollapsePanel_0";
            cpnGeneral.SepparatorLineColor = global::System.Drawing.Color.FromArgb(196, 209, 222);
            cpnGeneral.Size = new global::System.Drawing.Size(1173, 24);
            cpnGeneral.Str1 = null;
            cpnGeneral.Str2 = null;
            cpnGeneral.Str3 = null;
            cpnGeneral.Str4 = null;
            cpnGeneral.TabIndex = 11;
            cpnGeneral.Title = "Datos Generales";
            cpnGeneral.TitleFont = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            cpnGeneral.TitleFontColor = global::System.Drawing.Color.FromArgb(93, 65, 160);
            cpnGeneral.TitleGradientEndColor = global::System.Drawing.Color.FromArgb(176, 210, 255);
            cpnGeneral.TitleGradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // cpnImages
            // 
            cpnImages.CanCollapse = false;
            cpnImages.ColorArrow = global::System.Drawing.Color.FromArgb(160, 93, 65);
            cpnImages.ColorInnerLine = global::System.Drawing.Color.White;
            cpnImages.ColorOuterLine = global::System.Drawing.Color.FromArgb(255, 192, 128);
            cpnImages.Controls.Add(pnlSide);
            cpnImages.Controls.Add(pnlPending);
            cpnImages.Dock = global::System.Windows.Forms.DockStyle.Fill;
            cpnImages.FullHeight = 100;
            cpnImages.FullWidth = 200;
            cpnImages.Int1 = 0;
            cpnImages.Int2 = 0;
            cpnImages.Int3 = 0;
            cpnImages.Int4 = 0;
            cpnImages.Location = new global::System.Drawing.Point(6, 37);
            cpnImages.MainGradientEndColor = global::System.Drawing.Color.FromArgb(255, 232, 166);
            cpnImages.MainGradientStartColor = global::System.Drawing.Color.FromArgb(255, 232, 222);
            cpnImages.Name = "pCollapsePanel_7";
            cpnImages.Padding = new global::System.Windows.Forms.Padding(3, 23, 3, 5);
            cpnImages.SepparatorLineColor = global::System.Drawing.Color.Tan;
            cpnImages.Size = new global::System.Drawing.Size(1173, 626);
            cpnImages.Str1 = null;
            cpnImages.Str2 = null;
            cpnImages.Str3 = null;
            cpnImages.Str4 = null;
            cpnImages.TabIndex = 14;
            cpnImages.Title = "Imagenes";
            cpnImages.TitleFont = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            cpnImages.TitleFontColor = global::System.Drawing.Color.Maroon;
            cpnImages.TitleGradientEndColor = global::System.Drawing.Color.FromArgb(255, 192, 128);
            cpnImages.TitleGradientStartColor = global::System.Drawing.Color.MistyRose;
            // 
            // pnlSide
            // 
            pnlSide.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left));
            pnlSide.Controls.Add(gbxSupplierInfo);
            pnlSide.Controls.Add(gbxActions);
            pnlSide.Controls.Add(cpnCloudActions);
            pnlSide.Controls.Add(cpnCapture);
            pnlSide.Controls.Add(cpnSupplier);
            pnlSide.Controls.Add(cpnImage);
            pnlSide.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlSide.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlSide.Location = new global::System.Drawing.Point(6, 29);
            pnlSide.Name = "pPanel_24";
            pnlSide.Size = new global::System.Drawing.Size(280, 588);
            pnlSide.TabIndex = 31;
            // 
            // gbxSupplierInfo
            // 
            gbxSupplierInfo.Controls.Add(lblSupplierName);
            gbxSupplierInfo.Controls.Add(lblProductName);
            gbxSupplierInfo.Dock = global::System.Windows.Forms.DockStyle.Top;
            gbxSupplierInfo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            gbxSupplierInfo.Location = new global::System.Drawing.Point(0, 185);
            gbxSupplierInfo.Name = "pGroupBox_7";
            gbxSupplierInfo.Size = new global::System.Drawing.Size(280, 81);
            gbxSupplierInfo.TabIndex = 41;
            gbxSupplierInfo.TabStop = false;
            gbxSupplierInfo.Text = "Informacion del Proveedor";
            // 
            // lblSupplierName
            // 
            lblSupplierName.Int1 = 0;
            lblSupplierName.Location = new global::System.Drawing.Point(11, 51);
            lblSupplierName.Name = "pLabel_150";
            lblSupplierName.pText1 = "";
            lblSupplierName.pText2 = "";
            lblSupplierName.pText3 = "";
            lblSupplierName.Size = new global::System.Drawing.Size(257, 17);
            lblSupplierName.TabIndex = 1;
            lblSupplierName.Text = "[Nombre del Proveedor..................]";
            lblSupplierName.UseCompatibleTextRendering = true;
            // 
            // lblProductName
            // 
            lblProductName.Int1 = 0;
            lblProductName.Location = new global::System.Drawing.Point(11, 28);
            lblProductName.Name = "pLabel_151";
            lblProductName.pText1 = "";
            lblProductName.pText2 = "";
            lblProductName.pText3 = "";
            lblProductName.Size = new global::System.Drawing.Size(257, 17);
            lblProductName.TabIndex = 0;
            lblProductName.Text = "[Nombre del Producto..................]";
            lblProductName.UseCompatibleTextRendering = true;
            // 
            // gbxActions
            // 
            gbxActions.Controls.Add(btnReject);
            gbxActions.Controls.Add(btnApprovePhoto);
            gbxActions.Dock = global::System.Windows.Forms.DockStyle.Top;
            gbxActions.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            gbxActions.Location = new global::System.Drawing.Point(0, 96);
            gbxActions.Name = "pGroupBox_9";
            gbxActions.Size = new global::System.Drawing.Size(280, 89);
            gbxActions.TabIndex = 36;
            gbxActions.TabStop = false;
            gbxActions.Text = "Acciones";
            // 
            // btnReject
            // 
            btnReject.ForeColor = global::System.Drawing.Color.OrangeRed;
            btnReject.Location = new global::System.Drawing.Point(27, 23);
            btnReject.Name = "pButton_7";
            btnReject.Size = new global::System.Drawing.Size(174, 23);
            btnReject.TabIndex = 33;
            btnReject.Text = "Rechazar Imagen";
            btnReject.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            btnReject.UseVisualStyleBackColor = true;
            btnReject.Click += new global::System.EventHandler(this.btnReject_Click);
            // 
            // btnApprovePhoto
            // 
            btnApprovePhoto.Location = new global::System.Drawing.Point(27, 52);
            btnApprovePhoto.Name = "pButton_8";
            btnApprovePhoto.Size = new global::System.Drawing.Size(174, 23);
            btnApprovePhoto.TabIndex = 34;
            btnApprovePhoto.Text = "Aprobacion Fotografía";
            btnApprovePhoto.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            btnApprovePhoto.UseVisualStyleBackColor = true;
            btnApprovePhoto.Click += new global::System.EventHandler(this.btnApprovePhoto_Click);
            // 
            // cpnCloudActions
            // 
            cpnCloudActions.Collapsed = true;
            cpnCloudActions.ColorArrow = global::System.Drawing.Color.FromArgb(0, 128, 192);
            cpnCloudActions.ColorInnerLine = global::System.Drawing.Color.FromArgb(238, 243, 250);
            cpnCloudActions.ColorOuterLine = global::System.Drawing.Color.FromArgb(196, 209, 222);
            cpnCloudActions.Controls.Add(lblCloudEdit);
            cpnCloudActions.Controls.Add(tlpCloud);
            cpnCloudActions.Dock = global::System.Windows.Forms.DockStyle.Top;
            cpnCloudActions.FullHeight = 100;
            cpnCloudActions.FullWidth = 200;
            cpnCloudActions.Int1 = 0;
            cpnCloudActions.Int2 = 0;
            cpnCloudActions.Int3 = 0;
            cpnCloudActions.Int4 = 0;
            cpnCloudActions.Location = new global::System.Drawing.Point(0, 72);
            cpnCloudActions.MainGradientEndColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            cpnCloudActions.MainGradientStartColor = global::System.Drawing.Color.FromArgb(225, 238, 255);
            cpnCloudActions.Name = "pCollapsePanel_9";
            cpnCloudActions.SepparatorLineColor = global::System.Drawing.Color.FromArgb(196, 209, 222);
            cpnCloudActions.Size = new global::System.Drawing.Size(280, 24);
            cpnCloudActions.Str1 = null;
            cpnCloudActions.Str2 = null;
            cpnCloudActions.Str3 = null;
            cpnCloudActions.Str4 = null;
            cpnCloudActions.TabIndex = 40;
            cpnCloudActions.Title = "Acciones Cloud Medic";
            cpnCloudActions.TitleFont = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            cpnCloudActions.TitleFontColor = global::System.Drawing.Color.FromArgb(93, 65, 160);
            cpnCloudActions.TitleGradientEndColor = global::System.Drawing.Color.FromArgb(176, 210, 255);
            cpnCloudActions.TitleGradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // lblCloudEdit
            // 
            lblCloudEdit.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            lblCloudEdit.Int1 = 0;
            lblCloudEdit.Location = new global::System.Drawing.Point(7, 32);
            lblCloudEdit.Name = "pLabel_213";
            lblCloudEdit.pText1 = "";
            lblCloudEdit.pText2 = "";
            lblCloudEdit.pText3 = "";
            lblCloudEdit.Size = new global::System.Drawing.Size(262, 17);
            lblCloudEdit.TabIndex = 31;
            lblCloudEdit.Text = "Editar Senda Única en Cloud";
            lblCloudEdit.UseCompatibleTextRendering = true;
            // 
            // tlpCloud
            // 
            tlpCloud.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            tlpCloud.ColumnCount = 2;
            tlpCloud.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            tlpCloud.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            tlpCloud.Controls.Add(lblCloudDateCaption, 0, 1);
            tlpCloud.Controls.Add(lblCloudDateValue, 0, 1);
            tlpCloud.Controls.Add(lblCloudTimeCaption, 0, 0);
            tlpCloud.Controls.Add(lblCloudTimeValue, 1, 0);
            tlpCloud.Location = new global::System.Drawing.Point(46, 52);
            tlpCloud.Name = "pTableLayoutPanel_7";
            tlpCloud.RowCount = 2;
            tlpCloud.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            tlpCloud.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            tlpCloud.Size = new global::System.Drawing.Size(225, 42);
            tlpCloud.TabIndex = 30;
            // 
            // lblCloudDateCaption
            // 
            lblCloudDateCaption.AutoSize = true;
            lblCloudDateCaption.Cursor = global::System.Windows.Forms.Cursors.Default;
            lblCloudDateCaption.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblCloudDateCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCloudDateCaption.ForeColor = global::System.Drawing.Color.DodgerBlue;
            lblCloudDateCaption.Int1 = 0;
            lblCloudDateCaption.Location = new global::System.Drawing.Point(3, 21);
            lblCloudDateCaption.Margin = new global::System.Windows.Forms.Padding(3, 0, 10, 0);
            lblCloudDateCaption.Name = "pLabel_220";
            lblCloudDateCaption.pText1 = "";
            lblCloudDateCaption.pText2 = "";
            lblCloudDateCaption.pText3 = "";
            lblCloudDateCaption.Size = new global::System.Drawing.Size(32, 21);
            lblCloudDateCaption.TabIndex = 5;
            lblCloudDateCaption.Tag = "1";
            lblCloudDateCaption.Text = "Fecha";
            lblCloudDateCaption.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            lblCloudDateCaption.UseCompatibleTextRendering = true;
            // 
            // lblCloudDateValue
            // 
            lblCloudDateValue.AutoSize = true;
            lblCloudDateValue.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblCloudDateValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            lblCloudDateValue.ForeColor = global::System.Drawing.Color.Firebrick;
            lblCloudDateValue.Int1 = 0;
            lblCloudDateValue.Location = new global::System.Drawing.Point(48, 21);
            lblCloudDateValue.Name = "pLabel_221";
            lblCloudDateValue.pText1 = "";
            lblCloudDateValue.pText2 = "";
            lblCloudDateValue.pText3 = "";
            lblCloudDateValue.Size = new global::System.Drawing.Size(174, 21);
            lblCloudDateValue.TabIndex = 4;
            lblCloudDateValue.Text = "22-10-2010";
            lblCloudDateValue.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            lblCloudDateValue.UseCompatibleTextRendering = true;
            // 
            // lblCloudTimeCaption
            // 
            lblCloudTimeCaption.AutoSize = true;
            lblCloudTimeCaption.Cursor = global::System.Windows.Forms.Cursors.Default;
            lblCloudTimeCaption.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblCloudTimeCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCloudTimeCaption.ForeColor = global::System.Drawing.Color.DodgerBlue;
            lblCloudTimeCaption.Int1 = 0;
            lblCloudTimeCaption.Location = new global::System.Drawing.Point(3, 0);
            lblCloudTimeCaption.Margin = new global::System.Windows.Forms.Padding(3, 0, 10, 0);
            lblCloudTimeCaption.Name = "pLabel_222";
            lblCloudTimeCaption.pText1 = "";
            lblCloudTimeCaption.pText2 = "";
            lblCloudTimeCaption.pText3 = "";
            lblCloudTimeCaption.Size = new global::System.Drawing.Size(32, 21);
            lblCloudTimeCaption.TabIndex = 2;
            lblCloudTimeCaption.Tag = "1";
            lblCloudTimeCaption.Text = "Hora";
            lblCloudTimeCaption.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            lblCloudTimeCaption.UseCompatibleTextRendering = true;
            // 
            // lblCloudTimeValue
            // 
            lblCloudTimeValue.AutoSize = true;
            lblCloudTimeValue.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblCloudTimeValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            lblCloudTimeValue.ForeColor = global::System.Drawing.Color.Firebrick;
            lblCloudTimeValue.Int1 = 0;
            lblCloudTimeValue.Location = new global::System.Drawing.Point(48, 0);
            lblCloudTimeValue.Name = "pLabel_223";
            lblCloudTimeValue.pText1 = "";
            lblCloudTimeValue.pText2 = "";
            lblCloudTimeValue.pText3 = "";
            lblCloudTimeValue.Size = new global::System.Drawing.Size(174, 21);
            lblCloudTimeValue.TabIndex = 3;
            lblCloudTimeValue.Text = "22-10-2010";
            lblCloudTimeValue.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            lblCloudTimeValue.UseCompatibleTextRendering = true;
            // 
            // cpnCapture
            // 
            cpnCapture.Collapsed = true;
            cpnCapture.ColorArrow = global::System.Drawing.Color.FromArgb(0, 128, 192);
            cpnCapture.ColorInnerLine = global::System.Drawing.Color.FromArgb(238, 243, 250);
            cpnCapture.ColorOuterLine = global::System.Drawing.Color.FromArgb(196, 209, 222);
            cpnCapture.Controls.Add(tlpCapture);
            cpnCapture.Dock = global::System.Windows.Forms.DockStyle.Top;
            cpnCapture.FullHeight = 100;
            cpnCapture.FullWidth = 200;
            cpnCapture.Int1 = 0;
            cpnCapture.Int2 = 0;
            cpnCapture.Int3 = 0;
            cpnCapture.Int4 = 0;
            cpnCapture.Location = new global::System.Drawing.Point(0, 48);
            cpnCapture.MainGradientEndColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            cpnCapture.MainGradientStartColor = global::System.Drawing.Color.FromArgb(225, 238, 255);
            cpnCapture.Name = "pCollapsePanel_10";
            cpnCapture.SepparatorLineColor = global::System.Drawing.Color.FromArgb(196, 209, 222);
            cpnCapture.Size = new global::System.Drawing.Size(280, 24);
            cpnCapture.Str1 = null;
            cpnCapture.Str2 = null;
            cpnCapture.Str3 = null;
            cpnCapture.Str4 = null;
            cpnCapture.TabIndex = 39;
            cpnCapture.Title = "Datos de Captura";
            cpnCapture.TitleFont = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            cpnCapture.TitleFontColor = global::System.Drawing.Color.FromArgb(93, 65, 160);
            cpnCapture.TitleGradientEndColor = global::System.Drawing.Color.FromArgb(176, 210, 255);
            cpnCapture.TitleGradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // tlpCapture
            // 
            tlpCapture.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            tlpCapture.ColumnCount = 2;
            tlpCapture.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            tlpCapture.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            tlpCapture.Controls.Add(lblCaptureLineValue, 1, 3);
            tlpCapture.Controls.Add(lblPositionValue, 1, 1);
            tlpCapture.Controls.Add(lblCaptureLineCaption, 0, 3);
            tlpCapture.Controls.Add(lblDocumentDateValue, 1, 2);
            tlpCapture.Controls.Add(lblStationCaption, 0, 0);
            tlpCapture.Controls.Add(lblPositionCaption, 0, 1);
            tlpCapture.Controls.Add(lblDocumentDateCaption, 0, 2);
            tlpCapture.Controls.Add(lblStationValue, 1, 0);
            tlpCapture.Location = new global::System.Drawing.Point(7, 28);
            tlpCapture.Name = "pTableLayoutPanel_8";
            tlpCapture.RowCount = 4;
            tlpCapture.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            tlpCapture.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            tlpCapture.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            tlpCapture.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            tlpCapture.Size = new global::System.Drawing.Size(268, 91);
            tlpCapture.TabIndex = 30;
            // 
            // lblCaptureLineValue
            // 
            lblCaptureLineValue.AutoSize = true;
            lblCaptureLineValue.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblCaptureLineValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            lblCaptureLineValue.ForeColor = global::System.Drawing.Color.Firebrick;
            lblCaptureLineValue.Int1 = 0;
            lblCaptureLineValue.Location = new global::System.Drawing.Point(159, 70);
            lblCaptureLineValue.Name = "pLabel_228";
            lblCaptureLineValue.pText1 = "";
            lblCaptureLineValue.pText2 = "";
            lblCaptureLineValue.pText3 = "";
            lblCaptureLineValue.Size = new global::System.Drawing.Size(106, 21);
            lblCaptureLineValue.TabIndex = 1;
            lblCaptureLineValue.Text = "22-10-2010";
            lblCaptureLineValue.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            lblCaptureLineValue.UseCompatibleTextRendering = true;
            // 
            // lblPositionValue
            // 
            lblPositionValue.AutoSize = true;
            lblPositionValue.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblPositionValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            lblPositionValue.ForeColor = global::System.Drawing.Color.Firebrick;
            lblPositionValue.Int1 = 0;
            lblPositionValue.Location = new global::System.Drawing.Point(159, 25);
            lblPositionValue.Name = "pLabel_229";
            lblPositionValue.pText1 = "";
            lblPositionValue.pText2 = "";
            lblPositionValue.pText3 = "";
            lblPositionValue.Size = new global::System.Drawing.Size(106, 25);
            lblPositionValue.TabIndex = 5;
            lblPositionValue.Text = "22-10-2010";
            lblPositionValue.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            lblPositionValue.UseCompatibleTextRendering = true;
            // 
            // lblCaptureLineCaption
            // 
            lblCaptureLineCaption.AutoSize = true;
            lblCaptureLineCaption.Cursor = global::System.Windows.Forms.Cursors.Hand;
            lblCaptureLineCaption.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblCaptureLineCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCaptureLineCaption.ForeColor = global::System.Drawing.Color.DodgerBlue;
            lblCaptureLineCaption.Int1 = 0;
            lblCaptureLineCaption.Location = new global::System.Drawing.Point(3, 70);
            lblCaptureLineCaption.Margin = new global::System.Windows.Forms.Padding(3, 0, 10, 0);
            lblCaptureLineCaption.Name = "pLabel_230";
            lblCaptureLineCaption.pText1 = "";
            lblCaptureLineCaption.pText2 = "";
            lblCaptureLineCaption.pText3 = "";
            lblCaptureLineCaption.Size = new global::System.Drawing.Size(143, 21);
            lblCaptureLineCaption.TabIndex = 0;
            lblCaptureLineCaption.Tag = "101";
            lblCaptureLineCaption.Text = "Linea Captura";
            lblCaptureLineCaption.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            lblCaptureLineCaption.UseCompatibleTextRendering = true;
            lblCaptureLineCaption.Click += new global::System.EventHandler(this.lblCaptureFilter_Click);
            lblCaptureLineCaption.MouseEnter += new global::System.EventHandler(this.label_MouseHover);
            lblCaptureLineCaption.MouseLeave += new global::System.EventHandler(this.label_MouseLeave);
            // 
            // lblDocumentDateValue
            // 
            lblDocumentDateValue.AutoSize = true;
            lblDocumentDateValue.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblDocumentDateValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            lblDocumentDateValue.ForeColor = global::System.Drawing.Color.Firebrick;
            lblDocumentDateValue.Int1 = 0;
            lblDocumentDateValue.Location = new global::System.Drawing.Point(159, 50);
            lblDocumentDateValue.Name = "pLabel_231";
            lblDocumentDateValue.pText1 = "";
            lblDocumentDateValue.pText2 = "";
            lblDocumentDateValue.pText3 = "";
            lblDocumentDateValue.Size = new global::System.Drawing.Size(106, 20);
            lblDocumentDateValue.TabIndex = 1;
            lblDocumentDateValue.Text = "22-10-2010";
            lblDocumentDateValue.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            lblDocumentDateValue.UseCompatibleTextRendering = true;
            // 
            // lblStationCaption
            // 
            lblStationCaption.AutoSize = true;
            lblStationCaption.Cursor = global::System.Windows.Forms.Cursors.Hand;
            lblStationCaption.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblStationCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblStationCaption.ForeColor = global::System.Drawing.Color.DodgerBlue;
            lblStationCaption.Int1 = 0;
            lblStationCaption.Location = new global::System.Drawing.Point(3, 0);
            lblStationCaption.Margin = new global::System.Windows.Forms.Padding(3, 0, 10, 0);
            lblStationCaption.Name = "pLabel_232";
            lblStationCaption.pText1 = "";
            lblStationCaption.pText2 = "";
            lblStationCaption.pText3 = "";
            lblStationCaption.Size = new global::System.Drawing.Size(143, 25);
            lblStationCaption.TabIndex = 2;
            lblStationCaption.Tag = "1";
            lblStationCaption.Text = "Estación";
            lblStationCaption.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            lblStationCaption.UseCompatibleTextRendering = true;
            lblStationCaption.Click += new global::System.EventHandler(this.lblCaptureFilter_Click);
            lblStationCaption.MouseEnter += new global::System.EventHandler(this.label_MouseHover);
            lblStationCaption.MouseLeave += new global::System.EventHandler(this.label_MouseLeave);
            // 
            // lblPositionCaption
            // 
            lblPositionCaption.AutoSize = true;
            lblPositionCaption.Cursor = global::System.Windows.Forms.Cursors.Hand;
            lblPositionCaption.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblPositionCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblPositionCaption.ForeColor = global::System.Drawing.Color.DodgerBlue;
            lblPositionCaption.Int1 = 0;
            lblPositionCaption.Location = new global::System.Drawing.Point(3, 25);
            lblPositionCaption.Margin = new global::System.Windows.Forms.Padding(3, 0, 10, 0);
            lblPositionCaption.Name = "pLabel_233";
            lblPositionCaption.pText1 = "";
            lblPositionCaption.pText2 = "";
            lblPositionCaption.pText3 = "";
            lblPositionCaption.Size = new global::System.Drawing.Size(143, 25);
            lblPositionCaption.TabIndex = 4;
            lblPositionCaption.Tag = "1";
            lblPositionCaption.Text = "Puesto";
            lblPositionCaption.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            lblPositionCaption.UseCompatibleTextRendering = true;
            lblPositionCaption.Click += new global::System.EventHandler(this.lblCaptureFilter_Click);
            lblPositionCaption.MouseEnter += new global::System.EventHandler(this.label_MouseHover);
            lblPositionCaption.MouseLeave += new global::System.EventHandler(this.label_MouseLeave);
            // 
            // lblDocumentDateCaption
            // 
            lblDocumentDateCaption.AutoSize = true;
            lblDocumentDateCaption.Cursor = global::System.Windows.Forms.Cursors.Hand;
            lblDocumentDateCaption.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblDocumentDateCaption.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblDocumentDateCaption.ForeColor = global::System.Drawing.Color.DodgerBlue;
            lblDocumentDateCaption.Int1 = 0;
            lblDocumentDateCaption.Location = new global::System.Drawing.Point(3, 50);
            lblDocumentDateCaption.Margin = new global::System.Windows.Forms.Padding(3, 0, 10, 0);
            lblDocumentDateCaption.Name = "pLabel_234";
            lblDocumentDateCaption.pText1 = "";
            lblDocumentDateCaption.pText2 = "";
            lblDocumentDateCaption.pText3 = "";
            lblDocumentDateCaption.Size = new global::System.Drawing.Size(143, 20);
            lblDocumentDateCaption.TabIndex = 0;
            lblDocumentDateCaption.Tag = "01/01/01";
            lblDocumentDateCaption.Text = "Documento (Fecha)";
            lblDocumentDateCaption.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            lblDocumentDateCaption.UseCompatibleTextRendering = true;
            lblDocumentDateCaption.Click += new global::System.EventHandler(this.lblCaptureFilter_Click);
            lblDocumentDateCaption.MouseEnter += new global::System.EventHandler(this.label_MouseHover);
            lblDocumentDateCaption.MouseLeave += new global::System.EventHandler(this.label_MouseLeave);
            // 
            // lblStationValue
            // 
            lblStationValue.AutoSize = true;
            lblStationValue.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblStationValue.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            lblStationValue.ForeColor = global::System.Drawing.Color.Firebrick;
            lblStationValue.Int1 = 0;
            lblStationValue.Location = new global::System.Drawing.Point(159, 0);
            lblStationValue.Name = "pLabel_235";
            lblStationValue.pText1 = "";
            lblStationValue.pText2 = "";
            lblStationValue.pText3 = "";
            lblStationValue.Size = new global::System.Drawing.Size(106, 25);
            lblStationValue.TabIndex = 3;
            lblStationValue.Text = "22-10-2010";
            lblStationValue.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            lblStationValue.UseCompatibleTextRendering = true;
            // 
            // cpnSupplier
            // 
            cpnSupplier.Collapsed = true;
            cpnSupplier.ColorArrow = global::System.Drawing.Color.FromArgb(0, 128, 192);
            cpnSupplier.ColorInnerLine = global::System.Drawing.Color.FromArgb(238, 243, 250);
            cpnSupplier.ColorOuterLine = global::System.Drawing.Color.FromArgb(196, 209, 222);
            cpnSupplier.Controls.Add(lblSupplierProduct);
            cpnSupplier.Dock = global::System.Windows.Forms.DockStyle.Top;
            cpnSupplier.FullHeight = 71;
            cpnSupplier.FullWidth = 200;
            cpnSupplier.Int1 = 0;
            cpnSupplier.Int2 = 0;
            cpnSupplier.Int3 = 0;
            cpnSupplier.Int4 = 0;
            cpnSupplier.Location = new global::System.Drawing.Point(0, 24);
            cpnSupplier.MainGradientEndColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            cpnSupplier.MainGradientStartColor = global::System.Drawing.Color.FromArgb(225, 238, 255);
            cpnSupplier.Name = "pCollapsePanel_13";
            cpnSupplier.SepparatorLineColor = global::System.Drawing.Color.FromArgb(196, 209, 222);
            cpnSupplier.Size = new global::System.Drawing.Size(280, 24);
            cpnSupplier.Str1 = null;
            cpnSupplier.Str2 = null;
            cpnSupplier.Str3 = null;
            cpnSupplier.Str4 = null;
            cpnSupplier.TabIndex = 38;
            cpnSupplier.Title = "Datos del Proveedor";
            cpnSupplier.TitleFont = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            cpnSupplier.TitleFontColor = global::System.Drawing.Color.FromArgb(93, 65, 160);
            cpnSupplier.TitleGradientEndColor = global::System.Drawing.Color.FromArgb(176, 210, 255);
            cpnSupplier.TitleGradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // lblSupplierProduct
            // 
            lblSupplierProduct.Cursor = global::System.Windows.Forms.Cursors.Hand;
            lblSupplierProduct.ForeColor = global::System.Drawing.Color.SteelBlue;
            lblSupplierProduct.Int1 = 0;
            lblSupplierProduct.Location = new global::System.Drawing.Point(11, 30);
            lblSupplierProduct.Name = "pLabel_253";
            lblSupplierProduct.pText1 = "";
            lblSupplierProduct.pText2 = "";
            lblSupplierProduct.pText3 = "";
            lblSupplierProduct.Size = new global::System.Drawing.Size(257, 17);
            lblSupplierProduct.TabIndex = 1;
            lblSupplierProduct.Text = "[Nombre del Producto..................]";
            lblSupplierProduct.UseCompatibleTextRendering = true;
            lblSupplierProduct.Click += new global::System.EventHandler(this.lblSupplierProduct_Click);
            // 
            // cpnImage
            // 
            cpnImage.Collapsed = true;
            cpnImage.ColorArrow = global::System.Drawing.Color.FromArgb(0, 128, 192);
            cpnImage.ColorInnerLine = global::System.Drawing.Color.FromArgb(238, 243, 250);
            cpnImage.ColorOuterLine = global::System.Drawing.Color.FromArgb(196, 209, 222);
            cpnImage.Controls.Add(tlpImage);
            cpnImage.Dock = global::System.Windows.Forms.DockStyle.Top;
            cpnImage.FullHeight = 100;
            cpnImage.FullWidth = 200;
            cpnImage.Int1 = 0;
            cpnImage.Int2 = 0;
            cpnImage.Int3 = 0;
            cpnImage.Int4 = 0;
            cpnImage.Location = new global::System.Drawing.Point(0, 0);
            cpnImage.MainGradientEndColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            cpnImage.MainGradientStartColor = global::System.Drawing.Color.FromArgb(225, 238, 255);
            cpnImage.Name = "pCollapsePanel_14";
            cpnImage.SepparatorLineColor = global::System.Drawing.Color.FromArgb(196, 209, 222);
            cpnImage.Size = new global::System.Drawing.Size(280, 24);
            cpnImage.Str1 = null;
            cpnImage.Str2 = null;
            cpnImage.Str3 = null;
            cpnImage.Str4 = null;
            cpnImage.TabIndex = 37;
            cpnImage.Title = "Datos de la Imagen";
            cpnImage.TitleFont = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            cpnImage.TitleFontColor = global::System.Drawing.Color.FromArgb(93, 65, 160);
            cpnImage.TitleGradientEndColor = global::System.Drawing.Color.FromArgb(176, 210, 255);
            cpnImage.TitleGradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // tlpImage
            // 
            tlpImage.ColumnCount = 1;
            tlpImage.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            tlpImage.Controls.Add(lblPreviousImage, 0, 1);
            tlpImage.Controls.Add(lblCurrentImage, 0, 0);
            tlpImage.Controls.Add(lblNextImage, 0, 2);
            tlpImage.Location = new global::System.Drawing.Point(4, 27);
            tlpImage.Name = "pTableLayoutPanel_9";
            tlpImage.RowCount = 3;
            tlpImage.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 33F));
            tlpImage.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 33F));
            tlpImage.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 34F));
            tlpImage.Size = new global::System.Drawing.Size(272, 68);
            tlpImage.TabIndex = 30;
            // 
            // lblPreviousImage
            // 
            lblPreviousImage.AutoSize = true;
            lblPreviousImage.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblPreviousImage.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblPreviousImage.ForeColor = global::System.Drawing.Color.Firebrick;
            lblPreviousImage.Int1 = 0;
            lblPreviousImage.Location = new global::System.Drawing.Point(3, 22);
            lblPreviousImage.Name = "pLabel_258";
            lblPreviousImage.pText1 = "";
            lblPreviousImage.pText2 = "";
            lblPreviousImage.pText3 = "";
            lblPreviousImage.Size = new global::System.Drawing.Size(268, 22);
            lblPreviousImage.TabIndex = 4;
            lblPreviousImage.Text = "Anterior:123456";
            lblPreviousImage.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            lblPreviousImage.UseCompatibleTextRendering = true;
            // 
            // lblCurrentImage
            // 
            lblCurrentImage.AutoSize = true;
            lblCurrentImage.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblCurrentImage.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblCurrentImage.ForeColor = global::System.Drawing.Color.Firebrick;
            lblCurrentImage.Int1 = 0;
            lblCurrentImage.Location = new global::System.Drawing.Point(3, 0);
            lblCurrentImage.Name = "pLabel_259";
            lblCurrentImage.pText1 = "";
            lblCurrentImage.pText2 = "";
            lblCurrentImage.pText3 = "";
            lblCurrentImage.Size = new global::System.Drawing.Size(268, 22);
            lblCurrentImage.TabIndex = 3;
            lblCurrentImage.Text = "657696";
            lblCurrentImage.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            lblCurrentImage.UseCompatibleTextRendering = true;
            // 
            // lblNextImage
            // 
            lblNextImage.Dock = global::System.Windows.Forms.DockStyle.Fill;
            lblNextImage.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblNextImage.ForeColor = global::System.Drawing.Color.Firebrick;
            lblNextImage.Int1 = 0;
            lblNextImage.Location = new global::System.Drawing.Point(3, 44);
            lblNextImage.Name = "pLabel_260";
            lblNextImage.pText1 = "";
            lblNextImage.pText2 = "";
            lblNextImage.pText3 = "";
            lblNextImage.Size = new global::System.Drawing.Size(268, 24);
            lblNextImage.TabIndex = 5;
            lblNextImage.Text = "Proxima:255153";
            lblNextImage.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            lblNextImage.UseCompatibleTextRendering = true;
            // 
            // pnlPending
            // 
            pnlPending.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            pnlPending.BackColor = global::System.Drawing.Color.Transparent;
            pnlPending.Controls.Add(chkIncludeConfirmed);
            pnlPending.Controls.Add(lblPendingTitle);
            pnlPending.Controls.Add(pnlPendingGrid);
            pnlPending.Location = new global::System.Drawing.Point(287, 26);
            pnlPending.Name = "panel_0";
            pnlPending.Size = new global::System.Drawing.Size(880, 591);
            pnlPending.TabIndex = 29;
            // 
            // chkIncludeConfirmed
            // 
            chkIncludeConfirmed.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            chkIncludeConfirmed.BackColor = global::System.Drawing.Color.Transparent;
            chkIncludeConfirmed.Location = new global::System.Drawing.Point(719, 9);
            chkIncludeConfirmed.Name = "pCheckBox_0";
            chkIncludeConfirmed.Size = new global::System.Drawing.Size(157, 20);
            chkIncludeConfirmed.TabIndex = 27;
            chkIncludeConfirmed.Text = "Incluir confirmados";
            chkIncludeConfirmed.UseVisualStyleBackColor = false;
            chkIncludeConfirmed.CheckedChanged += new global::System.EventHandler(this.chkIncludeConfirmed_CheckedChanged);
            // 
            // lblPendingTitle
            // 
            lblPendingTitle.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            lblPendingTitle.ForeColor = global::System.Drawing.Color.SteelBlue;
            lblPendingTitle.Int1 = 0;
            lblPendingTitle.Location = new global::System.Drawing.Point(6, 9);
            lblPendingTitle.Name = "pLabel_250";
            lblPendingTitle.pText1 = "";
            lblPendingTitle.pText2 = "";
            lblPendingTitle.pText3 = "";
            lblPendingTitle.Size = new global::System.Drawing.Size(321, 20);
            lblPendingTitle.TabIndex = 28;
            lblPendingTitle.Text = "Imagenes pendientes de Autorización";
            lblPendingTitle.UseCompatibleTextRendering = true;
            // 
            // pnlPendingGrid
            // 
            pnlPendingGrid.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right));
            pnlPendingGrid.Controls.Add(pnlGridHost);
            pnlPendingGrid.Controls.Add(pnlGridToolbar);
            pnlPendingGrid.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlPendingGrid.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlPendingGrid.Location = new global::System.Drawing.Point(5, 32);
            pnlPendingGrid.Name = "pPanel_18";
            pnlPendingGrid.Size = new global::System.Drawing.Size(867, 553);
            pnlPendingGrid.TabIndex = 0;
            // 
            // pnlGridHost
            // 
            pnlGridHost.Controls.Add(grsGrid);
            pnlGridHost.Controls.Add(pnlLegend);
            pnlGridHost.Dock = global::System.Windows.Forms.DockStyle.Fill;
            pnlGridHost.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlGridHost.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlGridHost.Location = new global::System.Drawing.Point(0, 36);
            pnlGridHost.Name = "pPanel_19";
            pnlGridHost.Size = new global::System.Drawing.Size(867, 517);
            pnlGridHost.TabIndex = 26;
            // 
            // grsGrid
            // 
            grsGrid.AllowUserToAddRows = false;
            grsGrid.AllowUserToDeleteRows = false;
            grsGrid.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            grsGrid.BackgroundColor = global::System.Drawing.Color.Silver;
            grsGrid.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            grsGrid.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            grsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            grsGrid.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = global::System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = global::System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle4.SelectionForeColor = global::System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            grsGrid.DefaultCellStyle = dataGridViewCellStyle4;
            grsGrid.DisplayBlobRectangle = true;
            grsGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
            grsGrid.GridSettings = grsWhite;
            grsGrid.HiddenFields = (global::System.Collections.Specialized.StringCollection)resources.GetObject("grsGrid.HiddenFields");
            grsGrid.HideFieldsSetAsHidden = true;
            grsGrid.Language = null;
            grsGrid.Location = new global::System.Drawing.Point(0, 0);
            grsGrid.MenuImageList = null;
            grsGrid.MultiSelect = false;
            grsGrid.Name = "grsGrid";
            grsGrid.NoOrderFields = null;
            grsGrid.OrderingColumnDiffColor = false;
            grsGrid.ReadOnly = true;
            grsGrid.RowTemplate.Height = 17;
            grsGrid.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grsGrid.ShowChecks = false;
            grsGrid.ShowColProp = false;
            grsGrid.ShowExport = true;
            grsGrid.ShowZeros = true;
            grsGrid.Size = new global::System.Drawing.Size(867, 489);
            grsGrid.StandardTab = true;
            grsGrid.TabIndex = 26;
            grsGrid.WrapTitle = false;
            grsGrid.pBeforeCellPainting += new global::pComponents.TBeforeCellPaintingEvent(this.grsGrid_pBeforeCellPainting);
            grsGrid.CellPainting += new global::System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grsGrid_CellPainting);
            grsGrid.RowEnter += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.grsGrid_RowEnter);
            // 
            // pnlLegend
            // 
            pnlLegend.Controls.Add(tlpLegend);
            pnlLegend.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            pnlLegend.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlLegend.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlLegend.Location = new global::System.Drawing.Point(0, 489);
            pnlLegend.Name = "pPanel_17";
            pnlLegend.Padding = new global::System.Windows.Forms.Padding(3);
            pnlLegend.Size = new global::System.Drawing.Size(867, 28);
            pnlLegend.TabIndex = 25;
            // 
            // tlpLegend
            // 
            tlpLegend.ColumnCount = 4;
            tlpLegend.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            tlpLegend.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            tlpLegend.Controls.Add(pnlLegendColor2, 3, 0);
            tlpLegend.Controls.Add(lblLegendIncorrect, 0, 0);
            tlpLegend.Controls.Add(pnlLegendColor1, 1, 0);
            tlpLegend.Controls.Add(lblLegendAuthorization, 2, 0);
            tlpLegend.Dock = global::System.Windows.Forms.DockStyle.Fill;
            tlpLegend.Location = new global::System.Drawing.Point(3, 3);
            tlpLegend.Name = "pTableLayoutPanel_6";
            tlpLegend.RowCount = 1;
            tlpLegend.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            tlpLegend.Size = new global::System.Drawing.Size(861, 22);
            tlpLegend.TabIndex = 24;
            // 
            // pnlLegendColor2
            // 
            pnlLegendColor2.BackColor = global::System.Drawing.Color.FromArgb(208, 253, 208);
            pnlLegendColor2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            pnlLegendColor2.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlLegendColor2.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlLegendColor2.Location = new global::System.Drawing.Point(271, 3);
            pnlLegendColor2.Name = "pPanel_22";
            pnlLegendColor2.Size = new global::System.Drawing.Size(14, 16);
            pnlLegendColor2.TabIndex = 25;
            // 
            // lblLegendIncorrect
            // 
            lblLegendIncorrect.AutoSize = true;
            lblLegendIncorrect.Int1 = 0;
            lblLegendIncorrect.Location = new global::System.Drawing.Point(3, 0);
            lblLegendIncorrect.Name = "pLabel_244";
            lblLegendIncorrect.pText1 = "";
            lblLegendIncorrect.pText2 = "";
            lblLegendIncorrect.pText3 = "";
            lblLegendIncorrect.Size = new global::System.Drawing.Size(108, 18);
            lblLegendIncorrect.TabIndex = 22;
            lblLegendIncorrect.Text = "Informada Incorrecta";
            lblLegendIncorrect.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            lblLegendIncorrect.UseCompatibleTextRendering = true;
            // 
            // pnlLegendColor1
            // 
            pnlLegendColor1.BackColor = global::System.Drawing.Color.MistyRose;
            pnlLegendColor1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            pnlLegendColor1.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlLegendColor1.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlLegendColor1.Location = new global::System.Drawing.Point(117, 3);
            pnlLegendColor1.Name = "pPanel_20";
            pnlLegendColor1.Size = new global::System.Drawing.Size(14, 16);
            pnlLegendColor1.TabIndex = 21;
            // 
            // lblLegendAuthorization
            // 
            lblLegendAuthorization.AutoSize = true;
            lblLegendAuthorization.Int1 = 0;
            lblLegendAuthorization.Location = new global::System.Drawing.Point(137, 0);
            lblLegendAuthorization.Name = "pLabel_243";
            lblLegendAuthorization.Padding = new global::System.Windows.Forms.Padding(20, 0, 0, 0);
            lblLegendAuthorization.pText1 = "";
            lblLegendAuthorization.pText2 = "";
            lblLegendAuthorization.pText3 = "";
            lblLegendAuthorization.Size = new global::System.Drawing.Size(128, 18);
            lblLegendAuthorization.TabIndex = 23;
            lblLegendAuthorization.Text = "Solicita Autorización";
            lblLegendAuthorization.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            lblLegendAuthorization.UseCompatibleTextRendering = true;
            // 
            // pnlGridToolbar
            // 
            pnlGridToolbar.BackColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlGridToolbar.Controls.Add(tsGrid);
            pnlGridToolbar.Dock = global::System.Windows.Forms.DockStyle.Top;
            pnlGridToolbar.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlGridToolbar.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlGridToolbar.Location = new global::System.Drawing.Point(0, 0);
            pnlGridToolbar.Name = "pPanel_15";
            pnlGridToolbar.Padding = new global::System.Windows.Forms.Padding(1);
            pnlGridToolbar.Size = new global::System.Drawing.Size(867, 36);
            pnlGridToolbar.TabIndex = 9;
            // 
            // tsGrid
            // 
            tsGrid.AutoSize = false;
            tsGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
            tsGrid.GradientBegin = global::System.Drawing.Color.White;
            tsGrid.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            tsGrid.GradientEnd = global::System.Drawing.Color.Gainsboro;
            tsGrid.GripMargin = new global::System.Windows.Forms.Padding(0);
            tsGrid.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
            tsGrid.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            tsbEdit,
            tsbDisapprove,
            tsbRefresh,
            tssGrid,
            tsbViewPhoto});
            tsGrid.Location = new global::System.Drawing.Point(1, 1);
            tsGrid.Name = "pToolStrip_1";
            tsGrid.Padding = new global::System.Windows.Forms.Padding(6, 4, 2, 4);
            tsGrid.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.Professional;
            tsGrid.Size = new global::System.Drawing.Size(865, 34);
            tsGrid.TabIndex = 5;
            tsGrid.Text = "pToolStrip1";
            // 
            // tsbEdit
            // 
            tsbEdit.Image = ((global::System.Drawing.Image)(resources.GetObject("toolStripButton_9.Image")));
            tsbEdit.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            tsbEdit.Name = "toolStripButton_9";
            tsbEdit.Padding = new global::System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbEdit.Size = new global::System.Drawing.Size(71, 23);
            tsbEdit.Text = "Editar";
            tsbEdit.Visible = false;
            tsbEdit.Click += new global::System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDisapprove
            // 
            tsbDisapprove.Image = global::ima.Properties.Resources.document_delete;
            tsbDisapprove.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            tsbDisapprove.Name = "toolStripButton_10";
            tsbDisapprove.Padding = new global::System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbDisapprove.Size = new global::System.Drawing.Size(96, 23);
            tsbDisapprove.Text = "Desaprobar";
            tsbDisapprove.Click += new global::System.EventHandler(this.tsbDisapprove_Click);
            // 
            // tsbRefresh
            // 
            tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            tsbRefresh.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            tsbRefresh.Name = "toolStripButton_11";
            tsbRefresh.Padding = new global::System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbRefresh.Size = new global::System.Drawing.Size(86, 23);
            tsbRefresh.Text = "Refrescar";
            tsbRefresh.Click += new global::System.EventHandler(this.tsbRefresh_Click);
            // 
            // tssGrid
            // 
            tssGrid.Name = "toolStripSeparator_1";
            tssGrid.Size = new global::System.Drawing.Size(6, 26);
            // 
            // tsbViewPhoto
            // 
            tsbViewPhoto.Image = global::ima.Properties.Resources.document_view;
            tsbViewPhoto.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            tsbViewPhoto.Name = "toolStripButton_12";
            tsbViewPhoto.Padding = new global::System.Windows.Forms.Padding(20, 0, 0, 0);
            tsbViewPhoto.Size = new global::System.Drawing.Size(72, 23);
            tsbViewPhoto.Text = "Ver Foto";
            tsbViewPhoto.Click += new global::System.EventHandler(this.btnEditarFoto_Click);
            // 
            // pnlSpacer1
            // 
            pnlSpacer1.Dock = global::System.Windows.Forms.DockStyle.Top;
            pnlSpacer1.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlSpacer1.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlSpacer1.Location = new global::System.Drawing.Point(0, 33);
            pnlSpacer1.Name = "pPanel_16";
            pnlSpacer1.Size = new global::System.Drawing.Size(1061, 7);
            pnlSpacer1.TabIndex = 15;
            // 
            // pnlSpacerTop
            // 
            pnlSpacerTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            pnlSpacerTop.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlSpacerTop.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlSpacerTop.Location = new global::System.Drawing.Point(6, 30);
            pnlSpacerTop.Name = "pPanel_14";
            pnlSpacerTop.Size = new global::System.Drawing.Size(1173, 7);
            pnlSpacerTop.TabIndex = 16;
            // 
            // pnlSpacerBottom
            // 
            pnlSpacerBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            pnlSpacerBottom.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlSpacerBottom.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlSpacerBottom.Location = new global::System.Drawing.Point(6, 663);
            pnlSpacerBottom.Name = "pPanel_8";
            pnlSpacerBottom.Size = new global::System.Drawing.Size(1173, 7);
            pnlSpacerBottom.TabIndex = 17;
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(cpnImages);
            pnlMain.Controls.Add(pnlSpacerBottom);
            pnlMain.Controls.Add(cpnQuery);
            pnlMain.Controls.Add(pnlSpacerTop);
            pnlMain.Controls.Add(cpnGeneral);
            pnlMain.Dock = global::System.Windows.Forms.DockStyle.Fill;
            pnlMain.GradientEndColor = global::System.Drawing.Color.FromArgb(176, 201, 255);
            pnlMain.GradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            pnlMain.Location = new global::System.Drawing.Point(0, 33);
            pnlMain.Name = "pPanel_7";
            pnlMain.Padding = new global::System.Windows.Forms.Padding(6);
            pnlMain.Size = new global::System.Drawing.Size(1185, 700);
            pnlMain.TabIndex = 17;
            // 
            // cpnQuery
            // 
            cpnQuery.BackColor = global::System.Drawing.Color.White;
            cpnQuery.CanCollapse = false;
            cpnQuery.Collapsed = true;
            cpnQuery.ColorArrow = global::System.Drawing.Color.FromArgb(0, 128, 192);
            cpnQuery.ColorInnerLine = global::System.Drawing.Color.FromArgb(238, 243, 250);
            cpnQuery.ColorOuterLine = global::System.Drawing.Color.FromArgb(196, 209, 222);
            cpnQuery.Controls.Add(rtbQuery);
            cpnQuery.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            cpnQuery.FullHeight = 100;
            cpnQuery.FullWidth = 200;
            cpnQuery.Int1 = 0;
            cpnQuery.Int2 = 0;
            cpnQuery.Int3 = 0;
            cpnQuery.Int4 = 0;
            cpnQuery.Location = new global::System.Drawing.Point(6, 670);
            cpnQuery.MainGradientEndColor = global::System.Drawing.Color.FromArgb(191, 219, 255);
            cpnQuery.MainGradientStartColor = global::System.Drawing.Color.FromArgb(225, 238, 255);
            cpnQuery.Name = "pCollapsePanel_15";
            cpnQuery.SepparatorLineColor = global::System.Drawing.Color.FromArgb(196, 209, 222);
            cpnQuery.Size = new global::System.Drawing.Size(1173, 24);
            cpnQuery.Str1 = null;
            cpnQuery.Str2 = null;
            cpnQuery.Str3 = null;
            cpnQuery.Str4 = null;
            cpnQuery.TabIndex = 8;
            cpnQuery.Title = "Query SQL utilizada";
            cpnQuery.TitleFont = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            cpnQuery.TitleFontColor = global::System.Drawing.Color.Firebrick;
            cpnQuery.TitleGradientEndColor = global::System.Drawing.Color.FromArgb(176, 210, 255);
            cpnQuery.TitleGradientStartColor = global::System.Drawing.Color.FromArgb(210, 230, 255);
            cpnQuery.Visible = false;
            // 
            // bgwLoad
            // 
            bgwLoad.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.FillExpActiveOrders);
            bgwLoad.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.OnExpirations);
            // 
            // frmHome
            // 
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new global::System.Drawing.Size(1185, 733);
            Controls.Add(pnlMain);
            Controls.Add(pnlTop);
            // 
            // the message list and notices the code pieces use
            // 
            tsMain.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {btnNewRow, tsbReadToggle, tsbViewMessage});
            grdMessages.Name = "c73bc22032573040ea39a79c8eec7471e";
            flpHome.Controls.Add(grdMessages);
            c10477cdb3a5534b376dd469833a22afb.Name = "c10477cdb3a5534b376dd469833a22afb";
            flpHome.Controls.Add(c10477cdb3a5534b376dd469833a22afb);
            c0ca265529d01d1edb75ed55a76fc2601.Name = "c0ca265529d01d1edb75ed55a76fc2601";
            flpHome.Controls.Add(c0ca265529d01d1edb75ed55a76fc2601);
            c980af49e9a000fe47cee31c9ab0e89e6.Name = "c980af49e9a000fe47cee31c9ab0e89e6";
            flpHome.Controls.Add(c980af49e9a000fe47cee31c9ab0e89e6);
            chkShowAll.Name = "c1c9bef702b2bb036a75eda38979cea6d";
            flpHome.Controls.Add(chkShowAll);
            c3a3b801574bc5d93d094f9ab6dd5ad6e.Name = "c3a3b801574bc5d93d094f9ab6dd5ad6e";
            flpHome.Controls.Add(c3a3b801574bc5d93d094f9ab6dd5ad6e);
            cb003ad05f97867131ff748018e87d3c9.Name = "cb003ad05f97867131ff748018e87d3c9";
            flpHome.Controls.Add(cb003ad05f97867131ff748018e87d3c9);
            cd423cf045965ccb3188270732ab0cc0f.Name = "cd423cf045965ccb3188270732ab0cc0f";
            flpHome.Controls.Add(cd423cf045965ccb3188270732ab0cc0f);
            cfaac195ebaab223df9642457dc8184cc.Name = "cfaac195ebaab223df9642457dc8184cc";
            flpHome.Controls.Add(cfaac195ebaab223df9642457dc8184cc);
            btnNewRow.Name = "cbbd99512215102eaa4b262839900fec5";
            tsbReadToggle.Name = "c98aa932a3bb772b9d8e4f4c8d54eb990";
            tsbViewMessage.Name = "ccbf351d7b05d3ca958e2bc9f3368d8bc";
            grdMessages.Size = new global::System.Drawing.Size(600, 200);
            c10477cdb3a5534b376dd469833a22afb.Size = new global::System.Drawing.Size(600, 200);
            c3a3b801574bc5d93d094f9ab6dd5ad6e.Click += new global::System.EventHandler(this.label_Click);
            c3a3b801574bc5d93d094f9ab6dd5ad6e.MouseHover += new global::System.EventHandler(this.label_MouseHover);
            c3a3b801574bc5d93d094f9ab6dd5ad6e.MouseLeave += new global::System.EventHandler(this.label_MouseLeave);
            cb003ad05f97867131ff748018e87d3c9.Click += new global::System.EventHandler(this.label_Click);
            cb003ad05f97867131ff748018e87d3c9.MouseHover += new global::System.EventHandler(this.label_MouseHover);
            cb003ad05f97867131ff748018e87d3c9.MouseLeave += new global::System.EventHandler(this.label_MouseLeave);
            cd423cf045965ccb3188270732ab0cc0f.Click += new global::System.EventHandler(this.label_Click);
            cd423cf045965ccb3188270732ab0cc0f.MouseHover += new global::System.EventHandler(this.label_MouseHover);
            cd423cf045965ccb3188270732ab0cc0f.MouseLeave += new global::System.EventHandler(this.label_MouseLeave);
            cfaac195ebaab223df9642457dc8184cc.Click += new global::System.EventHandler(this.label_Click);
            cfaac195ebaab223df9642457dc8184cc.MouseHover += new global::System.EventHandler(this.label_MouseHover);
            cfaac195ebaab223df9642457dc8184cc.MouseLeave += new global::System.EventHandler(this.label_MouseLeave);
            grdMessages.CellPainting += new global::System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_PaintContent);
            grdMessages.pBeforeCellPainting += new global::pComponents.TBeforeCellPaintingEvent(this.grid_SpecialFormatting);
            grdMessages.RowEnter += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.grid_SomethingSelected);
            grdMessages.CellMouseDoubleClick += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_CellMouseDoubleClick);
            c10477cdb3a5534b376dd469833a22afb.Paint += new global::System.Windows.Forms.PaintEventHandler(this.grid_PaintBackground);
            btnNewRow.Click += new global::System.EventHandler(this.btnInsert_Click);
            tsbReadToggle.Click += new global::System.EventHandler(this.btnReadToggle_Click);
            tsbViewMessage.Click += new global::System.EventHandler(this.btnEdit_Click);
            lb_AccountedItemsCount.AutoSize = true;
            lb_AccountedItemsCount.Name = "lb_AccountedItemsCount";
            flpHome.Controls.Add(lb_AccountedItemsCount);
            flpHome.AutoSize = true;
            flpHome.Dock = global::System.Windows.Forms.DockStyle.Top;
            flpHome.Name = "flpHome";
            Controls.Add(flpHome);
            Name = "frmHome";
            Text = "frmHome";
            Activated += new global::System.EventHandler(this.frmHome_Activated);
            Load += new global::System.EventHandler(this.frmHome_Load);
            ResizeBegin += new global::System.EventHandler(this.frmHome_ResizeBegin);
            ResizeEnd += new global::System.EventHandler(this.frmHome_ResizeEnd);
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            tsMain.ResumeLayout(false);
            tsMain.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)grdGeneral).EndInit();
            gbxSupplierData.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)picImage).EndInit();
            gbxImageData.ResumeLayout(false);
            gbxServerData.ResumeLayout(false);
            gbxServerData.PerformLayout();
            cpnGeneral.ResumeLayout(false);
            cpnImages.ResumeLayout(false);
            pnlSide.ResumeLayout(false);
            gbxSupplierInfo.ResumeLayout(false);
            gbxActions.ResumeLayout(false);
            cpnCloudActions.ResumeLayout(false);
            tlpCloud.ResumeLayout(false);
            tlpCloud.PerformLayout();
            cpnCapture.ResumeLayout(false);
            tlpCapture.ResumeLayout(false);
            tlpCapture.PerformLayout();
            cpnSupplier.ResumeLayout(false);
            cpnImage.ResumeLayout(false);
            tlpImage.ResumeLayout(false);
            tlpImage.PerformLayout();
            pnlPending.ResumeLayout(false);
            pnlPendingGrid.ResumeLayout(false);
            pnlGridHost.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)grsGrid).EndInit();
            pnlLegend.ResumeLayout(false);
            tlpLegend.ResumeLayout(false);
            tlpLegend.PerformLayout();
            pnlGridToolbar.ResumeLayout(false);
            tsGrid.ResumeLayout(false);
            tsGrid.PerformLayout();
            pnlMain.ResumeLayout(false);
            cpnQuery.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
