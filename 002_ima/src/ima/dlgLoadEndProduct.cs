/*
 * Dialog for picking an end product from an item list. The caller runs Setup with the current item
 * id and shows the dialog. On OK, ItemID holds the grid's current row id. On close, the grid
 * layout is saved under the form's name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ima.Properties;

namespace ima
{
    /// <summary>
    /// Simple item selector
    /// </summary>
    public class dlgLoadEndProduct : Repository.dlgBase
    {
        public ucItems ucItems1;

        /// <summary>
        /// Stays -1 until Setup runs; if the dialog is cancelled, it keeps the value given to
        /// Setup.
        /// </summary>
        public int ItemID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgLoadEndProduct()
        {
            InitializeComponent();
        }

        public void Setup(int itemID)
        {
            ItemID = itemID;

            Functions.SetPageRight(Item.ProductType.EndProduct);

            // this.Name is also the key used when saving the grid properties on close.
            ucItems1.Setup(GV.gv.UserData.UseItemGroups, true, this.Name, false);
            ucItems1.GetGroups(-1);
            // Groups are always loaded, but end-product items are only fetched here when the user
            // setting asks for it, with ItemID passed along.
            if(GV.gv.UserData.ShowItemListByDefault) ucItems1.GetItems(ItemID, "END_PRODUCT"); 
        }

        //*************************************************************************************************
        private void dlgLoadEndProduct_Load(object sender, EventArgs e)
        {

        }
        //*************************************************************************************************
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Takes whatever row the grid currently points at, not necessarily the id given to
            // Setup.
            ItemID = ucItems1.grd.CurrentID;
            this.DialogResult = DialogResult.OK;
        }

        //*************************************************************************************************
        private void dlgLoadEndProduct_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(ucItems1.grd, this.Name);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucItems1 = new ucItems();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 631);
            this.pPanel1.Size = new System.Drawing.Size(974, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(774, 1);
            // 
            // ucItems1
            // 
            this.ucItems1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucItems1.Location = new System.Drawing.Point(0, 0);
            this.ucItems1.Name = "ucItems1";
            this.ucItems1.Size = new System.Drawing.Size(974, 629);
            this.ucItems1.TabIndex = 1;
            this.ucItems1.WarehouseID = 0;
            // 
            // dlgLoadEndProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 667);
            this.ControlBox = true;
            this.Controls.Add(this.ucItems1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgLoadEndProduct";
            this.SaveSettings = true;
            this.Text = "Load End Product";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgLoadEndProduct_FormClosing);
            this.Load += new System.EventHandler(this.dlgLoadEndProduct_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.ucItems1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
