/*
 * A labelled drop-down of global master-data values for one type. Either Setup overload takes the
 * type by code or by ID. It reads the other identifier, the caption, the picture type and the edit
 * flag from GlobalMasterDataType, then fills the combo. The edit button opens the data-list dialog
 * for the same type ID. Afterwards it refills the combo and selects the record chosen there.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
namespace ima
{
	public partial class ucMasterDataCombo : System.Windows.Forms.UserControl
	{
		private string MasterDataType = "";
		private bool AddAllItems = false;
		private bool AddEmptyItem = false;
		private int MasterDataTypeID = -1;
		private string LookUpPicType = "";
		private bool EditAllowed = false;
		
		public ucMasterDataCombo()
		{
			InitializeComponent();
		}
		// GMDT_Code: MasterDataType, the code type from GlobalMasterDataType
		public void Setup(string GMDT_Code, bool AddAllItems, bool AddEmptyItem)
		{
			MasterDataType = GMDT_Code;
			this.AddAllItems = AddAllItems;
			this.AddEmptyItem = AddEmptyItem;
			GetMasterDataTypeID();
			GetComboData();
		}
		// gmdtID: MasterDataTypeID from GlobalMasterDataType
		public void Setup(int gmdtID, bool AddAllItems, bool AddEmptyItem)
		{
			MasterDataTypeID = gmdtID;
			this.AddAllItems = AddAllItems;
			this.AddEmptyItem = AddEmptyItem;
			GetMasterDataTypeData();
			GetComboData();
		}
		// needs: MasterDataType
		// returns: MasterDataTypeID
		private void GetMasterDataTypeID()
		{
			// Only placeholder {1}, the escaped type code, is referenced; the language ID passed
			// as {0} does not appear in the query text.
			string strSQL = string.Format("select MasterDataTypeId, MasterDataTypeText1 as [MasterDataTypetext], LookUpPicType, Editable from GlobalMasterDataType where MasterDataType='{1}'", GV.gv.UserData.LanguageID, (MasterDataType ?? "").Replace("'", "''"));
			global::Utils.Definitions.TDataSetStruct DS = DatabaseUtils.DBUtils.GetDataSet(strSQL);
			// A missing row throws here; the catch blanks only the caption, and fields assigned
			// before the failure keep their new values.
			try
			{
				MasterDataTypeID = Convert.ToInt32(DS.dataSet.Tables[0].Rows[0]["MasterDataTypeId"].ToString());
				lbl.Text = DS.dataSet.Tables[0].Rows[0]["MasterDataTypetext"].ToString();
				LookUpPicType = DS.dataSet.Tables[0].Rows[0]["LookUpPicType"].ToString();
				// Editable counts as true only when its text equals GV.gv.TrueText exactly.
				EditAllowed = DS.dataSet.Tables[0].Rows[0]["Editable"].ToString() == GV.gv.TrueText;
			}
			catch
			{
				lbl.Text = "";
			}
		}
		// needs: MasterDataTypeID
		// returns: MasterDataType
		private void GetMasterDataTypeData()
		{
			// The type ID is an int, so it goes into the SQL unquoted.
			string strSQL = string.Format("select MasterDataType, MasterDataTypeText1 as [MasterDataTypetext], LookUpPicType, Editable from GlobalMasterDataType where MasterDataTypeId={1}", GV.gv.UserData.LanguageID, MasterDataTypeID);
			global::Utils.Definitions.TDataSetStruct DS = DatabaseUtils.DBUtils.GetDataSet(strSQL);
			try
			{
				MasterDataType = DS.dataSet.Tables[0].Rows[0]["MasterDataType"].ToString();
				lbl.Text = DS.dataSet.Tables[0].Rows[0]["MasterDataTypetext"].ToString();
				LookUpPicType = DS.dataSet.Tables[0].Rows[0]["LookUpPicType"].ToString();
				EditAllowed = DS.dataSet.Tables[0].Rows[0]["Editable"].ToString() == GV.gv.TrueText;
			}
			catch
			{
				lbl.Text = "";
			}
		}
		private void GetComboData()
		{
			Functions.FillGMDCombo(cbx, MasterDataTypeID, AddAllItems, AddEmptyItem);
		}
		private void ptbEdit_Click(object sender, System.EventArgs e)
		{
			dlgGlobalMasterData_DataList flm = new dlgGlobalMasterData_DataList();
			flm.ucMasterDataData1.Setup(MasterDataTypeID);
			flm.Text = flm.ucMasterDataData1.DataName;
			// The result is not checked: the combo is reloaded and RecID applied after any close,
			// with RecID still -1 unless OK was clicked.
			DialogResult dr = flm.ShowDialog();
			GetComboData();
			Functions.SetComboValue(cbx, flm.RecID);
			flm.Dispose();
		}
		private void ucMasterDataCombo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// In the designer no data is loaded, so the label shows the control's name instead.
			if (this.DesignMode)
			{
				lbl.Text = this.Name;
			}
		}
	}
}
