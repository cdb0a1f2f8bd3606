/*
 * Provides an item filter that works in one of two modes: pick a single item from a combo, or pick
 * a set of items in a grid dialog. The two radio buttons switch modes through rb_CheckedChanged,
 * which clears the previous choice and enables either the combo or the pick button. In set mode,
 * the IDs of the selected rows are kept as a joined string in selectedIDs, and their names are
 * listed one per line in the read-only text box. IsFiltered and GetFilterString read from
 * whichever mode is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Utils.Definitions;

namespace ima.UserControls {
	public partial class ucFilterItem : UserControl {

		public pCollapsePanel cpMain;
		public pTextBox tb;
		public pToolButton btnNew;
		public pRadioButton rbOne;
		public pMultiColumnCombo cbx;
		public pRadioButton rbSel;

		/// <summary>
		/// Holds the IDs joined by gc.Comma. It is empty when no set has been picked, and
		/// IsFiltered tests exactly that in set mode.
		/// </summary>
		public string selectedIDs = "";

		private IContainer components = null;

		public ucFilterItem() {
			InitializeComponent();
		}

		public void Setup() {
			rbOne.Checked = true;
		}

		public void Reset() {
			selectedIDs = "";
			cbx.Enabled = rbOne.Checked;
			btnNew.Enabled = rbSel.Checked;
			tb.Clear();
			FillItemsCombo();
			// If the combo was filled with no rows, setting index 0 throws, so the exception is
			// swallowed and the combo stays unselected.
			try {
				cbx.SelectedIndex = 0;
			}
			catch {}
		}

		private void FillItemsCombo() {
			Functions.FillMultiColumnCombo(
				cbx,
				Sys.fld_ID,
				Sys.fld_ItemName,
				string.Format(TM.Tbls.Items.SQL_Select),
				true,
				false
			);
		}

		/// <summary>
		/// Only rbOne's CheckedChanged is wired to this handler, but checking rbSel unchecks rbOne,
		/// so both switches land here.
		/// </summary>
		private void rb_CheckedChanged(object sender, EventArgs e) {
			selectedIDs = "";
			cbx.Enabled = rbOne.Checked;
			btnNew.Enabled = rbSel.Checked;
			tb.Clear();
			if(rbOne.Checked) {
				FillItemsCombo();
				try {
					cbx.SelectedIndex = 0;
				}
				catch {}
			} else {
				try {
					cbx.SelectedIndex = -1;
				}
				catch {}
			}
		}

		private void btnNew_Click(object sender, EventArgs e) {
			dlgWH_ItemFilter dlg = new dlgWH_ItemFilter();
			string SQL = string.Format(TM.Tbls.Items.SQL_Select);
			TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(SQL);
			dlg.grd.Setup(ds.dataSet, Sys.fld_ID, GV.gv.UserData.HeadersMultiline);
			dlg.grd.Columns[f.ItemName].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dlg.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Items") + Sys.strSepparator + cpMain.Title;
			DialogResult dr = dlg.ShowDialog();
			// Cancelling the dialog leaves the earlier selectedIDs and the text box untouched.
			if(dlg.DialogResult == DialogResult.OK) {
				selectedIDs = GetIDsFromGrid(dlg.grd);
			}
		}

		private string GetIDsFromGrid(pDBGridViewSpecial grd) {
			string result = "";
			tb.SuspendLayout();
			tb.Clear();
			foreach(DataGridViewRow r in grd.Rows) {
				if(r.Selected) {
					if(result == "")
						result = r.Cells[Sys.fld_ID].Value.ToString();
					else
						result += gc.Comma + r.Cells[Sys.fld_ID].Value.ToString();
					tb.Text += r.Cells[Sys.fld_ItemName].Value.ToString() + Environment.NewLine;
				}
			}
			tb.ResumeLayout();
			return result;
		}

		public void GetValues(ucGLRepFilter ucFilter) {
			rbOne.Checked = ucFilter.rbOne.Checked;
			rbSel.Checked = ucFilter.rbSel.Checked;
			tb.Text = ucFilter.tb.Text;
			selectedIDs = ucFilter.selectedIDs;
			Functions.SetComboValue(cbx, Functions.ComboSelValue(ucFilter.cbx));
		}

		public string GetFilterString() {
			if(rbOne.Checked)
				return Functions.GetOneColFromCombo(cbx, Sys.fld_ItemName, Sys.fld_ID);
			else
				return tb.Text.Replace(Environment.NewLine, ";").TrimEnd(gc.CommaChar);
		}

		public bool IsFiltered {
			get {
				if(rbOne.Checked)
					return Functions.ComboSelValue(cbx) > 0;
				else
					return selectedIDs.Trim() != "";
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ucFilterItem));
			cpMain = new pCollapsePanel();
			tb = new pTextBox();
			btnNew = new pToolButton();
			rbOne = new pRadioButton();
			cbx = new pMultiColumnCombo();
			rbSel = new pRadioButton();
			cpMain.SuspendLayout();
			this.SuspendLayout();
			// cpMain
			cpMain.CanCollapse = false;
			cpMain.ColorArrow = Color.FromArgb(0, 128, 192);
			cpMain.ColorInnerLine = Color.FromArgb(238, 243, 250);
			cpMain.ColorOuterLine = Color.FromArgb(196, 209, 222);
			cpMain.Controls.Add(tb);
			cpMain.Controls.Add(btnNew);
			cpMain.Controls.Add(rbOne);
			cpMain.Controls.Add(cbx);
			cpMain.Controls.Add(rbSel);
			cpMain.Dock = DockStyle.Fill;
			cpMain.FullHeight = 100;
			cpMain.FullWidth = 200;
			cpMain.Int1 = 0;
			cpMain.Int2 = 0;
			cpMain.Int3 = 0;
			cpMain.Int4 = 0;
			cpMain.Location = new Point(0, 0);
			cpMain.MainGradientEndColor = Color.FromArgb(191, 219, 255);
			cpMain.MainGradientStartColor = Color.FromArgb(225, 238, 255);
			cpMain.Name = "cpMain";
			cpMain.RoundedCorners = false;
			cpMain.SepparatorLineColor = Color.FromArgb(196, 209, 222);
			cpMain.Size = new Size(303, 353);
			cpMain.Str1 = null;
			cpMain.Str2 = null;
			cpMain.Str3 = null;
			cpMain.Str4 = null;
			cpMain.TabIndex = 2;
			cpMain.Title = Sys.fld_ItemName;
			cpMain.TitleAntiAlias = false;
			cpMain.TitleFont = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			cpMain.TitleFontColor = Color.Gray;
			cpMain.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
			cpMain.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
			// tb
			tb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tb.BackColor = Color.Beige;
			tb.DefaultValue = double.NaN;
			tb.Font = new Font("Microsoft Sans Serif", 9F);
			tb.Location = new Point(28, 71);
			tb.Multiline = true;
			tb.Name = "tb";
			tb.pColor = Color.White;
			tb.pFont = new Font("Microsoft Sans Serif", 9F);
			tb.pNegativeColor = Color.MistyRose;
			tb.pNegativeFont = new Font("Microsoft Sans Serif", 9F);
			tb.pReadOnly = true;
			tb.pReadOnlyColor = Color.Beige;
			tb.pReadOnlyFont = new Font("Microsoft Sans Serif", 9F);
			tb.pText1 = "";
			tb.pText2 = "";
			tb.pText3 = "";
			tb.pType = TEditType.etText;
			tb.ReadOnly = true;
			tb.ScrollBars = ScrollBars.Both;
			tb.Size = new Size(266, 273);
			tb.TabIndex = 13;
			tb.TabStop = false;
			tb.Value = "";
			tb.WordWrap = false;
			// btnNew
			btnNew.BackColor = Color.Transparent;
			btnNew.BorderColor = Color.FromArgb(16, 149, 216);
			btnNew.Checked = false;
			btnNew.Down = false;
			btnNew.Enabled = false;
			btnNew.FlatAppearance.BorderSize = 0;
			btnNew.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnNew.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnNew.FlatStyle = FlatStyle.Flat;
			btnNew.ForeColor = Color.FromArgb(93, 65, 160);
			btnNew.FormNameToStart = "";
			btnNew.Image = Properties.Resources.document_view;
			btnNew.Location = new Point(5, 71);
			btnNew.Name = "btnNew";
			btnNew.RightName = "";
			btnNew.Size = new Size(22, 22);
			btnNew.TabIndex = 14;
			btnNew.TabStop = false;
			btnNew.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnNew.UseVisualStyleBackColor = true;
			btnNew.Click += new EventHandler(btnNew_Click);
			// rbOne
			rbOne.Location = new Point(7, 29);
			rbOne.Name = "rbOne";
			rbOne.Size = new Size(15, 18);
			rbOne.TabIndex = 10;
			rbOne.TabStop = true;
			rbOne.UseVisualStyleBackColor = true;
			rbOne.CheckedChanged += new EventHandler(rb_CheckedChanged);
			// cbx
			cbx.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cbx.AutoCompleteMode = AutoCompleteMode.Append;
			cbx.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbx.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cbx.columnNames");
			cbx.DrawMode = DrawMode.OwnerDrawVariable;
			cbx.DropDownStyle = ComboBoxStyle.DropDownList;
			cbx.Enabled = false;
			cbx.FormattingEnabled = true;
			cbx.Location = new Point(28, 28);
			cbx.Name = "cbx";
			cbx.Size = new Size(256, 21);
			cbx.TabIndex = 11;
			// rbSel
			rbSel.Location = new Point(7, 51);
			rbSel.Name = "rbSel";
			rbSel.Size = new Size(88, 18);
			rbSel.TabIndex = 12;
			rbSel.TabStop = true;
			rbSel.Text = "Items";
			rbSel.UseVisualStyleBackColor = true;
			// ucFilterItem
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(cpMain);
			this.Name = "ucFilterItem";
			this.Size = new Size(303, 353);
			cpMain.ResumeLayout(false);
			cpMain.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
