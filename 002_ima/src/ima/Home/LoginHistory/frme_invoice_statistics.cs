/*
 * Shows a read-only grid of sent e-invoice records for a date range picked in a collapsible
 * parameter panel. On load the range is filled in from the server date and the grid is loaded at
 * once. The refresh button reloads it with whatever range is set. runLoadData sends one text
 * holding three select statements, gets them back as one data set and hands that to the grid, or
 * logs and warns if the call fails. The second toolbar button opens a dialog for the selected
 * row's D_CREATED value and the same range.
 */
namespace ima.Home.LoginHistory
{
	// System
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

	// Custom
	using pCommon;
	using pComponents;
	using Repository;
	using DatabaseUtils;
	using Utils;
	using Ionic.Zip;

	public class frme_invoice_statistics : frmChildBase
	{
		pToolStrip tlsMain;
		ToolStripSeparator seperator;
		ToolStripButton btnEditGridSettings;
		pPanel cPanel;
		pPanel cGrid;
		pPanel pSelection203;
		pDBGridViewSpecial_Ima2 grd;
		pCollapsePanel colParams;
		pLabel lbl_0;
		pLabel lbl_10;
		pSpecialDateTimePicker datFrom;
		pSpecialDateTimePicker datTo;
		pPanel cPanel2;
		pLabel lbl_8;
		pLabel lbl_9;
		ToolStripButton mnu_show;

		IContainer components = null;
		public frme_invoice_statistics()
		{
			InitializeComponent();
			// Set after InitializeComponent, which leaves the grid's Language null, so headers and
			// the toolbar are translated only once the controls exist.
			grd.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStripNew(tlsMain);
		}

		private void frme_invoice_statistics_Load(object sender, EventArgs e)
		{
			colParams.Collapsed = GV.gv.UserData.CollapsePanels;

			// datTo is the lower bound of the range in the query, set here to two months before
			// the server date, converted to an integer.
			datTo.Value = gf.DateToInt(GV.gv.ServerDate.date.AddMonths(-2));
			// Upper bound as a yyyymmdd number: year Y gives Y*10000 + 1200 + 31, which is the
			// last day of that year.
			datFrom.Value = GV.gv.ServerDate.date.Year * 10000 + 1200 + 31;

			runLoadData();
		}

