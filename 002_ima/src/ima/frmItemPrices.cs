/*
 * Shows one item-list control filling the window. On load it sets the control up under the form's
 * name, loads groups and, if the user setting allows, items. On closing it saves the control's
 * grid layout under that same name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Repository;


namespace ima
{
    /// <summary>
    /// Form diplaying list of prices for items
    /// </summary>
    public class frmItemPrices : frmChildBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructir
        /// </summary>
        public frmItemPrices()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form load event, setting up user control of list of prices
        /// </summary>
        private void frmItemPrices_Load(object sender, EventArgs e)
        {
            // Tree-select processing stays off during the loading calls below and is turned back
            // on once they finish.
            ucItems1.ProcessTVAfterSelect = false;
            ucItems1.Setup(GV.gv.UserData.UseItemGroups, false, this.Name, true);
            ucItems1.GetGroups(-1);
            if (GV.gv.UserData.ShowItemListByDefault)
                ucItems1.GetItems(-1, ucItems1.getTreeSelectedID().ToString());
            ucItems1.ProcessTVAfterSelect = true;

        }

        /// <summary>
        /// On form closeing, saving grid properties for item list
        /// </summary>
        private void frmItemPrices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The key is this.Name, which is also passed to Setup on load.
            GridFunctions.SaveGridProperties(ucItems1.grd, this.Name);
        }

        /// <summary>
        /// Cleanup code when form is disposed
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skipped when components is still null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemPrices));
            this.ucItems1 = new ucItems();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // ucItems1
            // 
            this.ucItems1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucItems1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucItems1.Location = new System.Drawing.Point(0, 0);
            this.ucItems1.Name = "ucItems1";
            this.ucItems1.Size = new System.Drawing.Size(908, 624);
            this.ucItems1.TabIndex = 1;
            this.ucItems1.WarehouseID = 0;
            // 
            // frmItemPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 624);
            this.Controls.Add(this.ucItems1);
            this.Name = "frmItemPrices";
            this.Text = "Item prices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmItemPrices_FormClosing);
            this.Load += new System.EventHandler(this.frmItemPrices_Load);
            this.ResumeLayout(false);
        }

        private ucItems ucItems1;
    }
}
