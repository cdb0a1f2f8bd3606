using System.Windows.Forms;
using Finapp.Data;
using ima.Enums;
using ima.Classes;
using ima.GUI;
using Finapp.Dialogue;
using Finapp.Classes;
using Finapp.Tools;
using ima.Settings;
using Repository;
using BusinessLogic;
using BusinessLogic.Classes;
using BusinessLogic.LookUp;
using ima.GUI.Dialog;

namespace ima
{
    public partial class frmSalesInvoice : Repository.frmChildBase
    {
    }
}
