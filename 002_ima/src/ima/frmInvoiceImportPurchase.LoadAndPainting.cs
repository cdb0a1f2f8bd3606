/*
 * When the form loads, it shows one control only to support users and fills two multi-column
 * combos, the first from a dataset fetched through DBUtils. A checkbox enables or disables four
 * controls together. The grid's row headers get an image chosen by comparing one cell's value with
 * two strings. Dispose releases designer components and then the base form.
 */
using System;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
namespace ima
{
	public partial class frmInvoiceImportPurchase : Repository.frmChildBase
	{
		private void frmInvoiceImportPurchase_Load(object sender, EventArgs e)
		{
			c67791c5645a7e42ba40cf1b95a23564a.Visible = GV.gv.UserData.isSupport;
			// This dataset feeds only the first combo; the second combo is filled from its own
			// string arguments instead.
			TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(736156));
			Functions.FillMultiColumnCombo(c05eea4e3ffeb39d5dbbcc45dc989a9e7, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(139770), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2176669), dataSetStruct.dataSet, false, false);
			Functions.FillMultiColumnCombo(c922f13851b34eb234dbcfade232eaa08, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(434561), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(434574), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2519586), false, true);
		}

		private void chkFilter_CheckedChanged(object sender, EventArgs e)
		{
			// All four controls follow the checkbox's single state, so unchecking it disables
			// every one of them at once.
			c05eea4e3ffeb39d5dbbcc45dc989a9e7.Enabled = c160eb9bf852c209210e2c53ef3b8e352.Checked;
			c922f13851b34eb234dbcfade232eaa08.Enabled = c160eb9bf852c209210e2c53ef3b8e352.Checked;
			c99163a271b2f6811532cf3e272099d6b.Enabled = c160eb9bf852c209210e2c53ef3b8e352.Checked;
			c1ab5690cde6582d6480590fc685f3846.Enabled = c160eb9bf852c209210e2c53ef3b8e352.Checked;
		}

		private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// A null cell value makes ToString throw; the empty catch swallows any exception so
			// grid painting carries on.
			try
			{
				// ColumnIndex -1 selects the row header, and RowIndex > -1 skips the column-header
				// row.
				if (e.ColumnIndex == -1 && e.RowIndex > -1)
				{
					// A value matching neither string leaves the header without an image.
					if (grdInvoiceImports.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2314160)].Value.ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2501064))
					{
						gf.DrawUserImage(12, 12, A.RowHeaderImages.ccb6b91ca0357424c95606f0913f929bf, e, 25);
					}
					if (grdInvoiceImports.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2314160)].Value.ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2501071))
					{
						gf.DrawUserImage(12, 12, A.RowHeaderImages.c69530f4c24aee1c0e0ffc0fbe0f452e2, e, 25);
					}
				}
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components stays null when the designer added none, and base.Dispose runs in both
			// cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
