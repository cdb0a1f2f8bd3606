/*
 * Frees the form's designer-held components on explicit disposal, then lets the base form finish
 * its own cleanup.
 */
using System.Windows.Forms;
using ImaCommonSettings;
using ImaRemoteObjects;
using System.ServiceModel;
using System.Windows.Forms.DataVisualization.Charting;
namespace ima
{
	public partial class frmHome : Repository.frmChildBase 
	{
		#region Dispose
		protected override void Dispose(bool disposing)
		{
			// Skipped on the finalizer path (disposing false), where other managed objects must
			// not be touched.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
