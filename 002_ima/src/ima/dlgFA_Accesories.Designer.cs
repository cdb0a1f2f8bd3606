namespace ima
{
    partial class dlgFA_Accesories
    {
        private pComponents.pTextBox tbAmount;
        private pComponents.pTextBox tbName;
        private pComponents.pTextBox tbItemCode;
        private pComponents.pLabel lAmount;
        private pComponents.pLabel lName;
        private pComponents.pLabel lItemCode;        
        private System.ComponentModel.IContainer components = null;
    }
}
