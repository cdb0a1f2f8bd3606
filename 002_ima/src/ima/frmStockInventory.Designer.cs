namespace ima
{
    using System.Windows.Forms;
    using pComponents;

    public partial class frmStockInventory : Repository.frmChildBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdMain = new pDBGridViewSpecial_Ima2();
            this.grdWarehouse = new pDBGridViewSpecial_Ima2();
            this.pTimer1 = new pTimer(this.components);
            this.pPanel1 = new pPanel();
            this.pPanel2 = new pPanel();
            this.pSplitter1 = new pSplitter();
            this.pPanel3 = new pPanel();
            this.pSplitter2 = new pSplitter();
            this.pPanel4 = new pPanel();
            this.pToolStrip1 = new pToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.grdCollected = new pDBGridViewSpecial_Ima2();
            this.pToolStrip2 = new pToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.tlbtnEdit = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.pPanel5 = new pPanel();
            this.pLabel1 = new pLabel();
            this.pPanel6 = new pPanel();
            this.pLabel2 = new pLabel();
            this.pPanel7 = new pPanel();
            this.pLabel3 = new pLabel();
            this.toolStripButton6 = new ToolStripButton();
            this.pToolStrip3 = new pToolStrip();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStripButton9 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.pCollapsePanel1 = new pCollapsePanel();
            this.pTableLayoutPanel1 = new pTableLayoutPanel();
            this.pLabel4 = new pLabel();
            this.pPanel8 = new pPanel();
            this.pLabel5 = new pLabel();
            this.pPanel9 = new pPanel();
            this.toolStripButton10 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButton11 = new ToolStripButton();
            this.pLabel6 = new pLabel();
            this.pPanel10 = new pPanel();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripButton12 = new ToolStripButton();
            this.pMenuStrip1 = new pMenuStrip();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.pPanel11 = new pPanel();
            this.pCollapsePanel2 = new pCollapsePanel();
            this.pTextBox1 = new pTextBox();
            this.pButton1 = new pButton();
            this.pButton2 = new pButton();
            this.toolStripButton13 = new ToolStripButton();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            this.grdMain.Name = "grdMain";
            this.grdMain.GridSettings = this.grsWhite;
            // 
            // grdWarehouse
            // 
            this.grdWarehouse.Name = "grdWarehouse";
            this.grdWarehouse.GridSettings = this.grsWhite;
            // 
            // pTimer1
            // 
            // 
            // pPanel1
            // 
            this.pPanel1.Name = "pPanel1";
            // 
            // pPanel2
            // 
            this.pPanel2.Name = "pPanel2";
            // 
            // pSplitter1
            // 
            this.pSplitter1.Name = "pSplitter1";
            // 
            // pPanel3
            // 
            this.pPanel3.Name = "pPanel3";
            // 
            // pSplitter2
            // 
            this.pSplitter2.Name = "pSplitter2";
            // 
            // pPanel4
            // 
            this.pPanel4.Name = "pPanel4";
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.pToolStrip1.Name = "pToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // grdCollected
            // 
            this.grdCollected.Name = "grdCollected";
            this.grdCollected.GridSettings = this.grsWhite;
            // 
            // pToolStrip2
            // 
            this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.tlbtnEdit,
            this.toolStripButton5,
            this.toolStripButton6});
            this.pToolStrip2.Name = "pToolStrip2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "toolStripButton3";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "toolStripButton4";
            // 
            // tlbtnEdit
            // 
            this.tlbtnEdit.Name = "tlbtnEdit";
            this.tlbtnEdit.Text = "tlbtnEdit";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "toolStripButton5";
            // 
            // pPanel5
            // 
            this.pPanel5.Name = "pPanel5";
            // 
            // pLabel1
            // 
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.Text = "pLabel1";
            // 
            // pPanel6
            // 
            this.pPanel6.Name = "pPanel6";
            // 
            // pLabel2
            // 
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.Text = "pLabel2";
            // 
            // pPanel7
            // 
            this.pPanel7.Name = "pPanel7";
            // 
            // pLabel3
            // 
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.Text = "pLabel3";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "toolStripButton6";
            // 
            // pToolStrip3
            // 
            this.pToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripSeparator1,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripSeparator2,
            this.toolStripButton10,
            this.toolStripSeparator3,
            this.toolStripButton11,
            this.toolStripSeparator4,
            this.toolStripDropDownButton1,
            this.toolStripButton12,
            this.toolStripButton13});
            this.pToolStrip3.Name = "pToolStrip3";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "toolStripButton7";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "toolStripButton8";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "toolStripButton9";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            // 
            // pLabel4
            // 
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.Text = "pLabel4";
            // 
            // pPanel8
            // 
            this.pPanel8.Name = "pPanel8";
            // 
            // pLabel5
            // 
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.Text = "pLabel5";
            // 
            // pPanel9
            // 
            this.pPanel9.Name = "pPanel9";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "toolStripButton10";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Text = "toolStripButton11";
            // 
            // pLabel6
            // 
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.Text = "pLabel6";
            // 
            // pPanel10
            // 
            this.pPanel10.Name = "pPanel10";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Text = "toolStripButton12";
            // 
            // pMenuStrip1
            // 
            // Menu items only: Mono's menu merge into the main window's menu casts every item of
            // the child's menu to ToolStripMenuItem, so the button stands in pToolStrip3.
            this.pMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3});
            this.pMenuStrip1.Name = "pMenuStrip1";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "toolStripMenuItem3";
            // 
            // pPanel11
            // 
            this.pPanel11.Name = "pPanel11";
            // 
            // pCollapsePanel2
            // 
            this.pCollapsePanel2.Name = "pCollapsePanel2";
            // 
            // pTextBox1
            // 
            this.pTextBox1.Name = "pTextBox1";
            // 
            // pButton1
            // 
            this.pButton1.Name = "pButton1";
            this.pButton1.Text = "pButton1";
            // 
            // pButton2
            // 
            this.pButton2.Name = "pButton2";
            this.pButton2.Text = "pButton2";
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Text = "toolStripButton13";
            this.grdMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.onCellMouseDoubleClick);
            this.tlbtnEdit.Click += new System.EventHandler(this.insertToolStripMenuItem_Click);
            this.Shown += new System.EventHandler(this.frmStockInventory_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStockInventory_FormClosing);
            // 
            // frmStockInventory
            // 
            this.Controls.Add(this.pButton2);
            this.Controls.Add(this.pButton1);
            this.Controls.Add(this.pTextBox1);
            this.Controls.Add(this.pCollapsePanel2);
            this.Controls.Add(this.pPanel11);
            this.Controls.Add(this.pMenuStrip1);
            this.Controls.Add(this.pPanel10);
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.pPanel9);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.pPanel8);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pTableLayoutPanel1);
            this.Controls.Add(this.pCollapsePanel1);
            this.Controls.Add(this.pToolStrip3);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pPanel7);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pPanel6);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pPanel5);
            this.Controls.Add(this.pToolStrip2);
            this.Controls.Add(this.grdCollected);
            this.Controls.Add(this.pToolStrip1);
            this.Controls.Add(this.pPanel4);
            this.Controls.Add(this.pSplitter2);
            this.Controls.Add(this.pPanel3);
            this.Controls.Add(this.pSplitter1);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.grdWarehouse);
            this.Controls.Add(this.grdMain);
            this.Name = "frmStockInventory";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
