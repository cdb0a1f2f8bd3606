using System;
using System.Drawing;
using System.Windows.Forms;
using TordeRia.UtilClasses;

namespace TordeRia
{
    /// <summary>
    /// Picks an employee (cbxEmployee) for a service document and whether he is its technician
    /// (chbIsTehnician). Setup's filter is a condition on Empl_ID appended with "and".
    /// </summary>
    public class dlgSelectEmployee : Repository.dlgBase
    {
        /// <summary>The record the caller works on; the dialog itself leaves it -1.</summary>
        public int recID = -1;
        public pComponents.pComboBox cbxEmployee;
        public pComponents.pCheckBox chbIsTehnician;

        public dlgSelectEmployee()
        {
            InitializeComponent();
        }

        public int Setup(string Filter, bool ShowTehnician)
        {
            chbIsTehnician.Visible = ShowTehnician;
            Functions.FillCombo(cbxEmployee, "Empl_ID", "EmplName", string.Format(
                "select Empl_ID, {0} from Employee e where IsDeleted=0 and Empl_DeleteDate is null {1} order by EmplName",
                Functions.EmployeeNameSQL("e", "EmplName"), Filter), false, true);
            return cbxEmployee.DataSource == null ? -1 : 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cbxEmployee) < 1)
            {
                GlobalFunctions.pMessage("Please select an employee!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.cbxEmployee = new pComponents.pComboBox();
            this.chbIsTehnician = new pComponents.pCheckBox();
            this.SuspendLayout();
            this.cbxEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxEmployee.Location = new Point(12, 12);
            this.cbxEmployee.Size = new Size(388, 22);
            this.chbIsTehnician.Location = new Point(12, 44);
            this.chbIsTehnician.Size = new Size(388, 22);
            this.chbIsTehnician.Text = "SDocE_IsTehnician";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ClientSize = new Size(413, 114);
            this.Controls.Add(this.cbxEmployee);
            this.Controls.Add(this.chbIsTehnician);
            this.Name = "dlgSelectEmployee";
            this.Text = "Employee";
            this.ResumeLayout(false);
        }
    }
}
