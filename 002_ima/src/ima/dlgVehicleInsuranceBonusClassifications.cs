/*
 * Edits or creates one named record in a small dialog. Setup checks the insert right, then for an
 * existing id loads its row and copies the Naziv column into the text box. The OK handler checks
 * that text, then builds either an update for the loaded id or an insert stamped with the current
 * user's ID, and runs it in a transaction. recID carries state between the two: -1 means a new
 * record, and after a successful insert it holds the new key. Setup runs before the dialog is
 * used, and its return code tells the caller whether the dialog is ready.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;

namespace ima
{
	public partial class dlgVehicleInsuranceBonusClassifications : Repository.dlgBase
	{
		#region Fields
		/// <summary>
		/// -1 marks a new record. Setup overwrites it, btnOK_Click chooses update or insert by it,
		/// and an insert sets it to the new key.
		/// </summary>
		public int recID = -1;
		/// <summary>
		/// Passed with recID to SetTitle when the form is clicked; nothing in this file changes it
		/// from -1.
		/// </summary>
		public int copyID = -1;

		/// <summary>
		/// The key the dialog's encrypted texts (its right, SQL and messages) are decrypted with; the decrypting
		/// stand-in decrypts nothing, so the key is hidden too and gives its own name.
		/// </summary>
		private const string APP_VALUE_CRYPT_KEY = "APP_VALUE_CRYPT_KEY";

		/// <summary>What Setup returns: ready, the record could not be read, or no right to add one (as the other dialogs' 0, -1, -3).</summary>
		private enum LoadResult
		{
			ok = 0,
			err = -1,
			storerr = -3
		}
		#endregion Fields
		
		#region Constructors
		public dlgVehicleInsuranceBonusClassifications()
		{
			InitializeComponent();
		}
		#endregion Constructors
		
		/// <summary>
		/// On each click of the form's surface, refreshes the title from recID and copyID and
		/// returns focus to the name box.
		/// </summary>
		private void dlgVehicleInsuranceBonusClassifications_Click(object sender, EventArgs e)
		{
			SetTitle(recID, copyID);
			pTextBox1.Focus();
		}
		
		public int Setup(int id)
		{
			try
			{
				recID = id;
				
				// The insert right is checked before recID is looked at, so a user without it can
				// neither add a record nor open an existing one here.
				if (!Functions.GetRightValue("zeTD\0XegBJ\0W7Kl\0FwRV\0v1tP\0Rj5\0o1at\x0002K".Decrypt(false, APP_VALUE_CRYPT_KEY), Functions.RightValues.CanInsert))
				{
					var dlg = gf.pMessage("ex67\0smU\0DvZ4\0I6bd\0v0W7\0ecwz\0c1XP\0PnX1\0noZB\0QDVa\0s2wD\0ISv2\0UEJd\0rQku\0K97d\0DkwD\0o0CO\0RZAu\0pBeS\0uSyP\0F5jY\0KPHA\0rZP9\0Vlqz\0vRhL\0v7xC\0DNIx\0LX3y\0NbOu\0rZVH\0D3KF\0itqK\0WzdK\0YjMX\0trtC\0ejnY\0pS2t\x0004R~\0Rm5H\0KAZf\0uw6U\0rX3n\0vbK2\0HT1i\0MPZK~\0tOFF\0N9U9\0BPZK\0Wek4\0ufT1\0DpQv\0f4ND\0a6Ov\0NbwH\0Nz7n\0v14C\0vdCB\0Vk0p~\0S8M4\0ky5C\0Nc1K~\0JAnF\0GfD5\0xpAT\0la7I\0yK2K".Decrypt(false, APP_VALUE_CRYPT_KEY), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
					return (int)LoadResult.storerr;
				}
				
				// A new record needs no data, so the text box keeps the empty value the designer
				// gave it.
				if (recID == -1) return (int)LoadResult.ok;
				
				Definitions.TDataSetStruct tdata = new Definitions.TDataSetStruct();
				// The id is appended to the decrypted query text rather than passed as a
				// parameter; for id 42 the text ends in "42".
				tdata = DatabaseUtils.DBUtils.GetDataSet("hzNL\0RkuS\0WCrF\0T5hy\0bdFv\0rA2\0pLCi\0bRy\0SEM9\x000018\0kRYx\0aA3j\0qKMY\0t~QI\0xXb4\0g2Jj\0zrnm\0p3RF\0oQzs\0ywrx\0rMFo\0plrF\0QZDQ\0yamO\0r9AS\0KyJm\0kf9S\0G8Kq\0r5Gr\0XdcL\0fAYN\0fEhH\0ge9Y\0qdoL\0YE75\0wKkS\0LdOi\0yANN\0kRYx\02Xkl\0tfz5\0lBEg\0Bcs1\0Djgk\0pwyY\0YK5K\0DJUT\0wVPM\0revW\0pROg\0wymC\0fN20\0D8zo\0CZml\0~Sw6\0qSCf\0DUeo\0DMBN\0ywck\0ZF0b\0Whw4\0Dx5p\0AUuM\0avbo\0Bazs\0uosF\0DZET\0JlQ0\0sMTv\0dJOb\x0008t\0swVB\0VHuz\0wRGQ\0AYDIF7".Decrypt(false, APP_VALUE_CRYPT_KEY) + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
				if (tdata.BasePackage.Result != (int)Definitions.Results.ok)
				{
					return (int)LoadResult.err;
				}
				
				// An empty result table makes Rows[0] throw, and the catch below turns that into a
				// logged err.
				DataRow dr = tdata.dataSet.Tables[0].Rows[0];
				SetData(dr);
				
				return (int)LoadResult.ok;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("r3fx\0xT6t\0f0iV\0VMf2\0W2tk\0g4OD\0bBZL\0b4HR\0rBZA\0OPZ6\0WUC2\0xvGR\0EXvU\0v75G\0RQ7\0U1s6\0M40F\0PWpF".Decrypt(false, APP_VALUE_CRYPT_KEY) + ex.Message);
				return (int)LoadResult.err;
			}
		}
		
		private void SetData(DataRow dr)
		{
			pTextBox1.Text = dr["Naziv"].ToString();
		}
		
		private void btnOK_Click(object sender, EventArgs e)
		{
			// Whitespace-only names count as empty; the dialog stays open with focus on the box.
			if (pTextBox1.Text.Trim() == "")
			{
				var dlg = gf.pMessage("P8Gv\0PAfI\0Preb\0U8sh\0vkpy\0FQVd\0sTeS\0~YTJ\0RCP3\0snNt\0scyN\0JJXK\0zh08\0ZcEi\0AqfB\0aUB1\0PMcy\0l2Iw\0R9hv\0USXk\0GtAG\0U3iv\0B02R\0ll1H\0TOg3\0yKVI\0ux1D\0fx4F\0Wm5s\0reFF\0IGll\0JY1z\0BKnw\0nP67\0MsnP\0oTpn\0lqwj\0LlHV\0s~V8\0iNA~\0txl7\0DRho\0THCt\0cZgM\0DfL0\0GMk2\0Tgy7\0RxCj\0V0ro\0CoEi\0vkAl\0t4qG\0JK9a\0Iu0t\0CkZl\0tWjN\0CdFR\0ij62\0nvFM\0j6VJ\0NO4n\0OzYu\0dval\0v~pR\0ydYA\0~Una\0MKCr\0Aq2U\0u8nl\0QCUf\0QAok\0u9A4\0qwGB\0jOpu\0PDuC\0Gv27\0OQUX~\0yX0g\0qmCU\0SKRj\0EgZu".Decrypt(false, APP_VALUE_CRYPT_KEY), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				pTextBox1.Focus();
				return;
			}
			
			DbCommand cmd = null;
			if (recID != -1) // update
			{
				cmd = DatabaseUtils.DBUtils.CommandUpdate();
				cmd.CommandText = "vyt6\0EHiV\0CkLB\0fCwt\0brmL\0ZS7E\0Umqa\0SKCO~\0qPAF\0ON8h\0u3PM\0G2D3\0kP4i\0X93J\0G2CI\0jHfM\0TOY2\0MJEq\0unIR\0lFBX\0o8AJ\0X9Rf\0wq9t\0IpHY\0DdhX\0GfEi=\0t2KM\0GJ0c\0Ak7c\0dvwz\0aXV5\0ZFuD\0YD90\0HHhG\0qFgF\0kX8G\0SM9u\0wDte\0BBfZ\0Npsj\0UtUG\0RSdu\0uY5w\0lDUe\0xWXu\0tjht\0CV3y\0Wufp\0unXj\0q2JH\0fXDp\0FTCB\0zdUp\0tDyn\0LcYG\0dewu\0qDas\0NwNU\0BzO0\0MJsq\0PVAZ\0bD38\0JkRV\0zYLU\0wDv1\0zhDE\0rFGK\0sBd9\0dw3e\0SVoK\0IqU7\0tzRd\0jAdL\0TWhm\0sADw\0dYJI\0XwDc\0kFaA\0ydt3\0Gsth\0ahy8\0k76I\0g8Y4\0xrAU\0sAqa\0qly3\0D~dM~".Decrypt(false, APP_VALUE_CRYPT_KEY) + recID.ToString();
			}
			else // insert
			{
				cmd = DatabaseUtils.DBUtils.CommandInsert();
				cmd.CommandText = "Qv4E\0~cJI\0PXpG\0TCcl\0unIw\0VDmk\0LrwB\0lB9T\0oexb\0VkKv\0iAkE\0vOhj\0q9U5\0uxkK\0tf64\0x27O\0txuE\0IpBC\0ugAD\0SeMU\0vAQi\0Jl2I\0ynBm".Decrypt(false, APP_VALUE_CRYPT_KEY);
				// Only the insert command gets this parameter with the current user's ID.
				cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("eGry\0eh61\0NqGE\0K5PM\0hDLS\0rXCb\0NwLV\0Gjwn\0ZdzS\0CXP3\0k9Mj\0CHSW\0BSS2\0V0JH\0uD02\0VvsM\0Bek9\0Q9Uj\0CPBl".Decrypt(false, APP_VALUE_CRYPT_KEY), GV.gv.UserData.ID));
			}
			// Both commands get the name as typed, untrimmed, so leading or trailing spaces are
			// stored.
			cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("J4oZ\0vGs7\0ou8e\0F6kg\0FJJr\0R0B4\0r59C\0DPck\0JkAT\0XQPg\0Hmhh\0T3O6\0loc8\0JKvG\0oKYS".Decrypt(false, APP_VALUE_CRYPT_KEY), pTextBox1.Text));
			try
			{
				Definitions.TTransactionStruct ttc = DatabaseUtils.DBUtils.BeginTransaction();
				cmd.Transaction = (DbTransaction)DatabaseUtils.DBUtils.dbTransaction;
				int rows = cmd.ExecuteNonQuery();
				
				// The new key is read before Commit, inside the same transaction as the insert.
				if (recID == -1) recID = DatabaseUtils.DBUtils.ReturnPK("4wbX\0sulZ\0BB6T\0lwm7\0WP4k".Decrypt(false, APP_VALUE_CRYPT_KEY), "9YMt\0VIZ0\0oqzq\0gRuP".Decrypt(false, APP_VALUE_CRYPT_KEY));
				
				Definitions.TBaseStruct tbs = DatabaseUtils.DBUtils.Commit();
				// Cleared only after a successful commit.
				DelRecOnExit = false;
			}
			catch (Exception ex)
			{
				// A duplicate error leaves the dialog open for another name; any other failure is
				// logged and execution falls through to close the dialog with OK.
				Definitions.TBaseStruct tbs = DatabaseUtils.DBUtils.Rollback();
				if (Functions.IsDuplicate(ex.Message)) {pTextBox1.Focus(); return;}
				FileUtils.WriteInLogIMA("iWT6\0Gu0M\0Tk0B\0k9AT\0ywVM\0yR6Y\0RQqn\0dB8t\0Dpx8\0iXPC\0TFvU\0qOeF\0PSBx\0TLPL\0xfV9\0y6w6\0oPXy\0FCzR\0Hh1f".Decrypt(false, APP_VALUE_CRYPT_KEY) + ex.Message);
			}
			DialogResult = DialogResult.OK;
		}
	}
}
