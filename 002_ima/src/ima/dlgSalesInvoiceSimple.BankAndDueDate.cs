/*
 * Handles three events of the simple sales invoice dialog: a bank entry being picked, a date being
 * entered, and OK being pressed. The bank handler builds a bank-details text from the selected
 * row's IBAN and SWIFT columns and, unless IsFromSetup is set, resets address, payment and term
 * fields. The same flag suppresses that reset while the handler restores an earlier selection. The
 * date handler copies the entered date onward and may derive a second date from a formula.
 */
using System;
using System.Windows.Forms;

namespace ima
{
	public partial class dlgSalesInvoiceSimple : Repository.dlgBase
	{
		private void evtBankID_DropDown(object sender, EventArgs e)
		{
			// The control is enabled only when the selected row has a non-empty BankID.
			caea1c6573924d5ba5cee6f4666be7857.Enabled = Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, "BankID", "ID") != "";
			try
			{
				// The result is IBAN, then CommaSpace, then SWIFT, with the IBAN cut to 20
				// characters. For example, a 22-character IBAN and the SWIFT "XYZ" give its first
				// 20 characters, then the separator, then "XYZ".
				tbBankDetails.Text = Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, "SWIFT", "ID");
				if (tbBankDetails.Text == "")
				{
					if (Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, "IBAN", "ID") == "")
					{
					}
					else if (Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, "IBAN", "ID").Length > 20)
					{
						tbBankDetails.Text = Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, "IBAN", "ID").Substring(0, 20);
					}
					else
					{
						tbBankDetails.Text = Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, "IBAN", "ID");
					}
				}
				else if (Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, "IBAN", "ID") == "")
				{
				}
				else if (Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, "IBAN", "ID").Length > 20)
				{
					tbBankDetails.Text = Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, "IBAN", "ID").Substring(0, 20) + SharedConstants.CommaSpace + tbBankDetails.Text;
				}
				else
				{
					tbBankDetails.Text = Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, "IBAN", "ID") + SharedConstants.CommaSpace + tbBankDetails.Text;
				}
			}
			catch
			{
				// Any failure while reading the columns leaves the details empty rather than
				// partly built.
				tbBankDetails.Text = "";
			}
			if (!(IsFromSetup))
			{
				try
				{
					// The stored value is the earlier selection; the checks below run only when
					// the selection actually changed.
					if (c328b2a9910ed04a97f014dd63354287a != Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115).ToString())
					{
						bool isAdvanceInvoice = false;
						foreach (System.Windows.Forms.DataGridViewRow row in c10477cdb3a5534b376dd469833a22afb.Rows)
						{
							// One advance-type row in the grid is enough to refuse the change.
							if (row.Cells["Type"].Value.ToString() == Utils.pLanguageClass.lngMain.TranslateOneValue(SysEnums.seInvoiecDocType.advance.ToString()))
							{
								isAdvanceInvoice = true;
								break;
							}
						}
						if ((isAdvanceInvoice))
						{
							Utils.gf.pMessage(A.CompanyCommonData.c4cfb02e136848e50278f164ab460c4f2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
							// The flag is raised while the old value is restored, so a re-entry
							// into this handler skips the reset block.
							IsFromSetup = true;
							Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, c328b2a9910ed04a97f014dd63354287a);
							IsFromSetup = false;
							return;
						}
					}
					chkInvoiceWithTax.Checked = Functions.GetOneColFromCombo(cc816fbda9b4448bc4120b1d95ad47115, "InvoiceWithTax", "ID") == "1";
					cbxInvoiceAddress.SelectedIndex = -1;
					c8e4c7759597b57cc41aef720892ea2c7.SelectedIndex = -1;
					cbDeliveryAddress.SelectedIndex = -1;
					cbxDeliveryAddress.SelectedIndex = -1;
					// Receipts keep their current payment code.
					if (!(isReceipt))
						Functions.SetComboValue(cbxPaymentCode, A.CompanyCommonData.DefaultPaymentCodeID);
					cbxPayTerms.SelectedIndex = -1;
					c2aa22b59d1a900b98d38d21fa53daf9b.Clear();
				}
				catch
				{
				}
			}

		}


		private void ldpDueDate_TextChanged(object sender, EventArgs e)
		{
			// The value -1 means no date is set, and nothing is copied.
			if (cea1172378a7050b2bc02a5da8f9b1591.Value != -1)
			{
				c7e3002d078529ab8c10d5421f9893a5b.Value = cea1172378a7050b2bc02a5da8f9b1591.Value;
				dpDate_TextIntValueChanged(null, null);
				if (SettingsFromDB.SettMain_DueDateCalcFrom == 0)
				{
					if ((c7e497be6c882fa6c2a27b8715c59486a))
						cb3690421d2c531b5adc687b7fe286409.Value = cea1172378a7050b2bc02a5da8f9b1591.Value;
					else
					{
						// Days, months and years are added in that order. For example, a formula
						// giving 30 days moves the due date 30 days past the entered date.
						Formulas.TDateAddition _DMY = Formulas.IntrepretDateAdditionFormula(c6fcdf9e6636b56f0c34007990092f32c);
						if (!(_DMY.days == -1))
						{
							try
							{
								// A new invoice keeps a remembered due date instead of a
								// recalculated one.
								if (IsNew && SettingsFromDB.Sett_RememberSalesInvoiceDates && GV.gv.D_SH_DueDate != -1)
								{

								}
								else
								{
									DateTime _UsDate = Utils.gf.IntToDate(cea1172378a7050b2bc02a5da8f9b1591.Value);
									cb3690421d2c531b5adc687b7fe286409.Value = Utils.gf.DateToInt(_UsDate.AddDays(_DMY.days).AddMonths(_DMY.month).AddYears(_DMY.years));
								}
							}
							catch
							{
							}
						}
					}
				}
			}
		}

		private void pOKButton1_Click(object sender, EventArgs e)
		{
			if (c7fb6ce1feb9289fa270ec089bde4dc58.CanFocus)
				c7fb6ce1feb9289fa270ec089bde4dc58.Focus();
			// The dialog closes with OK only when Save reports success; otherwise it stays open.
			if (Save(true, true))
				DialogResult = DialogResult.OK;
		}
	}
}
