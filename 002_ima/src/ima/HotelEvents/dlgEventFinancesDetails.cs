/*
 * Shows, in a read-only grid, the detail rows that the Events.UniversalListFinancesDetail stored
 * procedure returns for one event. The constructor builds the layout, then callers call getData
 * with the event id to run the query and fill the grid.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;

namespace ima.HotelEvents
{
    /// <summary>
    /// Třída dialogu pro zobrazeni detailu prodejů za akce.
    /// </summary>
    public class dlgEventFinancesDetails : Repository.dlgBase
    {
        private pComponents.pDBGridViewSpecial_Ima2 grdDetails;
        private IContainer components = null;

        public dlgEventFinancesDetails()
        {
            InitializeComponent();
            // Set here because InitializeComponent leaves the grid's Language null.
            this.grdDetails.Language = Utils.pLanguageClass.lngMain;
        }

        /// <summary>
        /// Nastavi data do gridu.
        /// </summary>
        /// <param name="hotev_id">ID akce</param>
        public void getData(int hotev_id)
        {
            // The int id goes into the EXEC text as its decimal digits, so 42 gives "@hotev_id =
            // 42".
            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(string.Format("EXEC [Events.UniversalListFinancesDetail] @hotev_id = {0}", hotev_id));

            grdDetails.Setup(ds.dataSet, "", GV.gv.UserData.HeadersMultiline);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEventFinancesDetails));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdDetails = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Page-New-icon.png");
            this.imlGridMenu.Images.SetKeyName(1, "Page-Edit-icon.png");
            this.imlGridMenu.Images.SetKeyName(2, "Delete-icon.png");
            this.imlGridMenu.Images.SetKeyName(3, "Properties-icon.png");
            this.imlGridMenu.Images.SetKeyName(4, "Import-icon.png");
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            this.grdDetails.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.DisplayBlobRectangle = true;
            this.grdDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetails.GridSettings = grs;
            this.grdDetails.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDetails.HiddenFields")));
            this.grdDetails.HideFieldsSetAsHidden = true;
            this.grdDetails.Language = null;
            this.grdDetails.Location = new System.Drawing.Point(0, 0);
            this.grdDetails.MenuImageList = null;
            this.grdDetails.MultiSelect = false;
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.NoOrderFields = null;
            this.grdDetails.OrderingColumnDiffColor = true;
            this.grdDetails.ReadOnly = true;
            this.grdDetails.RowTemplate.Height = 17;
            this.grdDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetails.ShowChecks = false;
            this.grdDetails.ShowColProp = true;
            this.grdDetails.ShowExport = true;
            this.grdDetails.ShowZeros = true;
            this.grdDetails.Size = new System.Drawing.Size(668, 447);
            this.grdDetails.StandardTab = true;
            this.grdDetails.TabIndex = 7;
            this.grdDetails.WrapTitle = false;
            // 
            // dlgEventFinancesDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.grdDetails);
            this.Name = "dlgEventFinancesDetails";
            this.Text = "Finance akce - detail";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grdDetails, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
