/*
 * Shows the unit-of-measure screen, a child window whose only content is a ucUnitOfMeasure control
 * docked to fill it. On load it applies the page rights, configures the control with the user's
 * unit-group setting, then has the control read its groups and its units.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Defs;

namespace ima
{
    /// <summary>
    /// IMA.Mértékegység
    /// </summary>
    public class frmUnitOfMeasure : Repository.frmChildBase 
    {
        private ucUnitOfMeasure ucUnitOfMeasure1;
        #region Constructor and Designer support
        private IContainer components = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public frmUnitOfMeasure()
        {
            InitializeComponent();
        }

        private void frmUnitOfMeasure_Load(object sender, EventArgs e)
        {
            // Rights are applied before the control is filled.
            Functions.SetPageRight("4047");
            // The control is set up with the user's UseUMGroups flag before GetGroups and GetUM
            // read any data.
            ucUnitOfMeasure1.Setup(GV.gv.UserData.UseUMGroups);
            ucUnitOfMeasure1.GetGroups(-1);
            ucUnitOfMeasure1.GetUM(-1,-2);
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer support
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmUnitOfMeasure));
            ucUnitOfMeasure1 = new ucUnitOfMeasure();
            SuspendLayout();
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            imlGridMenu.Images.SetKeyName(0, "action_locks.png");
            imlGridMenu.Images.SetKeyName(1, "add.png");
            imlGridMenu.Images.SetKeyName(2, "modify.png");
            imlGridMenu.Images.SetKeyName(3, "delete.png");
            imlGridMenu.Images.SetKeyName(4, "preview.png");
            // 
            // ucUnitOfMeasure1
            // 
            ucUnitOfMeasure1.BackColor = Color.WhiteSmoke;
            ucUnitOfMeasure1.Dock = DockStyle.Fill;
            ucUnitOfMeasure1.Location = new Point(0, 0);
            ucUnitOfMeasure1.Name = "ucUnitOfMeasure1";
            ucUnitOfMeasure1.Size = new Size(939, 634);
            ucUnitOfMeasure1.TabIndex = 0;
            // 
            // frmUnitOfMeasure
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(939, 634);
            Controls.Add(ucUnitOfMeasure1);
            Name = "frmUnitOfMeasure";
            Text = "frmUnitOfMeasure";
            Load += new EventHandler(frmUnitOfMeasure_Load);
            ResumeLayout(false);
        }
        #endregion
    }
}