		void runLoadData()
		{
			// Slot {1} takes datTo and slot {2} takes datFrom, so rows pass when the yyyymmdd
			// number of sent_time is between them, ends included. The {0} argument does not appear
			// in the text.
			string query =
				string.Format (@"
					select (date_format(sent_time, '%Y%m%d')) as V_SENT_DATE
						, concat(date_format(sent_time, '%d.%m.%Y'),' ',date_format(sent_time, '%H:%i:%S')) as Dolg_id
						, concat(cons_firm.firm_name, ', ', t_client_sent_to.name) as Komu
						, cons_serv_einv.app_name as PRILOG
                        , cons_loc.einv_culture as PRILOG_VERSIJA_CODE
						, cons_loc.locale_name as CULTURE
						, cons_user.display_name as D_CREATED
						, concat (@table_person.first_name, ' ', @table_person.last_name) as D_CREATED_NAME
						, date_format(created_date, '%d.%m.%y %H:%i') as D_CREATED_O
						, is_e_error as E_OK
						, e_error_code as E_CODE
						, is_e_error_is_fatal as E_FATAL
						, error_text as E_MESSAGE
						, is_e_error_send_to_support as E_SUPPORT
							from t_client_sent_to
							JOIN @tbl_public_client (ON) = @tbl_public_client.pk
							JOIN cons_firm (ON) = @tbl_public_client.local_firm_pk
							JOIN cbl_einv_batches (ON) = t_client_sent_to.cbl_einv_batches_pk
							JOIN cons_mail_services (ON) = cbl_einv_batches.cons_mail_services_pk
							JOIN cons_services cons_serv_einv (ON) = cons_serv_einv.pk
							LEFT OUTER JOIN cons_locale cons_loc (ON) = cons_serv_einv.cons_locale_pk
							LEFT OUTER JOIN violation (ON) = t_client_sent_to.pk and violation.violation_table = 'T_CLIENT_SENT_TO'
							WHERE convert(date_format(sent_time, '%Y%m%d'), decimal(15)) >= {1} and convert(date_format(sent_time, '%Y%m%d'), decimal(15)) <= {2};

						select SERIAL_NO as hidden_SERIAL_NO, PATH_PDF as hidden_PATH_PDF
							FROM @tbl_public_client
							WHERE EINVOICE = '2';

						select concat(left(sent_time, 8), '-', left(convert(substr(sent_time, 9), decimal), 6)) as hidden_SENT_TIME
						 , t_client_sent_to.pk
						from t_client_sent_to
							JOIN @tbl_public_client (ON) = @tbl_public_client.pk
							where t_client_sent_to.pk = :e_invoice_batch_pk
							and convert(date_format(sent_time, '%Y%m%d'), decimal(15)) >= {1} and convert(date_format(sent_time, '%Y%m%d'), decimal(15)) <= {2}
							order by @table_person.pk asc;"
					, GV.gv.IMA_MainDBName
					, datTo.Value
					, datFrom.Value);

			Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet (query);

			// On a nonzero Result the grid is not set up again and keeps its previous rows.
			if (ds.BasePackage.Result != 0) {
				FileUtils.WriteInLogIMA ("frme_invoice_statistics.runLoadData. " + ds.BasePackage.LogMessage);
				DialogResult result = gf.pMessage ("MSG_IB61", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
			} else
				grd.Setup (ds.dataSet, "", GV.gv.UserData.HeadersMultiline);

		}

		/// <summary>
		/// Wired to mnu_show's Click in InitializeComponent, so that button reruns the query with
		/// the current range.
		/// </summary>
		private void BtnEditGridSettings_Click(object sender, EventArgs e)
		{
			runLoadData();
		}

		/// <summary>
		/// Wired to btnEditGridSettings's Click. It reads the D_CREATED cell of the grid's current
		/// row and passes both bounds in the same order runLoadData uses.
		/// </summary>
		private void viewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			dlgDisplayEInvoices frm = new dlgDisplayEInvoices ();
			frm.Setup(
				grd.MyCurrentRow.Cells[ "D_CREATED"].Value.ToString()
				, datTo.Value
				, datFrom.Value);
			DialogResult res = frm.ShowDialog ();
			// ShowDialog does not dispose a form, so it is released here once the dialog closes.
			frm.Dispose ();
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frme_invoice_statistics));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tlsMain = new pComponents.pToolStrip();
			this.mnu_show = new System.Windows.Forms.ToolStripButton();
			this.seperator = new System.Windows.Forms.ToolStripSeparator();
			this.btnEditGridSettings = new System.Windows.Forms.ToolStripButton();
			this.cPanel = new pComponents.pPanel();
			this.cGrid = new pComponents.pPanel();
			this.pSelection203 = new pComponents.pPanel();
			this.grd = new pComponents.pDBGridViewSpecial_Ima2();
			this.colParams = new pComponents.pCollapsePanel();
			this.lbl_9 = new pComponents.pLabel();
			this.lbl_0 = new pComponents.pLabel();
			this.lbl_10 = new pComponents.pLabel();
			this.datFrom = new pComponents.pSpecialDateTimePicker();
			this.datTo = new pComponents.pSpecialDateTimePicker();
			this.cPanel2 = new pComponents.pPanel();
			this.lbl_8 = new pComponents.pLabel();
			this.tlsMain.SuspendLayout();
			this.cPanel.SuspendLayout();
			this.cGrid.SuspendLayout();
			this.pSelection203.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
			this.colParams.SuspendLayout();
			this.cPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Add.png");
			this.imlGridMenu.Images.SetKeyName(1, "Application.png");
			this.imlGridMenu.Images.SetKeyName(2, "Card.png");
			this.imlGridMenu.Images.SetKeyName(3, "Delete.png");
			this.imlGridMenu.Images.SetKeyName(4, "Edit.png");
			// 
			// tlsMain
			// 
			this.tlsMain.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tlsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tlsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tlsMain.GripMargin = new System.Windows.Forms.Padding(0);
			this.tlsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tlsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_show,
            this.seperator,
            this.btnEditGridSettings});
			this.tlsMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.tlsMain.Location = new System.Drawing.Point(0, 0);
			this.tlsMain.Name = "tlsMain";
			this.tlsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.tlsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tlsMain.Size = new System.Drawing.Size(956, 31);
			this.tlsMain.TabIndex = 16;
			this.tlsMain.Text = "pToolStrip1";
			// 
			// mnu_show
			// 
			this.mnu_show.Image = global::ima.Properties.Resources.Refresh;
			this.mnu_show.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mnu_show.Name = "mnu_show";
			this.mnu_show.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.mnu_show.Size = new System.Drawing.Size(109, 20);
			this.mnu_show.Text = "BtnShow_1";
			this.mnu_show.Click += new System.EventHandler(this.BtnEditGridSettings_Click);
			// 
			// seperator
			// 
			this.seperator.Name = "seperator";
			this.seperator.Size = new System.Drawing.Size(6, 23);
			this.seperator.Visible = false;
			// 
			// btnEditGridSettings
			// 
			this.btnEditGridSettings.Image = global::ima.Properties.Resources.Table_Entry_Move_Up;
			this.btnEditGridSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEditGridSettings.Name = "btnEditGridSettings";
			this.btnEditGridSettings.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnEditGridSettings.Size = new System.Drawing.Size(128, 20);
			this.btnEditGridSettings.Text = "BtnViewEInvoice";
			this.btnEditGridSettings.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
			// 
			// cPanel
			// 
			this.cPanel.Controls.Add(this.cGrid);
			this.cPanel.Controls.Add(this.colParams);
			this.cPanel.Controls.Add(this.cPanel2);
			this.cPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.cPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.cPanel.Location = new System.Drawing.Point(0, 31);
			this.cPanel.Name = "cPanel";
			this.cPanel.Size = new System.Drawing.Size(956, 580);
			this.cPanel.TabIndex = 17;
			// 
			// cGrid
			// 
			this.cGrid.Controls.Add(this.pSelection203);
			this.cGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.cGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.cGrid.Location = new System.Drawing.Point(0, 100);
			this.cGrid.Name = "cGrid";
			this.cGrid.Size = new System.Drawing.Size(956, 441);
			this.cGrid.TabIndex = 9;
			// 
			// pSelection203
			// 
			this.pSelection203.Controls.Add(this.grd);
			this.pSelection203.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pSelection203.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pSelection203.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pSelection203.Location = new System.Drawing.Point(0, 0);
			this.pSelection203.Name = "pSelection203";
			this.pSelection203.Size = new System.Drawing.Size(956, 441);
			this.pSelection203.TabIndex = 3;
			// 
			// grd
			// 
			this.grd.AllowUserToAddRows = false;
			this.grd.AllowUserToDeleteRows = false;
			this.grd.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
			this.grd.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grd.DefaultCellStyle = dataGridViewCellStyle2;
			this.grd.DisplayBlobRectangle = true;
			this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd.GridSettings = this.grs;
			this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
			this.grd.HideFieldsSetAsHidden = true;
			this.grd.Language = null;
			this.grd.Location = new System.Drawing.Point(0, 0);
			this.grd.MenuImageList = null;
			this.grd.Name = "grd";
			this.grd.NoOrderFields = null;
			this.grd.OrderingColumnDiffColor = true;
			this.grd.ReadOnly = true;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grd.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.grd.RowTemplate.Height = 17;
			this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grd.ShowChecks = false;
			this.grd.ShowColProp = true;
			this.grd.ShowExport = true;
			this.grd.ShowZeros = false;
			this.grd.Size = new System.Drawing.Size(956, 441);
			this.grd.StandardTab = true;
			this.grd.TabIndex = 6;
			this.grd.WrapTitle = false;
			// 
			// colParams
			// 
			this.colParams.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.colParams.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.colParams.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.colParams.Controls.Add(this.lbl_9);
			this.colParams.Controls.Add(this.lbl_0);
			this.colParams.Controls.Add(this.lbl_10);
			this.colParams.Controls.Add(this.datFrom);
			this.colParams.Controls.Add(this.datTo);
			this.colParams.Dock = System.Windows.Forms.DockStyle.Top;
			this.colParams.FullHeight = 100;
			this.colParams.FullWidth = 200;
			this.colParams.Int1 = 0;
			this.colParams.Int2 = 0;
			this.colParams.Int3 = 0;
			this.colParams.Int4 = 0;
			this.colParams.Location = new System.Drawing.Point(0, 0);
			this.colParams.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.colParams.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.colParams.Name = "colParams";
			this.colParams.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.colParams.Size = new System.Drawing.Size(956, 100);
			this.colParams.Str1 = null;
			this.colParams.Str2 = null;
			this.colParams.Str3 = null;
			this.colParams.Str4 = null;
			this.colParams.TabIndex = 11;
			this.colParams.Title = "cllpParams";
			this.colParams.TitleAntiAlias = false;
			this.colParams.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colParams.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.colParams.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.colParams.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// lbl_9
			// 
			this.lbl_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_9.Int1 = 0;
			this.lbl_9.Location = new System.Drawing.Point(13, 32);
			this.lbl_9.Name = "lbl_9";
			this.lbl_9.pText1 = "";
			this.lbl_9.pText2 = "";
			this.lbl_9.pText3 = "";
			this.lbl_9.Size = new System.Drawing.Size(204, 16);
			this.lbl_9.TabIndex = 142;
			this.lbl_9.Text = "lblMmaintanance";
			this.lbl_9.UseCompatibleTextRendering = true;
			// 
			// lbl_0
			// 
			this.lbl_0.Int1 = 0;
			this.lbl_0.Location = new System.Drawing.Point(130, 50);
			this.lbl_0.Name = "lbl_0";
			this.lbl_0.pText1 = "";
			this.lbl_0.pText2 = "";
			this.lbl_0.pText3 = "";
			this.lbl_0.Size = new System.Drawing.Size(111, 16);
			this.lbl_0.TabIndex = 141;
			this.lbl_0.Text = "lblTo";
			this.lbl_0.UseCompatibleTextRendering = true;
			// 
			// lbl_10
			// 
			this.lbl_10.Int1 = 0;
			this.lbl_10.Location = new System.Drawing.Point(13, 50);
			this.lbl_10.Name = "lbl_10";
			this.lbl_10.pText1 = "";
			this.lbl_10.pText2 = "";
			this.lbl_10.pText3 = "";
			this.lbl_10.Size = new System.Drawing.Size(111, 16);
			this.lbl_10.TabIndex = 137;
			this.lbl_10.Text = "lblFrom";
			this.lbl_10.UseCompatibleTextRendering = true;
			// 
			// datFrom
			// 
			this.datFrom.EditorBackColor = System.Drawing.SystemColors.Window;
			this.datFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.datFrom.Location = new System.Drawing.Point(130, 69);
			this.datFrom.Name = "datFrom";
			this.datFrom.Size = new System.Drawing.Size(111, 25);
			this.datFrom.TabIndex = 1;
			this.datFrom.UseShortTimeFormat = false;
			this.datFrom.Value = -1;
			// 
			// datTo
			// 
			this.datTo.EditorBackColor = System.Drawing.SystemColors.Window;
			this.datTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.datTo.Location = new System.Drawing.Point(13, 69);
			this.datTo.Name = "datTo";
			this.datTo.Size = new System.Drawing.Size(111, 25);
			this.datTo.TabIndex = 0;
			this.datTo.UseShortTimeFormat = false;
			this.datTo.Value = -1;
			// 
			// cPanel2
			// 
			this.cPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.cPanel2.Controls.Add(this.lbl_8);
			this.cPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.cPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.cPanel2.Location = new System.Drawing.Point(0, 541);
			this.cPanel2.Name = "cPanel2";
			this.cPanel2.Size = new System.Drawing.Size(956, 39);
			this.cPanel2.TabIndex = 10;
			// 
			// lbl_8
			// 
			this.lbl_8.AutoSize = true;
			this.lbl_8.Int1 = 0;
			this.lbl_8.Location = new System.Drawing.Point(9, 11);
			this.lbl_8.Name = "lbl_8";
			this.lbl_8.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.lbl_8.pText1 = "";
			this.lbl_8.pText2 = "";
			this.lbl_8.pText3 = "";
			this.lbl_8.Size = new System.Drawing.Size(86, 18);
			this.lbl_8.TabIndex = 55;
			this.lbl_8.Text = "lblShortDef";
			this.lbl_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_8.UseCompatibleTextRendering = true;
			// 
			// frme_invoice_statistics
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(956, 611);
			this.Controls.Add(this.cPanel);
			this.Controls.Add(this.tlsMain);
			this.Name = "frme_invoice_statistics";
			this.Text = "Statistika e-Faktura";
			this.Load += new System.EventHandler(this.frme_invoice_statistics_Load);
			this.tlsMain.ResumeLayout(false);
			this.tlsMain.PerformLayout();
			this.cPanel.ResumeLayout(false);
			this.cGrid.ResumeLayout(false);
			this.pSelection203.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			this.colParams.ResumeLayout(false);
			this.cPanel2.ResumeLayout(false);
			this.cPanel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
