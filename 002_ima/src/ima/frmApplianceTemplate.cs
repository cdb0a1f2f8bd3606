/*
 * Hosts the appliance template user control, docked to fill the window, and on load sets it up
 * from the user's settings, loads its groups and, when the user prefers, its template list.
 */
using System;
using System.Windows.Forms;
using ima.UserControls;
using Repository;

namespace ima
{
    public partial class frmApplianceTemplate : frmChildBase
    {

        public frmApplianceTemplate()
        {
            InitializeComponent();
        }

        private void frmApplianceTemplate_Load(object sender, EventArgs e)
        {
            // Kept false through setup and loading, and set back to true only at the end, so all
            // of this loading runs with the flag off.
            this.ucApplianceTemplate1.ProcessTVAfterSelect = false;
            this.ucApplianceTemplate1.Setup(GV.gv.UserData.UseItemTemplateGroups);
            this.ucApplianceTemplate1.GetGroups(-1);
            if (GV.gv.UserData.ShowItemTemplateListByDefault) this.ucApplianceTemplate1.GetTemplates(-1, -2); // Currently selected template, all groups
            this.ucApplianceTemplate1.ProcessTVAfterSelect = true;
        }

    }
}
