using System.Windows.Forms;

namespace ima.UserControls
{
    /// <summary>
    /// The e-mail addresses of one owner (see ucContactBook), edited in dlgEmail.
    /// </summary>
    public class ucEmail : ucContactBook
    {
        private static readonly string[] Columns = { "AddressID", "BankAccID", "ContactID", "EmployeeID" };

        public ucEmail() : base("tblAddressEMailBook", "ID", Columns, "E-maily")
        {
        }

        public void GetEmail(int LocateID)
        {
            GetRows(LocateID);
        }

        protected override int EditRow(int id)
        {
            using (dlgEmail dlg = new dlgEmail())
            {
                if (dlg.Setup(id) != 0)
                {
                    Functions.ShowInsertError();
                    return -1;
                }
                dlg.AddressID = AddressID;
                dlg.BankAccID = BankAccID;
                dlg.ContactID = ContactID;
                dlg.EmployeeID = EmployeeID;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.recID : -1;
            }
        }
    }
}
