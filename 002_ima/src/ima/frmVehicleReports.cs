/*
 * A child form shows six labelled report buttons, each a ucReportStart row. InitializeComponent
 * wires each row's OnButtonClicked to one ButtonClicked handler. That handler builds the matching
 * report dialog, calls Setup, shows it modally and then disposes it.
 */
namespace ima
{
    using Repository;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmVehicleReports : frmChildBase
    {
        /// <summary>
        /// Rows are stacked at x 7 and are 38 pixels apart vertically (11, 49, 87 … 201), so a new
        /// row would go at 239.
        /// </summary>
        private ucReportStart ucReportStart1;
        private ucReportStart ucReportStart2;
        private ucReportStart ucReportStart3;
        private ucReportStart ucReportStart4;
        private ucReportStart ucReportStart5;
        private ucReportStart ucReportStart6;
        /// <summary>
        /// The container is disposed with the form only when it is non-null.
        /// </summary>
        private IContainer components = null;

        public frmVehicleReports()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Setup runs before ShowDialog so the dialog is prepared before it appears. Dispose
        /// follows because a form shown modally is not disposed when it closes.
        /// </summary>
        private void ButtonClicked1(object sender)
        {
            dlgRepVehCostPerKm km2 = new dlgRepVehCostPerKm();
            km2.Setup();
            DialogResult result = km2.ShowDialog();
            km2.Dispose();
        }

        private void ButtonClicked2(object sender)
        {
            dlgRepVehInsuranceCost cost2 = new dlgRepVehInsuranceCost();
            cost2.Setup();
            DialogResult result = cost2.ShowDialog();
            cost2.Dispose();
        }

        private void ButtonClicked3(object sender)
        {
            dlgRepVehServiceCost cost2 = new dlgRepVehServiceCost();
            cost2.Setup();
            DialogResult result = cost2.ShowDialog();
            cost2.Dispose();
        }

        private void ButtonClicked4(object sender)
        {
            dlgRepVehMaintenanceCost cost2 = new dlgRepVehMaintenanceCost();
            cost2.Setup();
            DialogResult result = cost2.ShowDialog();
            cost2.Dispose();
        }

        private void ButtonClicked5(object sender)
        {
            dlgRepVehFuelCost cost2 = new dlgRepVehFuelCost();
            cost2.Setup();
            DialogResult result = cost2.ShowDialog();
            cost2.Dispose();
        }

        private void ButtonClicked6(object sender)
        {
            dlgRepVehRepairHistory history2 = new dlgRepVehRepairHistory();
            history2.Setup();
            DialogResult result = history2.ShowDialog();
            history2.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each row is anchored left, right and top, so it stretches with the form's width while
        /// keeping its height of 30.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmVehicleReports));
            this.ucReportStart1 = new ucReportStart();
            this.ucReportStart2 = new ucReportStart();
            this.ucReportStart3 = new ucReportStart();
            this.ucReportStart4 = new ucReportStart();
            this.ucReportStart5 = new ucReportStart();
            this.ucReportStart6 = new ucReportStart();
            base.SuspendLayout();
            this.imlGridMenu.ImageStream = (ImageListStreamer) resources.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            this.ucReportStart1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.ucReportStart1.ButtonForeColor = Color.Empty;
            this.ucReportStart1.ButtonText = "Cost Per Km";
            this.ucReportStart1.ButtonWidth = 200;
            this.ucReportStart1.LabelText = "Cost Per Km";
            this.ucReportStart1.Location = new Point(7, 11);
            this.ucReportStart1.Name = "ucReportStart1";
            this.ucReportStart1.Size = new Size(0x414, 30);
            this.ucReportStart1.TabIndex = 8;
            this.ucReportStart1.OnButtonClicked += new ucReportStart.TButtonClicked(this.ButtonClicked1);
            this.ucReportStart2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.ucReportStart2.ButtonForeColor = Color.Empty;
            this.ucReportStart2.ButtonText = "Insurance Cost";
            this.ucReportStart2.ButtonWidth = 200;
            this.ucReportStart2.LabelText = "Insurance Cost";
            this.ucReportStart2.Location = new Point(7, 0x31);
            this.ucReportStart2.Name = "ucReportStart2";
            this.ucReportStart2.Size = new Size(0x414, 30);
            this.ucReportStart2.TabIndex = 8;
            this.ucReportStart2.OnButtonClicked += new ucReportStart.TButtonClicked(this.ButtonClicked2);
            this.ucReportStart3.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.ucReportStart3.ButtonForeColor = Color.Empty;
            this.ucReportStart3.ButtonText = "Service Cost";
            this.ucReportStart3.ButtonWidth = 200;
            this.ucReportStart3.LabelText = "Service Cost";
            this.ucReportStart3.Location = new Point(7, 0x57);
            this.ucReportStart3.Name = "ucReportStart3";
            this.ucReportStart3.Size = new Size(0x414, 30);
            this.ucReportStart3.TabIndex = 8;
            this.ucReportStart3.OnButtonClicked += new ucReportStart.TButtonClicked(this.ButtonClicked3);
            this.ucReportStart4.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.ucReportStart4.ButtonForeColor = Color.Empty;
            this.ucReportStart4.ButtonText = "Maintenance Cost";
            this.ucReportStart4.ButtonWidth = 200;
            this.ucReportStart4.LabelText = "Maintenance Cost";
            this.ucReportStart4.Location = new Point(7, 0x7d);
            this.ucReportStart4.Name = "ucReportStart4";
            this.ucReportStart4.Size = new Size(0x414, 30);
            this.ucReportStart4.TabIndex = 8;
            this.ucReportStart4.OnButtonClicked += new ucReportStart.TButtonClicked(this.ButtonClicked4);
            this.ucReportStart5.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.ucReportStart5.ButtonForeColor = Color.Empty;
            this.ucReportStart5.ButtonText = "Fuel Cost";
            this.ucReportStart5.ButtonWidth = 200;
            this.ucReportStart5.LabelText = "Fuel Cost";
            this.ucReportStart5.Location = new Point(7, 0xa3);
            this.ucReportStart5.Name = "ucReportStart5";
            this.ucReportStart5.Size = new Size(0x414, 30);
            this.ucReportStart5.TabIndex = 8;
            this.ucReportStart5.OnButtonClicked += new ucReportStart.TButtonClicked(this.ButtonClicked5);
            this.ucReportStart6.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.ucReportStart6.ButtonForeColor = Color.Empty;
            this.ucReportStart6.ButtonText = "Repair History";
            this.ucReportStart6.ButtonWidth = 200;
            this.ucReportStart6.LabelText = "Repair History";
            this.ucReportStart6.Location = new Point(7, 0xc9);
            this.ucReportStart6.Name = "ucReportStart6";
            this.ucReportStart6.Size = new Size(0x414, 30);
            this.ucReportStart6.TabIndex = 8;
            this.ucReportStart6.OnButtonClicked += new ucReportStart.TButtonClicked(this.ButtonClicked6);
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x423, 0x195);
            base.Controls.Add(this.ucReportStart6);
            base.Controls.Add(this.ucReportStart5);
            base.Controls.Add(this.ucReportStart4);
            base.Controls.Add(this.ucReportStart3);
            base.Controls.Add(this.ucReportStart2);
            base.Controls.Add(this.ucReportStart1);
            base.Name = "frmVehicleReports";
            this.Text = "Vehicle Reports";
            base.ResumeLayout(false);
        }
    }
}
