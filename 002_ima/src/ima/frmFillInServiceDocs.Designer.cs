using System;
using System.Data;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
	public class frmFillInServiceDocs : Repository.frmChildBase
	{
		// The state of the ticket a service document belongs to, set inside the caller's transaction.
		private static class TicketFunctions
		{
			public static void UpdateTicketStatus(int ticketID, int state)
			{
				System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
				cmd.CommandText = "UPDATE tickets SET StateID=?state WHERE ID=?ticketID";
				cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("state", state));
				cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ticketID", ticketID));
				cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				cmd.ExecuteNonQuery();
			}
		}
		// The state marks of the service documents (12 x 12 squares, as gf.DrawUserImage paints them).
		private static class StatusImages
		{
			public static readonly int[,] yellow = TInternalImages.Draw(unchecked((int)0xFFFBC02D), (x, y) => x > 1 && x < 10 && y > 1 && y < 10);
			public static readonly int[,] green = TInternalImages.Draw(unchecked((int)0xFF388E3C), (x, y) => x > 1 && x < 10 && y > 1 && y < 10);
			public static readonly int[,] orange = TInternalImages.Draw(unchecked((int)0xFFF57C00), (x, y) => x > 1 && x < 10 && y > 1 && y < 10);
			public static readonly int[,] red = TInternalImages.Draw(unchecked((int)0xFFD32F2F), (x, y) => x > 1 && x < 10 && y > 1 && y < 10);
		}
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFillInServiceDocs));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMain = new pComponents.pToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSend = new System.Windows.Forms.ToolStripButton();
            this.tsbReject = new System.Windows.Forms.ToolStripButton();
            this.tsbTakeOver = new System.Windows.Forms.ToolStripButton();
            this.tsbFinishWork = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbUploaded = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiUploadedDocs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUploadedImages = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbHistory = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.dgvServiceDocs = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsbInternalData = new System.Windows.Forms.ToolStripButton();
            this.cpLegend = new pComponents.pCollapsePanel();
            this.tlpLegend = new pComponents.pTableLayoutPanel();
            this.pnlInRepairColor = new pComponents.pPanel();
            this.lblOpened = new pComponents.pLabel();
            this.lblInRepair = new pComponents.pLabel();
            this.lblNoTime = new pComponents.pLabel();
            this.lblFinished = new pComponents.pLabel();
            this.lblCancelled = new pComponents.pLabel();
            this.pnlNoTimeColor = new pComponents.pPanel();
            this.pnlFinishedColor = new pComponents.pPanel();
            this.pnlCancelledColor = new pComponents.pPanel();
            this.pnlOpenedColor = new pComponents.pPanel();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.lblFrom = new pComponents.pLabel();
            this.tbFrom = new pComponents.pTextBox();
            this.tbCompany = new pComponents.pTextBox();
            this.lblCompany = new pComponents.pLabel();
            this.tbResponsibleTech = new pComponents.pTextBox();
            this.lblSearch = new pComponents.pLabel();
            this.tbPhone = new pComponents.pTextBox();
            this.tbContact = new pComponents.pTextBox();
            this.tbInstallPlace = new pComponents.pTextBox();
            this.lblPhone = new pComponents.pLabel();
            this.lblInstallPlace = new pComponents.pLabel();
            this.lblContact = new pComponents.pLabel();
            this.lblResponsibleTech = new pComponents.pLabel();
            this.cbStatus = new pComponents.pComboBox();
            this.lblStatus = new pComponents.pLabel();
            this.mccTechPartner = new pComponents.pMultiColumnCombo();
            this.lblTechPartner = new pComponents.pLabel();
            this.mccPartner = new pComponents.pMultiColumnCombo();
            this.lblPartner = new pComponents.pLabel();
            this.chbAllRecords = new pComponents.pCheckBox();
            this.tsMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServiceDocs)).BeginInit();
            this.cpLegend.SuspendLayout();
            this.tlpLegend.SuspendLayout();
            this.cpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "INSERT.gif");
            this.imlGridMenu.Images.SetKeyName(1, "EDIT.gif");
            this.imlGridMenu.Images.SetKeyName(2, "DELETE.GIF");
            this.imlGridMenu.Images.SetKeyName(3, "COPY.ICO");
            this.imlGridMenu.Images.SetKeyName(4, "domcekVeci.png");
            // 
            // tsMain
            // 
            this.tsMain.CanOverflow = false;
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tssSeparator1,
            this.tsbSend,
            this.tsbReject,
            this.tsbTakeOver,
            this.tsbFinishWork,
            this.tssSeparator2,
            this.tsddbUploaded,
            this.tssSeparator3,
            this.tsbRefresh,
            this.tssSeparator4,
            this.tsbPrint,
            this.tsbHistory,
            this.tsbInternalData});
            this.tsMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(963, 30);
            this.tsMain.TabIndex = 29;
            this.tsMain.Text = "pToolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tsbNew.Size = new System.Drawing.Size(47, 23);
            this.tsbNew.Text = "Novy";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tssSeparator1
            // 
            this.tssSeparator1.Name = "tssSeparator1";
            this.tssSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbSend
            // 
            this.tsbSend.Image = global::ima.Properties.Resources.Document_Security_Check;
            this.tsbSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSend.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbSend.Name = "tsbSend";
            this.tsbSend.Padding = new System.Windows.Forms.Padding(20, 2, 0, 1);
            this.tsbSend.Size = new System.Drawing.Size(84, 23);
            this.tsbSend.Text = "Odoslat";
            this.tsbSend.Click += new System.EventHandler(this.tsbSend_Click);
            // 
            // tsbReject
            // 
            this.tsbReject.Image = ((System.Drawing.Image)(resources.GetObject("tsbReject.Image")));
            this.tsbReject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReject.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbReject.Name = "tsbReject";
            this.tsbReject.Padding = new System.Windows.Forms.Padding(20, 2, 0, 1);
            this.tsbReject.Size = new System.Drawing.Size(79, 23);
            this.tsbReject.Text = "Zamietnúť";
            this.tsbReject.Click += new System.EventHandler(this.tsbReject_Click);
            // 
            // tsbTakeOver
            // 
            this.tsbTakeOver.Image = global::ima.Properties.Resources.Document_Settings;
            this.tsbTakeOver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTakeOver.Name = "tsbTakeOver";
            this.tsbTakeOver.Padding = new System.Windows.Forms.Padding(20, 2, 0, 1);
            this.tsbTakeOver.Size = new System.Drawing.Size(99, 23);
            this.tsbTakeOver.Text = "Prevziať na opravu";
            this.tsbTakeOver.Click += new System.EventHandler(this.tsbTakeOver_Click);
            // 
            // tsbFinishWork
            // 
            this.tsbFinishWork.Image = global::ima.Properties.Resources.Document_Certificate;
            this.tsbFinishWork.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFinishWork.Name = "tsbFinishWork";
            this.tsbFinishWork.Padding = new System.Windows.Forms.Padding(20, 2, 0, 1);
            this.tsbFinishWork.Size = new System.Drawing.Size(95, 23);
            this.tsbFinishWork.Text = "Dokončiť prácu";
            this.tsbFinishWork.Click += new System.EventHandler(this.tsbFinishWork_Click);
            // 
            // tssSeparator2
            // 
            this.tssSeparator2.Name = "tssSeparator2";
            this.tssSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsddbUploaded
            // 
            this.tsddbUploaded.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiUploadedDocs,
            this.tsmiUploadedImages});
            this.tsddbUploaded.Image = global::ima.Properties.Resources.Document_Web;
            this.tsddbUploaded.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbUploaded.Name = "tsddbUploaded";
            this.tsddbUploaded.Size = new System.Drawing.Size(110, 20);
            this.tsddbUploaded.Text = "Nahrané dokumenty";
            // 
            // tsmiUploadedDocs
            // 
            this.tsmiUploadedDocs.Image = global::ima.Properties.Resources.Document_Web;
            this.tsmiUploadedDocs.Name = "tsmiUploadedDocs";
            this.tsmiUploadedDocs.Size = new System.Drawing.Size(163, 22);
            this.tsmiUploadedDocs.Text = "Nahrané dokumenty";
            this.tsmiUploadedDocs.Click += new System.EventHandler(this.tsmiUploadedDocs_Click);
            // 
            // tsmiUploadedImages
            // 
            this.tsmiUploadedImages.Image = global::ima.Properties.Resources.photo_scenery;
            this.tsmiUploadedImages.Name = "tsmiUploadedImages";
            this.tsmiUploadedImages.Size = new System.Drawing.Size(163, 22);
            this.tsmiUploadedImages.Text = "Nahrané obrázky";
            this.tsmiUploadedImages.Click += new System.EventHandler(this.tsmiUploadedImages_Click);
            // 
            // tssSeparator3
            // 
            this.tssSeparator3.Name = "tssSeparator3";
            this.tssSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tsbRefresh.Size = new System.Drawing.Size(66, 23);
            this.tsbRefresh.Text = "Obnoviť";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tssSeparator4
            // 
            this.tssSeparator4.Name = "tssSeparator4";
            this.tssSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::ima.Properties.Resources.Printer;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(52, 20);
            this.tsbPrint.Text = "Tlačiť";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbHistory
            // 
            this.tsbHistory.Image = global::ima.Properties.Resources.History;
            this.tsbHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHistory.Name = "tsbHistory";
            this.tsbHistory.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbHistory.Size = new System.Drawing.Size(85, 20);
            this.tsbHistory.Text = "Historia";
            this.tsbHistory.Click += new System.EventHandler(this.tsbHistory_Click);
            // 
            // tsbInternalData
            // 
            this.tsbInternalData.Image = global::ima.Properties.Resources.document_view;
            this.tsbInternalData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInternalData.Name = "tsbInternalData";
            this.tsbInternalData.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbInternalData.Size = new System.Drawing.Size(111, 20);
            this.tsbInternalData.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3579284);
            this.tsbInternalData.Click += new System.EventHandler(this.tsbInternalData_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.dgvServiceDocs);
            this.pnlMain.Controls.Add(this.cpLegend);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 30);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(6);
            this.pnlMain.Size = new System.Drawing.Size(963, 608);
            this.pnlMain.TabIndex = 30;
            // 
            // dgvServiceDocs
            // 
            this.dgvServiceDocs.AllowUserToAddRows = false;
            this.dgvServiceDocs.AllowUserToDeleteRows = false;
            this.dgvServiceDocs.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvServiceDocs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvServiceDocs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvServiceDocs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvServiceDocs.DisplayBlobRectangle = true;
            this.dgvServiceDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvServiceDocs.GridSettings = grs;
            this.dgvServiceDocs.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvServiceDocs.HiddenFields")));
            this.dgvServiceDocs.HideFieldsSetAsHidden = true;
            this.dgvServiceDocs.Language = null;
            this.dgvServiceDocs.Location = new System.Drawing.Point(6, 199);
            this.dgvServiceDocs.MenuImageList = null;
            this.dgvServiceDocs.MultiSelect = false;
            this.dgvServiceDocs.Name = "dgvServiceDocs";
            this.dgvServiceDocs.NoOrderFields = null;
            this.dgvServiceDocs.OrderingColumnDiffColor = false;
            this.dgvServiceDocs.ReadOnly = true;
            this.dgvServiceDocs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvServiceDocs.RowTemplate.Height = 17;
            this.dgvServiceDocs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServiceDocs.ShowChecks = false;
            this.dgvServiceDocs.ShowColProp = true;
            this.dgvServiceDocs.ShowExport = true;
            this.dgvServiceDocs.ShowZeros = true;
            this.dgvServiceDocs.Size = new System.Drawing.Size(951, 347);
            this.dgvServiceDocs.StandardTab = true;
            this.dgvServiceDocs.TabIndex = 32;
            this.dgvServiceDocs.WrapTitle = false;
            this.dgvServiceDocs.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvServiceDocs_CellPainting);
            // 
            // cpLegend
            // 
            this.cpLegend.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpLegend.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpLegend.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpLegend.Controls.Add(this.tlpLegend);
            this.cpLegend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cpLegend.FullHeight = 56;
            this.cpLegend.FullWidth = 200;
            this.cpLegend.Int1 = 0;
            this.cpLegend.Int2 = 0;
            this.cpLegend.Int3 = 0;
            this.cpLegend.Int4 = 0;
            this.cpLegend.Location = new System.Drawing.Point(6, 546);
            this.cpLegend.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpLegend.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpLegend.Name = "cpLegend";
            this.cpLegend.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpLegend.Size = new System.Drawing.Size(951, 56);
            this.cpLegend.Str1 = null;
            this.cpLegend.Str2 = null;
            this.cpLegend.Str3 = null;
            this.cpLegend.Str4 = null;
            this.cpLegend.TabIndex = 33;
            this.cpLegend.Title = "Dynamické tlačidlá";
            this.cpLegend.TitleAntiAlias = false;
            this.cpLegend.TitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpLegend.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.cpLegend.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpLegend.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // tlpLegend
            // 
            this.tlpLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLegend.ColumnCount = 13;
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.Controls.Add(this.pnlInRepairColor, 3, 0);
            this.tlpLegend.Controls.Add(this.lblOpened, 0, 0);
            this.tlpLegend.Controls.Add(this.lblInRepair, 2, 0);
            this.tlpLegend.Controls.Add(this.lblNoTime, 4, 0);
            this.tlpLegend.Controls.Add(this.lblFinished, 6, 0);
            this.tlpLegend.Controls.Add(this.lblCancelled, 8, 0);
            this.tlpLegend.Controls.Add(this.pnlNoTimeColor, 5, 0);
            this.tlpLegend.Controls.Add(this.pnlFinishedColor, 7, 0);
            this.tlpLegend.Controls.Add(this.pnlCancelledColor, 9, 0);
            this.tlpLegend.Controls.Add(this.pnlOpenedColor, 1, 0);
            this.tlpLegend.Location = new System.Drawing.Point(7, 28);
            this.tlpLegend.Name = "tlpLegend";
            this.tlpLegend.RowCount = 1;
            this.tlpLegend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLegend.Size = new System.Drawing.Size(937, 22);
            this.tlpLegend.TabIndex = 20;
            // 
            // pnlInRepairColor
            // 
            this.pnlInRepairColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
            this.pnlInRepairColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInRepairColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlInRepairColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlInRepairColor.Location = new System.Drawing.Point(238, 3);
            this.pnlInRepairColor.Name = "pnlInRepairColor";
            this.pnlInRepairColor.Size = new System.Drawing.Size(14, 16);
            this.pnlInRepairColor.TabIndex = 27;
            // 
            // lblOpened
            // 
            this.lblOpened.AutoSize = true;
            this.lblOpened.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOpened.Int1 = 0;
            this.lblOpened.Location = new System.Drawing.Point(3, 0);
            this.lblOpened.Name = "lblOpened";
            this.lblOpened.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblOpened.pText1 = "";
            this.lblOpened.pText2 = "";
            this.lblOpened.pText3 = "";
            this.lblOpened.Size = new System.Drawing.Size(94, 22);
            this.lblOpened.TabIndex = 17;
            this.lblOpened.Text = "Otvorené";
            this.lblOpened.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOpened.UseCompatibleTextRendering = true;
            // 
            // lblInRepair
            // 
            this.lblInRepair.AutoSize = true;
            this.lblInRepair.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInRepair.Int1 = 0;
            this.lblInRepair.Location = new System.Drawing.Point(123, 0);
            this.lblInRepair.Name = "lblInRepair";
            this.lblInRepair.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblInRepair.pText1 = "";
            this.lblInRepair.pText2 = "";
            this.lblInRepair.pText3 = "";
            this.lblInRepair.Size = new System.Drawing.Size(109, 22);
            this.lblInRepair.TabIndex = 23;
            this.lblInRepair.Text = "V oprave";
            this.lblInRepair.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInRepair.UseCompatibleTextRendering = true;
            // 
            // lblNoTime
            // 
            this.lblNoTime.AutoSize = true;
            this.lblNoTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoTime.Int1 = 0;
            this.lblNoTime.Location = new System.Drawing.Point(258, 0);
            this.lblNoTime.Name = "lblNoTime";
            this.lblNoTime.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblNoTime.pText1 = "";
            this.lblNoTime.pText2 = "";
            this.lblNoTime.pText3 = "";
            this.lblNoTime.Size = new System.Drawing.Size(107, 22);
            this.lblNoTime.TabIndex = 24;
            this.lblNoTime.Text = "Nemám čas";
            this.lblNoTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNoTime.UseCompatibleTextRendering = true;
            // 
            // lblFinished
            // 
            this.lblFinished.AutoSize = true;
            this.lblFinished.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFinished.Int1 = 0;
            this.lblFinished.Location = new System.Drawing.Point(391, 0);
            this.lblFinished.Name = "lblFinished";
            this.lblFinished.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblFinished.pText1 = "";
            this.lblFinished.pText2 = "";
            this.lblFinished.pText3 = "";
            this.lblFinished.Size = new System.Drawing.Size(97, 22);
            this.lblFinished.TabIndex = 25;
            this.lblFinished.Text = "Dokončené";
            this.lblFinished.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFinished.UseCompatibleTextRendering = true;
            // 
            // lblCancelled
            // 
            this.lblCancelled.AutoSize = true;
            this.lblCancelled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCancelled.Int1 = 0;
            this.lblCancelled.Location = new System.Drawing.Point(514, 0);
            this.lblCancelled.Name = "lblCancelled";
            this.lblCancelled.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblCancelled.pText1 = "";
            this.lblCancelled.pText2 = "";
            this.lblCancelled.pText3 = "";
            this.lblCancelled.Size = new System.Drawing.Size(87, 22);
            this.lblCancelled.TabIndex = 26;
            this.lblCancelled.Text = "Zrušené";
            this.lblCancelled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCancelled.UseCompatibleTextRendering = true;
            this.lblCancelled.Visible = false;
            // 
            // pnlNoTimeColor
            // 
            this.pnlNoTimeColor.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlNoTimeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNoTimeColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlNoTimeColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlNoTimeColor.Location = new System.Drawing.Point(371, 3);
            this.pnlNoTimeColor.Name = "pnlNoTimeColor";
            this.pnlNoTimeColor.Size = new System.Drawing.Size(14, 16);
            this.pnlNoTimeColor.TabIndex = 28;
            // 
            // pnlFinishedColor
            // 
            this.pnlFinishedColor.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pnlFinishedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFinishedColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlFinishedColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlFinishedColor.Location = new System.Drawing.Point(494, 3);
            this.pnlFinishedColor.Name = "pnlFinishedColor";
            this.pnlFinishedColor.Size = new System.Drawing.Size(14, 16);
            this.pnlFinishedColor.TabIndex = 29;
            // 
            // pnlCancelledColor
            // 
            this.pnlCancelledColor.BackColor = System.Drawing.Color.White;
            this.pnlCancelledColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCancelledColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlCancelledColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlCancelledColor.Location = new System.Drawing.Point(607, 3);
            this.pnlCancelledColor.Name = "pnlCancelledColor";
            this.pnlCancelledColor.Size = new System.Drawing.Size(14, 16);
            this.pnlCancelledColor.TabIndex = 30;
            this.pnlCancelledColor.Visible = false;
            // 
            // pnlOpenedColor
            // 
            this.pnlOpenedColor.BackColor = System.Drawing.Color.MistyRose;
            this.pnlOpenedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOpenedColor.ForeColor = System.Drawing.Color.DarkGray;
            this.pnlOpenedColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlOpenedColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlOpenedColor.Location = new System.Drawing.Point(103, 3);
            this.pnlOpenedColor.Name = "pnlOpenedColor";
            this.pnlOpenedColor.Size = new System.Drawing.Size(14, 16);
            this.pnlOpenedColor.TabIndex = 22;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSpacer.Location = new System.Drawing.Point(6, 196);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(951, 3);
            this.pnlSpacer.TabIndex = 30;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Controls.Add(this.chbAllRecords);
            this.cpFilter.Controls.Add(this.lblFrom);
            this.cpFilter.Controls.Add(this.tbFrom);
            this.cpFilter.Controls.Add(this.tbCompany);
            this.cpFilter.Controls.Add(this.lblCompany);
            this.cpFilter.Controls.Add(this.tbResponsibleTech);
            this.cpFilter.Controls.Add(this.lblSearch);
            this.cpFilter.Controls.Add(this.tbPhone);
            this.cpFilter.Controls.Add(this.tbContact);
            this.cpFilter.Controls.Add(this.tbInstallPlace);
            this.cpFilter.Controls.Add(this.lblPhone);
            this.cpFilter.Controls.Add(this.lblInstallPlace);
            this.cpFilter.Controls.Add(this.lblContact);
            this.cpFilter.Controls.Add(this.lblResponsibleTech);
            this.cpFilter.Controls.Add(this.cbStatus);
            this.cpFilter.Controls.Add(this.lblStatus);
            this.cpFilter.Controls.Add(this.mccTechPartner);
            this.cpFilter.Controls.Add(this.lblTechPartner);
            this.cpFilter.Controls.Add(this.mccPartner);
            this.cpFilter.Controls.Add(this.lblPartner);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 190;
            this.cpFilter.FullWidth = 134;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new System.Drawing.Point(6, 6);
            this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Size = new System.Drawing.Size(951, 190);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 0;
            this.cpFilter.Title = "Filter";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // lblFrom
            // 
            this.lblFrom.Int1 = 0;
            this.lblFrom.Location = new System.Drawing.Point(673, 77);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.pText1 = "";
            this.lblFrom.pText2 = "";
            this.lblFrom.pText3 = "";
            this.lblFrom.Size = new System.Drawing.Size(103, 17);
            this.lblFrom.TabIndex = 115;
            this.lblFrom.Text = "Od";
            this.lblFrom.UseCompatibleTextRendering = true;
            // 
            // tbFrom
            // 
            this.tbFrom.BackColor = System.Drawing.Color.White;
            this.tbFrom.DefaultValue = double.NaN;
            this.tbFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbFrom.Location = new System.Drawing.Point(673, 97);
            this.tbFrom.MaxLength = 255;
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.pColor = System.Drawing.Color.White;
            this.tbFrom.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbFrom.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbFrom.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbFrom.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbFrom.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbFrom.pText1 = "";
            this.tbFrom.pText2 = "";
            this.tbFrom.pText3 = "";
            this.tbFrom.pType = TEditType.etText;
            this.tbFrom.Size = new System.Drawing.Size(103, 22);
            this.tbFrom.TabIndex = 7;
            this.tbFrom.Value = "";
            // 
            // tbCompany
            // 
            this.tbCompany.BackColor = System.Drawing.Color.White;
            this.tbCompany.DefaultValue = double.NaN;
            this.tbCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCompany.Location = new System.Drawing.Point(6, 160);
            this.tbCompany.MaxLength = 255;
            this.tbCompany.Name = "tbCompany";
            this.tbCompany.pColor = System.Drawing.Color.White;
            this.tbCompany.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCompany.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCompany.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCompany.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCompany.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCompany.pText1 = "";
            this.tbCompany.pText2 = "";
            this.tbCompany.pText3 = "";
            this.tbCompany.pType = TEditType.etText;
            this.tbCompany.Size = new System.Drawing.Size(181, 22);
            this.tbCompany.TabIndex = 11;
            this.tbCompany.Value = "";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Int1 = 0;
            this.lblCompany.Location = new System.Drawing.Point(6, 142);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.pText1 = "";
            this.lblCompany.pText2 = "";
            this.lblCompany.pText3 = "";
            this.lblCompany.Size = new System.Drawing.Size(57, 18);
            this.lblCompany.TabIndex = 114;
            this.lblCompany.Text = "Firma";
            this.lblCompany.UseCompatibleTextRendering = true;
            // 
            // tbResponsibleTech
            // 
            this.tbResponsibleTech.BackColor = System.Drawing.Color.White;
            this.tbResponsibleTech.DefaultValue = double.NaN;
            this.tbResponsibleTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbResponsibleTech.Location = new System.Drawing.Point(505, 97);
            this.tbResponsibleTech.Name = "tbResponsibleTech";
            this.tbResponsibleTech.pColor = System.Drawing.Color.White;
            this.tbResponsibleTech.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbResponsibleTech.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbResponsibleTech.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbResponsibleTech.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbResponsibleTech.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbResponsibleTech.pText1 = "";
            this.tbResponsibleTech.pText2 = "";
            this.tbResponsibleTech.pText3 = "";
            this.tbResponsibleTech.pType = TEditType.etText;
            this.tbResponsibleTech.Size = new System.Drawing.Size(162, 22);
            this.tbResponsibleTech.TabIndex = 6;
            this.tbResponsibleTech.Value = "";
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Int1 = 0;
            this.lblSearch.Location = new System.Drawing.Point(6, 124);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.pText1 = "";
            this.lblSearch.pText2 = "";
            this.lblSearch.pText3 = "";
            this.lblSearch.Size = new System.Drawing.Size(79, 18);
            this.lblSearch.TabIndex = 111;
            this.lblSearch.Text = "Vyhľadať";
            this.lblSearch.UseCompatibleTextRendering = true;
            // 
            // tbPhone
            // 
            this.tbPhone.BackColor = System.Drawing.Color.White;
            this.tbPhone.DefaultValue = double.NaN;
            this.tbPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbPhone.Location = new System.Drawing.Point(571, 160);
            this.tbPhone.MaxLength = 255;
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.pColor = System.Drawing.Color.White;
            this.tbPhone.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbPhone.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbPhone.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbPhone.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbPhone.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbPhone.pText1 = "";
            this.tbPhone.pText2 = "";
            this.tbPhone.pText3 = "";
            this.tbPhone.pType = TEditType.etText;
            this.tbPhone.Size = new System.Drawing.Size(181, 22);
            this.tbPhone.TabIndex = 14;
            this.tbPhone.Value = "";
            // 
            // tbContact
            // 
            this.tbContact.BackColor = System.Drawing.Color.White;
            this.tbContact.DefaultValue = double.NaN;
            this.tbContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbContact.Location = new System.Drawing.Point(194, 160);
            this.tbContact.MaxLength = 255;
            this.tbContact.Name = "tbContact";
            this.tbContact.pColor = System.Drawing.Color.White;
            this.tbContact.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbContact.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbContact.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbContact.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbContact.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbContact.pText1 = "";
            this.tbContact.pText2 = "";
            this.tbContact.pText3 = "";
            this.tbContact.pType = TEditType.etText;
            this.tbContact.Size = new System.Drawing.Size(181, 22);
            this.tbContact.TabIndex = 12;
            this.tbContact.Value = "";
            // 
            // tbInstallPlace
            // 
            this.tbInstallPlace.BackColor = System.Drawing.Color.White;
            this.tbInstallPlace.DefaultValue = double.NaN;
            this.tbInstallPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbInstallPlace.Location = new System.Drawing.Point(383, 160);
            this.tbInstallPlace.MaxLength = 255;
            this.tbInstallPlace.Name = "tbInstallPlace";
            this.tbInstallPlace.pColor = System.Drawing.Color.White;
            this.tbInstallPlace.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbInstallPlace.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbInstallPlace.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbInstallPlace.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbInstallPlace.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbInstallPlace.pText1 = "";
            this.tbInstallPlace.pText2 = "";
            this.tbInstallPlace.pText3 = "";
            this.tbInstallPlace.pType = TEditType.etText;
            this.tbInstallPlace.Size = new System.Drawing.Size(181, 22);
            this.tbInstallPlace.TabIndex = 13;
            this.tbInstallPlace.Value = "";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Int1 = 0;
            this.lblPhone.Location = new System.Drawing.Point(571, 142);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.pText1 = "";
            this.lblPhone.pText2 = "";
            this.lblPhone.pText3 = "";
            this.lblPhone.Size = new System.Drawing.Size(79, 18);
            this.lblPhone.TabIndex = 110;
            this.lblPhone.Text = "Telefón";
            this.lblPhone.UseCompatibleTextRendering = true;
            // 
            // lblInstallPlace
            // 
            this.lblInstallPlace.AutoSize = true;
            this.lblInstallPlace.Int1 = 0;
            this.lblInstallPlace.Location = new System.Drawing.Point(383, 142);
            this.lblInstallPlace.Name = "lblInstallPlace";
            this.lblInstallPlace.pText1 = "";
            this.lblInstallPlace.pText2 = "";
            this.lblInstallPlace.pText3 = "";
            this.lblInstallPlace.Size = new System.Drawing.Size(86, 18);
            this.lblInstallPlace.TabIndex = 108;
            this.lblInstallPlace.Text = "Miesto inštalácie";
            this.lblInstallPlace.UseCompatibleTextRendering = true;
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Int1 = 0;
            this.lblContact.Location = new System.Drawing.Point(194, 142);
            this.lblContact.Name = "lblContact";
            this.lblContact.pText1 = "";
            this.lblContact.pText2 = "";
            this.lblContact.pText3 = "";
            this.lblContact.Size = new System.Drawing.Size(75, 18);
            this.lblContact.TabIndex = 109;
            this.lblContact.Text = "Kontaktná osoba";
            this.lblContact.UseCompatibleTextRendering = true;
            // 
            // lblResponsibleTech
            // 
            this.lblResponsibleTech.AutoSize = true;
            this.lblResponsibleTech.Int1 = 0;
            this.lblResponsibleTech.Location = new System.Drawing.Point(505, 77);
            this.lblResponsibleTech.Name = "lblResponsibleTech";
            this.lblResponsibleTech.pText1 = "";
            this.lblResponsibleTech.pText2 = "";
            this.lblResponsibleTech.pText3 = "";
            this.lblResponsibleTech.Size = new System.Drawing.Size(146, 18);
            this.lblResponsibleTech.TabIndex = 101;
            this.lblResponsibleTech.Text = "Zodpovedný technik";
            this.lblResponsibleTech.UseCompatibleTextRendering = true;
            // 
            // cbStatus
            // 
            this.cbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Items.AddRange(new object[] {
            "Všetko",
            "Nevyriešené",
            "Otvorené",
            "V oprave",
            "Nemám čas",
            "Dokončené",
            "Zrušené"});
            this.cbStatus.Location = new System.Drawing.Point(6, 49);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.SearchValueResetInterval = 2000D;
            this.cbStatus.Size = new System.Drawing.Size(198, 22);
            this.cbStatus.TabIndex = 2;
            this.cbStatus.TranslateIt = true;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Int1 = 0;
            this.lblStatus.Location = new System.Drawing.Point(6, 31);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.pText1 = "";
            this.lblStatus.pText2 = "";
            this.lblStatus.pText3 = "";
            this.lblStatus.Size = new System.Drawing.Size(123, 18);
            this.lblStatus.TabIndex = 97;
            this.lblStatus.Text = "Stav";
            this.lblStatus.UseCompatibleTextRendering = true;
            // 
            // mccTechPartner
            // 
            this.mccTechPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mccTechPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mccTechPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("mccTechPartner.columnNames")));
            this.mccTechPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.mccTechPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mccTechPartner.FormattingEnabled = true;
            this.mccTechPartner.Location = new System.Drawing.Point(247, 97);
            this.mccTechPartner.Name = "mccTechPartner";
            this.mccTechPartner.Size = new System.Drawing.Size(246, 22);
            this.mccTechPartner.TabIndex = 5;
            // 
            // lblTechPartner
            // 
            this.lblTechPartner.AutoSize = true;
            this.lblTechPartner.Int1 = 0;
            this.lblTechPartner.Location = new System.Drawing.Point(247, 77);
            this.lblTechPartner.Name = "lblTechPartner";
            this.lblTechPartner.pText1 = "";
            this.lblTechPartner.pText2 = "";
            this.lblTechPartner.pText3 = "";
            this.lblTechPartner.Size = new System.Drawing.Size(134, 18);
            this.lblTechPartner.TabIndex = 38;
            this.lblTechPartner.Text = "Zadal v mene zákazníka";
            this.lblTechPartner.UseCompatibleTextRendering = true;
            // 
            // mccPartner
            // 
            this.mccPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mccPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mccPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("mccPartner.columnNames")));
            this.mccPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.mccPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mccPartner.FormattingEnabled = true;
            this.mccPartner.Location = new System.Drawing.Point(6, 97);
            this.mccPartner.Name = "mccPartner";
            this.mccPartner.Size = new System.Drawing.Size(235, 22);
            this.mccPartner.TabIndex = 4;
            // 
            // lblPartner
            // 
            this.lblPartner.AutoSize = true;
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(6, 77);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(160, 18);
            this.lblPartner.TabIndex = 36;
            this.lblPartner.Text = "Technik / Adm.prac.";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // chbAllRecords
            // 
            this.chbAllRecords.Location = new System.Drawing.Point(247, 48);
            this.chbAllRecords.Name = "chbAllRecords";
            this.chbAllRecords.Size = new System.Drawing.Size(246, 24);
            this.chbAllRecords.TabIndex = 116;
            this.chbAllRecords.Text = "všetky záznamy";
            this.chbAllRecords.UseVisualStyleBackColor = true;
            // 
            // frmFillInServiceDocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 638);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMain);
            this.Name = "frmFillInServiceDocs";
            this.Text = "Vypĺňanie servisných zápisov";
            this.Load += new System.EventHandler(this.frmFillInServiceDocs_Load);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServiceDocs)).EndInit();
            this.cpLegend.ResumeLayout(false);
            this.tlpLegend.ResumeLayout(false);
            this.tlpLegend.PerformLayout();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripSeparator tssSeparator1;
        private System.Windows.Forms.ToolStripButton tsbSend;
        private System.Windows.Forms.ToolStripButton tsbReject;
        private System.Windows.Forms.ToolStripButton tsbTakeOver;
        private System.Windows.Forms.ToolStripButton tsbFinishWork;
        private System.Windows.Forms.ToolStripSeparator tssSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton tsddbUploaded;
        private System.Windows.Forms.ToolStripMenuItem tsmiUploadedDocs;
        private System.Windows.Forms.ToolStripMenuItem tsmiUploadedImages;
        private System.Windows.Forms.ToolStripSeparator tssSeparator3;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator tssSeparator4;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbHistory;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pLabel lblFrom;
        private pComponents.pTextBox tbFrom;
        private pComponents.pTextBox tbCompany;
        private pComponents.pLabel lblCompany;
        private pComponents.pTextBox tbResponsibleTech;
        private pComponents.pLabel lblSearch;
        private pComponents.pTextBox tbPhone;
        private pComponents.pTextBox tbContact;
        private pComponents.pTextBox tbInstallPlace;
        private pComponents.pLabel lblPhone;
        private pComponents.pLabel lblInstallPlace;
        private pComponents.pLabel lblContact;
        private pComponents.pLabel lblResponsibleTech;
        private pComponents.pComboBox cbStatus;
        private pComponents.pLabel lblStatus;
        private pComponents.pMultiColumnCombo mccTechPartner;
        private pComponents.pLabel lblTechPartner;
        private pComponents.pMultiColumnCombo mccPartner;
        private pComponents.pLabel lblPartner;
        private pComponents.pDBGridViewSpecial_Ima2 dgvServiceDocs;
        private System.Windows.Forms.ToolStripButton tsbInternalData;
        private pComponents.pCollapsePanel cpLegend;
        private pComponents.pTableLayoutPanel tlpLegend;
        private pComponents.pPanel pnlInRepairColor;
        private pComponents.pLabel lblOpened;
        private pComponents.pLabel lblInRepair;
        private pComponents.pLabel lblNoTime;
        private pComponents.pLabel lblFinished;
        private pComponents.pLabel lblCancelled;
        private pComponents.pPanel pnlNoTimeColor;
        private pComponents.pPanel pnlFinishedColor;
        private pComponents.pPanel pnlCancelledColor;
        private pComponents.pPanel pnlOpenedColor;
        private pComponents.pCheckBox chbAllRecords;

        public frmFillInServiceDocs() : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //label init
            dgvServiceDocs.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsMain);
        }

        #region Load, Hide/Show, Close
        private void frmFillInServiceDocs_Load(object sender, System.EventArgs e)
        {
            cpFilter.Collapsed = GV.gv.UserData.CollapsePanels;

            cbStatus.SelectedIndex = 1;

            DataSet ds = Functions.GetPartnerListWithNumber(true, true, false).dataSet;

            Functions.FillMultiColumnCombo(mccPartner, "prt_PartnerID", "prt_Name", ds.Copy(), true, false);
            Functions.FillMultiColumnCombo(mccTechPartner, "prt_PartnerID", "prt_Name", ds.Copy(), true, false);

            LoadData(-1);

            dgvServiceDocs.Focus();
        }

        // filter values end up in a literal inside dynamic SQL, so quotes are escaped for both levels
        private static string EscapeFilterValue(string value)
        {
            if (value == null) return value;
            return value.Replace("'", "''''");
        }

        void LoadData(int showRecID)
        {            
            string partID = "";
            string techID = "";
            string showSTATUS = "";
            string showResponsible = "";
            string showContact = "";
            string showAddress = "";
            string showTel = "";
            string showCompany = "";
            string showFrom = "";
            string allRecords = "";
            String query;

            if (!chbAllRecords.Checked)
                allRecords = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5862961);

            if (Functions.ComboSelValue(mccPartner) > 0)
                partID = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2761421) + Functions.ComboSelValue(mccPartner);
                                            
            if (Functions.ComboSelValue(mccTechPartner) > 0)
                techID = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3580454) + Functions.ComboSelValue(mccTechPartner);

            if (tbResponsibleTech.Text != "")
                showResponsible = String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5862996), EscapeFilterValue(tbResponsibleTech.Text));

            if (tbFrom.Text != "")
                showFrom = String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5863482), EscapeFilterValue(tbFrom.Text));

            int status = cbStatus.SelectedIndex;

            if (status > 0)
            { 
                if (status == 1)
                   showSTATUS = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5863565);

                if (status > 1)
                    showSTATUS = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5863646) + (cbStatus.SelectedIndex - 2).ToString();
            }
            
            if (tbPhone.Text.Length > 0) showTel = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3580761), EscapeFilterValue(tbPhone.Text));
            if (tbContact.Text.Length > 0) showContact = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3580704), EscapeFilterValue(tbContact.Text));
            if (tbInstallPlace.Text.Length > 0) showAddress = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3580818), EscapeFilterValue(tbInstallPlace.Text));
            if (tbCompany.Text.Length > 0) showCompany = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3580877), EscapeFilterValue(tbCompany.Text));

            object[] queryArgs = new object[] {
                Functions.GetLinkedEmployeeToUser(),
                partID,
                techID,
                showResponsible,
                showSTATUS,
                showTel,
                showContact,
                showAddress,
                showCompany,
                showFrom,
                allRecords };

            query = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5863683), queryArgs);

            if (GV.gv.UserData.isSupport)
                query = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5866657), queryArgs);
        
            var result = DatabaseUtils.DBUtils.GetDataSet(query);

            if (result.BasePackage.Result == 0)
            {
                foreach (DataRow dr in result.dataSet.Tables[0].Rows)
                {
                    switch (FinFunc.GetObjValInt(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249531)], 0))
                    {
                        case 0: dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3584276)] = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1250053)); break;
                        case 1: dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3584276)] = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3584317)); break;
                        case 2: dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3584276)] = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1250111)); break;
                        case 3: dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3584276)] = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1250142)); break;
                        case 4: dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3584276)] = pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1250169)); break;
                    }
                }

                GridFunctions.GetGridProperties(dgvServiceDocs, this.Name);

                dgvServiceDocs.Setup(result.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2762148), GV.gv.UserData.HeadersMultiline);
                dgvServiceDocs.InitialOrdering(dgvServiceDocs.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249419)], pCommon.TOrderType.asc);

                if (showRecID != -1) 
                    dgvServiceDocs.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2762148), showRecID);
            }
            else
            {
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869261) + result.BasePackage.LogMessage);
            }
        }
        #endregion

        #region Pridat sv. zaznam
        private void tsbNew_Click(object sender, System.EventArgs e)
        {
            dlgServiceDocument dlg = new dlgServiceDocument();
            
            try
            {
                SyncGrid = false;
                
                 //spusti sa vo viacerych
                if (Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), dgvServiceDocs.CurrentID))
                {
                    return;
                }

                //zamknutie kvoli editacii aby sa to neopakovalo in this.sp..
                Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), dgvServiceDocs.CurrentID);

                if (dlg.Setup(dgvServiceDocs.CurrentID) == 0)
                {
                    DialogResult res = dlg.ShowDialog();

                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        LoadData(dlg.recID);
                        (this.ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex) 
            {
                DialogResult res = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869336) + ex.Message); 
            }
            finally
            {
                //na konci uvolnenie
                bool unlocked = Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), dgvServiceDocs.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }            
        }
        #endregion

        #region Odoslat do opravy
        private void tsbSend_Click(object sender, System.EventArgs e)
        {
            if (dgvServiceDocs.CurrentID == -1) return;

            if (FinFunc.GetObjValInt(dgvServiceDocs.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249531)].Value, 0) != 0)
            {
                DialogResult res = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869407), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869514), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            try
            {
                TTransactionStruct ERROR_transatction = DatabaseUtils.DBUtils.BeginTransaction();
                System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();

                command.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869623) + dgvServiceDocs.CurrentID;
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869887), GV.gv.UserData.ID));
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int result = command.ExecuteNonQuery();
                TicketFunctions.UpdateTicketStatus(FinFunc.GetObjValInt(dgvServiceDocs.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3550840)].Value, -1), 2);

                DatabaseUtils.DBUtils.Commit();

                tsbRefresh_Click(null, null);
            }
            catch (Exception ex)
            {
                TBaseStruct ERROR_base = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869918) + ex.Message);
                DialogResult res = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71783), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Zamietnut
        private void tsbReject_Click(object sender, System.EventArgs e)
        {
            if (dgvServiceDocs.CurrentID == -1) return;

            if (FinFunc.GetObjValInt(dgvServiceDocs.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249531)].Value, 0) == 0 || FinFunc.GetObjValInt(dgvServiceDocs.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249531)].Value, 0) == 2)
            {
                DialogResult res = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5869995), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            dlgRejectServiceDoc dlg = new dlgRejectServiceDoc();
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                try
                {
                    TTransactionStruct ERROR_transatction = DatabaseUtils.DBUtils.BeginTransaction();
                    System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();

                    command.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870127) + dgvServiceDocs.CurrentID;
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870471), dlg.tbReason.Text));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870508), GV.gv.UserData.ID));
                    command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    command.ExecuteNonQuery();

                    TicketFunctions.UpdateTicketStatus(FinFunc.GetObjValInt(dgvServiceDocs.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3550840)].Value, -1), 0);

                    TBaseStruct ERROR_base = DatabaseUtils.DBUtils.Commit();
                    tsbRefresh_Click(null, null);
                }
                catch (Exception ex)
                {
                    TBaseStruct ERROR_base = DatabaseUtils.DBUtils.Rollback();
                    FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870541) + ex.Message);
                    DialogResult res1 = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71783), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion

        #region Prebrat do opravy
        private void tsbTakeOver_Click(object sender, EventArgs e)
        {
            if (dgvServiceDocs.CurrentID == -1) return;

            if (FinFunc.GetObjValInt(dgvServiceDocs.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249531)].Value, 0) !=2)
            {
                DialogResult res = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870626), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870735), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            try
            {
                TTransactionStruct ERROR_transatction = DatabaseUtils.DBUtils.BeginTransaction();
                System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();

                command.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5870842) + dgvServiceDocs.CurrentID;
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5871128), GV.gv.UserData.ID));
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int result = command.ExecuteNonQuery();
                TicketFunctions.UpdateTicketStatus(FinFunc.GetObjValInt(dgvServiceDocs.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3550840)].Value, -1), 3);

                TBaseStruct ERROR_base = DatabaseUtils.DBUtils.Commit();

                tsbRefresh_Click(null, null);
            }
            catch (Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5871167) + ex.Message);
                DialogResult res = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71783), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Dokoncit pracu
        private void tsbFinishWork_Click(object sender, EventArgs e)
        {
            if (dgvServiceDocs.CurrentID == -1) return;

            if (FinFunc.GetObjValInt(dgvServiceDocs.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249531)].Value, 0) != 3)
            {
                DialogResult res = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5871250), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            
            if (GV.gv.UserData.EmployeeID == FinFunc.GetObjValInt(dgvServiceDocs.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249318)].Value, -1) || GV.gv.UserData.ID == FinFunc.GetObjValInt(dgvServiceDocs.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3551118)].Value, -1) || GV.gv.UserData.isSupport)
            {                
                dlgFinishWorkOneServiceDoc dlg = new dlgFinishWorkOneServiceDoc();                
                dlg.tbDocNo.Text = dgvServiceDocs.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1247870)].Value.ToString();
                dlg.ServiceDocID = dgvServiceDocs.CurrentID;
                dlg.TicketID = FinFunc.GetObjValInt(dgvServiceDocs.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3550840)].Value, -1);

                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {                    
                    tsbRefresh_Click(null, null);
                }                               
            }
            else
            {
                DialogResult res = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5871351), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }
        #endregion

        #region Zobrazit dokumenty
        private void tsmiUploadedDocs_Click(object sender, EventArgs e)
        {
            if (dgvServiceDocs.CurrentID == -1) return;

            dlgUploadedDocs dlg = new dlgUploadedDocs();
            dlg.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), dgvServiceDocs.CurrentID);
            dlg.ShowDialog();
            dlg.Dispose();
        }
        #endregion

        #region Zobrazit obrazky
        private void tsmiUploadedImages_Click(object sender, EventArgs e)
        {
            if (dgvServiceDocs.CurrentID == -1) return;
            
            dlgUploadedImages dlg = new dlgUploadedImages();
            dlg.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), dgvServiceDocs.CurrentID);
            DialogResult res = dlg.ShowDialog();
            dlg.Dispose();
        }
        #endregion

        private void tsbRefresh_Click(object sender, System.EventArgs e)
        {
            LoadData(dgvServiceDocs.CurrentID);
        }

        private void tsbPrint_Click(object sender, System.EventArgs e)
        {           
            FastReport.Report Report = PrintReports.PrintServiceDoc(dgvServiceDocs.CurrentID, ModifierKeys, true);
        }

        private void tsbHistory_Click(object sender, System.EventArgs e)
        {
            dlgHistory dlg = new dlgHistory();
			dlg.Setup(dgvServiceDocs.CurrentID, false, "", A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244723));
			DialogResult res = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void tsbInternalData_Click(object sender, System.EventArgs e)
        {            
            dlgInternalData dlg = new dlgInternalData();
            DialogResult res = dlg.ShowDialog();
            dlg.Dispose();
        }

        private void dgvServiceDocs_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex != -1 || e.RowIndex <= -1) return;
            switch (FinFunc.GetObjValInt(dgvServiceDocs.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1249531)].Value, 0))
            {
                case 0:
                    gf.DrawUserImage(12, 12, StatusImages.yellow, e, 25);
                    break;
                case 1:
                    gf.DrawUserImage(12, 12, StatusImages.green, e, 25);
                    break;
                case 2:
                    gf.DrawUserImage(12, 12, StatusImages.orange, e, 25);
                    break;
                case 3:
                    gf.DrawUserImage(12, 12, StatusImages.red, e, 25);
                    break;
            }
        }        
    }
}
