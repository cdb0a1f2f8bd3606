#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pComponents;

#endregion

namespace Repository
{
    /// <summary>
    /// Dialog with a menu of page labels on the left (pnlLeftMenu), a header (pnlTop) and the
    /// pages in pnlCenter. A menu label's Tag holds the index of its page; the pressed label is
    /// shown bold in GV.gv.DlgLeftNavigationPressed.
    /// </summary>
    public class dlgLeftMenuBase : dlgBase
    {
        #region Member Variables

        private System.ComponentModel.IContainer components = null;

        protected pComponents.pPanel pnlLeftMenu;
        protected System.Windows.Forms.PictureBox imgLeftMenu;
        protected pComponents.pPanel pnlTop;
        protected pComponents.pPanel pnlCenter;

        #endregion Member Variables

        public dlgLeftMenuBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts every menu label of pnlLeftMenu back to the regular font and the default colour,
        /// before the clicked one is marked as pressed.
        /// </summary>
        public void SetAllbtnLabelsUp()
        {
            foreach (Control ctrl in this.pnlLeftMenu.Controls)
            {
                if (ctrl is pLabel && ctrl.Tag != null)
                {
                    ctrl.ForeColor = GV.gv.DlgLeftNavigationDefault;
                    ctrl.Font = new Font(ctrl.Font, FontStyle.Regular);
                }
            }
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.pnlLeftMenu = new pComponents.pPanel();
            this.imgLeftMenu = new System.Windows.Forms.PictureBox();
            this.pnlTop = new pComponents.pPanel();
            this.pnlCenter = new pComponents.pPanel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.imgLeftMenu);
            this.pnlLeftMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftMenu.Name = "pnlLeftMenu";
            this.pnlLeftMenu.Size = new System.Drawing.Size(160, 481);
            this.pnlLeftMenu.TabIndex = 1;
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 381);
            this.imgLeftMenu.Name = "imgLeftMenu";
            this.imgLeftMenu.Size = new System.Drawing.Size(160, 100);
            this.imgLeftMenu.TabStop = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(160, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(540, 50);
            this.pnlTop.TabIndex = 2;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(160, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(540, 431);
            this.pnlCenter.TabIndex = 0;
            // 
            // dlgLeftMenuBase
            // 
            this.ClientSize = new System.Drawing.Size(700, 517);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlLeftMenu);
            this.Name = "dlgLeftMenuBase";
            this.Controls.SetChildIndex(this.pnlLeftMenu, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.pnlLeftMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion InitializeComponent
    }
}
