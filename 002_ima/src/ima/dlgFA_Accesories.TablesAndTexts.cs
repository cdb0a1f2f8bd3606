namespace ima
{
    public partial class dlgFA_Accesories
    {
        // The accessories of a fixed asset (their table, columns and SQL; the parameters bear the
        // columns' names), the rights page and the texts of the dialog.
        private const string TBAccesories_Customize = "Accesories_Customize";
        private const string COL_PK_Accesories = "ID";
        private const string TBAccesories_Customize_FAID = "FAID";
        private const string TBAccesories_Customize_Code = "Code";
        private const string TBAccesories_Customize_Name = "Name";
        private const string TBAccesories_Customize_Price = "Price";
        private const string SQLGetAccesories = "SELECT * FROM Accesories_Customize WHERE ID=";
        private const string TBAccesories_Customize_INS_1 = "INSERT INTO Accesories_Customize (FAID, Code, Name, Price) VALUES (?FAID, ?Code, ?Name, ?Price)";
        private const string TBAccesories_Customize_UPD_1 = "UPDATE Accesories_Customize SET FAID=?FAID, Code=?Code, Name=?Name, Price=?Price WHERE ID=";
        private const string ITEM = "FA_Accesories";
        private const string MSG_NORIGHT = "You have no right to add accessories.";
        private const string MSG_NOCODEITM = "Please fill in the code.";
        private const string MSG_NONAMEITM = "Please fill in the name.";
        private const string ERROR = "dlgFA_Accesories: ";
    }
}
