/*
 * Declares the dialog's controls; the date pickers sit in a hidden panel yet still carry the
 * report's date range.
 */
using System.Windows.Forms;
using Utils;
using Repository;
using pComponents;

namespace ima {
	public partial class dlgRepCashJL : Repository.dlgRepPreview {
		private pComponents.pButton btnPreview;
		private pComponents.pDBGridViewSpecial_Ima2 grdMain;
		private pComponents.pLabel lblFilters;
		private pComponents.pPanel pnlRepDisp;
		private System.ComponentModel.IContainer components = null;

		//Sector de filtro
		public pComponents.pSpecialDateTimePicker dtpBegin;
		public pComponents.pSpecialDateTimePicker dtpEnd;
		private pLabel pLabel3;
		private pLabel pLabel8;
		/// <summary>
		/// Its Checked state becomes the CurrencyRateExchange report parameter.
		/// </summary>
		public pCheckBox chbCurrencyRateExchange;
	}
}
