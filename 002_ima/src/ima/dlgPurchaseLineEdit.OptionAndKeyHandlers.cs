/*
 * Part of the purchase-line edit dialog: it releases designer components, handles the dates
 * option, keyboard shortcuts and partner selection, recalculates price, net, VAT and gross amounts
 * when the net amount field is left, and opens the line-split and title-search dialogs. The
 * handlers share a setup flag that makes most of them do nothing while the form is being filled by
 * code. They also share a remembered opening value, which lets the net-amount handler skip
 * recalculation when nothing has changed.
 */
using System;
using System.Windows.Forms;

using Repository;
using pComponents;

namespace ima
{
	//--------------------------------------------
	public partial class dlgPurchaseLineEdit : dlgBase
	{
		//--------------------------------------------------------
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not from a finalizer;
			// the base class is disposed in both cases.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		//--------------------------------------------
		private void chkDatesOption1_CheckedChanged( object sender, System.EventArgs e )
		{
			// During setup the change comes from code, so the enable and default logic is skipped.
			if( IsFromSetup ) return;
			this.cbxDatesFirst.Enabled = this.chkDatesOption1.Checked;
			// Clearing the selection when the option is off leaves no old date choice behind.
			if( ! this.cbxDatesFirst.Enabled ) this.cbxDatesFirst.SelectedIndex = -1;
			// A selected value below 1 counts as no selection, so turning the option on fills in a
			// default.
			if( this.cbxDatesFirst.Enabled && Functions.ComboSelValue(this.cbxDatesFirst) < 1 ) Functions.SetComboValue( this.cbxDatesFirst, this.c7774b00e60bcbcf9383abc2ba4845a71 );
		}

		//--------------------------------------------
		private void dlgPurchaseLineEdit_KeyDown( object sender, KeyEventArgs e )
		{
			// Each function key calls its action only while that action's control is enabled, so a
			// shortcut cannot get round a disabled action; the handlers get null arguments.
			if( e.KeyCode == Keys.F2 && this.ccc490ced1bbdcab2a2f3046f83d40c16.Enabled ) btEL_Click( null, null );
			if( e.KeyCode == Keys.F3 && this.c9cdf058a87e16eaeff6f6176ace79be7.Enabled ) btASSNEW_Click( null, null );
			if( e.KeyCode == Keys.F4 && this.c0e2eb347865bb9f2a18c11a4a45ccfa3.Enabled ) tsBtnStock_Click( null, null );
			if( e.KeyCode == Keys.F5 && this.ceb7765f257539ae54404d639a2290852.Enabled ) btnAddSpendPlace_Click( null, null );
			// Alt is read from the live keyboard state rather than from the event; Alt+B selects
			// the gross amount field for overwriting.
			if( Control.ModifierKeys.HasFlag( Keys.Alt ) && e.KeyCode == Keys.B )
			{
				this.txtAmount3.SelectAll();
				this.txtAmount3.Focus();
			}
			if( e.Control && e.KeyCode == Keys.F ) FindTitle_Click( null, null );
			if( Control.ModifierKeys.HasFlag( Keys.Alt ) && e.KeyCode == Keys.N )
			{
				this.txtAmount1.SelectAll();
				this.txtAmount1.Focus();
			}
		}

		//---------------------------------------------------------
		private void cde7e55f758a31eac5b780c86e8c75d79( object sender, System.EventArgs e )
		{
			// The control's visibility follows the checkbox, and local-currency values are
			// refreshed to match.
			this.c6fb996faf7a06b2aa448230d69428fd7.Visible =  this.c1bb834bad8c04a669a095d20d0bb75eb.Checked;
			setLCYValues();
		}

