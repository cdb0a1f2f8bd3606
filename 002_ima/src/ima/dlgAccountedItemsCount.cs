namespace ima
{
	/// <summary>
	/// The counter dialog that frmHome's tmCounterFormShow timer opens. No file of this part holds what it
	/// counts or shows (frmHome's own count line reads FormulasForDBMSSQL.selectLinkedEmployeeToUser, which
	/// stands nowhere), so it opens empty.
	/// </summary>
	public class dlgAccountedItemsCount : Repository.dlgBase
	{
		public dlgAccountedItemsCount() : base()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// dlgAccountedItemsCount
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(314, 163);
			this.ControlBox = true;
			this.Name = "dlgAccountedItemsCount";
			this.Text = "Accounted items count";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
