/*
 * Fills a year-and-cash-register dialog: Setup presets the year picker to the server date's year
 * and labels it with a translated text followed by CashName.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using pComponents;
using Repository;

namespace ima
{
	public partial class dlgReorderCashDocs: Repository.dlgBase
	{
		public int CashID = -1;
		public string CashName = "";
		
		public dlgReorderCashDocs() {
			InitializeComponent();
		}
		
		public void Setup()
		{
			nudGodina.Value = Convert.ToDecimal(GV.gv.ServerDate.date.Year);
			// CashName is appended at call time, so assign it before calling Setup.
			lblOsnovnaValuta.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("⌂񥠰賲㲴敶ゴぶ⭨⍪蹬Ꙭ䄯Ⅱ㙳援뉷䩻㡽䭿涁륃ᭅᭇ慉췋ꬍ倏ꟑ듓匕ߗ쟙垛坝珟概吣工䡧ᅩ⡫筭젯ᩱ晳ꍵ᝷ᑹျ" + CashName);
		}
		
		void dlgReorderCashDocs_Load(object sender, EventArgs e)
		{

		}
	}
}
