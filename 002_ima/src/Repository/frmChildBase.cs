/*
 * MDI child base form that registers itself with the parent main form when it loads. Its name goes
 * into the parent's active forms list, and a caption button, a close button and a separator are
 * appended to the parent's main tool strip. Activation bolds the caption button, applies the page
 * rights for FormCode to the parent's New/Edit/Delete status labels, and can start a timer that
 * saves usage statistics. Deactivation restores the caption style, and a caption click brings the
 * form forward and reselects its main button and left menu node. Closing disposes the three strip
 * items and removes the name again.
 */
#region using

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ima;
using pComponents;

#endregion

namespace Repository
{
    public class frmChildBase : frmBase
    {
        #region Member Variables

        #region Private

        /// <summary>
        /// Special form to add to toolstrip menu
        /// </summary>
        private ToolStripButton tsbRemoteMenu = new ToolStripButton();
        /// <summary>
        /// Close button added right after the caption button; its click closes this form.
        /// </summary>
        private ToolStripButton tsbClose = new ToolStripButton();
        /// <summary>
        /// Separator added after the close button, so each child's pair of buttons stays apart on
        /// the main tool strip.
        /// </summary>
        private ToolStripSeparator tsbtnSeparator = new ToolStripSeparator();
        /// <summary>
        /// Used for usage statistics
        /// </summary>
        private pTimer tmrToolStripFormStats;
        /// <summary>
        /// Specifies if the form is just a report buttons form
        /// </summary>
        private bool _IsReport = false;

        /// <summary>
        /// Owns the statistics timer and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Public

        /// <summary>
        /// Menu code of the form. It becomes the caption button's Tag, the key for page rights and
        /// statistics, and the value matched against the left menu tree. An empty value skips the
        /// lookups in RemoteMenuClick.
        /// </summary>
        public string FormCode = "";

        /// <summary>
        /// Compared with the Tag text of each main menu button, so a caption click can rerun the
        /// button that opened this form.
        /// </summary>
        public string StartedFromMainButton = "";

        #endregion

        #endregion Member Variables

        #region Constructors

        public frmChildBase()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Only stores the flag; nothing in this class reads it.
        /// </summary>
        [CategoryAttribute("_Special")]
        [DefaultValueAttribute(false)]
        [Description("Specifies if the form is just a report buttons form")]
        public bool IsReport
        {
            get
            {
                return _IsReport;
            }
            set
            {
                if (_IsReport != value)
                {
                    _IsReport = value;
                }
            }
        }

        #endregion Properties

        #region Event Handlers

        #region frmChildBase_FormClosing

        /// <summary>
        /// Remove activated form from frmMain
        /// </summary>
        private void frmChildBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clean up menu items, remove from form variable
            this.tsbRemoteMenu.Dispose();
            this.tsbClose.Dispose();
            this.tsbtnSeparator.Dispose();

            // With no MDI parent, nothing was registered on load, so there is nothing to remove.
            if (this.MdiParent != null)
            {
                (this.MdiParent as frmMain).SuspendDrawing();

                (this.MdiParent as frmMain).ActiveForms.Remove(this.Name);

                (this.MdiParent as frmMain).ResumeDrawing();
            }
        }

        #endregion frmChildBase_FormClosing

        #region frmChildBase_Load

        /// <summary>
        /// When form is loaded add form menus to main menu
        /// </summary>
        private void frmChildBase_Load(object sender, EventArgs e)
        {
            // The log record is written on every load, even when there is no MDI parent.
            ima.Functions.InsertLogRecord(this.Name);

            // Add remote menu to main ToolStrip
            if (this.MdiParent != null)
            {
                (this.MdiParent as frmMain).ActiveForms.Add(this.Name);

                // Maximize form, if form is on top
                this.WindowState = FormWindowState.Maximized;

                // Style used form menu
                this.tsbRemoteMenu.Text = this.Text;
                this.tsbRemoteMenu.Padding = new Padding(10, 5, 10, 5);
                this.tsbRemoteMenu.ForeColor = Color.WhiteSmoke;
                // Carries FormCode on the strip item so the main form can identify the child from
                // its caption button.
                this.tsbRemoteMenu.Tag = this.FormCode;
                
                (this.MdiParent as frmMain).tsMain.Items.Add(this.tsbRemoteMenu);

                // Close menu
                this.tsbClose.Padding = new Padding(0, 8, 0, 5);
                this.tsbClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.tsbClose.Image = global::ima.Properties.Resources.closeFrm;
                this.tsbClose.ImageScaling = ToolStripItemImageScaling.None;
                (this.MdiParent as frmMain).tsMain.Items.Add(this.tsbClose);

                this.tsbtnSeparator.Margin = new Padding(10, 5, 10, 5);

                (this.MdiParent as frmMain).tsMain.Items.Add(this.tsbtnSeparator);

                // Handlers are attached only when the buttons are actually placed on the parent's
                // strip.
                this.tsbRemoteMenu.Click += new EventHandler(RemoteMenuClick);
                this.tsbClose.Click += new EventHandler(CloseMenuClick);

                // SetPageRight must run first, because SetRightStatusLabes reads GV.gv.pageRight
                // to style the labels.
                ima.Functions.SetPageRight(this.FormCode);
                this.SetRightStatusLabes();
            }
        }

