/*
 * Shows a form holding one report-start control whose button opens a report dialog modally. The
 * click handler configures the dialog, waits until it closes, then disposes it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{
    public class frmChkAccReports : Repository.frmChildBase
    {
		ucReportStart ucObl;

        IContainer components = null;

        public frmChkAccReports()
		{
			InitializeComponent();
        }

        private void ucObl_OnButtonClicked(object Sender)
		{
            dlgRepCheckAcc dlg = new dlgRepCheckAcc();
            dlg.Setup(-1);
            dlg.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            dlg.Dispose();
		}

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base form is disposed last, after this form's own component container.
            base.Dispose( disposing );
        }

#region Component Designer generated code
        /// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChkAccReports));
			this.ucObl = new ima.ucReportStart();
			this.SuspendLayout();
			//
			// imlGridMenu
			//
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "edit_16.png");
			this.imlGridMenu.Images.SetKeyName(1, "remove_16.png");
			this.imlGridMenu.Images.SetKeyName(2, "add_16.png");
			this.imlGridMenu.Images.SetKeyName(3, "search_16.gif");
			this.imlGridMenu.Images.SetKeyName(4, "stock_print-16.png");
			//
			// ucObl
			//
			this.ucObl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ucObl.ButtonForeColor = System.Drawing.Color.Empty;
			this.ucObl.ButtonText = "Контроль бухгалтерии";
			this.ucObl.ButtonWidth = 200;
			this.ucObl.LabelText = "Отчете построен для контроля расчетов с покупателями";
			this.ucObl.Location = new System.Drawing.Point(12, 12);
			this.ucObl.Name = "ucObl";
			this.ucObl.Size = new System.Drawing.Size(992, 30);
			this.ucObl.TabIndex = 8;
			this.ucObl.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucObl_OnButtonClicked);
			//
			// frmChkAccReports
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1016, 581);
			this.Controls.Add(this.ucObl);
			this.Name = "frmChkAccReports";
			this.Text = "Контроль бухгалтерии";
			this.ResumeLayout(false);
		}
#endregion
    }
}
