/*
 * Lets the user reorder one appliance template's fields, for names or for fields, and saves the
 * new order. Setup must run before the dialog is shown: it picks the query and order column,
 * stores that column in indexColumn, and fills the list with one item per row, each Tag holding
 * its DataRow. The up and down buttons swap order values between adjacent rows and re-sort the
 * list, and UpdateButtons enables them only where a neighbour exists. OK writes positions 1 to n
 * back in displayed order.
 */
namespace ima
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using Utils;
    using Utils.Definitions;
    using pComponents;
    using DatabaseUtils;

    public class dlgApplianceTemplateFieldOrder : Repository.dlgBase
    {
        /// <summary>
        /// Set by Setup and read by the Load handler, so Setup must run before the dialog loads.
        /// </summary>
        public bool isForNames;
        private pComponents.pListView lvFields;
        private System.Windows.Forms.ColumnHeader colField;
        private pComponents.pToolButton btnDown;
        private pComponents.pToolButton btnUp;
        private System.Windows.Forms.ImageList imlFields;

        /// <summary>
        /// Order column edited in the DataRows, passed to the sorter and written back on OK; empty
        /// until Setup runs.
        /// </summary>
        public string indexColumn = "";

        private IContainer components = null;

        public dlgApplianceTemplateFieldOrder()
        {
            InitializeComponent();
        }

        public void Setup(int TemplateID, bool IsForNames)
        {
            isForNames = IsForNames;

            string SQLSentence = "";
            if (isForNames) {
                SQLSentence = $"SELECT appliance_name_id, field_key, field_text, IF(lng_ix<>{GV.gv.UserData.LanguageID},'*','') AS default_language, name_order_index FROM epp_appliance_name_fields LEFT JOIN epp_appliance_types_names_lngs ON (appliance_type_name_id = appliance_name_id AND lng_ix = {GV.gv.UserData.LanguageID}) WHERE appliance_type_name_template_id = {TemplateID} ORDER BY name_order_index, field_key";
                indexColumn = "name_order_index";
            }
            else {
                SQLSentence = $"SELECT appliance_name_id, field_key, field_text, IF(lng_ix<>{GV.gv.UserData.LanguageID},'*','') AS default_language, field_order_index FROM epp_appliance_name_fields LEFT JOIN epp_appliances_fields_lngs ON (appliance_name_id = appliance_field_id AND lng_ix = {GV.gv.UserData.LanguageID}) WHERE appliance_name_template_id = {TemplateID} ORDER BY field_order_index, field_key";
                indexColumn = "field_order_index";
            }

            TDataSetStruct dsfields = DatabaseUtils.DBUtils.GetDataSet(SQLSentence);

            // The sorter gets the same column name that the move buttons edit before they call
            // lvFields.Sort().
            lvFields.ListViewItemSorter = new FieldsListViewSorter(indexColumn);
           
            FillList(dsfields.dataSet);
        }

        private void FillList(System.Data.DataSet dataSet)
        {
            // Clearing also drops the three placeholder items from InitializeComponent, which
            // carry no DataRow in Tag.
            lvFields.Items.Clear();

            foreach (System.Data.DataRow item in dataSet.Tables[0].Rows)
            {
                var fieldItem = new ListViewItem(item["field_text"].ToString());

                if (item["field_text"].ToString().Trim() != "") fieldItem.Text = item["field_text"].ToString();

                // The DataRow in Tag is what the move buttons edit and what OK reads
                // appliance_name_id and field_key from.
                fieldItem.Tag = item;

                var i = lvFields.Items.Add(fieldItem);
            }
        }

        private void btnUp_Click(object sender, System.EventArgs e)
        {

            // MultiSelect is off and Up is enabled only when the selection is not first, so
            // SelectedIndices[0] exists and idxSelected - 1 is at least 0.
            int idxSelected = lvFields.SelectedIndices[0];
            DataRow rowSelected = (DataRow)lvFields.Items[idxSelected].Tag;
            // Swap positions with the row above: the selected row takes the neighbour's index and
            // the neighbour takes the old one. The values are list positions, so a 1-based number
            // replaces the stored order until OK rewrites them.
            rowSelected[indexColumn] = idxSelected;

            DataRow rowPrior = (DataRow)lvFields.Items[idxSelected - 1].Tag;
            rowPrior[indexColumn] = idxSelected + 1;

            lvFields.Sort();

            // With idxSelected 2, the moved row now sits at index 1; selecting it before clearing
            // the old index keeps one item selected.
            lvFields.Items[idxSelected - 1].Selected = true;
            lvFields.Items[idxSelected].Selected = false;

            var focusResult = lvFields.Focus();
            UpdateButtons();         
        }

        private void btnDown_Click(object sender, System.EventArgs e)
        {
            int idxSelected = lvFields.SelectedIndices[0];
            DataRow rowSelected = (DataRow)lvFields.Items[idxSelected].Tag;
            // Mirror of moving up: with idxSelected 1 the selected row gets 3 and the row below
            // gets 2, so after sorting the selected row is at index 2.
            rowSelected[indexColumn] = idxSelected + 2;

            DataRow rowPrior = (DataRow)lvFields.Items[idxSelected + 1].Tag;
            rowPrior[indexColumn]= idxSelected + 1;

            lvFields.Sort();

            lvFields.Items[idxSelected + 1].Selected = true;
            lvFields.Items[idxSelected].Selected = false;

            var focusResult = lvFields.Focus();

            UpdateButtons();
        }

        private void UpdateButtons()
        {
            // Both buttons start disabled and are disabled whenever nothing is selected, so the
            // handlers never read SelectedIndices[0] on an empty selection.
            if (lvFields.SelectedIndices.Count > 0)
            {
                var idxSelected = lvFields.SelectedIndices[0];

                btnDown.Enabled = idxSelected < lvFields.Items.Count - 1;
                btnUp.Enabled = idxSelected > 0;
            }
            else btnDown.Enabled = btnUp.Enabled = false;
        }

        private void dlgApplianceTemplateFieldOrder_Load(object sender, System.EventArgs e)
        {
            if (isForNames)
            {
                this.Text = pLanguageClass.lngMain.TranslateOneValue("Orden de los nombres de campos para este tipo de aparato");
            }
        }

        private void lvFields_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
        {
            UpdateButtons();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Rewrites 1-based positions in displayed order, replacing the move buttons' temporary
            // numbers; three items get 1, 2 and 3.
            for (int itemPosition = 0;itemPosition < lvFields.Items.Count; itemPosition++)
            {
                DataRow rowItem = lvFields.Items[itemPosition].Tag as DataRow;

                // field_key goes inside a quoted SQL literal, so it is escaped first.
                string fieldKey = MySql.Data.MySqlClient.MySqlHelper.EscapeString(rowItem["field_key"].ToString());
                // Each row is updated by its own appliance_name_id, so only this template's row
                // receives the index.
                var result = DatabaseUtils.DBUtils.RunOneSQL($"UPDATE epp_appliance_name_fields SET {indexColumn} = {itemPosition + 1} WHERE appliance_name_id = {rowItem["appliance_name_id"]} AND field_key = '{fieldKey}'", false, true);
            }
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sorting is Ascending, and the Up and Down buttons are created disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgApplianceTemplateFieldOrder));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("", "1.ico");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("", 2);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("", 4);
            this.lvFields = new pComponents.pListView();
            this.colField = new System.Windows.Forms.ColumnHeader();
            this.imlFields = new System.Windows.Forms.ImageList(this.components);
            this.btnDown = new pComponents.pToolButton();
            this.btnUp = new pComponents.pToolButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Size = new System.Drawing.Size(397, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += btnOK_Click;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(197, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "torrofen_logo.ico");
            this.imlGridMenu.Images.SetKeyName(1, "carpeta_abierta.ico");
            this.imlGridMenu.Images.SetKeyName(2, "prob_convocatoria.ico");
            this.imlGridMenu.Images.SetKeyName(3, "novedades.ico");
            this.imlGridMenu.Images.SetKeyName(4, "protocolo_individual_16x16.ico");
            // 
            // lvFields
            // 
            this.lvFields.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.lvFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lvFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colField});
            this.lvFields.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvFields.HideSelection = false;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            this.lvFields.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.lvFields.Location = new System.Drawing.Point(6, 3);
            this.lvFields.MultiSelect = false;
            this.lvFields.Name = "lvFields";
            this.lvFields.ShowGroups = false;
            this.lvFields.Size = new System.Drawing.Size(350, 439);
            this.lvFields.SmallImageList = this.imlFields;
            this.lvFields.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvFields.TabIndex = 11;
            this.lvFields.UseCompatibleStateImageBehavior = false;
            this.lvFields.View = System.Windows.Forms.View.Details;
            this.lvFields.ItemSelectionChanged += lvFields_ItemSelectionChanged;
            // 
            // colField
            // 
            this.colField.Text = "field_text";
            this.colField.Width = 178;
            // 
            // imlFields
            // 
            this.imlFields.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlFields.ImageStream")));
            this.imlFields.TransparentColor = System.Drawing.Color.Transparent;
            this.imlFields.Images.SetKeyName(0, "call_blue_32x32.ico");
            this.imlFields.Images.SetKeyName(1, "chat_inp_32x32.ico");
            this.imlFields.Images.SetKeyName(2, "email_32x32.ico");
            this.imlFields.Images.SetKeyName(3, "1.ico");
            this.imlFields.Images.SetKeyName(4, "storaged_procedure.ico");
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.AutoSize = true;
            this.btnDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDown.Checked = false;
            this.btnDown.Down = false;
            this.btnDown.Enabled = false;
            this.btnDown.FlatAppearance.BorderSize = 0;
            this.btnDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDown.FormNameToStart = "";
            this.btnDown.Image = global::ima.Properties.Resources.arrow_down_blue;
            this.btnDown.Location = new System.Drawing.Point(362, 122);
            this.btnDown.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnDown.Name = "btnDown";
            this.btnDown.RightName = "";
            this.btnDown.Size = new System.Drawing.Size(22, 22);
            this.btnDown.TabIndex = 13;
            this.btnDown.TabStop = false;
            this.btnDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += btnDown_Click;
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.AutoSize = true;
            this.btnUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnUp.Checked = false;
            this.btnUp.Down = false;
            this.btnUp.Enabled = false;
            this.btnUp.FlatAppearance.BorderSize = 0;
            this.btnUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnUp.FormNameToStart = "";
            this.btnUp.Image = global::ima.Properties.Resources.arrow_up_blue;
            this.btnUp.Location = new System.Drawing.Point(362, 88);
            this.btnUp.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnUp.Name = "btnUp";
            this.btnUp.RightName = "";
            this.btnUp.Size = new System.Drawing.Size(22, 22);
            this.btnUp.TabIndex = 12;
            this.btnUp.TabStop = false;
            this.btnUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += btnUp_Click;
            // 
            // dlgApplianceTemplateFieldOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 483);
            this.ControlBox = true;
            this.Controls.Add(this.lvFields);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgApplianceTemplateFieldOrder";
            this.SaveSettings = true;
            this.Text = "Orden de los campos para este tipo de aparato";
            this.Load += dlgApplianceTemplateFieldOrder_Load;
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.btnUp, 0);
            this.Controls.SetChildIndex(this.btnDown, 0);
            this.Controls.SetChildIndex(this.lvFields, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
