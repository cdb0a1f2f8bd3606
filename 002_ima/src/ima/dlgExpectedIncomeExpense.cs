/*
 * Holds the dialog's shared state: recID (-1 for a new record), copyID, the multi-edit id list and
 * flags, and dtConnection, the in-memory partner connections saved with new rows.
 */
using System.Windows.Forms;
using System.Data;
using ImaCommonSettings;
using DatabaseUtils;
using System.Data.Common;

namespace ima
{
    public partial class dlgExpectedIncomeExpense : Repository.dlgBase
    {
        public int recID = -1;
        public int copyID = -1;
        public string multipleIDs = "";
        public bool isMultiEdit = false;
        public bool isNew = false;

        private DataSet dtConnection = null;

        public dlgExpectedIncomeExpense()
        {
            InitializeComponent();
        }

    }
}
