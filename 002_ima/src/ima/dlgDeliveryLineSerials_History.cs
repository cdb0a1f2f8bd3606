/*
 * Shows a read-only grid with the history of one serial on one position of a delivery letter. The
 * caller passes the delivery letter ID, position ID, serial ID and direction to Setup. Setup
 * stores them in fields and calls RevealDataInGrid, which picks one of two queries by direction
 * and runs it with those three IDs. It then replaces each row's Position_ID with a date formatted
 * from Confirmed and binds the result to the grid, keyed on DeliveryLetterLineSerial_ID. OK is
 * hidden, so the dialog is closed through btnCancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Repository;

namespace ima
{
    /// <summary>
    /// ShowDialog seznam karet aktivních identifikaèních sítítím vypisem vsech informaci
    /// </summary>
    public class dlgDeliveryLineSerials_History : dlgBase
    {

        private pComponents.pDBGridViewSpecial_Ima2 gridSerialHistory;

        /// <summary>
        /// These fields hold -1 and dlt_in until Setup assigns the caller's values.
        /// </summary>
        private int DeliveryLatter_Id = -1;
        private int Position_Id = -1;
        private int pDeliveryLetterLineSerial_ID = -1;
        private SysEnums.seDeliveryLetterType inOutType = SysEnums.seDeliveryLetterType.dlt_in;

        private System.ComponentModel.IContainer components = null;

        public dlgDeliveryLineSerials_History()
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer code sets Language to null.
            gridSerialHistory.Language = Utils.pLanguageClass.lngMain;
        }

        #region privatni metody

        /// <summary>
        /// metoda pro obnoveni zobrazeni dat v dialogu
        /// </summary>
        /// <param name="cityID"></param>
        private void RevealDataInGrid(int cityID)
        {
            string sql = "";
            // Only dlt_out and dlt_tiep use the first query, which reads delivery_letter_serial
            // directly where StockDescription_ID equals the serial ID. In that query DateIn and
            // DateOut both come from the same created_stamp.
            if (inOutType == SysEnums.seDeliveryLetterType.dlt_out || inOutType == SysEnums.seDeliveryLetterType.dlt_tiep)
                sql = @"
SELECT ds.DeliveryLetterLineSerial_ID, ds.DeliveryLetterLine_ID, ds.Position_ID, ds.StockActionLine_ID, ds.StockStatus_ID, sals.created_stamp Confirmed, sa.date_action ActionDate, ds.created_stamp DateIn, ds.created_stamp DateOut, ds.StockDescription_ID, sl.stock_code
 FROM delivery_letter_serial ds
inner join stock_action_line sals on sals.stock_action_line_id = ds.StockActionLine_ID
inner join stock_action sa on sa.stock_action_id = sals.stock_action_id

left outer join delivery_letter_line dll on dll.delivery_letter_line_id = ds.delivery_letter_line_id
left outer join product_sizes sl on dll.product_size_id = sl.product_size_id
WHERE ds.DeliveryLetter_ID = ?delivery_letter_id and ds.Position_ID = ?position_id and ds.StockDescription_ID = ?serial_id order by Confirmed";
            else
                sql = @"
select 
art.DeliveryLetterLineSerial_ID, dll.DeliveryLetterLine_ID, di.Position_ID, di.StockActionLine_ID, di.StockStatus_ID, di.created_stamp Confirmed, sa.date_action ActionDate, di.created_stamp DateIn, do.created_stamp DateOut, di.StockDescription_ID, sl.stock_code
from delivery_letter_line_serial_in_out do
left outer join delivery_letter_serial di on di.DeliveryLetterLineSerial_ID = do.DeliveryLetterLineSerial_InID
inner join stock_action_line sals on sals.stock_action_line_id = di.StockActionLine_ID
inner join stock_action sa on sa.stock_action_id = sals.stock_action_id
left join delivery_letter_serial art ON art.DeliveryLetterLineSerial_ID = di.ArticleSerialID
left outer join delivery_letter_line_seq dlls on art.delivery_letter_line_seq_id = dlls.delivery_letter_line_seq_id
left outer join delivery_letter_line dll on dlls.delivery_letter_line_id = dll.delivery_letter_line_id
left outer join product_sizes sl on dll.product_size_id = sl.product_size_id
inner join delivery_letter dl on di.DeliveryLetter_ID = dl.DeliveryLetter_ID
left outer join stock_status ss on di.StockStatus_ID = ss.StockStatus_ID
WHERE do.DeliveryLetterLineSerial_OutID = ?serial_id and di.DeliveryLetter_ID = ?delivery_letter_id and di.Position_ID = ?position_id order by Confirmed";

            // Both queries take the same three parameters, so the names must match the
            // placeholders in whichever query was chosen.
            MySql.Data.MySqlClient.MySqlParameter[] sqlParams =
            {  new MySql.Data.MySqlClient.MySqlParameter("?delivery_letter_id", (object)DeliveryLatter_Id),
                new MySql.Data.MySqlClient.MySqlParameter("?position_id", (object)Position_Id),
                new MySql.Data.MySqlClient.MySqlParameter("?serial_id", (object)pDeliveryLetterLineSerial_ID),
            };

            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(sql, sqlParams);

            // On a database error the grid is never set up, so it stays as InitializeComponent
            // left it.
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("gridSerialHistory: " + ds.BasePackage.LogMessage);

                return;
            }

            // Convert.ToInt32 throws if Confirmed is null in any row, so every returned row needs
            // a Confirmed value.
            foreach (System.Data.DataRow dataRow in ds.dataSet.Tables[0].Rows)
            {
                dataRow["Position_ID"] = Utils.gf.IntToDateS(Convert.ToInt32( dataRow["Confirmed"] ));
            }

            // DeliveryLetterLineSerial_ID is the key column, and Locate later uses it to find a
            // row.
            gridSerialHistory.Setup(ds.dataSet, "DeliveryLetterLineSerial_ID", GV.gv.UserData.HeadersMultiline);
            
            // These four columns share the spare width, while the key column below is fixed at 70
            // pixels.
            gridSerialHistory.Columns["StockDescription_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridSerialHistory.Columns["Position_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridSerialHistory.Columns["StockStatus_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridSerialHistory.Columns["stock_code"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            
            gridSerialHistory.Columns["DeliveryLetterLineSerial_ID"].Width = 70;
            // Passing -1 skips positioning, and Setup always passes -1, so after loading the grid
            // keeps its default position.
            if (cityID != -1)
                gridSerialHistory.Locate("DeliveryLetterLineSerial_ID", cityID);
        }

        #endregion

        #region public metody
        
        public void Setup(int dll_ID, int pl_ID,int sl_ID, SysEnums.seDeliveryLetterType inOutType)
        {
            // The values must be stored before RevealDataInGrid runs, because the query parameters
            // are read from these fields. Calling Setup again reloads the grid with the new
            // values.
            DeliveryLatter_Id = dll_ID;
            Position_Id = pl_ID;
            pDeliveryLetterLineSerial_ID = sl_ID;
            this.inOutType = inOutType;
            RevealDataInGrid(-1);
        }

        #endregion

        #region Designer section

        #region PROTECTED

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region PRIVATE

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDeliveryLineSerials_History));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridSerialHistory = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSerialHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Properties.Resources.check2;
            this.btnCancel.Text = "Zat";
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
            // gridSerialHistory
            // 
            this.gridSerialHistory.AllowUserToAddRows = false;
            this.gridSerialHistory.AllowUserToDeleteRows = false;
            this.gridSerialHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSerialHistory.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSerialHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridSerialHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSerialHistory.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridSerialHistory.DisplayBlobRectangle = true;
            this.gridSerialHistory.GridSettings = grsWhite;
            this.gridSerialHistory.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridSerialHistory.HiddenFields")));
            this.gridSerialHistory.Language = null;
            this.gridSerialHistory.Location = new System.Drawing.Point(0, 0);
            this.gridSerialHistory.MenuImageList = null;
            this.gridSerialHistory.MultiSelect = false;
            this.gridSerialHistory.Name = "gridSerialHistory";
            this.gridSerialHistory.NoOrderFields = null;
            this.gridSerialHistory.OrderingColumnDiffColor = false;
            this.gridSerialHistory.ReadOnly = true;
            this.gridSerialHistory.RowHeadersWidth = 55;
            this.gridSerialHistory.RowTemplate.Height = 17;
            this.gridSerialHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSerialHistory.ShowChecks = false;
            this.gridSerialHistory.ShowColProp = false;
            this.gridSerialHistory.ShowExport = true;
            this.gridSerialHistory.ShowZeros = true;
            this.gridSerialHistory.Size = new System.Drawing.Size(668, 447);
            this.gridSerialHistory.TabIndex = 9;
            this.gridSerialHistory.WrapTitle = false;
            // 
            // dlgDeliveryLineSerials_History
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.gridSerialHistory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgDeliveryLineSerials_History";
            this.SaveSettings = true;
            this.Text = "dlgCitiesList";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.gridSerialHistory, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSerialHistory)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        #endregion
    }
}
