using System.Drawing;

namespace ima.Home
{
    /// <summary>
    /// A question that needs attention, shown in red (lbl): OK answers yes, Cancel no.
    /// </summary>
    public class dlgRedQuestion : Repository.dlgBase
    {
        public pComponents.pLabel lbl;

        public dlgRedQuestion()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbl = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 96);
            this.pPanel1.Size = new System.Drawing.Size(384, 36);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // lbl
            // 
            this.lbl.ForeColor = Color.Red;
            this.lbl.Location = new System.Drawing.Point(12, 12);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(360, 72);
            this.lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dlgRedQuestion
            // 
            this.ClientSize = new System.Drawing.Size(384, 132);
            this.Controls.Add(this.lbl);
            this.Name = "dlgRedQuestion";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