		//-------------------------------------------------
		private void txtAmount1_Leave( object sender, EventArgs e )
		{
			decimal amount;
			Defs.LocalDef.InvoiceAmounts d;
			if( IsFromSetup ) return;
			
			// Both values are parsed with 0 as the fallback, so an unchanged or equally unparsable
			// entry skips recalculation.
			if ( FinFunc.GetObjValDecimal( ( sender as pTextBox ).Text, 0 ) == FinFunc.GetObjValDecimal( valueAtTimeOfOpen, 0 ) ) return;
			amount = FinFunc.GetObjValDecimal( Functions.GetOneColFromCombo( cbxTax, "Vat_Key", "Vat_VatPercent" ), 0 ) / 100;
			if( Functions.GetOneColFromCombo( cbxTax, "Vat_Type", "Vat_VatPercent" ) == "null" ) amount = 0;
			
			// The calculator is told that the net amount was the field edited; a VAT type of
			// "null" marks the line as carrying no VAT.
			d = NavExport.InvoiceCalculator.InvCaclulations( Defs.LocalDef.InvoiceLineModifiedData.amount_net, this.txtQuantity.Text, this.txtPrice.Text, null, this.txtTaxRate.Text, this.txtAmount1.Text, this.txtAmount2.Text, this.txtAmount3.Text, Functions.GetOneColFromCombo( cbxTax, "Vat_Type", "Vat_VatPercent" ) == "null", IsCurrency );
			// decimal.MinValue marks a result the calculator left unset, so only computed fields
			// are overwritten, each rounded to price or amount precision.
			if ( d.UnitCost_Net != decimal.MinValue ) this.txtPrice.Text = Functions.MakeDouble( d.UnitCost_Net, precisionForPrice );
			if ( d.Amount_Net != decimal.MinValue ) this.txtAmount1.Text = Functions.MakeDouble( d.Amount_Net, precisionForAmounts );
			if ( d.Amount_VAT != decimal.MinValue ) this.txtAmount2.Text = Functions.MakeDouble( d.Amount_VAT, precisionForAmounts );
			if ( d.Amount_Gross != decimal.MinValue ) this.txtAmount3.Text = Functions.MakeDouble( d.Amount_Gross, precisionForAmounts );
			setLCYValues();
		}

		//-----------------------------------------------
		private void cbxPartner_SelectedValueChanged( object sender, System.EventArgs e )
		{
			if( IsFromSetup ) return;
	
			// The checkbox is ticked only when the partner's currency code matches the euro
			// constant, and unticked otherwise.
			this.c1bb834bad8c04a669a095d20d0bb75eb.Checked = Functions.GetOneColFromCombo( cbxPartner, Constants.BaseCurrency, Constants.cnCurrency_Iso4217Code ) == Constants.EuroCurrency;
		}

		//-----------------------------------------------------------------
		private void SplitLine_Click( object sender, System.EventArgs e )
		{
			dlgPurchaseLineSplit f = new dlgPurchaseLineSplit();

			// The net amount falls back to 0 if it cannot be parsed, and the posting date is
			// passed before the dialog is shown.
			f.Setup( this.recID, FinFunc.GetObjValDecimal( this.txtAmount1.Text, 0 ), this.Currency );
			f.invoice_posting_date = this.invoice_posting_date;
			f.ShowDialog();
			f.Dispose();
		}

		//-----------------------------------------------------------------
		private void c15f47720f66e335c243adb8a2ed46763( object sender, System.EventArgs e )
		{
		}

		//-----------------------------------------------------------------
		private void c501af708b76a497557578698c7c5a1d1( object sender, System.EventArgs e )
		{
		}

		//-----------------------------------------------------------------
		private void c3f8410f3a82e68c13938472eadc62c04( object sender, System.EventArgs e )
		{
		}

		//-----------------------------------------------------------------
		private void c74e3183135a0cc7fe40356fb1ce6e980( object sender, System.EventArgs e )
		{
		}

		//-------------------------------------------------
		private void FindTitle_Click( object sender, System.EventArgs e )
		{
			ima.SalesAndPurchase.dlgFindTitle f = new ima.SalesAndPurchase.dlgFindTitle();
			f.Setup();
			DialogResult d = f.ShowDialog();
			if( f.DialogResult == DialogResult.OK ) {
				// On OK, the found record id is selected, the remembered opening value is cleared
				// and the text-update handler reruns as if the user had typed.
				this.ce86fdf712edfb9ee20a9286e5d8d1c34.SelectedValue = f.grd.CurrentID;

				this.valueAtTimeOfOpen = "";
				cbxPartnerVatplaces_TextUpdate( null, null );
			}
			// The dialog is disposed whatever the result.
			f.Dispose();
		}
	}
}
