using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// List of the appliances made from the template chosen in the filter panel; dlgAppliance
    /// creates one from that template or edits one.
    /// </summary>
    public class frmAppliance : Repository.frmListBase
    {
        private pComponents.pComboBox cbTemplate;

        public frmAppliance()
        {
            Name = "frmAppliance";
            Text = "Appliances";
            TableName = "appliences";
            ListSQL = "SELECT ID, NumberInTemplate, Title, CreateTime, UpdateTime FROM appliences WHERE Template = @TEMPLATE AND DELETED = 0";

            cbTemplate = new pComponents.pComboBox();
            cbTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTemplate.Location = new Point(460, 46);
            cbTemplate.Name = "cbTemplate";
            cbTemplate.Size = new Size(209, 23);
            cpFilter.Controls.Add(cbTemplate);
        }

        protected override void OnLoad(EventArgs e)
        {
            Functions.FillCombo(cbTemplate, "ID", "Template", "SELECT ID, Template FROM appliences_template", false, false);
            // The list opens on the first template, so that Insert makes its appliance from a chosen one.
            if (cbTemplate.Items.Count > 0) cbTemplate.SelectedIndex = 0;
            cbTemplate.SelectedIndexChanged += new EventHandler(cbTemplate_SelectedIndexChanged);
            base.OnLoad(e);
        }

        void cbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData(-1);
        }

        protected override MySqlParameter[] ListParameters()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamInt32("@TEMPLATE", Functions.ComboSelValue(cbTemplate)) };
        }

        protected override int EditRecord(int id)
        {
            dlgAppliance dlg = new dlgAppliance();
            return ShowEditDialog(dlg, dlg.Setup(id, Functions.ComboSelValue(cbTemplate)), () => dlg.recID);
        }
    }
}
