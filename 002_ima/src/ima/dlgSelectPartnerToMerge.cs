using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Partner selection of PartnerUtils.MergePartner: lists the partners of FilterStr (or, when it
    /// is empty, PartnerUtils.GetPartnerList) with the columns Key, Code, Name, ID and
    /// SelectedPartnerType; OK hands on the current partner and every selected one. A partner
    /// with no type gives "-".
    /// </summary>
    public class dlgSelectPartnerToMerge : Repository.dlgBase
    {
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        public pComponents.pLabel lblHint;
        public pComponents.pLabel lblExplanatory;

        public string FilterStr = "";
        public int selectedID = -1;
        public string selectedName = "";
        public string SelectedPartnerType = "-";
        public List<int> selectedPartners = new List<int>();
        public List<string> selectedPartnerTypes = new List<string>();

        public dlgSelectPartnerToMerge()
        {
            InitializeComponent();
            grd.Language = pLanguageClass.lngMain;
        }

        private void dlgSelectPartnerToMerge_Load(object sender, EventArgs e)
        {
            TDataSetStruct ds = FilterStr == "" ? PartnerUtils.GetPartnerList() : DBUtils.GetDataSet(FilterStr);
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgSelectPartnerToMerge: " + ds.BasePackage.LogMessage);
                return;
            }
            grd.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
        }

        private static string PartnerType(DataGridViewRow row)
        {
            string type = row.Cells["SelectedPartnerType"].Value.ToString();
            return type == "" ? "-" : type;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (grd.MyCurrentRow == null)
                return;

            selectedID = Convert.ToInt32(grd.MyCurrentRow.Cells["ID"].Value);
            selectedName = grd.MyCurrentRow.Cells["Name"].Value.ToString();
            SelectedPartnerType = PartnerType(grd.MyCurrentRow);
            selectedPartners.Clear();
            selectedPartnerTypes.Clear();
            foreach (DataGridViewRow row in grd.SelectedRows)
            {
                selectedPartners.Add(Convert.ToInt32(row.Cells["ID"].Value));
                selectedPartnerTypes.Add(PartnerType(row));
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.lblHint = new pComponents.pLabel();
            this.lblExplanatory = new pComponents.pLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblHint
            // 
            this.lblHint.Dock = DockStyle.Top;
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(500, 24);
            this.lblHint.Text = "Изберете партньора, в който да бъдат обединени други партньори";
            // 
            // lblExplanatory
            // 
            this.lblExplanatory.Dock = DockStyle.Top;
            this.lblExplanatory.Name = "lblExplanatory";
            this.lblExplanatory.Size = new System.Drawing.Size(500, 24);
            this.lblExplanatory.Text = "След това изберете партньорите, които да бъдат обединени в него";
            // 
            // grd
            // 
            this.grd.Dock = DockStyle.Fill;
            this.grd.GridSettings = this.grs;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // dlgSelectPartnerToMerge
            // 
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.lblExplanatory);
            this.Controls.Add(this.lblHint);
            this.Name = "dlgSelectPartnerToMerge";
            this.Load += new System.EventHandler(this.dlgSelectPartnerToMerge_Load);
            this.Controls.SetChildIndex(this.lblHint, 0);
            this.Controls.SetChildIndex(this.lblExplanatory, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
