/*
 * Report preview dialog built on dlgRepPreview that adds no logic of its own. Its constructor runs
 * InitializeComponent, which only moves and resizes inherited controls, sets panel gradients and
 * loads the grid-menu image list from resources. Dispose frees the components container before the
 * base dialog.
 */
using System.Windows.Forms;
using System.ComponentModel;


using Repository;
using DatabaseUtils;
using Utils.Definitions;
using pComponents;


namespace ima.SalesAndPurchase
{
	/// <summary>
	/// Számlajegyzék ügyfelenként
    /// </summary>
    public class dlgRepInvoiceListByPartners : Repository.dlgRepPreview
    {
        private System.ComponentModel.IContainer components = null;
	    
        #region dlg standards

        public dlgRepInvoiceListByPartners()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            } // if( disposing )
            base.Dispose(disposing);
        }
        #endregion
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepInvoiceListByPartners));
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(597, 594);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // as1
            // 
            this.as1.Size = new System.Drawing.Size(23, 594);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(44, 323);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "green_16x16.png");
            this.imlGridMenu.Images.SetKeyName(1, "refresh_16x16.png");
            this.imlGridMenu.Images.SetKeyName(2, "image_16x16.png");
            this.imlGridMenu.Images.SetKeyName(3, "copy_16x16.png");
            this.imlGridMenu.Images.SetKeyName(4, "cancel_16x16.png");
            // 
            // dlgRepInvoiceListByPartners
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 630);
            this.Name = "dlgRepInvoiceListByPartners";
            this.Text = "dlgRepInvoiceListByPartners";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    } // public class dlgRepInvoiceListByPartners
}
