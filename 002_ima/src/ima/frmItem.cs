using System;
using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// The items by item group (ucItems, which adds, edits and deletes them in dlgItemNew).
    /// </summary>
    public class frmItem : Repository.frmChildBase
    {
        protected ucItems ucItems1;

        public frmItem()
        {
            InitializeComponent();
        }

        private void frmItem_Load(object sender, EventArgs e)
        {
            // Filling the tree loads no items; the user's setting decides whether they show at once.
            ucItems1.ProcessTVAfterSelect = false;
            ucItems1.Setup(GV.gv.UserData.UseItemGroups, false, this.Name, false);
            ucItems1.GetGroups(-1);
            if (GV.gv.UserData.ShowItemListByDefault)
                ucItems1.GetItems(-1, ucItems1.getTreeSelectedID().ToString());
            ucItems1.ProcessTVAfterSelect = true;
        }

        private void frmItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(ucItems1.grd, this.Name);
        }

        private void InitializeComponent()
        {
            this.ucItems1 = new ucItems();
            this.SuspendLayout();
            //
            // ucItems1
            //
            this.ucItems1.Dock = DockStyle.Fill;
            this.ucItems1.Name = "ucItems1";
            //
            // frmItem
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 624);
            this.Controls.Add(this.ucItems1);
            this.Name = "frmItem";
            this.Text = "Items";
            this.FormClosing += new FormClosingEventHandler(this.frmItem_FormClosing);
            this.Load += new EventHandler(this.frmItem_Load);
            this.ResumeLayout(false);
        }
    }
}
