using System;
using System.Windows.Forms;
using Utils;

namespace ima
{
	/// <summary>
	/// Enters a GPS position in degrees, minutes and seconds with its hemisphere (N/S, E/W); Setup
	/// shows the decimal degrees it is given and OK gives the position back in latitude and longitude
	/// (decimal degrees, negative for S and W).
	/// </summary>
	public class dlgGpsDegrees : Repository.dlgBase
	{
		private pComponents.pLabel lblLatitude;
		private pComponents.pLabel lblLongitude;
		private pComponents.pNumericUpDown nudLatDeg;
		private pComponents.pNumericUpDown nudLatMin;
		private pComponents.pNumericUpDown nudLatSec;
		private pComponents.pComboBox cbLatHemisphere;
		private pComponents.pNumericUpDown nudLonDeg;
		private pComponents.pNumericUpDown nudLonMin;
		private pComponents.pNumericUpDown nudLonSec;
		private pComponents.pComboBox cbLonHemisphere;

		public double latitude = 0;
		public double longitude = 0;

		public dlgGpsDegrees() : base()
		{
			InitializeComponent();
		}

		public void Setup(double latitude, double longitude)
		{
			this.latitude = latitude;
			this.longitude = longitude;
			ShowDegrees(latitude, nudLatDeg, nudLatMin, nudLatSec, cbLatHemisphere);
			ShowDegrees(longitude, nudLonDeg, nudLonMin, nudLonSec, cbLonHemisphere);
		}

		/// <summary>
		/// Splits decimal degrees into whole degrees, minutes and seconds; the sign picks the
		/// hemisphere (index 1: S or W).
		/// </summary>
		private static void ShowDegrees(double value, NumericUpDown deg, NumericUpDown min, NumericUpDown sec, ComboBox hemisphere)
		{
			hemisphere.SelectedIndex = value < 0 ? 1 : 0;
			decimal rest = Math.Abs((decimal)value);
			decimal d = Math.Floor(rest);
			rest = (rest - d) * 60;
			decimal m = Math.Floor(rest);
			decimal s = Math.Round((rest - m) * 60, 3);
			if (s >= 60) { s = 0; m++; }
			if (m >= 60) { m = 0; d++; }
			deg.Value = Math.Min(d, deg.Maximum);
			min.Value = m;
			sec.Value = s;
		}