        #endregion frmChildBase_Load

        #region RecursivEvidWebFolders

        /// <summary>
        /// Recursive search of child nodes with Unique folder name
        /// </summary>
        private void RecursivEvidWebFolders(pTreeView tvWebFolders)
        {
            // Scans the top level of the tree; the overload below walks deeper levels.
            TreeNodeCollection tncWebFolder = tvWebFolders.Nodes;
            foreach (TreeNode tnWebFolder in tncWebFolder)
            {
                ima.MenuFunctions.ImaMenuItem imiWebFolder =
                    (ima.MenuFunctions.ImaMenuItem)tnWebFolder.Tag;

                // Each node's Tag is cast to ImaMenuItem; the first node whose menu code equals
                // FormCode is selected.
                if (imiWebFolder.IMI_MenuCode == this.FormCode)
                {
                    tvWebFolders.SelectedNode = tnWebFolder;
                    
                    // Break ends only the loop at this level; a caller's loop goes on after the
                    // recursive call returns.
                    break;
                }
                else
                {
                    RecursivEvidWebFolders(tvWebFolders, tnWebFolder);
                }
            }
        }

        /// <summary>
        /// Recursive search of child nodes with Unique folder name
        /// </summary>
        private void RecursivEvidWebFolders(pTreeView tvWebFolders, TreeNode tnWebFolder)
        {
            // Depth-first walk through the children of one node.
            foreach (TreeNode tnWebChildFolder in tnWebFolder.Nodes)
            {
                ima.MenuFunctions.ImaMenuItem imiWebChildFolder =
                    (ima.MenuFunctions.ImaMenuItem)tnWebChildFolder.Tag;

                if (imiWebChildFolder.IMI_MenuCode == this.FormCode)
                {
                    tvWebFolders.SelectedNode = tnWebChildFolder;
                    break;
                }
                else
                {
                    RecursivEvidWebFolders(tvWebFolders, tnWebChildFolder);
                }
            }
        }

        #endregion RecursivEvidWebFolders

        #region tsbRemoteMenuClick

        /// <summary>
        /// When remote menu is clicked, bring form to front and select its main button and menu node
        /// </summary>
        private void RemoteMenuClick(object sender, EventArgs e)
        {
            int i;

            // The caption colors set in this class are SteelBlue and WhiteSmoke, so this test
            // passes in both states.
            if (this.tsbRemoteMenu.ForeColor != Color.White) //if remote menu selected
            {
                (this.MdiParent as frmMain).SuspendDrawing();

                this.BringToFront();

                (this.MdiParent as frmMain).ResumeDrawing();
            }

            #region check if call from main button
            // Any exception from the button loop or the tree search is swallowed, e.g. a button
            // with a null Tag. The form then stays in front without the button or node being
            // selected.
            try
            {
                if (this.FormCode != "")
                {
                    //start it as it started main!!!
                    for (i = 0; i < (this.MdiParent as ima.frmMain).pnlMainButtons.Controls.Count; i++)
                    {
                        // Only ucMainMenuButton controls are checked, and the loop does not stop
                        // at a match, so every button with an equal Tag is clicked.
                        if ((this.MdiParent as ima.frmMain).pnlMainButtons.Controls[i] is ima.ucMainMenuButton)
                        {
                            if ((((this.MdiParent as ima.frmMain).pnlMainButtons.Controls[i]) as ima.ucMainMenuButton).Tag.ToString()
                                == this.StartedFromMainButton)
                            {
                                (this.MdiParent as ima.frmMain).MainButtonNewClick((this.MdiParent as ima.frmMain).pnlMainButtons.Controls[i] as ima.ucMainMenuButton, e);
                            }
                        }
                    }
                    //compare forms has forms with the same code
                    pTreeView tvWebFolders = (this.MdiParent as ima.frmMain).tvLeftMenu;
                    this.RecursivEvidWebFolders(tvWebFolders);
                }
            }
            catch { }
            #endregion
        }

        #endregion

        #region tsbCloseClick

