/*
 * Shows a child form of ten report launchers, each a ucReportStart row whose button raises
 * OnButtonClicked. Each handler builds the matching report dialog, calls Setup, shows it modally
 * and disposes it. InitializeComponent creates the rows, wires their handlers, stacks them down
 * the form and loads the inherited imlGridMenu images from resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ima {
	public class frmStockReports: Repository.frmChildBase {
		/// <summary>
		/// All ten rows are created and wired only in InitializeComponent, so the constructor must
		/// run it before any handler can fire.
		/// </summary>
		private ucReportStart rsStockByUser, rsStockAll, rsStockByWarehouse, rsPurchaseDeliveryLetters, rsSalesDeliveryLetters, rsSelectMoreItems, rsStockGroupedByItems, rsStockOnGivenDate, rsStockConsignee, rsStockValueDecrease;
		public frmStockReports() {
			InitializeComponent();
		}
		/// <summary>
		/// Setup runs before ShowDialog so the dialog is ready when shown; Dispose is needed
		/// because a form closed after ShowDialog is not disposed automatically.
		/// </summary>
		private void rsStockByUser_ButtonClicked(object sender) {
			dlgRepStockByUser dlg= new dlgRepStockByUser();
			dlg.Setup();
			dlg.ShowDialog();
			dlg.Dispose();
		}
		private void rsStockAll_ButtonClicked(object sender) {
			dlgRepStockAll dlg= new dlgRepStockAll();
			dlg.Setup();
			DialogResult result= dlg.ShowDialog();
			dlg.Dispose();
		}
		private void rsStockByWarehouse_ButtonClicked(object sender) {
			dlgRepStockByWarehouse dlg= new dlgRepStockByWarehouse();
			dlg.Setup();
			DialogResult result= dlg.ShowDialog();
			dlg.Dispose();
		}
		private void rsPurchaseDeliveryLetters_ButtonClicked(object sender) {
			dlgRepPurchaseInvoicesWithDeliveryLetters dlg= new dlgRepPurchaseInvoicesWithDeliveryLetters();
			dlg.Setup();
			DialogResult result= dlg.ShowDialog();
			dlg.Dispose();
		}
		private void rsSalesDeliveryLetters_ButtonClicked(object sender) {
			dlgRepSalesInvoicesWithDeliveryLetters dlg= new dlgRepSalesInvoicesWithDeliveryLetters();
			dlg.Setup();
			DialogResult result= dlg.ShowDialog();
			dlg.Dispose();
		}
		private void rsSelectMoreItems_ButtonClicked(object sender) {
			dlgSelectMoreItems dlg= new dlgSelectMoreItems();
			dlg.Setup();
			DialogResult result= dlg.ShowDialog();
			dlg.Dispose();
		}
		private void rsStockGroupedByItems_ButtonClicked(object sender) {
			dlgRepStockGroupedByItems dlg= new dlgRepStockGroupedByItems();
			dlg.Setup();
			DialogResult result= dlg.ShowDialog();
			dlg.Dispose();
		}
		private void rsStockOnGivenDate_ButtonClicked(object sender) {
			dlgRepStockOnGivenDate dlg= new dlgRepStockOnGivenDate();
			dlg.Setup();
			DialogResult result= dlg.ShowDialog();
			dlg.Dispose();
		}
		private void rsStockConsignee_ButtonClicked(object sender) {
			dlgRepStockConsignee dlg= new dlgRepStockConsignee();
			dlg.Setup();
			DialogResult result= dlg.ShowDialog();
			dlg.Dispose();
		}
		private void rsStockValueDecrease_ButtonClicked(object sender) {
			dlgRepStockValueDecrease dlg= new dlgRepStockValueDecrease();
			dlg.Setup();
			DialogResult result= dlg.ShowDialog();
			dlg.Dispose();
		}
		private System.ComponentModel.IContainer components= null;
		/// <summary>
		/// Designer components are released only when disposing is true; the base class then
		/// disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && this.components!= null)
				this.components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Rows sit 6 pixels apart: the first two are 30 high (y 12, 48), the rest 35 high, so 84 +
		/// 35 + 6 gives 125.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources= new System.ComponentModel.ComponentResourceManager(typeof(frmStockReports));
			this.rsStockByUser= new ucReportStart();
			this.rsStockAll= new ucReportStart();
			this.rsStockByWarehouse= new ucReportStart();
			this.rsPurchaseDeliveryLetters= new ucReportStart();
			this.rsSalesDeliveryLetters= new ucReportStart();
			this.rsSelectMoreItems= new ucReportStart();
			this.rsStockGroupedByItems= new ucReportStart();
			this.rsStockOnGivenDate= new ucReportStart();
			this.rsStockConsignee= new ucReportStart();
			this.rsStockValueDecrease= new ucReportStart();
			this.SuspendLayout();
			this.imlGridMenu.ImageStream= ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("sm2.Stream")));
			this.imlGridMenu.Images.SetKeyName(0, "icon32_Insert.png");
			this.imlGridMenu.Images.SetKeyName(1, "icon32_Delete.png");
			this.imlGridMenu.Images.SetKeyName(2, "icon32_Edit.png");
			this.imlGridMenu.Images.SetKeyName(3, "icon32_Show.png");
			this.imlGridMenu.Images.SetKeyName(4, "icon32_Specific.png");
			this.rsStockByUser.Anchor= ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.rsStockByUser.ButtonForeColor=  Color.Empty;
			this.rsStockByUser.ButtonText= "Stav zásob, seskupení dle zboží";
			this.rsStockByUser.ButtonWidth= 250;
			this.rsStockByUser.LabelText= "Stav zásob, seskupení dle zboží";
			this.rsStockByUser.Location= new  System.Drawing.Point(12, 12);
			this.rsStockByUser.Name= "frmStockReports1";
			this.rsStockByUser.Size= new  System.Drawing.Size(894, 30);
			this.rsStockByUser.TabIndex= 6;
			this.rsStockByUser.OnButtonClicked+= new ima.ucReportStart.TButtonClicked(this.rsStockByUser_ButtonClicked);
			this.rsStockAll.Anchor= ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.rsStockAll.ButtonForeColor=  Color.Empty;
			this.rsStockAll.ButtonText= "Stav zásob, seskupení dle šarží";
			this.rsStockAll.ButtonWidth= 250;
			this.rsStockAll.LabelText= "Stav zásob, seskupení dle šarží";
			this.rsStockAll.Location= new  System.Drawing.Point(12, 48);
			this.rsStockAll.Name= "frmStockReports2";
			this.rsStockAll.Size= new  System.Drawing.Size(894, 30);
			this.rsStockAll.TabIndex= 7;
			this.rsStockAll.OnButtonClicked+= new ima.ucReportStart.TButtonClicked(this.rsStockAll_ButtonClicked);
			this.rsStockByWarehouse.Anchor= ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.rsStockByWarehouse.ButtonForeColor=  Color.Empty;
			this.rsStockByWarehouse.ButtonText= "Stav zásob za sklad";
			this.rsStockByWarehouse.ButtonWidth= 250;
			this.rsStockByWarehouse.LabelText= "Stav zásob za sklad";
			this.rsStockByWarehouse.Location= new  System.Drawing.Point(12, 84);
			this.rsStockByWarehouse.Name= "frmStockReports3";
			this.rsStockByWarehouse.Size= new  System.Drawing.Size(894, 35);
			this.rsStockByWarehouse.TabIndex= 7;
			this.rsStockByWarehouse.OnButtonClicked+= new ima.ucReportStart.TButtonClicked(this.rsStockByWarehouse_ButtonClicked);
			this.rsPurchaseDeliveryLetters.Anchor= ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.rsPurchaseDeliveryLetters.ButtonForeColor=  Color.Empty;
			this.rsPurchaseDeliveryLetters.ButtonText= "Tisk dodacích listů";
			this.rsPurchaseDeliveryLetters.ButtonWidth= 250;
			this.rsPurchaseDeliveryLetters.LabelText= "Tisk dodacích listů";
			this.rsPurchaseDeliveryLetters.Location= new  System.Drawing.Point(12, 125);
			this.rsPurchaseDeliveryLetters.Name= "frmStockReports4";
			this.rsPurchaseDeliveryLetters.Size= new  System.Drawing.Size(894, 35);
			this.rsPurchaseDeliveryLetters.TabIndex= 7;
			this.rsPurchaseDeliveryLetters.OnButtonClicked+= new ima.ucReportStart.TButtonClicked(this.rsPurchaseDeliveryLetters_ButtonClicked);
			this.rsSalesDeliveryLetters.Anchor= ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.rsSalesDeliveryLetters.ButtonForeColor=  Color.Empty;
			this.rsSalesDeliveryLetters.ButtonText= "Tisk dodacích listů odeslaných";
			this.rsSalesDeliveryLetters.ButtonWidth= 250;
			this.rsSalesDeliveryLetters.LabelText= "Tisk dodacích listů odeslaných";
			this.rsSalesDeliveryLetters.Location= new  System.Drawing.Point(12, 166);
			this.rsSalesDeliveryLetters.Name= "frmStockReports5";
			this.rsSalesDeliveryLetters.Size= new  System.Drawing.Size(894, 35);
			this.rsSalesDeliveryLetters.TabIndex= 7;
			this.rsSalesDeliveryLetters.OnButtonClicked+= new ima.ucReportStart.TButtonClicked(this.rsSalesDeliveryLetters_ButtonClicked);
			this.rsSelectMoreItems.Anchor= ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.rsSelectMoreItems.ButtonForeColor=  Color.Empty;
			this.rsSelectMoreItems.ButtonText= "Stav zásob insertováním ručně vybraných zboží";
			this.rsSelectMoreItems.ButtonWidth= 250;
			this.rsSelectMoreItems.LabelText= "Stav zásob insertováním ručně vybraných zboží";
			this.rsSelectMoreItems.Location= new  System.Drawing.Point(12, 207);
			this.rsSelectMoreItems.Name= "frmStockReports6";
			this.rsSelectMoreItems.Size= new  System.Drawing.Size(894, 35);
			this.rsSelectMoreItems.TabIndex= 7;
			this.rsSelectMoreItems.OnButtonClicked+= new ima.ucReportStart.TButtonClicked(this.rsSelectMoreItems_ButtonClicked);
			this.rsStockGroupedByItems.Anchor= ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.rsStockGroupedByItems.ButtonForeColor=  Color.Empty;
			this.rsStockGroupedByItems.ButtonText= "Stav zásob seskupeně zboží za skupiny";
			this.rsStockGroupedByItems.ButtonWidth= 250;
			this.rsStockGroupedByItems.LabelText= "Stav zásob seskupeně zboží za skupiny";
			this.rsStockGroupedByItems.Location= new  System.Drawing.Point(12, 248);
			this.rsStockGroupedByItems.Name= "rhsRepStockAll";
			this.rsStockGroupedByItems.Size= new  System.Drawing.Size(894, 35);
			this.rsStockGroupedByItems.TabIndex= 8;
			this.rsStockGroupedByItems.OnButtonClicked+= new ima.ucReportStart.TButtonClicked(this.rsStockGroupedByItems_ButtonClicked);
			this.rsStockOnGivenDate.Anchor= ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.rsStockOnGivenDate.ButtonForeColor=  Color.Empty;
			this.rsStockOnGivenDate.ButtonText= "Historické hodnoty zásob na daném datu";
			this.rsStockOnGivenDate.ButtonWidth= 250;
			this.rsStockOnGivenDate.LabelText= "Historické hodnoty zásob na daném datu";
			this.rsStockOnGivenDate.Location= new  System.Drawing.Point(12, 289);
			this.rsStockOnGivenDate.Name= "specRepStockOnGivenDate";
			this.rsStockOnGivenDate.Size= new  System.Drawing.Size(894, 35);
			this.rsStockOnGivenDate.TabIndex= 9;
			this.rsStockOnGivenDate.OnButtonClicked+= new ima.ucReportStart.TButtonClicked(this.rsStockOnGivenDate_ButtonClicked);
			this.rsStockConsignee.Anchor= ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.rsStockConsignee.ButtonForeColor=  Color.Empty;
			this.rsStockConsignee.ButtonText= "Stav zásob seskupeně dle odběratelů";
			this.rsStockConsignee.ButtonWidth= 250;
			this.rsStockConsignee.LabelText= "Stav zásob seskupeně dle odběratelů";
			this.rsStockConsignee.Location= new  System.Drawing.Point(12, 330);
			this.rsStockConsignee.Name= "rhsRepStockConsignee";
			this.rsStockConsignee.Size= new  System.Drawing.Size(894, 35);
			this.rsStockConsignee.TabIndex= 10;
			this.rsStockConsignee.OnButtonClicked+= new ima.ucReportStart.TButtonClicked(this.rsStockConsignee_ButtonClicked);
			this.rsStockValueDecrease.Anchor= ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.rsStockValueDecrease.ButtonForeColor=  Color.Empty;
			this.rsStockValueDecrease.ButtonText= "Výpočet ocenění skladu";
			this.rsStockValueDecrease.ButtonWidth= 250;
			this.rsStockValueDecrease.LabelText= "Výpočet ocenění skladu";
			this.rsStockValueDecrease.Location= new  System.Drawing.Point(12, 371);
			this.rsStockValueDecrease.Name= "rhsStockValueDecrease";
			this.rsStockValueDecrease.Size= new  System.Drawing.Size(894, 35);
			this.rsStockValueDecrease.TabIndex= 11;
			this.rsStockValueDecrease.OnButtonClicked+= new ima.ucReportStart.TButtonClicked(this.rsStockValueDecrease_ButtonClicked);
			this.AutoScaleDimensions= new  System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode= System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize= new  System.Drawing.Size(918, 542);
			this.Controls.Add(this.rsStockValueDecrease);
			this.Controls.Add(this.rsStockConsignee);
			this.Controls.Add(this.rsStockOnGivenDate);
			this.Controls.Add(this.rsStockGroupedByItems);
			this.Controls.Add(this.rsSelectMoreItems);
			this.Controls.Add(this.rsSalesDeliveryLetters);
			this.Controls.Add(this.rsPurchaseDeliveryLetters);
			this.Controls.Add(this.rsStockByWarehouse);
			this.Controls.Add(this.rsStockAll);
			this.Controls.Add(this.rsStockByUser);
			this.Name= "rhsReportsStock";
			this.Text= "Reporty - Skladové hospodářství";
			this.ResumeLayout(false);

		}
	}
}
