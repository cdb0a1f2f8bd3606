using System;
using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// The item templates by template group (ucItemTemplate, which adds, edits and deletes them).
    /// </summary>
    public class frmItemTemplate : Repository.frmChildBase
    {
        ucItemTemplate ucItemTemplate1;

        public frmItemTemplate()
        {
            InitializeComponent();
        }

        private void frmItemTemplate_Load(object sender, EventArgs e)
        {
            // Filling the tree loads no templates; they are loaded once for the group it selects.
            ucItemTemplate1.ProcessTVAfterSelect = false;
            ucItemTemplate1.Setup(GV.gv.UserData.UseItemTemplateGroups);
            ucItemTemplate1.GetGroups(-1);
            ucItemTemplate1.GetItems(-1, ucItemTemplate1.getTreeSelectedID());
            ucItemTemplate1.ProcessTVAfterSelect = true;
        }

        private void frmItemTemplate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ucItemTemplate reads its grid settings under its own Name.
            GridFunctions.SaveGridProperties(ucItemTemplate1.grd, ucItemTemplate1.Name);
        }

        private void InitializeComponent()
        {
            this.ucItemTemplate1 = new ucItemTemplate();
            this.SuspendLayout();
            //
            // ucItemTemplate1
            //
            this.ucItemTemplate1.Dock = DockStyle.Fill;
            this.ucItemTemplate1.Name = "ucItemTemplate1";
            //
            // frmItemTemplate
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 624);
            this.Controls.Add(this.ucItemTemplate1);
            this.Name = "frmItemTemplate";
            this.Text = "Item templates";
            this.FormClosing += new FormClosingEventHandler(this.frmItemTemplate_FormClosing);
            this.Load += new EventHandler(this.frmItemTemplate_Load);
            this.ResumeLayout(false);
        }
    }
}
