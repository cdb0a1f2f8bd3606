/*
 * Lists service documents of the kind chosen by the radio buttons, leaving out the CONTRACT
 * category, and opens a duplication dialog for the selected row. Only loadList fills the grid, and
 * only the Refresh button calls it; the constructor does not. loadList and the Duplicate handler
 * each read the radio buttons, so the grid and the dialog agree on the kind only if the choice has
 * not changed since the last refresh.
 */
using System;
using System.Windows.Forms;

namespace ima.Workflow.ServiceDocs
{
	using Utils;
	using Repository;
	using pComponents;
	using pCommon;
	using GV;
	using DatabaseUtils;


    public partial class frmDuplicateServiceDocs : Repository.frmChildBase
    {
        public frmDuplicateServiceDocs()
        {
            InitializeComponent();
            dgList.Language = pLanguageClass.lngMain;


            pLanguageClass.lngMain.TranslateOneToolStripNew(tspTop);
		}

        private void loadList()
        {

            string sql;			
			string serviceOrProduct = "SERVICES";
			if(this.rbProducts.Checked) serviceOrProduct = "PRODUCTS";
			// The value placed in the query is always one of two fixed strings, SERVICES or
			// PRODUCTS.
			sql = string.Format(@"SELECT * FROM master_servicedocs WHERE IsForServicesNotProducts = '{0}' AND ServiceDocCategory != 'CONTRACT'; ", serviceOrProduct);
			
            Definitions.TDataSetStruct dsds = DatabaseUtils.DBUtils.GetDataSet(sql);
            // Result 0 means success; any other result leaves the grid as it was and writes the
            // log message instead.
            if (dsds.BasePackage.Result == 0)
            {
                dgList.Setup(dsds.dataSet, "dgDuplicateServiceDocs", gv.UserData.HeadersMultiline);
            }
            else
			{
				FileUtils.WriteInLogIMA(this.Name + "->loadList: " + dsds.BasePackage.LogMessage);
			}
        }

      
		private void cbRefreshClick(object sender, EventArgs e)
		{
			this.loadList();	
		}

		private void cbDuplicateClick(object sender, EventArgs e)
		{
			dlgDuplicateServiceDocs dlgDuplicateServiceDocs = new dlgDuplicateServiceDocs();
			string serviceOrProduct = "SERVICES";
			if(this.rbProducts.Checked) serviceOrProduct = "PRODUCTS";
			// The current row's value is read from the column whose name equals the chosen kind.
			dlgDuplicateServiceDocs.Setup (serviceOrProduct, dgList.MyCurrentRow.Cells[serviceOrProduct].Value.ToString()   );
			DialogResult dr = dlgDuplicateServiceDocs.ShowDialog();
			// ShowDialog does not dispose a modal form on close, so it is disposed here.
			dlgDuplicateServiceDocs.Dispose();			
		}

	}

}
