/*
 * Lists the accounts returned by the qryGlaAccountWithNoBal_BRS_1Rows query in a read-only grid.
 * The toolbar's merge button opens the selected account in the dlgGLAccount editor. Setup loads or
 * reloads the grid, and both the refresh button and a confirmed edit call it again. Before
 * editing, the account is checked for a lock and then locked. The lock and the editor are released
 * on every path past the single-character check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using pCommon;
using pComponents;
using DatabaseUtils;
using Repository;


namespace ima
{
    public class dlgGlaWithNoBalResRow : dlgBase
    {
        private pComponents.pLabel pLabel1;
        private pComponents.pDBGridViewSpecial_Ima2 grid;
        private pComponents.pToolStrip toolbar;
        private ToolStripButton toolbarNewItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolbarRefreshItem;

        private System.ComponentModel.IContainer components = null;

        public dlgGlaWithNoBalResRow()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the grid and toolbar exist only from then on.
            grid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolbar);
        }
        
        public void Setup()
        {
            TDataSetStruct package = DBUtils.GetDataSet("select * from qryGlaAccountWithNoBal_BRS_1Rows;");
            // After a failed query the grid keeps whatever it showed before.
            if (package.BasePackage.Result == 0)
            {
                grid.Setup(package.dataSet, "glaAccount", GV.gv.UserData.HeadersMultiline);
                grid.Columns["ACCOUNT"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }
        
        private void toolbarRefreshItem_Click(object sender, EventArgs e)
        {
            Setup();
        }

        private void buttonmerge_Click(object sender, EventArgs e)
        {
            // An account value of a single character is refused with a warning before any editor
            // is created or lock taken.
            if (grid.MyCurrentRow.Cells["Account"].Value.ToString().Length == 1)
            {
                DialogResult dialogResult = gf.pMessage(LinguisticCommon.mergeGlAccountWithoutBalance, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }


            dlgGLAccount dlg = new dlgGLAccount();
            var lockedId = grid.CurrentID;
            try
            {
                // Returning here still runs the finally block, so the unused editor is disposed.
                if (Locking.IsRecordLocked("glaAccount", grid.CurrentID)) return;
                bool OK = Locking.LockRecord("glaAccount", grid.CurrentID);

                if (dlg.Setup(grid.CurrentID) == 0)
                {
                    DialogResult dialogResult = dlg.ShowDialog();
                    // Only a confirmed edit reloads the list, so the grid reflects the saved
                    // account.
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        Setup();
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = gf.pMessage(LinguisticCommon.ErrorInsert, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgGlaWithNoBalResRow  " + ex.Message);
            }
            finally
            {
                // Uses the id read before the editor opened, so the edited account's lock is
                // released even after the list reloads.
                Locking.UnlockOwnRecord("glaAccount", lockedId);
                dlg.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGlaWithNoBalResRow));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pLabel1 = new pComponents.pLabel();
            this.grid = new pComponents.pDBGridViewSpecial_Ima2();
            this.toolbar = new pComponents.pToolStrip();
            this.toolbarNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolbarRefreshItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.toolbar.SuspendLayout();
            this.SuspendLayout();
            this.pPanel1.Location = new System.Drawing.Point(0, 363);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(6, 41);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(644, 17);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Iesācējbilancēm izskaidrojumi nav nepieciešami.";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.DisplayBlobRectangle = true;
            this.grid.GridSettings = grsWhite;
            this.grid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grid.HiddenFields")));
            this.grid.HideFieldsSetAsHidden = true;
            this.grid.Language = null;
            this.grid.Location = new System.Drawing.Point(0, 62);
            this.grid.MenuImageList = null;
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.NoOrderFields = "Disabled;Status;Parent;DiscardStrAdd;DiscardStrBook;HasDocIM;HasDocOM;DocLink";
            this.grid.OrderingColumnDiffColor = false;
            this.grid.ReadOnly = true;
            this.grid.RowTemplate.Height = 17;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowChecks = false;
            this.grid.ShowColProp = true;
            this.grid.ShowExport = true;
            this.grid.ShowZeros = true;
            this.grid.Size = new System.Drawing.Size(668, 301);
            this.grid.TabIndex = 7;
            this.grid.WrapTitle = false;
            // 
            // toolbar
            // 
            this.toolbar.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolbar.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolbar.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolbar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarNewItem,
            this.toolStripSeparator1,
            this.toolbarRefreshItem});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolbar.Size = new System.Drawing.Size(668, 31);
            this.toolbar.TabIndex = 8;
            this.toolbar.Text = "pToolStrip1";
            // 
            // toolbarNewItem
            // 
            this.toolbarNewItem.Image = global::ima.Properties.Resources.Edit_new;
            this.toolbarNewItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbarNewItem.Name = "toolbarNewItem";
            this.toolbarNewItem.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolbarNewItem.Size = new System.Drawing.Size(67, 20);
            this.toolbarNewItem.Text = "MERGE";
            this.toolbarNewItem.Click += new System.EventHandler(this.buttonmerge_Click);
            // 
            // toolbarRefreshItem
            // 
            this.toolbarRefreshItem.Image = global::ima.Properties.Resources.Refresh;
            this.toolbarRefreshItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbarRefreshItem.Name = "toolbarRefreshItem";
            this.toolbarRefreshItem.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolbarRefreshItem.Size = new System.Drawing.Size(86, 20);
            this.toolbarRefreshItem.Text = "LBL_REFRESH";
            this.toolbarRefreshItem.Click += new System.EventHandler(this.toolbarRefreshItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // dlgGlaWithNoBalResRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 399);
            this.ControlBox = true;
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgGLAccountsWithNoBalance";
            this.SaveSettings = true;
            this.Text = "Contas excluídas do balanço";
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.Controls.SetChildIndex(this.toolbar, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
