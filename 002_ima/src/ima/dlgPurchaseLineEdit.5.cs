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
			// Only the managed resource is released when disposing; the base class handles the
			// rest.
			if( disposing && c26b9f2ee37d7f5930c8883513c4e98ab != null )
			{
				c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
			}
			base.Dispose( disposing );
		}

		//--------------------------------------------
		private void c63d3fd783bd0111115285f4b22ca47de( object sender, System.EventArgs e )
		{
			// IsFromSetup guards every handler so that filling the controls during setup does not
			// trigger recalculation or reset choices.
			if( IsFromSetup ) return;
			this.cc816fbda9b4448bc4120b1d95ad47115.Enabled = this.cd2ebda5b7c04f483edc0bdc7ed6dc7ce.Checked;
			// Clearing the selection when disabled keeps a stale choice from being saved with the
			// line.
			if( ! this.cc816fbda9b4448bc4120b1d95ad47115.Enabled ) this.cc816fbda9b4448bc4120b1d95ad47115.SelectedIndex = -1;
			// When the combo is enabled with no selection (value below 1), a preset value is
			// selected.
			if( this.cc816fbda9b4448bc4120b1d95ad47115.Enabled && Functions.ComboSelValue(this.cc816fbda9b4448bc4120b1d95ad47115) < 1 ) Functions.SetComboValue( this.cc816fbda9b4448bc4120b1d95ad47115, this.c7774b00e60bcbcf9383abc2ba4845a71 );
		}

		//--------------------------------------------
		private void c5f9fbf2ecb5a48a0a0b4fa3e7b289b2c( object sender, KeyEventArgs e )
		{
			// Each function key runs its action only while the matching control is enabled, so
			// shortcuts cannot bypass a disabled command.
			if( e.KeyCode == Keys.F2 && this.ccc490ced1bbdcab2a2f3046f83d40c16.Enabled ) c147ab2060d1572e84af0a7adc80909c4( null, null );
			if( e.KeyCode == Keys.F3 && this.c9cdf058a87e16eaeff6f6176ace79be7.Enabled ) c934cfd519cca7f24e762157d0f8aca46( null, null );
			if( e.KeyCode == Keys.F4 && this.c0e2eb347865bb9f2a18c11a4a45ccfa3.Enabled ) c036dd8aef32a377f49efb64b638f8649( null, null );
			if( e.KeyCode == Keys.F5 && this.ceb7765f257539ae54404d639a2290852.Enabled ) c39380515848ccfcf4c8bb152b8b32180( null, null );
			// Control.ModifierKeys reads the live keyboard state, not the event's own modifiers.
			if( Control.ModifierKeys.HasFlag( Keys.Alt ) && e.KeyCode == Keys.B )
			{
				this.c1e1816ec2021f1eba7c710c9f0da345e.SelectAll();
				this.c1e1816ec2021f1eba7c710c9f0da345e.Focus();
			}
			if( e.Control && e.KeyCode == Keys.F ) ce14ebaa7779941a51d38c8cae1e23eba( null, null );
			if( Control.ModifierKeys.HasFlag( Keys.Alt ) && e.KeyCode == Keys.N )
			{
				this.c8679755fe9b73a74797640d964dc889c.SelectAll();
				this.c8679755fe9b73a74797640d964dc889c.Focus();
			}
		}

		//---------------------------------------------------------
		private void cde7e55f758a31eac5b780c86e8c75d79( object sender, System.EventArgs e )
		{
			this.c6fb996faf7a06b2aa448230d69428fd7.Visible =  this.c1bb834bad8c04a669a095d20d0bb75eb.Checked;
			cedd30c2f9a5ba38bb90d175e1b8868c1();
		}

		//-------------------------------------------------
		private void cfd4ab116006eb1200d038f8ad437cc29( object sender, EventArgs e )
		{
			decimal amount;
			Defs.LocalDef.InvoiceAmounts d;
			if( IsFromSetup ) return;
			
			// Skip the recalculation when the edited text equals the stored value, so merely
			// leaving the field or re-setting the same text does not rewrite the other amounts.
			if ( FinFunc.GetObjValDecimal( ( sender as pTextBox ).Text, 0 ) == FinFunc.GetObjValDecimal( c328b2a9910ed04a97f014dd63354287a, 0 ) ) return;
			// The percent from the selected VAT row is divided by 100, so 25 becomes 0.25.
			amount = FinFunc.GetObjValDecimal( Functions.GetOneColFromCombo( c922f13851b34eb234dbcfade232eaa08, "Vat_Key", "Vat_VatPercent" ), 0 ) / 100;
			// A VAT type of "null" forces the rate to zero, and the same test is passed to
			// MakeRateSumValue as a flag.
			if( Functions.GetOneColFromCombo( c922f13851b34eb234dbcfade232eaa08, "Vat_Type", "Vat_VatPercent" ) == "null" ) amount = 0;
			
			// Net amount is the modified field, so the unit cost, VAT and gross amounts are
			// derived from it and the other texts.
			d = Logic.InvoiceFunctions.InvoiceFunc.MakeRateSumValue( Defs.LocalDef.InvoiceLineModifiedData.amount_net, this.c77f117344dfa4b14ac53796b9fb323a5.Text, this.ce67df9c1a63d75a71b146a2519bb5c4e.Text, null, this.c671b986e6028b594a55843724ad9141e.Text, this.c8679755fe9b73a74797640d964dc889c.Text, this.c5fd715dc4c21b699b74233efdb0c7e6e.Text, this.c1e1816ec2021f1eba7c710c9f0da345e.Text, Functions.GetOneColFromCombo( c922f13851b34eb234dbcfade232eaa08, "Vat_Type", "Vat_VatPercent" ) == "null", IsCurrency );
			// decimal.MinValue marks a result that was not computed; such fields keep their
			// current text.
			if ( d.UnitCost_Net != decimal.MinValue ) this.ce67df9c1a63d75a71b146a2519bb5c4e.Text = Functions.MakeDouble( d.UnitCost_Net, ca68467e9bf57c156bfcb999cba8867fd );
			if ( d.Amount_Net != decimal.MinValue ) this.c8679755fe9b73a74797640d964dc889c.Text = Functions.MakeDouble( d.Amount_Net, c7abd849460d63faf6f46e49d423eddc9 );
			if ( d.Amount_VAT != decimal.MinValue ) this.c5fd715dc4c21b699b74233efdb0c7e6e.Text = Functions.MakeDouble( d.Amount_VAT, c7abd849460d63faf6f46e49d423eddc9 );
			if ( d.Amount_Gross != decimal.MinValue ) this.c1e1816ec2021f1eba7c710c9f0da345e.Text = Functions.MakeDouble( d.Amount_Gross, c7abd849460d63faf6f46e49d423eddc9 );
			c3c9fa7e0da28df0159d2df01e912de42();
		}

		//-----------------------------------------------
		private void c34b8ad92a552839b711225f8fd4556aa( object sender, System.EventArgs e )
		{
			if( IsFromSetup ) return;
	
			// The checkbox is driven by whether the base currency's ISO 4217 code equals the euro
			// code; its own handler then shows or hides the VAT fields.
			this.c1bb834bad8c04a669a095d20d0bb75eb.Checked = Functions.GetOneColFromCombo( c05eea4e3ffeb39d5dbbcc45dc989a9e7, Constants.BaseCurrency, Constants.cnCurrency_Iso4217Code ) == Constants.EuroCurrency;
		}

		//-----------------------------------------------------------------
		private void cc4f4adabdafdd54ada528cd58f7ba434( object sender, System.EventArgs e )
		{
			dlgPurchaseLineSplit f = new dlgPurchaseLineSplit();

			// The split dialog gets the current net amount parsed from text, with 0 when it cannot
			// be parsed.
			f.Setup( this.recID, FinFunc.GetObjValDecimal( this.c8679755fe9b73a74797640d964dc889c.Text, 0 ), this.Currency );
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
		private void ce14ebaa7779941a51d38c8cae1e23eba( object sender, System.EventArgs e )
		{
			ima.SalesAndPurchase.dlgFindTitle f = new ima.SalesAndPurchase.dlgFindTitle();
			f.Setup();
			DialogResult d = f.ShowDialog();
			if( f.DialogResult == DialogResult.OK ) {
				this.ce86fdf712edfb9ee20a9286e5d8d1c34.SelectedValue = f.grd.CurrentID;

				// The stored value is emptied so the next comparison in the amount handler cannot
				// match and suppress recalculation for the newly chosen item.
				this.c328b2a9910ed04a97f014dd63354287a = "";
				c610fbe461065e9b25a9f0bd1bb571702( null, null );
			}
			f.Dispose();
		}
	}
}
