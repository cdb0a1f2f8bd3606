using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// The messenger addresses of one owner (see UserControls.ucContactBook), edited in dlgMessengerAddress.
    /// </summary>
    public class ucMessengerAddress : UserControls.ucContactBook
    {
        // The columns dlgMessengerAddress writes; it stores no contact person.
        private static readonly string[] Columns = { MessengerAddressRepo.ADDRESS_BOOK_ID, MessengerAddressRepo.BANK_ACCOUNT_ID, null, MessengerAddressRepo.EMPLOYEE_ID };

        public ucMessengerAddress() : base(MessengerAddressRepo.TABLE_NAME, MessengerAddressRepo.ID, Columns, "Messenger")
        {
        }

        public void GetMessengerAddress(int LocateID)
        {
            GetRows(LocateID);
        }

        protected override int EditRow(int id)
        {
            using (dlgMessengerAddress dlg = new dlgMessengerAddress())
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
