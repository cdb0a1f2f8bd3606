using System.Windows.Forms;
using Repository;

namespace ima
{
    public partial class frmSalesInvoice : Repository.frmChildBase
    {
    }
}
