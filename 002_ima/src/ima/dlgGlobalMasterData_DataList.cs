/*
 * Dialog around a master-data record grid; OK stores the grid's current row ID and closes the
 * dialog as accepted.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using global::Utils;
namespace ima
{
	public partial class dlgGlobalMasterData_DataList : Repository.dlgBase
	{
		public ucMasterDataData ucMasterDataData1;
		/// <summary>
		/// Stays -1 unless OK was clicked.
		/// </summary>
		public int RecID = - 1;
		
		public dlgGlobalMasterData_DataList()
		{
			InitializeComponent();
		}
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			RecID = this.ucMasterDataData1.grd.CurrentID;
			this.DialogResult = DialogResult.OK;
		}
	}
}
