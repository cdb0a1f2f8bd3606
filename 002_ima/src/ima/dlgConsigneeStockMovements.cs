/*
 * Shows one item's stock movements for one owner partner in a read-only grid. Setup stores the
 * filter values in fields and enables a timer. The first tick turns the timer off and calls
 * getData, which queries the movements view, fills derived text columns row by row, then binds the
 * result to the grid. Grid layout is loaded under the form's Name before binding and saved under
 * the same key on closing. The paint handler tints each row by the same ourowner test that getData
 * uses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Utils;
using Utils.Definitions;
using pComponents;
using Repository;

namespace ima
{
    public class dlgConsigneeStockMovements : dlgBase
    {
        public pDBGridViewSpecial_Ima2 grdMovements;
        private pTimer pTimer1;
        /// <summary>
        /// These fields hold the Setup arguments until the timer tick passes them to getData. The
        /// -1 values stay only if Setup is never called.
        /// </summary>
        private int FItemID = -1;
        private int FOwnerPartnerID = -1;
        private int FStartDate = -1;
        private int FEndDate = -1;
        private bool FShowCurrentStock = false;
        private System.ComponentModel.IContainer components = null;

        public dlgConsigneeStockMovements()
        {
            InitializeComponent();
            grdMovements.Language = pLanguageClass.lngMain;                
        }

        public void Setup(int ItemID, int OwnerPartnerID, int StartDate, int EndDate, bool ShowCurrentStock)
        {
            FItemID = ItemID;
            FOwnerPartnerID = OwnerPartnerID;
            FStartDate = StartDate;
            FEndDate = EndDate;
            FShowCurrentStock = ShowCurrentStock;

            // Loading waits for the timer's next tick, so the query runs outside Setup.
            pTimer1.Enabled = true; 
        }

        private void getData(
            int ItemID,
            int OwnerPartnerID,
            int StartDate,
            int EndDate,
            bool ShowCurrentStock)
        {
            string fConsignmentClause = "";
            // With ShowCurrentStock true, no date filter is added. Otherwise the range excludes
            // StartDate and includes EndDate: with Start 10 and End 20, eventdt 10 is dropped and
            // 20 is kept.
            if (!ShowCurrentStock)
                fConsignmentClause = string.Format("AND eventdt > {0} AND eventdt <= {1}", StartDate, EndDate);
            // The placeholders are {0} ItemID, {1} OwnerPartnerID, {2} the user's language, {3}
            // the main database name and {4} the optional date clause. Rows come back ordered by
            // insdatetime.
            TDataSetStruct t = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"SELECT *
                    FROM {3}.vuconsigneestockmovements
                        WHERE languageid = {2} AND itemid = {0}
                            AND ownerpartnerid = {1}
                            {4}
                        ORDER BY insdatetime;", 
                ItemID, OwnerPartnerID, GV.gv.UserData.LanguageID, GV.gv.IMA_MainDBName, fConsignmentClause));
            // A Result of 0 is the only path that fills and binds the grid. Any other value is
            // only logged.
            if (t.BasePackage.Result == 0)
            {
                foreach (DataRow row in t.dataSet.Tables[0].Rows)
                {
                    // For "+" rows, all three language-specific name columns are overwritten with
                    // the single name column. Rows with other signs keep the view's values.
                    switch (row["signum"].ToString())
                    {
                        case "+":
                            row["consineevevtnameBG"] = row["consineevevtname"].ToString();
                            row["consineevevtnameEN"] = row["consineevevtname"].ToString();
                            row["consineevevtnameDE"] = row["consineevevtname"].ToString();
                            break;
                        default:
                            break;
                    }

                    // The formatted quantity and the reason are joined with no separator between
                    // them.
                    row["movementdescript"] = Functions.MakeDouble(row["quantity"], 4) + row["reason"].ToString();

                    // Convert.ToString turns DBNull into an empty string, so a null ourowner takes
                    // the second label, as an empty one does.
                    if (Convert.ToString(row["ourowner"]) != "")
                        row["ourownername"] = pLanguageClass.lngMain.TranslateOneValue("НАШ СКЛАД");
                    else row["ourownername"] = pLanguageClass.lngMain.TranslateOneValue("КЛИЕНТСКИ СКЛАД");

                    // Only ids 4 to 12 get a label here. Any other id keeps the doctypename the
                    // view returned.
                    switch (row["doctypeid"].ToString())
                    {
                        case "4":
                            row["doctypename"] = pLanguageClass.lngMain.TranslateOneValue("Рецепта");
                            break;
                        case "5":
                            row["doctypename"] = pLanguageClass.lngMain.TranslateOneValue("Междусклад. сметка");
                            break;
                        case "6":
                            row["doctypename"] = pLanguageClass.lngMain.TranslateOneValue("Складова разписка");
                            break;
                        case "7":
                            row["doctypename"] = pLanguageClass.lngMain.TranslateOneValue("Натурална разписка");
                            break;
                        case "8":
                            row["doctypename"] = pLanguageClass.lngMain.TranslateOneValue("Протокол за брак");
                            break;
                        case "9":
                            row["doctypename"] = pLanguageClass.lngMain.TranslateOneValue("Панелна разписка");
                            break;
                        case "10":
                            row["doctypename"] = pLanguageClass.lngMain.TranslateOneValue("Разписка за внос");
                            break;
                        case "11":
                            row["doctypename"] = pLanguageClass.lngMain.TranslateOneValue("Разписка за износ");
                            break;
                        case "12":
                            row["doctypename"] = pLanguageClass.lngMain.TranslateOneValue("Протокол годни");
                            break;
                        default:
                            break;
                    }                    
                }

                // Saved grid properties are read under the form's Name before Setup binds the
                // data. The closing and edit handlers use the same key.
                GridFunctions.GetGridProperties(grdMovements, Name);
                grdMovements.Setup(t.dataSet, "vuConsigneeStockMovements", GV.gv.UserData.HeadersMultiline);
                // The width and alignment are set after Setup, so they apply to the columns the
                // binding created.
                grdMovements.Columns["movementdescript"].Width = 120;
                grdMovements.Columns["movementdescript"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            }
            else
            {
                // On failure the grid stays unbound and nothing is shown to the user.
                FileUtils.WriteInLogIMA("Зареждане хистори ([GetHistory]) - Грешка при извикване: " + t.BasePackage.LogMessage);
            }
        }

        private void dlgConsigneeStockMovements_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(grdMovements, this.Name);
        }

        private void grdMovements_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdMovements, this.Name);
        }

        private void grdMovements_pBeforeCellPainting(object sender, int ACol, int ARow, DataGridViewRow RowData)
        {
            // Each paint call resets the colour to white first, so a failed cell lookup leaves the
            // row white rather than keeping the previous row's tint.
            grdMovements.SpecialBackColor = Color.White;
            try
            {
                if (Convert.ToString(RowData.Cells["ourowner"].Value) != "")
                    grdMovements.SpecialBackColor = System.Drawing.Color.Honeydew;
                else grdMovements.SpecialBackColor = System.Drawing.Color.LemonChiffon;
            }
            catch (Exception ex)
            {
                // The exception text is shown once for every cell paint that fails.
                DialogResult w = MessageBox.Show(ex.Message);
            }
        }

        private void pTimer1_Tick(object sender, EventArgs e)
        {
            // Disabling before the load makes the tick run getData once per Setup call.
            pTimer1.Enabled = false;
            getData(FItemID, FOwnerPartnerID, FStartDate, FEndDate, FShowCurrentStock);
        }

		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


		#region Windows Form Designer generated code
        /// <summary>
        /// Builds the docked, read-only, full-row-select grid and wires the paint, properties,
        /// timer and closing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgConsigneeStockMovements));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdMovements = new pComponents.pDBGridViewSpecial_Ima2();
            this.pTimer1 = new pComponents.pTimer(this.components);
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovements)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 640);
            this.pPanel1.Size = new System.Drawing.Size(1100, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(900, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "blank.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "ico_chk_0.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "ico_chk_1.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "ico_chk_2.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "ico_chk_3.bmp");
            // 
            // grdMovements
            // 
            this.grdMovements.AllowUserToAddRows = false;
            this.grdMovements.AllowUserToDeleteRows = false;
            this.grdMovements.AllowUserToResizeRows = false;
            this.grdMovements.BackgroundColor = System.Drawing.Color.Silver;
            this.grdMovements.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMovements.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdMovements.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMovements.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdMovements.DisplayBlobRectangle = true;
            this.grdMovements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMovements.GridColor = System.Drawing.Color.White;
            this.grdMovements.GridSettings = new pComponents.pDBGridSettings() { BackColor = System.Drawing.Color.White, GridColor = System.Drawing.Color.White };
            this.grdMovements.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdMovements.HiddenFields")));
            this.grdMovements.HideFieldsSetAsHidden = true;
            this.grdMovements.Language = null;
            this.grdMovements.Location = new System.Drawing.Point(0, 0);
            this.grdMovements.MenuImageList = null;
            this.grdMovements.MultiSelect = false;
            this.grdMovements.Name = "grdMovements";
            this.grdMovements.NoOrderFields = resources.GetString("grdMovements.NoOrderFields");
            this.grdMovements.OrderingColumnDiffColor = false;
            this.grdMovements.ReadOnly = true;
            this.grdMovements.RowHeadersWidth = 25;
            this.grdMovements.RowTemplate.Height = 17;
            this.grdMovements.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMovements.ShowChecks = false;
            this.grdMovements.ShowColProp = true;
            this.grdMovements.ShowExport = true;
            this.grdMovements.ShowZeros = true;
            this.grdMovements.Size = new System.Drawing.Size(1100, 640);
            this.grdMovements.TabIndex = 105;
            this.grdMovements.WrapTitle = false;
            this.grdMovements.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grdMovements_pBeforeCellPainting);
            this.grdMovements.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdMovements_pOnPropChangeClick);
            // 
            // pTimer1
            // 
            this.pTimer1.Tick += new System.EventHandler(this.pTimer1_Tick);
            // 
            // dlgConsigneeStockMovements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 676);
            this.ControlBox = true;
            this.Controls.Add(this.grdMovements);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgConsigneeStockMovements";
            this.SaveSettings = true;
            this.Text = "История на движенията";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgConsigneeStockMovements_FormClosing);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grdMovements, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMovements)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
