using System;
using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// The global master data: its groups as a tree and the data types of the selected group
    /// (ucMasterDataList, which edits them).
    /// </summary>
    public class frmGlobalMasterData : Repository.frmChildBase
    {
        /// <summary>
        /// Name of the group shown besides the top-level groups.
        /// </summary>
        public string GroupToDisplay = "";
        /// <summary>
        /// Lets the shown group itself be edited.
        /// </summary>
        public bool DisplayGlobalGroup = false;

        GlobalMasterData.ucMasterDataList ucMasterDataList1;

        public frmGlobalMasterData()
        {
            InitializeComponent();
        }

        private void frmGlobalMasterData_Load(object sender, EventArgs e)
        {
            // The groups load first: the data types are those of the group selected in the tree.
            ucMasterDataList1.GetGlobalMasterDataTypeGroups(-1, GroupToDisplay, DisplayGlobalGroup);
            ucMasterDataList1.GetGolbalMasterDataType(-1);
        }

        private void InitializeComponent()
        {
            this.ucMasterDataList1 = new GlobalMasterData.ucMasterDataList();
            this.SuspendLayout();
            //
            // ucMasterDataList1
            //
            this.ucMasterDataList1.Dock = DockStyle.Fill;
            this.ucMasterDataList1.Name = "ucMasterDataList1";
            //
            // frmGlobalMasterData
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 648);
            this.Controls.Add(this.ucMasterDataList1);
            this.Name = "frmGlobalMasterData";
            this.Text = "Global master data";
            this.Load += new EventHandler(this.frmGlobalMasterData_Load);
            this.ResumeLayout(false);
        }
    }
}
