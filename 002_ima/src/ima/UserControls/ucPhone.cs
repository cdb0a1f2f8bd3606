using System.Windows.Forms;

namespace ima.UserControls
{
    /// <summary>
    /// The phone numbers of one owner (see ucContactBook), edited in dlgPhone.
    /// </summary>
    public class ucPhone : ucContactBook
    {
        private static readonly string[] Columns = { "AddressID", "BankAccID", "ContactID", "EmployeeID" };

        public ucPhone() : base("tblAddressPhoneBook", "ID", Columns, "Telefony")
        {
        }

        public void GetPhone(int LocateID)
        {
            GetRows(LocateID);
        }

        protected override int EditRow(int id)
        {
            using (dlgPhone dlg = new dlgPhone())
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
