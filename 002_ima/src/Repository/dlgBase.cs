#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Utils;

#endregion

namespace Repository
{
    /// <summary>
    /// Base of the ima dialogs: the bottom bar (pPanel1) with the help button, a spare button
    /// (pButton1) and, on the right, pPanel3 with OK and Cancel. OK is the accept button and its
    /// work is the dialog's own; Cancel closes the dialog with DialogResult.Cancel.
    /// </summary>
    public class dlgBase : frmBase
    {
        #region Member Variables

        private System.ComponentModel.IContainer components = null;

        protected pComponents.pPanel pPanel1;
        protected pComponents.pPanel pPanel3;
        public pComponents.pButton btnOK;
        public pComponents.pButton btnCancel;
        protected pComponents.pButton btnHelp;
        protected pComponents.pButton pButton1;

        /// <summary>
        /// Set by a dialog that has written its record before the user confirmed it; the dialog
        /// removes the record again on closing while this is still true.
        /// </summary>
        public bool DelRecOnExit = false;

        /// <summary>
        /// A transaction still open when the dialog closes is rolled back; a dialog whose caller
        /// goes on working in that transaction turns this off.
        /// </summary>
        public bool RollBackOnClosed = true;

        /// <summary>
        /// Cleared while a dialog fills its controls, so that the change events this raises do
        /// nothing.
        /// </summary>
        public bool IsDataLoadFinished = true;

        /// <summary>
        /// Set by a dialog that has saved something even when it is closed with Cancel.
        /// </summary>
        public bool DataHasBeenChanged = false;

        /// <summary>
        /// The record as loaded and as it is saved: History compares the two to write the
        /// change history.
        /// </summary>
        protected System.Data.DataSet dsHistoryOrig, dsHistroyChanged;

        /// <summary>
        /// The title as the designer set it; SetTitle adds the mode to it.
        /// </summary>
        private string baseTitle = null;

        #endregion Member Variables

        public dlgBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes and frees a dialog whose Setup failed before it was shown.
        /// </summary>
        public void DestroyForm()
        {
            Close();
            Dispose();
        }

        /// <summary>
        /// Adds to the title whether the dialog makes a new record (recID -1, or the row its Setup
        /// inserted for it, which DelRecOnExit removes unless saved), a copy of record copyID, or
        /// edits record recID.
        /// </summary>
        public void SetTitle(int recID, int copyID)
        {
            if (baseTitle == null)
                baseTitle = this.Text;

            string mode;
            if (copyID != -1)
                mode = "Copy";
            else if (recID == -1 || DelRecOnExit)
                mode = "New";
            else
                mode = "Edit";

            this.Text = baseTitle + " - " + gf.tr(mode);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (RollBackOnClosed && DatabaseUtils.DBUtils.TransactionIsActive)
                DatabaseUtils.DBUtils.Rollback();
            base.OnFormClosed(e);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            HelpUtils.ShowHelpTopic(this.Name + ".htm");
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
            this.pPanel1 = new pComponents.pPanel();
            this.btnHelp = new pComponents.pButton();
            this.pButton1 = new pComponents.pButton();
            this.pPanel3 = new pComponents.pPanel();
            this.btnOK = new pComponents.pButton();
            this.btnCancel = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pPanel3);
            this.pPanel1.Controls.Add(this.btnHelp);
            this.pPanel1.Controls.Add(this.pButton1);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel1.Location = new System.Drawing.Point(0, 281);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(413, 36);
            this.pPanel1.TabIndex = 100;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(6, 5);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(26, 26);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = "?";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // pButton1
            // 
            this.pButton1.Location = new System.Drawing.Point(38, 5);
            this.pButton1.Name = "pButton1";
            this.pButton1.Size = new System.Drawing.Size(90, 26);
            this.pButton1.TabIndex = 1;
            // 
            // pPanel3
            // 
            this.pPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel3.Controls.Add(this.btnOK);
            this.pPanel3.Controls.Add(this.btnCancel);
            this.pPanel3.Location = new System.Drawing.Point(213, 1);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(200, 34);
            this.pPanel3.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(8, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(104, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // dlgBase
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(413, 317);
            this.ControlBox = false;
            this.Controls.Add(this.pPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion InitializeComponent
    }
}
