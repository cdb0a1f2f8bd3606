/*
 * A resizable dialog that shows an embedded address-partner grid and returns the address the user
 * picks in AddressID. The caller calls Setup first to store the starting IDs and the display type,
 * and to set the grid's title and mode. Load then fetches addresses using the AddressID that Setup
 * stored. Cell clicks keep AddressID in step with the grid's current row, and OK confirms the
 * choice only when a row is current. The grid's layout state is saved whenever the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Repository;

namespace ima
{
    public class dlgSelectWarehouseAddress : dlgBase
    {
        private ucAddressPartner ucAddressPartner1;
        public int AddressID = -1;
        public int PartnerID = -1;
        public SysEnums.seAddressDisplayType AddressType = SysEnums.seAddressDisplayType.adt_company;
        private System.ComponentModel.IContainer components = null;

        public dlgSelectWarehouseAddress()
        {
            InitializeComponent();
            // The grid only exists after InitializeComponent runs, so the click handler is
            // attached here, after that call.
            this.ucAddressPartner1.grd.CellClick += new DataGridViewCellEventHandler(grd_CellClick);
        }

        /// <summary>
        /// Returns 0 in every case. Only adt_all and adt_company change the title; any other type
        /// leaves the grid's own label unchanged.
        /// </summary>
        public int Setup(int addressID, int partnerID, SysEnums.seAddressDisplayType addrType)
        {
            this.AddressID = addressID;
            this.PartnerID = partnerID;
            this.AddressType = addrType;
            this.ucAddressPartner1.displayType = addrType;
            this.ucAddressPartner1.ParentName = this.Name;
            if (addrType == SysEnums.seAddressDisplayType.adt_all)
            {
                this.ucAddressPartner1.lblTitle.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(Messages.Mess.saAddresses);
                // This loads the grid with -1. Load later calls GetAddress again with the stored
                // AddressID, so the grid is filled twice for adt_all.
                this.ucAddressPartner1.GetAddress(-1);
            }
            if (addrType == SysEnums.seAddressDisplayType.adt_company)
            {
                this.ucAddressPartner1.lblTitle.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(Messages.Mess.saWarehousAddresses);
                this.ucAddressPartner1.IsForCompany = true;
            }
            return 0;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // A CurrentID of -1 means no row is current. The warning is shown and the dialog stays
            // open.
            if (this.ucAddressPartner1.grd.CurrentID == -1)
            {
                DialogResult Result = Utils.gf.pMessage(Messages.Mess.mChoiceEmpty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                this.AddressID = this.ucAddressPartner1.grd.CurrentID;
                this.DialogResult = DialogResult.OK;
            }
        }
        private void dlgSelectWarehouseAddress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including Cancel, so column layout changes are kept even
            // when nothing was chosen.
            ucAddressPartner1.SaveGridState();
        }
        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header or row-header click gives an index of -1 and is ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                this.AddressID = ucAddressPartner1.grd.CurrentID;
        }
        private void dlgSelectWarehouseAddress_Load(object sender, EventArgs e)
        {
            ucAddressPartner1.GetAddress(this.AddressID);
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
            this.ucAddressPartner1 = new ucAddressPartner();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 410);
            this.pPanel1.Size = new System.Drawing.Size(651, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(441, 1);
            // 
            // ucAddressPartner1
            // 
            this.ucAddressPartner1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.ucAddressPartner1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ucAddressPartner1.Location = new System.Drawing.Point(0, 1);
            this.ucAddressPartner1.Name = "ucAddressPartner1";
            this.ucAddressPartner1.Size = new System.Drawing.Size(651, 409);
            this.ucAddressPartner1.TabIndex = 1;
            // 
            // dlgSelectWarehouseAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 446);
            this.ControlBox = true;
            this.Controls.Add(this.ucAddressPartner1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSelectWarehouseAddress";
            this.SaveSettings = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgSelectWarehouseAddress_FormClosing);
            this.Load += new System.EventHandler(this.dlgSelectWarehouseAddress_Load);
            this.Controls.SetChildIndex(this.ucAddressPartner1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
