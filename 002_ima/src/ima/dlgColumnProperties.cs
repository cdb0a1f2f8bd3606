/*
 * A dialog for editing how one grid's columns are set up: their order, width, alignment and
 * visibility. The settings live in the shared GV.gv.dsGridSettings table, and only rows matching
 * FormName and GridName are used. On load, each matching row becomes a TColumnSettings item in the
 * list box. Selecting an item copies its values into the editors, and the editors' change handlers
 * write edits straight back into the selected item. The move buttons reorder the items. OK writes
 * every item back to the table, using its list position as the column index, and then closes the
 * dialog.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using pCommon;
using Utils;


namespace ima
{
    public class dlgColumnProperties : Repository.dlgBase
    {
        #region Component Designer generated code
        pComponents.pListBox pListBox1;
        pComponents.pLabel pLabel3;
        pComponents.pLabel pLabel4;
        pComponents.pTextBox txtHeaderText;
        pComponents.pLabel pLabel9;
        pComponents.pComboBox cbAlighnment;
        pComponents.pLabel pLabel10;
        pComponents.pNumericUpDown nudWidth;
        pComponents.pCheckBox chkVisible;
        pComponents.pToolButton btnMoveDown;
        pComponents.pToolButton btnMoveUp;

        /// <summary>
        /// Set FormName and GridName before the dialog loads, because loadgChild and saveRecord
        /// build their row filters from them by joining strings.
        /// </summary>
        public string FormName = "";
        public string GridName = "";

        /// <summary>
        /// While false, pListBox1_SelectedIndexChanged skips reloading the editors; the move
        /// handlers clear it for the length of a swap.
        /// </summary>
        bool bForceToChangeSelected = true;
        /// <summary>
        /// True while loadControlsForSelectedColumn fills the editors, so their change handlers do
        /// not write those values back into the item.
        /// </summary>
        bool bDuringLoad = false;
        System.ComponentModel.IContainer components = null;		// Required designer variable.

        /// Clean up any resources being used.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgColumnProperties));
            this.pListBox1 = new pComponents.pListBox();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.txtHeaderText = new pComponents.pTextBox();
            this.pLabel9 = new pComponents.pLabel();
            this.cbAlighnment = new pComponents.pComboBox();
            this.pLabel10 = new pComponents.pLabel();
            this.nudWidth = new pComponents.pNumericUpDown();
            this.chkVisible = new pComponents.pCheckBox();
            this.btnMoveUp = new pComponents.pToolButton();
            this.btnMoveDown = new pComponents.pToolButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
            this.SuspendLayout();
            //
            // pPanel1
            //
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 378);
            this.pPanel1.Size = new System.Drawing.Size(530, 36);
            //
            // btnOK
            //
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // pPanel3
            //
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(330, 1);
            this.pPanel3.TabIndex = 0;
            //
            // imlGridMenu
            //
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image1.png");
            this.imlGridMenu.Images.SetKeyName(1, "image2.png");
            this.imlGridMenu.Images.SetKeyName(2, "image3.png");
            //
            // pListBox1
            //
            this.pListBox1.FormattingEnabled = true;
            this.pListBox1.ItemHeight = 14;
            this.pListBox1.Location = new System.Drawing.Point(12, 29);
            this.pListBox1.Name = "pListBox1";
            this.pListBox1.Size = new System.Drawing.Size(230, 340);
            this.pListBox1.TabIndex = 0;
            this.pListBox1.TranslateIt = true;
            this.pListBox1.SelectedIndexChanged += new System.EventHandler(this.pListBox1_SelectedIndexChanged);
            //
            // pLabel3
            //
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 9);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(181, 16);
            this.pLabel3.TabIndex = 2;
            this.pLabel3.Text = "Columns";
            this.pLabel3.UseCompatibleTextRendering = true;
            //
            // pLabel4
            //
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(261, 238);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(286, 18);
            this.pLabel4.TabIndex = 3;
            this.pLabel4.Text = "Header text";
            this.pLabel4.UseCompatibleTextRendering = true;
            this.pLabel4.Visible = false;
            //
            // txtHeaderText
            //
            this.txtHeaderText.BackColor = System.Drawing.Color.White;
            this.txtHeaderText.DefaultValue = double.NaN;
            this.txtHeaderText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtHeaderText.Location = new System.Drawing.Point(261, 259);
            this.txtHeaderText.Name = "txtHeaderText";
            this.txtHeaderText.pColor = System.Drawing.Color.White;
            this.txtHeaderText.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtHeaderText.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtHeaderText.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtHeaderText.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtHeaderText.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtHeaderText.pText1 = "";
            this.txtHeaderText.pText2 = "";
            this.txtHeaderText.pText3 = "";
            this.txtHeaderText.pType = TEditType.etText;
            this.txtHeaderText.Size = new System.Drawing.Size(286, 22);
            this.txtHeaderText.TabIndex = 2;
            this.txtHeaderText.Value = "";
            this.txtHeaderText.Visible = false;
            this.txtHeaderText.TextChanged += new System.EventHandler(this.txtHeaderText_TextChanged);
            //
            // pLabel9
            //
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(279, 35);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(107, 18);
            this.pLabel9.TabIndex = 6;
            this.pLabel9.Text = "Alignment";
            this.pLabel9.UseCompatibleTextRendering = true;
            //
            // cbAlighnment
            //
            this.cbAlighnment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbAlighnment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlighnment.FormattingEnabled = true;
            this.cbAlighnment.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.cbAlighnment.Location = new System.Drawing.Point(406, 32);
            this.cbAlighnment.Name = "cbAlighnment";
            this.cbAlighnment.SearchValueResetInterval = 2000D;
            this.cbAlighnment.Size = new System.Drawing.Size(107, 23);
            this.cbAlighnment.TabIndex = 3;
            this.cbAlighnment.TranslateIt = true;
            this.cbAlighnment.SelectedIndexChanged += new System.EventHandler(this.cbAlighnment_SelectedIndexChanged);
            //
            // pLabel10
            //
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(279, 67);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(107, 18);
            this.pLabel10.TabIndex = 8;
            this.pLabel10.Text = "Width";
            this.pLabel10.UseCompatibleTextRendering = true;
            //
            // nudWidth
            //
            this.nudWidth.Location = new System.Drawing.Point(406, 65);
            this.nudWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudWidth.Name = "nudWidth";
            this.nudWidth.Size = new System.Drawing.Size(106, 22);
            this.nudWidth.TabIndex = 4;
            this.nudWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWidth.ValueChanged += new System.EventHandler(this.nudWidth_ValueChanged);
            //
            // chkVisible
            //
            this.chkVisible.Location = new System.Drawing.Point(279, 103);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Size = new System.Drawing.Size(141, 24);
            this.chkVisible.TabIndex = 5;
            this.chkVisible.Text = "Visible";
            this.chkVisible.UseVisualStyleBackColor = true;
            this.chkVisible.CheckedChanged += new System.EventHandler(this.chkVisible_CheckedChanged);
            //
            // btnMoveUp
            //
            this.btnMoveUp.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveUp.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnMoveUp.Checked = false;
            this.btnMoveUp.Down = false;
            this.btnMoveUp.FlatAppearance.BorderSize = 0;
            this.btnMoveUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnMoveUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnMoveUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveUp.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnMoveUp.FormNameToStart = "";
            this.btnMoveUp.Image = Properties.Resources.arrow_up_blue;
            this.btnMoveUp.Location = new System.Drawing.Point(256, 156);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.RightName = "";
            this.btnMoveUp.Size = new System.Drawing.Size(30, 28);
            this.btnMoveUp.TabIndex = 9;
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            //
            // btnMoveDown
            //
            this.btnMoveDown.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveDown.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnMoveDown.Checked = false;
            this.btnMoveDown.Down = false;
            this.btnMoveDown.FlatAppearance.BorderSize = 0;
            this.btnMoveDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnMoveDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnMoveDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveDown.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnMoveDown.FormNameToStart = "";
            this.btnMoveDown.Image = Properties.Resources.arrow_down_blue;
            this.btnMoveDown.Location = new System.Drawing.Point(256, 190);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.RightName = "";
            this.btnMoveDown.Size = new System.Drawing.Size(30, 28);
            this.btnMoveDown.TabIndex = 10;
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            //
            // dlgColumnProperties
            //
            this.ClientSize = new System.Drawing.Size(530, 414);
            this.ControlBox = true;
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.chkVisible);
            this.Controls.Add(this.nudWidth);
            this.Controls.Add(this.pLabel10);
            this.Controls.Add(this.cbAlighnment);
            this.Controls.Add(this.pLabel9);
            this.Controls.Add(this.pListBox1);
            this.Controls.Add(this.txtHeaderText);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pLabel3);
            this.Name = "dlgColumnProperties";
            this.Text = "Column properties";
            this.Load += new System.EventHandler(this.dlgColumnProperties_Load);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.txtHeaderText, 0);
            this.Controls.SetChildIndex(this.pListBox1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel9, 0);
            this.Controls.SetChildIndex(this.cbAlighnment, 0);
            this.Controls.SetChildIndex(this.pLabel10, 0);
            this.Controls.SetChildIndex(this.nudWidth, 0);
            this.Controls.SetChildIndex(this.chkVisible, 0);
            this.Controls.SetChildIndex(this.btnMoveUp, 0);
            this.Controls.SetChildIndex(this.btnMoveDown, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Constructor

        public dlgColumnProperties()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }//dlgColumnProperties

        #endregion

        #region EventHandlers

        private void dlgColumnProperties_Load(object sender, System.EventArgs e)
        {
            loadgChild();
            // Selects the first column only when at least one settings row exists.
            if (pListBox1.Items.Count == 0)
                return;
            // Setting SelectedIndex raises SelectedIndexChanged, which also reaches
            // loadControlsForSelectedColumn because bForceToChangeSelected is true at this point.
            pListBox1.SelectedIndex = 0;
            loadControlsForSelectedColumn();
        }//dlgColumnProperties_Load

        private void loadControlsForSelectedColumn()
        {
            bDuringLoad = true;
            // Assumes an item is selected; the cast fails if SelectedItem is null.
            TColumnSettings cs = (TColumnSettings)pListBox1.SelectedItem;


            // NumericUpDown throws ArgumentOutOfRangeException for values outside Minimum and
            // Maximum, which are 0 and 10000 here, so a stored width must lie in that range.
            nudWidth.Value = cs.ColWidth;
            // The stored alignment is used directly as the combo index (0 Left, 1 Center, 2
            // Right), so any other value throws.
            cbAlighnment.SelectedIndex = cs.Alignment;
            chkVisible.Checked = cs.Visible;

            bDuringLoad = false;
        }

        /// <summary>
        /// Fills the list from the shared settings rows for this form and grid, sorted by
        /// DTCOLUMNINDEX, so list position is the saved column order.
        /// </summary>
        private void loadgChild()
        {
            // Sorting by DTCOLUMNINDEX puts the rows in saved column order, which saveRecord later
            // writes back by list position.
            DataRow[] drW = GV.gv.dsGridSettings.dataSet.Tables[0].Select("FORM_NAME='" + FormName + "' AND GRID_NAME='" + GridName + "'", "DTCOLUMNINDEX");

            pListBox1.DisplayMember = "ColumnName";
            pListBox1.ValueMember = "DbName";

            foreach (DataRow dr in drW)
            {
                TColumnSettings cs = new TColumnSettings();
                // ColumnName is the translated text shown through DisplayMember; DbName keeps the
                // raw key that saveRecord matches rows on.
                cs.ColumnName = pLanguageClass.lngMain.ReturnLngOneValue(dr["DTCOLUMNDBNAME"].ToString());
                cs.DbName = dr["DTCOLUMNDBNAME"].ToString();
                cs.Alignment = FinFunc.GetObjValInt(dr["DTCOLUMNALIGNMENT"], 0);
                cs.ColWidth = FinFunc.GetObjValInt(dr["DTCOLUMNWIDTH"], 100);
                cs.Visible = gf.GetBoolVal(dr["DTCOLUMNVISIBLE"]);
                pListBox1.Items.Add(cs);
            }


        }//loadgChild

        private void pListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During a move the selected item object itself changes position, so the editors
            // already show the right values and need no reload.
            if (!bForceToChangeSelected)
            {
                return;
            }
            loadControlsForSelectedColumn();
        }

        /// <summary>
        /// Writes every listed column back to the shared table, updating the row that matches
        /// FORM_NAME, GRID_NAME and DTCOLUMNDBNAME or adding one, and stores the list index as DTCOLUMNINDEX.
        /// Example: the third item in the list gets DTCOLUMNINDEX 2.
        /// </summary>
        private void saveRecord(bool bCloseForm=true)
        {
            try
            {
                for (int i = 0; i < pListBox1.Items.Count; i++)
                {

                    DataRow[] drs = GV.gv.dsGridSettings.dataSet.Tables[0].Select(
                        "FORM_NAME='" + FormName + "' AND GRID_NAME='" + GridName + "' AND DTCOLUMNDBNAME='" + ((TColumnSettings)pListBox1.Items[i]).DbName + "'"
                        );

                    // An existing row is updated in place; otherwise a new row is added at the
                    // else branch.
                    if (drs.Length > 0)   //update
                    {
                        
                        drs[0]["DTCOLUMNVISIBLE"] = true;
                        drs[0]["DTCOLUMNALIGNMENT"] = FinFunc.GetObjValInt(((TColumnSettings)pListBox1.Items[i]).Alignment,0);
                        drs[0]["DTCOLUMNWIDTH"] = FinFunc.GetObjValInt(((TColumnSettings)pListBox1.Items[i]).ColWidth,100);
                        drs[0]["DTCOLUMNINDEX"] = i;
                        drs[0]["DTCOLUMNDBNAME"] = ((TColumnSettings)pListBox1.Items[i]).DbName;
                        drs[0]["DTCOLUMNVISIBLE"]  = ((TColumnSettings)pListBox1.Items[i]).Visible;
                        
                    }
                    else   //insert
                    {
                        // A new row also gets COLUMN_NAME, filled with the DbName, alongside
                        // DTCOLUMNDBNAME.
                        DataRow dr = GV.gv.dsGridSettings.dataSet.Tables[0].NewRow();
                        
                        dr["FORM_NAME"] = FormName;
                        dr["GRID_NAME"] = GridName;
                        dr["COLUMN_NAME"] = ((TColumnSettings)pListBox1.Items[i]).DbName;
                        
                        dr["DTCOLUMNALIGNMENT"] = FinFunc.GetObjValInt(((TColumnSettings)pListBox1.Items[i]).Alignment,0);
                        dr["DTCOLUMNWIDTH"] = FinFunc.GetObjValInt(((TColumnSettings)pListBox1.Items[i]).ColWidth,100);
                        
                        dr["DTCOLUMNINDEX"] = i;
                        dr["DTCOLUMNDBNAME"] = ((TColumnSettings)pListBox1.Items[i]).DbName;
                        dr["DTCOLUMNVISIBLE"] = ((TColumnSettings)pListBox1.Items[i]).Visible;
                        GV.gv.dsGridSettings.dataSet.Tables[0].Rows.Add(dr);
                    }

                }

            }

            catch (Exception ex)
            {
                // The error is logged and shown, but rows changed for earlier items keep their new
                // values, and DialogResult below is still set to OK when bCloseForm is true.
                FileUtils.WriteInLogIMA("ColumnProperties saveRecord: " + ex.Message);
                DialogResult dr = gf.pMessage("ColumnProperties saveRecord: ", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
            }
            // Setting DialogResult on a modal form closes it with that result.
            if(bCloseForm)
                DialogResult = System.Windows.Forms.DialogResult.OK;
            
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            saveRecord(true);
        }

        #endregion

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            try
            {
                bForceToChangeSelected = false;
                // Returns when nothing is selected or the top item is selected; the finally block
                // still restores the flag.
                if (pListBox1.SelectedIndex == -1 || pListBox1.SelectedIndex == 0)
                {
                    return;
                }

                // Example: with index 2 selected, the items at 1 and 2 exchange places and the
                // selection moves to 1, so the same column stays selected.
                object tempItem = pListBox1.Items[pListBox1.SelectedIndex];
                object itemAbove = pListBox1.Items[pListBox1.SelectedIndex - 1];

                object temp = tempItem;
                tempItem = itemAbove;
                itemAbove = temp;

                pListBox1.Items[pListBox1.SelectedIndex] = tempItem;
                pListBox1.Items[pListBox1.SelectedIndex - 1] = itemAbove;

                pListBox1.SelectedIndex -= 1;
            }
            finally
            {
                bForceToChangeSelected = true;
            }
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            try
            {
                bForceToChangeSelected = false;
                // Returns when nothing is selected or the last item is selected; the finally block
                // still restores the flag.
                if (pListBox1.SelectedIndex == -1 || pListBox1.SelectedIndex == pListBox1.Items.Count - 1)
                {
                    return;
                }

                // Example: with index 2 selected, the items at 2 and 3 exchange places and the
                // selection moves to 3, following the moved column.
                object tempItem = pListBox1.Items[pListBox1.SelectedIndex];
                object itemBelow = pListBox1.Items[pListBox1.SelectedIndex + 1];
                object temp = tempItem;
                tempItem = itemBelow;
                itemBelow = temp;

                pListBox1.Items[pListBox1.SelectedIndex] = tempItem;
                pListBox1.Items[pListBox1.SelectedIndex + 1] = itemBelow;

                pListBox1.SelectedIndex += 1;
            }
            finally
            {
                bForceToChangeSelected = true;
            }
        }

        private void txtHeaderText_TextChanged(object sender, EventArgs e)
        {

        }
        //Alignment 
        private void cbAlighnment_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips writing back while loadControlsForSelectedColumn is filling the editors.
            if (bDuringLoad)
                return;
            ((TColumnSettings)pListBox1.SelectedItem).Alignment = cbAlighnment.SelectedIndex;
        }

        //width
        private void nudWidth_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value of nudWidth is converted to an int before being stored in
            // ColWidth.
            if (bDuringLoad)
                return;
            ((TColumnSettings)pListBox1.SelectedItem).ColWidth = FinFunc.GetObjValInt((object)nudWidth.Value, 100);
        }

        //VISIBLE

        private void chkVisible_CheckedChanged(object sender, EventArgs e)
        {
            // Skips writing back while loadControlsForSelectedColumn is filling the editors.
            if (bDuringLoad)
                return;
            ((TColumnSettings)pListBox1.SelectedItem).Visible = chkVisible.Checked;
        }




    }

    /// <summary>One grid column as dlgColumnProperties lists and edits it.</summary>
    public class TColumnSettings
    {
        /// <summary>
        /// Translated label displayed in the list.
        /// </summary>
        public string ColumnName { get; set; }
        /// <summary>
        /// Untranslated key used to match the item with its DTCOLUMNDBNAME row.
        /// </summary>
        public string DbName { get; set; }
        /// <summary>
        /// Index into the alignment combo: 0 Left, 1 Center, 2 Right.
        /// </summary>
        public int Alignment { get; set; }
        public int ColWidth { get; set; }
        public bool Visible { get; set; }
    }
}
