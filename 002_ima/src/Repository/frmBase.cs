#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using DatabaseUtils;

#endregion

namespace Repository
{
    /// <summary>
    /// Base of the ima windows: the grid menu image list and the three grid looks the forms hand
    /// to their grids, and, with SaveSettings, the window size kept per user in GV.gv.dsWindowSize.
    /// </summary>
    public class frmBase : Form
    {
        #region Member Variables

        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.ImageList imlGridMenu;
        protected pDBGridSettings grs;
        protected pDBGridSettings grsWhite;
        protected pDBGridSettings grsWhiteWhite;

        /// <summary>
        /// Switched off by a form while a modal dialog it opened over its grid is showing, and on
        /// again when the dialog is closed.
        /// </summary>
        [CategoryAttribute("_Special")]
        [DefaultValueAttribute(true)]
        public bool SyncGrid { get; set; } = true;

        /// <summary>
        /// The window opens with the size it was last closed with.
        /// </summary>
        [CategoryAttribute("_Special")]
        [DefaultValueAttribute(false)]
        public bool SaveSettings { get; set; }

        #endregion Member Variables

        public frmBase()
        {
            InitializeComponent();
        }

        #region Window size

        /// <summary>
        /// The row of GV.gv.dsWindowSize for this form and user; null before the login has loaded
        /// the table.
        /// </summary>
        private DataRow WindowSizeRow(bool create)
        {
            if (GV.gv.dsWindowSize.BasePackage.Result != 0 || GV.gv.dsWindowSize.dataSet == null)
                return null;
            DataTable table = GV.gv.dsWindowSize.dataSet.Tables[0];
            foreach (DataRow row in table.Rows)
                if (row["FORM_NAME"].ToString() == this.Name)
                    return row;
            if (!create)
                return null;
            DataRow newRow = table.NewRow();
            newRow["FORM_NAME"] = this.Name;
            newRow["USERID"] = GV.gv.UserData.ID;
            table.Rows.Add(newRow);
            return newRow;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (this.SaveSettings)
            {
                DataRow row = WindowSizeRow(false);
                if (row != null)
                    this.Size = new Size(Convert.ToInt32(row["WIDTH"]), Convert.ToInt32(row["HEIGHT"]));
            }
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // A maximized or minimized window keeps the size it had before.
            if (this.SaveSettings && this.WindowState == FormWindowState.Normal)
            {
                DataRow row = WindowSizeRow(true);
                if (row != null)
                {
                    row["WIDTH"] = this.Width;
                    row["HEIGHT"] = this.Height;
                    WriteWindowSize();
                }
            }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Stores the size in the user's row of dtdialog, which the login reads back; a failed
        /// write is only logged.
        /// </summary>
        private void WriteWindowSize()
        {
            try
            {
                System.Data.Common.DbCommand cmd = DBUtils.CommandGeneral();
                cmd.CommandText = string.Format("INSERT INTO {0}.dtdialog (FORM_NAME, USERID, WIDTH, HEIGHT) VALUES (?FORM_NAME, ?USERID, ?WIDTH, ?HEIGHT) ON DUPLICATE KEY UPDATE WIDTH = ?WIDTH, HEIGHT = ?HEIGHT", GV.gv.IMA_MainDBName);
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.Parameters.Add(DBUtils.GetDBParamString("FORM_NAME", this.Name));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("USERID", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("WIDTH", this.Width));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("HEIGHT", this.Height));
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Utils.GeneralHelpers.WriteInLog("frmBase.WriteWindowSize: " + ex.Message);
            }
        }

        #endregion Window size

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
            this.components = new System.ComponentModel.Container();
            this.imlGridMenu = new System.Windows.Forms.ImageList(this.components);
            this.grs = new pComponents.pDBGridSettings(this.components);
            this.grsWhite = new pComponents.pDBGridSettings(this.components);
            this.grsWhiteWhite = new pComponents.pDBGridSettings(this.components);
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlGridMenu.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // grsWhite
            // 
            this.grsWhite.BackColor = System.Drawing.Color.White;
            this.grsWhite.GridColor = System.Drawing.Color.White;
            this.grsWhite.TitleGradientStartColor = System.Drawing.Color.White;
            this.grsWhite.TitleGradientEndColor = System.Drawing.Color.White;
            this.grsWhite.TitleForeColor = System.Drawing.Color.SteelBlue;
            // 
            // grsWhiteWhite
            // 
            this.grsWhiteWhite.BackColor = System.Drawing.Color.White;
            this.grsWhiteWhite.GridColor = System.Drawing.Color.White;
            this.grsWhiteWhite.TitleGradientStartColor = System.Drawing.Color.White;
            this.grsWhiteWhite.TitleGradientEndColor = System.Drawing.Color.White;
            this.grsWhiteWhite.TitleForeColor = System.Drawing.Color.SteelBlue;
            this.grsWhiteWhite.RowColorEven = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorOdd = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorEvenOrder = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorOddOrder = System.Drawing.Color.White;
            // 
            // frmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 517);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "frmBase";
            this.ResumeLayout(false);
        }

        #endregion InitializeComponent
    }
}