		private static double ReadDegrees(NumericUpDown deg, NumericUpDown min, NumericUpDown sec, ComboBox hemisphere)
		{
			double value = (double)(deg.Value + min.Value / 60 + sec.Value / 3600);
			return hemisphere.SelectedIndex == 1 ? -value : value;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			latitude = ReadDegrees(nudLatDeg, nudLatMin, nudLatSec, cbLatHemisphere);
			longitude = ReadDegrees(nudLonDeg, nudLonMin, nudLonSec, cbLonHemisphere);
			if (Math.Abs(latitude) > 90 || Math.Abs(longitude) > 180)
			{
				gf.pMessage(gf.tr("A szélesség legfeljebb 90, a hosszúság legfeljebb 180 fok."), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.lblLatitude = new pComponents.pLabel();
			this.lblLongitude = new pComponents.pLabel();
			this.nudLatDeg = new pComponents.pNumericUpDown();
			this.nudLatMin = new pComponents.pNumericUpDown();
			this.nudLatSec = new pComponents.pNumericUpDown();
			this.cbLatHemisphere = new pComponents.pComboBox();
			this.nudLonDeg = new pComponents.pNumericUpDown();
			this.nudLonMin = new pComponents.pNumericUpDown();
			this.nudLonSec = new pComponents.pNumericUpDown();
			this.cbLonHemisphere = new pComponents.pComboBox();
			this.SuspendLayout();
			// 
			// lblLatitude
			// 
			this.lblLatitude.Location = new System.Drawing.Point(12, 15);
			this.lblLatitude.Name = "lblLatitude";
			this.lblLatitude.Size = new System.Drawing.Size(90, 20);
			this.lblLatitude.Text = "Szélesség";
			// 
			// nudLatDeg
			// 
			this.nudLatDeg.Location = new System.Drawing.Point(108, 12);
			this.nudLatDeg.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
			this.nudLatDeg.Name = "nudLatDeg";
			this.nudLatDeg.Size = new System.Drawing.Size(50, 20);
			// 
			// nudLatMin
			// 
			this.nudLatMin.Location = new System.Drawing.Point(164, 12);
			this.nudLatMin.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
			this.nudLatMin.Name = "nudLatMin";
			this.nudLatMin.Size = new System.Drawing.Size(50, 20);
			// 
			// nudLatSec
			// 
			this.nudLatSec.DecimalPlaces = 3;
			this.nudLatSec.Location = new System.Drawing.Point(220, 12);
			this.nudLatSec.Maximum = new decimal(new int[] { 59999, 0, 0, 196608 });
			this.nudLatSec.Name = "nudLatSec";
			this.nudLatSec.Size = new System.Drawing.Size(70, 20);
			// 
			// cbLatHemisphere
			// 
			this.cbLatHemisphere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLatHemisphere.Items.AddRange(new object[] { "N", "S" });
			this.cbLatHemisphere.Location = new System.Drawing.Point(296, 12);
			this.cbLatHemisphere.Name = "cbLatHemisphere";
			this.cbLatHemisphere.Size = new System.Drawing.Size(45, 21);
			// 
			// lblLongitude
			// 
			this.lblLongitude.Location = new System.Drawing.Point(12, 45);
			this.lblLongitude.Name = "lblLongitude";
			this.lblLongitude.Size = new System.Drawing.Size(90, 20);
			this.lblLongitude.Text = "Hosszúság";
			// 
			// nudLonDeg
			// 
			this.nudLonDeg.Location = new System.Drawing.Point(108, 42);
			this.nudLonDeg.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
			this.nudLonDeg.Name = "nudLonDeg";
			this.nudLonDeg.Size = new System.Drawing.Size(50, 20);
			// 
			// nudLonMin
			// 
			this.nudLonMin.Location = new System.Drawing.Point(164, 42);
			this.nudLonMin.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
			this.nudLonMin.Name = "nudLonMin";
			this.nudLonMin.Size = new System.Drawing.Size(50, 20);
			// 
			// nudLonSec
			// 
			this.nudLonSec.DecimalPlaces = 3;
			this.nudLonSec.Location = new System.Drawing.Point(220, 42);
			this.nudLonSec.Maximum = new decimal(new int[] { 59999, 0, 0, 196608 });
			this.nudLonSec.Name = "nudLonSec";
			this.nudLonSec.Size = new System.Drawing.Size(70, 20);
			// 
			// cbLonHemisphere
			// 
			this.cbLonHemisphere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLonHemisphere.Items.AddRange(new object[] { "E", "W" });
			this.cbLonHemisphere.Location = new System.Drawing.Point(296, 42);
			this.cbLonHemisphere.Name = "cbLonHemisphere";
			this.cbLonHemisphere.Size = new System.Drawing.Size(45, 21);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// dlgGpsDegrees
			// 
			this.ClientSize = new System.Drawing.Size(360, 120);
			this.Controls.Add(this.lblLatitude);
			this.Controls.Add(this.nudLatDeg);
			this.Controls.Add(this.nudLatMin);
			this.Controls.Add(this.nudLatSec);
			this.Controls.Add(this.cbLatHemisphere);
			this.Controls.Add(this.lblLongitude);
			this.Controls.Add(this.nudLonDeg);
			this.Controls.Add(this.nudLonMin);
			this.Controls.Add(this.nudLonSec);
			this.Controls.Add(this.cbLonHemisphere);
			this.Name = "dlgGpsDegrees";
			this.Text = "GPS";
			this.ResumeLayout(false);
		}
	}
}