        /// <summary>
        /// Close raises FormClosing, which removes the strip items and the active forms entry.
        /// </summary>
        private void CloseMenuClick(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region frmChildBase_Activated

        /// <summary>
        /// When form is activated
        /// - Style template frm button
        /// - Show enabled/disable insert,edit,delete in toolstrip
        /// </summary>
        private void frmChildBase_Activated(object sender, EventArgs e)
        {
            // Style template frm menu
            this.tsbRemoteMenu.Font = new Font(this.tsbRemoteMenu.Font,
                                                    FontStyle.Bold);
            this.tsbRemoteMenu.ForeColor = Color.SteelBlue;

            // Hide/show statusbar insert/edit/delete
            ima.Functions.SetPageRight(this.FormCode);

            // SetRightStatusLabes casts the parent to frmMain and uses it, so it runs only under a
            // frmMain parent.
            if (this.MdiParent is frmMain)
            {
                this.SetRightStatusLabes();
            }

            if (!ima.SettingsFromDB.SettMain_SaveUsageStatistics) return;
            // Initialize timer for usage statistics
            this.tmrToolStripFormStats.Enabled = true;
            // The shared counter is reset on every activation, while the timer is started anew.
            GV.gv.SecondsPassed = 0;
        }

        /// <summary>
        /// For insert, edit and delete in turn, a missing right shows the parent's label struck out
        /// in dim gray, and a granted right shows it regular in forest green.
        /// </summary>
        public void SetRightStatusLabes()
        {
            //statusbar buttons
            if (!GV.gv.pageRight.canInsert)
            {
                (this.MdiParent as frmMain).tslNew.Font = new Font((this.MdiParent as frmMain).tslNew.Font,
                                        FontStyle.Strikeout);
                (this.MdiParent as frmMain).tslNew.ForeColor = Color.DimGray;
            }
            else
            {
                (this.MdiParent as frmMain).tslNew.Font = new Font((this.MdiParent as frmMain).tslNew.Font,
                                        FontStyle.Regular);
                (this.MdiParent as frmMain).tslNew.ForeColor = Color.ForestGreen;
            }

            if (!GV.gv.pageRight.canEdit)
            {
                (this.MdiParent as frmMain).tslEdit.Font = new Font((this.MdiParent as frmMain).tslEdit.Font,
                                        FontStyle.Strikeout);
                (this.MdiParent as frmMain).tslEdit.ForeColor = Color.DimGray;
            }
            else
            {
                (this.MdiParent as frmMain).tslEdit.Font = new Font((this.MdiParent as frmMain).tslEdit.Font,
                                        FontStyle.Regular);
                (this.MdiParent as frmMain).tslEdit.ForeColor = Color.ForestGreen;
            }

            if (!GV.gv.pageRight.canDelete)
            {
                (this.MdiParent as frmMain).tslDelete.Font = new Font((this.MdiParent as frmMain).tslDelete.Font,
                                        FontStyle.Strikeout);
                (this.MdiParent as frmMain).tslDelete.ForeColor = Color.DimGray;
            }
            else
            {
                (this.MdiParent as frmMain).tslDelete.Font = new Font((this.MdiParent as frmMain).tslDelete.Font,
                                        FontStyle.Regular);
                (this.MdiParent as frmMain).tslDelete.ForeColor = Color.ForestGreen;
            }
        }

        #endregion

        #region frmChildBase_Deactivate

        /// <summary>
        /// When another form is activated, remove style from form menu
        /// </summary>
        private void frmChildBase_Deactivate(object sender, EventArgs e)
        {
            // Undoes the bold and SteelBlue set on activation, so only the active child's caption
            // stands out.
            this.tsbRemoteMenu.Font = new Font(this.tsbRemoteMenu.Font,
                                                FontStyle.Regular);
            this.tsbRemoteMenu.ForeColor = Color.WhiteSmoke;
            this.tsbRemoteMenu.BackColor = Color.Transparent;
        }

        #endregion

        #region tmrMainToolStripItem_Tick

        /// <summary>
        /// Stop the timer and save usage statistics
        /// </summary>
        private void tmrMainToolStripItem_Tick(object sender, EventArgs e)
        {
            // Stop timer
            this.tmrToolStripFormStats.Enabled = false;

            // Save usage statistics
            if (!ima.SettingsFromDB.SettMain_SaveUsageStatistics) return;
            // The tick disables the timer before saving, so each activation saves at most once,
            // and only if the setting is still on.
            ima.As.Statistics.ManageStatistics(this.FormCode, true);
        }

        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the container and with it the statistics timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region InitializeComponent

        /// <summary>
        /// Besides the statistics timer with an Interval of 10, this wires the Activated,
        /// Deactivate, FormClosing and Load handlers that drive the class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChildBase));
            this.tmrToolStripFormStats = new pTimer(this.components);
            this.SuspendLayout();
            // 
            // imlGridMenu
            //
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "down");
            this.imlGridMenu.Images.SetKeyName(1, "up");
            this.imlGridMenu.Images.SetKeyName(2, "left");
            this.imlGridMenu.Images.SetKeyName(3, "right");
            this.imlGridMenu.Images.SetKeyName(4, "minus");
            // 
            // tmrToolStripFormStats
            // 
            this.tmrToolStripFormStats.Interval = 10;
            this.tmrToolStripFormStats.Tick += new System.EventHandler(this.tmrMainToolStripItem_Tick);
            // 
            // frmChildBase
            // 
            this.ClientSize = new System.Drawing.Size(668, 517);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmChildBase";
            this.Activated += new EventHandler(frmChildBase_Activated);
            this.Deactivate += new EventHandler(frmChildBase_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChildBase_FormClosing);
            this.Load += new System.EventHandler(this.frmChildBase_Load);
            this.ResumeLayout(false);

        }

        #endregion InitializeComponent
    }
}
