/*
 * A dialog for reviewing and reprocessing packages, listed in two read-only grids. The upper grid
 * holds packages of type -2 and the lower grid holds packages of type -3, optionally narrowed by
 * the combo selection. For each selected row, a reprocessing action calls the p_reverse_package
 * procedure with the row's k_gind value. It then rewrites the price fields of that package's items
 * in tab26. The whole pass runs in one transaction and ends by reloading both grids.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pCommon;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima.Financial.GeneralLedger.ErrorFix
{
    public class dlgInverseVatJFix : Repository.dlgBase
    {
        private IContainer components = null;
        private pComponents.pPanel cuscRefresh;
        private pComponents.pLabel lblTitle;
        private pComponents.pTabControl cuscPrint;
        private System.Windows.Forms.TabPage tabPhases;
        private System.Windows.Forms.TabPage tabPayments;
        private pComponents.pPanel pnlPhases;
        private pComponents.pPanel pnlPayments;
        private pComponents.pDBGridViewSpecial_Ima2 grdPhases;
        private pComponents.pDBGridViewSpecial_Ima2 grdPayments;
        /// <summary>
        /// A selected value above zero adds an i.Id_Information condition to both grid queries.
        /// </summary>
        private pComponents.pComboBox cInverseList;
        private pComponents.pLabel cInverseLbl;
        private pComponents.pButton cFixPhases;
        private pComponents.pButton cAllToFix1;
        private pComponents.pButton cSelectedToFix1;
        private pComponents.pButton cAllToFix;
        private pComponents.pButton cSelectedToFix;

        public dlgInverseVatJFix()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The top panel's cAllToFix button is bound to this handler, so that button reloads the
        /// grids and does not run cAllDoFix.
        /// </summary>
        private void cRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Both queries share PkgStatus 3 and TC in (02, 03) and differ only in PkgType. For
        /// example, a combo value of 15 appends "~and i.Id_Information = 15". A grid is set up only
        /// when the query's Result is 0; otherwise it keeps its previous rows.
        /// </summary>
        private void RefreshData()
        {
            string filter = "";
            TDataSetStruct ds;

            if (Functions.ComboSelValue(cInverseList) > 0)
                filter = "~and i.Id_Information = " + Functions.ComboSelValue(cInverseList);

            ds = DatabaseUtils.DBUtils.GetDataSet("and p.PkgStatus = 3 and p.PkgType = -2 and p.TC in (02, 03)" + filter);
            if (ds.BasePackage.Result == 0)
            {
                grdPhases.Setup(ds.dataSet, "k_gind", false);
            }

            ds = DatabaseUtils.DBUtils.GetDataSet("and p.PkgStatus = 3 and p.PkgType = -3 and p.TC in (02,03)" + filter);
            if (ds.BasePackage.Result == 0)
            {
                grdPayments.Setup(ds.dataSet, "k_gind", false);
            }
        }

        /// <summary>
        /// Prints using the pkg cell of the current grdPhases row, with -1 as the fallback value.
        /// </summary>
        private void cPrint_Click(object sender, EventArgs e)
        {
            PrintReports.PrintPurchaseInvoice(FinFunc.GetObjValInt(grdPhases.MyCurrentRow.Cells["pkg"].Value, -1), false, false, Control.ModifierKeys);
        }

        /// <summary>
        /// Bound to the hidden cAllToFix1 button.
        /// </summary>
        private void cMp1_Click(object sender, EventArgs e)
        {
        }

        private void cAllToFix_Click(object sender, EventArgs e)
        {
            cAllDoFix(grdPhases.Rows);
        }

        /// <summary>
        /// Visits every row, but only rows with Selected set are reprocessed. All reversals and
        /// updates share one transaction, so an exception anywhere undoes the whole batch, shows
        /// the message and skips the refresh. The progress dialog is disposed in every case.
        /// </summary>
        private void cAllDoFix(DataGridViewRowCollection rows)
        {
            dlgLoadDataMsg dlg = new dlgLoadDataMsg();

            dlg.prb.Visible = true;
            DatabaseUtils.DBUtils.BeginTransaction();
            try
            {
                dlg.Show();
                dlg.Refresh();
                // The maximum is the total row count because the bar advances once per row,
                // whether or not the row is selected.
                dlg.prb.Maximum = rows.Count;

                foreach (DataGridViewRow row in rows)
                {
                    dlg.prb.Value++;
                    dlg.Update();
                    // Lets the progress dialog repaint while the loop holds the UI thread.
                    Application.DoEvents();

                    if (row.Selected)
                    {
                        // The package is reversed first. Its items are then fetched by
                        // Id_Package_Payment, using the same k_gind, and written back to tab26
                        // keyed by Id_Package_Item.
                        DatabaseUtils.DBUtils.RunOneSQLwException("call p_reverse_package (0, " + FinFunc.GetObjValInt(row.Cells["k_gind"].Value, -1) + ")", false);

                        TDataSetStruct items = DatabaseUtils.DBUtils.GetDataSet("and pi.Id_Package_Payment = " + FinFunc.GetObjValInt(row.Cells["k_gind"].Value, -1));
                        MySql.Data.MySqlClient.MySqlCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
                        cmd.CommandText = "update tab26 set Ill=?Ill, PriceIll=?PriceIll, pprice=?pprice, ppriceMag=?ppriceMag where Id_Package_Item=?Id_Package_Item";

                        foreach (DataRow itemRow in items.dataSet.Tables[0].Rows)
                        {
                            // One command is reused for every item, so clearing the parameters
                            // stops values from the previous item from piling up.
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("Ill", itemRow["Ill"]));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("PriceIll", itemRow["PriceIll"]));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("pprice", itemRow["pprice"]));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("ppriceMag", itemRow["ppriceMag"]));
                            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("Id_Package_Item", itemRow["Id_Package_Item"]));
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                // Committing before RefreshData means the grids are reloaded with the committed
                // data.
                DatabaseUtils.DBUtils.Commit();
                RefreshData();
            }
            catch (Exception e)
            {
                TBaseStruct rollbackResult = DatabaseUtils.DBUtils.Rollback();
                DialogResult result = gf.pMessage(e.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
            }
            finally
            {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Bound to the cSelectedToFix1 button on the payments tab; it runs the same pass over
        /// grdPayments.
        /// </summary>
        private void cAllToFix1_Click(object sender, EventArgs e)
        {
            cAllDoFix(grdPayments.Rows);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInverseVatJFix));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cuscRefresh = new pComponents.pPanel();
            this.cAllToFix = new pComponents.pButton();
            this.lblTitle = new pComponents.pLabel();
            this.cInverseList = new pComponents.pComboBox();
            this.cInverseLbl = new pComponents.pLabel();
            this.cuscPrint = new pComponents.pTabControl();
            this.tabPhases = new System.Windows.Forms.TabPage();
            this.grdPhases = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlPhases = new pComponents.pPanel();
            this.cFixPhases = new pComponents.pButton();
            this.cSelectedToFix = new pComponents.pButton();
            this.tabPayments = new System.Windows.Forms.TabPage();
            this.grdPayments = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlPayments = new pComponents.pPanel();
            this.cAllToFix1 = new pComponents.pButton();
            this.cSelectedToFix1 = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.cuscRefresh.SuspendLayout();
            this.cuscPrint.SuspendLayout();
            this.tabPhases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPhases)).BeginInit();
            this.pnlPhases.SuspendLayout();
            this.tabPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayments)).BeginInit();
            this.pnlPayments.SuspendLayout();
            this.SuspendLayout();
            //
            // pPanel1
            //
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 620);
            this.pPanel1.Size = new System.Drawing.Size(976, 36);
            //
            // pPanel3
            //
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(776, 1);
            //
            // imlGridMenu
            //
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            //
            // cuscRefresh
            //
            this.cuscRefresh.Controls.Add(this.cAllToFix);
            this.cuscRefresh.Controls.Add(this.cInverseLbl);
            this.cuscRefresh.Controls.Add(this.cInverseList);
            this.cuscRefresh.Controls.Add(this.lblTitle);
            this.cuscRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.cuscRefresh.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.cuscRefresh.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.cuscRefresh.Location = new System.Drawing.Point(0, 0);
            this.cuscRefresh.Name = "cuscRefresh";
            this.cuscRefresh.Size = new System.Drawing.Size(976, 135);
            this.cuscRefresh.TabIndex = 1;
            //
            // cAllToFix
            //
            this.cAllToFix.Image = global::ima.Properties.Resources.Refresh;
            this.cAllToFix.Location = new System.Drawing.Point(350, 95);
            this.cAllToFix.Name = "cAllToFix";
            this.cAllToFix.Size = new System.Drawing.Size(103, 23);
            this.cAllToFix.TabIndex = 140;
            this.cAllToFix.Text = "Fix All";
            this.cAllToFix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cAllToFix.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cAllToFix.UseVisualStyleBackColor = true;
            this.cAllToFix.Click += new System.EventHandler(this.cRefresh_Click);
            //
            // lblTitle
            //
            this.lblTitle.Int1 = 0;
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.pText1 = "";
            this.lblTitle.pText2 = "";
            this.lblTitle.pText3 = "";
            this.lblTitle.Size = new System.Drawing.Size(797, 57);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = resources.GetString("lblTitle.Text");
            this.lblTitle.UseCompatibleTextRendering = true;
            //
            // cInverseList
            //
            this.cInverseList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cInverseList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cInverseList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cInverseList.FormattingEnabled = true;
            this.cInverseList.Location = new System.Drawing.Point(12, 96);
            this.cInverseList.Name = "cInverseList";
            this.cInverseList.SearchValueResetInterval = 2000D;
            this.cInverseList.Size = new System.Drawing.Size(319, 22);
            this.cInverseList.TabIndex = 138;
            this.cInverseList.TranslateIt = false;
            //
            // cInverseLbl
            //
            this.cInverseLbl.Int1 = 0;
            this.cInverseLbl.Location = new System.Drawing.Point(12, 78);
            this.cInverseLbl.Name = "cInverseLbl";
            this.cInverseLbl.pText1 = "";
            this.cInverseLbl.pText2 = "";
            this.cInverseLbl.pText3 = "";
            this.cInverseLbl.Size = new System.Drawing.Size(174, 16);
            this.cInverseLbl.TabIndex = 139;
            this.cInverseLbl.Text = "Италиански фактури ДДС-J:";
            this.cInverseLbl.UseCompatibleTextRendering = true;
            //
            // cuscPrint
            //
            this.cuscPrint.Controls.Add(this.tabPhases);
            this.cuscPrint.Controls.Add(this.tabPayments);
            this.cuscPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cuscPrint.Location = new System.Drawing.Point(0, 135);
            this.cuscPrint.Name = "cuscPrint";
            this.cuscPrint.SelectedIndex = 0;
            this.cuscPrint.Size = new System.Drawing.Size(976, 485);
            this.cuscPrint.TabIndex = 2;
            //
            // tabPhases
            //
            this.tabPhases.Controls.Add(this.grdPhases);
            this.tabPhases.Controls.Add(this.pnlPhases);
            this.tabPhases.Location = new System.Drawing.Point(4, 24);
            this.tabPhases.Name = "tabPhases";
            this.tabPhases.Padding = new System.Windows.Forms.Padding(3);
            this.tabPhases.Size = new System.Drawing.Size(968, 457);
            this.tabPhases.TabIndex = 0;
            this.tabPhases.Text = "Фази";
            this.tabPhases.UseVisualStyleBackColor = true;
            //
            // grdPhases
            //
            this.grdPhases.AllowUserToAddRows = false;
            this.grdPhases.AllowUserToDeleteRows = false;
            this.grdPhases.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPhases.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPhases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPhases.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdPhases.DisplayBlobRectangle = true;
            this.grdPhases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPhases.GridSettings = grs;
            this.grdPhases.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdPhases.HiddenFields")));
            this.grdPhases.HideFieldsSetAsHidden = true;
            this.grdPhases.Language = null;
            this.grdPhases.Location = new System.Drawing.Point(3, 44);
            this.grdPhases.MenuImageList = null;
            this.grdPhases.Name = "grdPhases";
            this.grdPhases.NoOrderFields = null;
            this.grdPhases.OrderingColumnDiffColor = true;
            this.grdPhases.ReadOnly = true;
            this.grdPhases.RowTemplate.Height = 17;
            this.grdPhases.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPhases.ShowChecks = false;
            this.grdPhases.ShowColProp = true;
            this.grdPhases.ShowExport = true;
            this.grdPhases.ShowZeros = false;
            this.grdPhases.Size = new System.Drawing.Size(962, 410);
            this.grdPhases.TabIndex = 7;
            this.grdPhases.WrapTitle = false;
            //
            // pnlPhases
            //
            this.pnlPhases.Controls.Add(this.cFixPhases);
            this.pnlPhases.Controls.Add(this.cSelectedToFix);
            this.pnlPhases.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPhases.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPhases.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPhases.Location = new System.Drawing.Point(3, 3);
            this.pnlPhases.Name = "pnlPhases";
            this.pnlPhases.Size = new System.Drawing.Size(962, 41);
            this.pnlPhases.TabIndex = 0;
            //
            // cFixPhases
            //
            this.cFixPhases.Image = global::ima.Properties.Resources.row_preferences;
            this.cFixPhases.Location = new System.Drawing.Point(5, 12);
            this.cFixPhases.Name = "cFixPhases";
            this.cFixPhases.Size = new System.Drawing.Size(174, 23);
            this.cFixPhases.TabIndex = 143;
            this.cFixPhases.Text = "ОНОВИ";
            this.cFixPhases.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cFixPhases.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cFixPhases.UseVisualStyleBackColor = true;
            this.cFixPhases.Click += new System.EventHandler(this.cAllToFix_Click);
            //
            // cSelectedToFix
            //
            this.cSelectedToFix.Image = global::ima.Properties.Resources.Printer;
            this.cSelectedToFix.Location = new System.Drawing.Point(363, 12);
            this.cSelectedToFix.Name = "cSelectedToFix";
            this.cSelectedToFix.Size = new System.Drawing.Size(103, 23);
            this.cSelectedToFix.TabIndex = 142;
            this.cSelectedToFix.Text = "Фаза";
            this.cSelectedToFix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cSelectedToFix.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cSelectedToFix.UseVisualStyleBackColor = true;
            this.cSelectedToFix.Click += new System.EventHandler(this.cPrint_Click);
            //
            // tabPayments
            //
            this.tabPayments.Controls.Add(this.grdPayments);
            this.tabPayments.Controls.Add(this.pnlPayments);
            this.tabPayments.Location = new System.Drawing.Point(4, 24);
            this.tabPayments.Name = "tabPayments";
            this.tabPayments.Padding = new System.Windows.Forms.Padding(3);
            this.tabPayments.Size = new System.Drawing.Size(968, 457);
            this.tabPayments.TabIndex = 1;
            this.tabPayments.Text = "Плащане";
            this.tabPayments.UseVisualStyleBackColor = true;
            //
            // grdPayments
            //
            this.grdPayments.AllowUserToAddRows = false;
            this.grdPayments.AllowUserToDeleteRows = false;
            this.grdPayments.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPayments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPayments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPayments.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdPayments.DisplayBlobRectangle = true;
            this.grdPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPayments.GridSettings = grs;
            this.grdPayments.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdPayments.HiddenFields")));
            this.grdPayments.HideFieldsSetAsHidden = true;
            this.grdPayments.Language = null;
            this.grdPayments.Location = new System.Drawing.Point(3, 44);
            this.grdPayments.MenuImageList = null;
            this.grdPayments.Name = "grdPayments";
            this.grdPayments.NoOrderFields = null;
            this.grdPayments.OrderingColumnDiffColor = true;
            this.grdPayments.ReadOnly = true;
            this.grdPayments.RowTemplate.Height = 17;
            this.grdPayments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPayments.ShowChecks = false;
            this.grdPayments.ShowColProp = true;
            this.grdPayments.ShowExport = true;
            this.grdPayments.ShowZeros = false;
            this.grdPayments.Size = new System.Drawing.Size(962, 410);
            this.grdPayments.TabIndex = 7;
            this.grdPayments.WrapTitle = false;
            //
            // pnlPayments
            //
            this.pnlPayments.Controls.Add(this.cSelectedToFix1);
            this.pnlPayments.Controls.Add(this.cAllToFix1);
            this.pnlPayments.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPayments.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPayments.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPayments.Location = new System.Drawing.Point(3, 3);
            this.pnlPayments.Name = "pnlPayments";
            this.pnlPayments.Size = new System.Drawing.Size(962, 41);
            this.pnlPayments.TabIndex = 1;
            //
            // cAllToFix1
            //
            this.cAllToFix1.Image = global::ima.Properties.Resources.Printer;
            this.cAllToFix1.Location = new System.Drawing.Point(288, 12);
            this.cAllToFix1.Name = "cAllToFix1";
            this.cAllToFix1.Size = new System.Drawing.Size(103, 23);
            this.cAllToFix1.TabIndex = 141;
            this.cAllToFix1.Text = "Фаза";
            this.cAllToFix1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cAllToFix1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cAllToFix1.UseVisualStyleBackColor = true;
            this.cAllToFix1.Visible = false;
            this.cAllToFix1.Click += new System.EventHandler(this.cMp1_Click);
            //
            // cSelectedToFix1
            //
            this.cSelectedToFix1.Image = global::ima.Properties.Resources.row_preferences;
            this.cSelectedToFix1.Location = new System.Drawing.Point(5, 12);
            this.cSelectedToFix1.Name = "cSelectedToFix1";
            this.cSelectedToFix1.Size = new System.Drawing.Size(174, 23);
            this.cSelectedToFix1.TabIndex = 144;
            this.cSelectedToFix1.Text = "ОНОВИ";
            this.cSelectedToFix1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cSelectedToFix1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cSelectedToFix1.UseVisualStyleBackColor = true;
            this.cSelectedToFix1.Click += new System.EventHandler(this.cAllToFix1_Click);
            //
            // dlgInverseVatJFix
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 656);
            this.ControlBox = true;
            this.Controls.Add(this.cuscPrint);
            this.Controls.Add(this.cuscRefresh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgInverseVatJFix";
            this.SaveSettings = true;
            this.Text = "dlgInverseVatJFix";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cuscRefresh, 0);
            this.Controls.SetChildIndex(this.cuscPrint, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.cuscRefresh.ResumeLayout(false);
            this.cuscPrint.ResumeLayout(false);
            this.tabPhases.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPhases)).EndInit();
            this.pnlPhases.ResumeLayout(false);
            this.tabPayments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPayments)).EndInit();
            this.pnlPayments.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
