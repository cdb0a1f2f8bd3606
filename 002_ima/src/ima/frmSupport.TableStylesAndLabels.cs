/*
 * Fills the support screen's grids: exchange rates read from the main database, VAT kinds and tax
 * kinds with a display text added to each row, and uploaded image sizes taken from SettingsFromDB.
 * Labels in the left navigation panel highlight on hover and, when pressed, mark themselves and
 * switch a tab page by the number in their Tag. Toolbar buttons open edit dialogs, and only an OK
 * result reloads the affected grid. When the form loads, LoadGridFromDb runs first and then
 * TableStyle_Support fills every list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima{
	public partial class frmSupport:Repository.frmChildBase {

		/// <summary>
		/// Returns the translated first caption when new_ is true and the translated second caption
		/// otherwise.
		/// </summary>
		private string Description(bool new_){

			if( new_ )
				return Utils.pLanguageClass.lngMain.TranslateOneValue("Добавить");
			else
				return Utils.pLanguageClass.lngMain.TranslateOneValue("Изменить");
		}

		private void TableStyle_UploadedImageSizes(){

			grdUploadedImageSizes.Setup(SettingsFromDB.UploadedImageSizes,"tvUploadedImageSizes",GV.gv.UserData.HeadersMultiline);
			grdUploadedImageSizes.Columns["ImaType"].AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			grdUploadedImageSizes.Columns["Image"].AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			// The sort is applied after Setup, so each reload shows the rows ordered by ImaType
			// again.
			grdUploadedImageSizes.Sort(grdUploadedImageSizes.Columns["ImaType"],System.ComponentModel.ListSortDirection.Ascending);
		}

		private void pToolStripButton_UploadedImageSizes_Click(object sender,System.EventArgs e){

			dlgSupport dlgsupport=new dlgSupport();
			// The dialog is set up for the current index of tcSettings, so
			// it works on the page shown.
			dlgsupport.Setup(tcSettings.SelectedIndex);
			DialogResult dialogresult=dlgsupport.ShowDialog();

			// On OK the settings are read from the database again before TableStyle_Support
			// rebuilds every list, so the grids show the saved values; on any other result they
			// stay as they were.
			if(dlgsupport.DialogResult==DialogResult.OK){
				SettingsFromDB.GetSettingsFromDB();
				TableStyle_Support();
			}

			dlgsupport.Dispose();
		}

		private void pLabel_Support_MouseOver(object sender,System.EventArgs e){

			// A label already in the pressed colour keeps its look, so hovering cannot hide which
			// page is selected.
			if( ((pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed ){
				((pLabel)sender).Font=new Font(((pLabel)sender).Font,FontStyle.Bold);
				((pLabel)sender).ForeColor=GV.gv.DlgLeftNavigationOver;
			}
		}

		private void pLabel_Support_MouseLeave(object sender,System.EventArgs e){

			// Only the font goes back to regular here; the colour is left as the hover set it.
			if( ((pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed ){
				((pLabel)sender).Font=new Font(((pLabel)sender).Font,FontStyle.Regular);
			}
		}

		private void pLabel_Support_MouseDown(object sender,System.Windows.Forms.MouseEventArgs e){

			// Pressing the label that is already pressed does nothing, so the page is not selected
			// again.
			if( ((pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed ){
				// Every label in the panel is reset first, so only one label shows the pressed
				// look.
				pLabel_Support_Set_Default_Color();
				((pLabel)sender).Font=new Font(((pLabel)sender).Font,FontStyle.Bold);
				((pLabel)sender).ForeColor=GV.gv.DlgLeftNavigationPressed;
				// The Tag holds the page index: a Tag of "2" selects the third page, a null Tag
				// gives 0, and text that is not a number throws.
				tcMain.SelectedIndex=Convert.ToInt32(((pLabel)sender).Tag);
			}
		}

		private void pLabel_Support_Set_Default_Color(){

			// Only direct children of pnlLeftNavigation are visited, and controls that are not
			// pLabel are skipped.
			for(int i=0;i<pnlLeftNavigation.Controls.Count;i++){
				if( pnlLeftNavigation.Controls[i] is pLabel ){
					((pLabel)pnlLeftNavigation.Controls[i]).ForeColor=GV.gv.DlgLeftNavigationDefault;
					((pLabel)pnlLeftNavigation.Controls[i]).Font=new Font(((pLabel)pnlLeftNavigation.Controls[i]).Font,FontStyle.Regular);
				}
			}
		}

		private void pLabel_Communication_MouseDown(object sender,System.Windows.Forms.MouseEventArgs e){

			// Runs the support handler with ca3449a3833fae1b585c9a392c0a596bc as sender, so tcMain
			// moves to that label's page first; the null event data is not read there.
			pLabel_Support_MouseDown(ca3449a3833fae1b585c9a392c0a596bc,null);
			if( ((pLabel)sender).ForeColor != GV.gv.DlgLeftNavigationPressed ){
				pLabel_Support_Set_Default_Color();
				((pLabel)sender).Font=new Font(((pLabel)sender).Font,FontStyle.Bold);
				((pLabel)sender).ForeColor=GV.gv.DlgLeftNavigationPressed;
				// This label's Tag picks the page of tcSettings, not of tcMain.
				tcSettings.SelectedIndex=Convert.ToInt32(((pLabel)sender).Tag);
			}
		}

		private void TableStyle_Currency_CBR(){

			// Requests BCurrencyCBRF from the main database, keeps rows with a PublishDate and
			// orders them by that date, newest first.
			TDataSetStruct result=DBUtils.GetDataSet(string.Format("get {0}.BCurrencyCBRF;-Not isnull(BCurrencyCBRF.PublishDate);-Desc BCurrencyCBRF.PublishDate;",GV.gv.IMA_MainDBName));

			// Any exception in this block is caught and ignored, and the grid is left as it was.
			try{
				foreach(DataRow row in result.dataSet.Tables[0].Rows ){
					// Currency names are translated inside the loaded rows before the grid is
					// bound to them.
					row["CurrencyName"]=Utils.pLanguageClass.lngMain.TranslateOneValue(row["CurrencyName"].ToString());
				}
				grdCurrencyCBR.Setup(result.dataSet,"tvCurrency_CBR",GV.gv.UserData.HeadersMultiline);
				grdCurrencyCBR.Columns["CurrencyName"].HeaderText="";
				grdCurrencyCBR.Columns["CurrencyName"].Width=200;
			}catch(Exception){}
		}

		private void TableStyle_VatTypes(){

			TDataSetStruct result=DBUtils.GetDataSet("get Imamain.VatType");

			// A nonzero Result marks a failed request: it is logged with its message and the grid
			// keeps its old rows.
			if(result.BasePackage.Result!=0){
				FileUtils.WriteInLogIMA("GetDS беда с VatType:" + result.BasePackage.LogMessage );
				return;
			}

			foreach(DataRow row in result.dataSet.Tables[0].Rows ){

				// A missing or unreadable VatShowType gives -1, and any code other than 0 or 1
				// leaves VatShowTypeName as it was loaded.
				switch(FinFunc.GetObjValInt(row["VatShowType"],-1)){
					case((int)ImaConstGeneralSetting.ShowTypes.Normal):row["VatShowTypeName"]=Utils.pLanguageClass.lngMain.TranslateOneValue("Обычный");break;
					case((int)ImaConstGeneralSetting.ShowTypes.Hidden):row["VatShowTypeName"]=Utils.pLanguageClass.lngMain.TranslateOneValue("Скрытый");break;
				}
			}

			c2906a01d24e4451e20848fb1828e82fa.Setup(result.dataSet,"tvVatTypes",GV.gv.UserData.HeadersMultiline);
			c2906a01d24e4451e20848fb1828e82fa.Columns["VatShowTypeName"].AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		}

		private void TableStyle_TaxTypes(){

			TDataSetStruct result=DBUtils.GetDataSet("get Imamain.TaxType");

			if(result.BasePackage.Result!=0){
				FileUtils.WriteInLogIMA("GetDS беда с TaxTypes:" + result.BasePackage.LogMessage );
				return;
			}

			foreach(DataRow row in result.dataSet.Tables[0].Rows ){

				switch(FinFunc.GetObjValInt(row["TaxKind"],-1)){
					// Unlike the VAT names, these texts are stored without TranslateOneValue.
					case((int)ImaConstGeneralSetting.TaxKind.Base):row["TaxKind_text"]="Основной";break;
					case((int)ImaConstGeneralSetting.TaxKind.Discount):row["TaxKind_text"]="Скидочный";break;
					case((int)ImaConstGeneralSetting.TaxKind.InWithTax):row["TaxKind_text"]="Накручиваемый";break;
					case((int)ImaConstGeneralSetting.TaxKind.ManyTax):row["TaxKind_text"]="Несколько налогов";break;
				}
			}

			grdTaxTypes.Setup(result.dataSet,"tvTaxTypes",GV.gv.UserData.HeadersMultiline);
			grdTaxTypes.Columns["TaxKind_text"].AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		}

		private void pToolStripButton_VatTypes_Rates_Click(object sender,System.EventArgs e){

			dlgVatType dlgvattype=new dlgVatType();

			// -1 is passed unless the sender is c38b237ea3433b6df4f6cde93129ac48d, in which case
			// the current row ID of c2906a01d24e4451e20848fb1828e82fa is passed.
			int VatType=-1;
			if(sender==c38b237ea3433b6df4f6cde93129ac48d)VatType=c2906a01d24e4451e20848fb1828e82fa.CurrentID;

			dlgvattype.Setup(VatType,-1);
			DialogResult dialogresult=dlgvattype.ShowDialog();

			// The VAT grid is reloaded only on OK.
			if(dlgvattype.DialogResult==DialogResult.OK)TableStyle_VatTypes();
		}

		private void pToolStripButton_TaxTypes_Rates_Click(object sender,System.EventArgs e){

			dlgTaxType dlgtaxtype=new dlgTaxType();
			// The current tax row ID is passed only for c57ac560d7ca30a8057cff25b108d908f; every
			// other sender passes -1.
			if(sender==c57ac560d7ca30a8057cff25b108d908f)dlgtaxtype.Setup(grdTaxTypes.CurrentID      ,-1);
			else dlgtaxtype.Setup(-1,-1);
			DialogResult dialogresult=dlgtaxtype.ShowDialog();

			if(dlgtaxtype.DialogResult==DialogResult.OK)TableStyle_TaxTypes();
		}

		/// <summary>
		/// Обновить Vat
		/// </summary>
		private void pDBGridViewSpecial_Ima2_VatTypes_DoubleClick(object sender,EventArgs e){
			 // A double-click reads the VAT kinds from the database again.
			 TableStyle_VatTypes();
		}

		/// <summary>
		/// Обновить Tax
		/// </summary>
		private void pDBGridViewSpecial_Ima2_TaxTypes_DoubleClick(object sender,EventArgs e){
			TableStyle_TaxTypes();
		}

		/// <summary>The codes of the VAT kinds' display (VatType.VatShowType) and of the tax kinds (TaxType.TaxKind).</summary>
		private static class ImaConstGeneralSetting{
			public enum ShowTypes{ Normal = 0, Hidden = 1 }
			/// <summary>
			/// Codes 0 to 3 each map to one text in TableStyle_TaxTypes, and any other stored code
			/// keeps its loaded text.
			/// </summary>
			public enum TaxKind{ Base = 0, Discount = 1, InWithTax = 2, ManyTax = 3 }
		}

		/// <summary>Loads the screen's lists: the exchange rates, the VAT and tax kinds and the image sizes.</summary>
		private void TableStyle_Support(){
			// Each loader runs its own request; a failed VAT or tax request returns early without
			// stopping the loaders after it.
			TableStyle_Currency_CBR();
			TableStyle_VatTypes();
			TableStyle_TaxTypes();
			TableStyle_UploadedImageSizes();
		}

		/// <summary>Shows the settings and the lists when the screen opens.</summary>
		private void frmSupport_Load(object sender,System.EventArgs e){
			LoadGridFromDb();
			TableStyle_Support();
		}

		protected override void Dispose( bool disposing ){

			// The designer components are released only when disposing is true, and the base class
			// is called in every case.
			if( disposing && (components != null) ){
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
