/*
 * Holds the conversion helpers of the invoice import form. They turn XPath node text into
 * booleans, integers, doubles and integer dates, falling back to a default or DBNull.Value when
 * the text is blank or cannot be parsed. The form also shortens strings with a regex, inserts a
 * user record inside the shared database transaction, and lets the user pick a file, which is then
 * read together with its lines.
 */
using DatabaseUtils;
using Microsoft.VisualBasic;
using System;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.XPath;

namespace ima
{
	public partial class frmInvoiceImport : Repository.frmChildBase
	{
		private pComponents.pLabel _txtFilePath;

		/// <summary>
		/// Removes every match of the pattern and keeps at most the first 24 characters, so a
		/// 30-character result comes back as 24. If anything throws, the input is returned
		/// unchanged.
		/// </summary>
		private string f_ClearWordFromString(string i_text)
		{
			string result = i_text;
			try
			{
				result = Regex.Replace(i_text, Crypto.s(3357685), "");
				if (result.Length > 24)
				{
					result = result.Substring(0, 24);
				}
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// The insert runs in DBUtils.dbTransaction, so it joins whatever transaction is currently
		/// open. The key comes from DBUtils.ReturnPK. On any exception the error is logged, a
		/// message is shown and -1 is returned.
		/// </summary>
		private int f_InsertUserRecord()
		{
			try
			{
				DbCommand command = DBUtils.CommandInsert();
				command.CommandText = Crypto.s(3357702);
				command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Crypto.s(2478452), GV.gv.UserData.ID));
				command.Transaction = DBUtils.dbTransaction;
				int result = command.ExecuteNonQuery();
				return DBUtils.ReturnPK(Crypto.s(2478508), Crypto.s(2478549));
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA(Crypto.s(3357848) + ex.Message);
				DialogResult id = global::Utils.gf.pMessage(Crypto.s(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				return -1;
			}
		}

		/// <summary>Reads the chosen file's invoices (with their lines when withItems) as the file reader of the import does.</summary>
		private void f_ImportFile(bool withItems)
		{
			cbImportFileName.Text = _txtFilePath.Text;
			ReadFileData(withItems);
		}

		/// <summary>
		/// Cancelling the dialog leaves the path unchanged and starts no import.
		/// </summary>
		private void f_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				_txtFilePath.Text = openFileDialog.FileName;
				StreamReader streamReader = new StreamReader(_txtFilePath.Text, Encoding.UTF8);
				string text = streamReader.ReadToEnd();
				streamReader.Close();
                f_ImportFile(true);
			}
		}

		/// <summary>
		/// Whitespace-only text and text that XPath cannot read as a boolean both yield the
		/// default.
		/// </summary>
		private object f_ValueToBoolean(XPathNavigator i_navigator, bool i_defaultreturn)
		{
			try
			{
				if (i_navigator.Value.ToString().Trim() != "")
				{
					return i_navigator.ValueAsBoolean;
				}
				return i_defaultreturn;
			}
			catch
			{
				return i_defaultreturn;
			}
		}

		/// <summary>
		/// Blank or non-integer text gives DBNull.Value rather than a number.
		/// </summary>
		private object f_ValueToNullableInt(XPathNavigator i_navigator)
		{
			try
			{
				if (i_navigator.Value.ToString().Trim() == "")
				{
					return DBNull.Value;
				}
				return i_navigator.ValueAsInt;
			}
			catch
			{
			}
			return DBNull.Value;
		}

		private int f_ValueToInt(XPathNavigator i_navigator, int i_defaultreturn)
		{
			try
			{
				if (i_navigator.Value.ToString().Trim() != "")
				{
					return i_navigator.ValueAsInt;
				}
				return i_defaultreturn;
			}
			catch
			{
			}
			return i_defaultreturn;
		}

		private double f_ValueToDouble(XPathNavigator i_navigator, double i_defaultreturn)
		{
			try
			{
				if (i_navigator.Value.ToString().Trim() != "")
				{
					// Parsing with the invariant culture makes a period the decimal separator,
					// whatever the machine's regional settings.
					return double.Parse(i_navigator.Value, CultureInfo.InvariantCulture);
				}
				return i_defaultreturn;
			}
			catch
			{
			}
			return i_defaultreturn;
		}

		private object f_ValueToDate(XPathNavigator i_navigator)
		{
			try
			{
				if (i_navigator.Value.ToString().Trim() != "")
				{
					// The text must match the format exactly. A mismatch throws and yields
					// DBNull.Value, and a match is stored as the integer from gf.DateToInt.
					DateTime date = DateTime.ParseExact(i_navigator.Value, Crypto.s(31129), CultureInfo.InvariantCulture);
					return global::Utils.gf.DateToInt(date);
				}
				return DBNull.Value;
			}
			catch
			{
			}
			return DBNull.Value;
		}
	}
}
