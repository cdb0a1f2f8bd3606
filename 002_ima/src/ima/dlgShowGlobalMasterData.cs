/*
 * Dialog that shows global master-data types in a list control. Setup stores the type code and ID
 * and looks up the type's group ID. Load then passes these values to the list control, and OK
 * returns the grid's current type ID through MasterDataTypeID.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using global::Utils;
namespace ima
{
	public partial class dlgShowGlobalMasterData : Repository.dlgBase
	{
		private ima.GlobalMasterData.ucMasterDataList ucMasterDataList1;
		
		private string MasterDataType = "";
		public int MasterDataTypeID = - 1;
		public int MasterDataTypeGroupID = - 1;
		
		public dlgShowGlobalMasterData()
		{
			InitializeComponent();
		}
		public void Setup(string masterDataType, int masterDataTypeID)
		{
			MasterDataType = masterDataType;
			try
			{
				// Single quotes in the code are doubled so it fits the SQL literal. Any failure
				// here, including no matching row, is swallowed and leaves the group ID at its
				// previous value, -1 by default.
				global::Utils.Definitions.TDataSetStruct DS = DatabaseUtils.DBUtils.GetDataSet("select MasterDataTypeGroupID from GlobalMasterDataType where MasterDataType='" + (masterDataType ?? "").Replace("'", "''") + "' ");
				MasterDataTypeGroupID = Convert.ToInt32(DS.dataSet.Tables[0].Rows[0]["MasterDataTypeGroupID"]);
			}
			catch{}
			MasterDataTypeID = masterDataTypeID;
		}
		private void dlgShowGlobalMasterData_Load(object sender, System.EventArgs e)
		{
			ucMasterDataList1.GetGlobalMasterDataTypeGroups(MasterDataTypeGroupID, MasterDataType, true);
			ucMasterDataList1.GetGolbalMasterDataType(MasterDataTypeID);
		}
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			MasterDataTypeID = this.ucMasterDataList1.grd.CurrentID;
			this.DialogResult = DialogResult.OK;
		}
	}
}
