/*
 * Lists data for a chosen period in a grid and exports it as an XML file plus a small launcher
 * file. The year and month controls drive cboMesicDp_SelectedValueChanged, which stores the period
 * start in dteTo and the period end in dteFrom. GetData and GetReportData both build their queries
 * from that pair, so the period must be set before either runs. GetData fills ds and the grid,
 * GetReportData fills dsReport with the locations, and BuildXml joins the two by location ID.
 * btnCreateXml_Click writes the XML and then starts MapiCreate.dat, which names the target folder.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Utils;
using pComponents;
using DatabaseUtils;
using Microsoft.VisualBasic;
using System.Diagnostics;
using Timer = System.Windows.Forms.Timer;
using ImaRemoteObjects;
using ImaCommonSettings;
using Utils.Definitions;
using System.Text;

namespace ima
{
	public partial class frmPTGSZLAH : Repository.frmChildBase
	{
		/// <summary>
		/// Detail rows from GetData; the grid shows them, and BuildXml filters them per location.
		/// </summary>
		TDataSetStruct ds;
		/// <summary>
		/// Rows from GetReportData; BuildXml numbers them from 1 and writes one set of header and
		/// detail elements for each.
		/// </summary>
		TDataSetStruct dsReport;

		#region constructor

		public frmPTGSZLAH()
		{
			InitializeComponent();

			// This runs after InitializeComponent because the grid and the toolstrip only exist
			// once it has run.
			grdMain.Language = pLanguageClass.lngMain;
			// Languages
			pLanguageClass.lngMain.TranslateOneToolStrip(tlbFormButtons);
		}

		#endregion

		#region eventy
		void frmDphFive_Load(object sender, EventArgs e)
		{
			// Assigning the month raises SelectedValueChanged, which fills the period dates before
			// GetData(-1) queries with them; -1 tells GetData not to reselect a row.
			dnmRocDp.Value = GV.gv.ServerDate.date.Year;
			cboMesicDp.SelectedIndex = GV.gv.ServerDate.date.Month - 1;
			// The export target comes from the PATH_PTGL registry value; if it is empty,
			// btnCreateXml_Click later refuses to export.
			txtName.Text = RegUtils.GetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, "PATH_PTGL");

			GetData(-1);
		}

		/// <summary>
		/// Both the year ValueChanged and the month SelectedValueChanged events call this method.
		/// It maps the selected index to a period, storing the start in dteTo and the end in
		/// dteFrom. The end is the first day of the next period minus one day, so month lengths and
		/// leap years come out right. For example, index 1 in 2024 gives 2024-02-01 to 2024-02-29.
		/// An index with no case, such as -1, leaves both dates unchanged.
		/// </summary>
		void cboMesicDp_SelectedValueChanged(object sender, EventArgs e)
		{
			int iRoc = GV.gv.ServerDate.date.Year;

			// If the conversion throws, the server year set above is kept.
			try { iRoc = Convert.ToInt32(dnmRocDp.Value); }
			catch { }

			switch (cboMesicDp.SelectedIndex)
			{
				case 0:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 1, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 2, 1).AddDays(-1));
					break;
				case 1:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 2, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 3, 1).AddDays(-1));
					break;
				case 2:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 3, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 4, 1).AddDays(-1));
					break;
				case 3:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 4, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 5, 1).AddDays(-1));
					break;
				case 4:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 5, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 6, 1).AddDays(-1));
					break;
				case 5:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 6, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 7, 1).AddDays(-1));
					break;
				case 6:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 7, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 8, 1).AddDays(-1));
					break;
				case 7:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 8, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 9, 1).AddDays(-1));
					break;
				case 8:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 9, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 10, 1).AddDays(-1));
					break;
				case 9:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 10, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 11, 1).AddDays(-1));
					break;
				case 10:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 11, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 12, 1).AddDays(-1));
					break;
				case 11:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 12, 1));
					// December's end is January 1 of iRoc+1 minus one day, which gives December
					// 31.
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc + 1, 1, 1).AddDays(-1));
					break;
				// Indexes 12 to 15 are the four quarters; for example, 13 spans April 1 to June
				// 30.
				case 12:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 1, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 4, 1).AddDays(-1));
					break;
				case 13:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 4, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 7, 1).AddDays(-1));
					break;
				case 14:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 7, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 10, 1).AddDays(-1));
					break;
				case 15:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 10, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc + 1, 1, 1).AddDays(-1));
					break;
				// Indexes 16 and 17 are half-years built with AddMonths(6), so 17 runs from July 1
				// to December 31; index 18 covers the whole year.
				case 16:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 1, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 1, 1).AddMonths(6).AddDays(-1));
					break;
				case 17:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 7, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc, 7, 1).AddMonths(6).AddDays(-1));
					break;
				case 18:
					dteTo.Value = gf.DateToInt(new DateTime(iRoc, 1, 1));
					dteFrom.Value = gf.DateToInt(new DateTime(iRoc + 1, 1, 1).AddDays(-1));
					break;
			}
		}

		/// <summary>
		/// The current row ID is passed so GetData can move the cursor back to the same location
		/// after reloading.
		/// </summary>
		void btnRefresh_Click(object sender, EventArgs e)
		{
			GetData(grdMain.CurrentID);
		}

		void grdMain_GridKeyDown(object sender, KeyEventArgs e)
		{
			// F2 does the same as the refresh button, whose caption shows "(F2)".
			if (e.KeyCode == Keys.F2) btnRefresh_Click(null, null);
		}

		void btnCreateXml_Click(object sender, EventArgs e)
		{
			// GetData returns false when the query fails, which stops the export.
			if (!GetData(grdMain.CurrentID)) return;
			string xml;
			if (txtName.Text == "")
			{
				gf.pMessage("Není zadán adresář a název souboru!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				return;
			}

			// BuildXml returns the full path of the written file, or "" when the report has no
			// rows; in that case the File line below holds only "|1000".
			xml = BuildXml();

			string fileToStart = Application.StartupPath + @"\MapiCreate.dat";
			if (File.Exists(fileToStart)) File.Delete(fileToStart);

			FileInfo fi = new FileInfo(fileToStart);
			StreamWriter sw = new StreamWriter(fileToStart, false, Encoding.Default);

			// The launcher file gets three lines: the drive with its backslashes removed, the
			// target directory, and the XML path followed by "|1000". For C:\Exports\out.xml, the
			// first two lines are "C:" and "Path=C:\Exports". Only the directory part of txtName
			// is written.
			sw.WriteLine(Path.GetPathRoot(txtName.Text).Replace(@"\", ""));
			sw.WriteLine(@"Path=" + Path.GetDirectoryName(txtName.Text));
			sw.WriteLine(@"File=" + xml + "|1000");
			sw.Close();

			// The .dat file is opened through the shell, so the program that runs depends on the
			// file association for that extension.
			Process p = Process.Start(Application.StartupPath + @"\MapiCreate.dat");
		}
		#endregion

		#region metody

		/// <summary>
		/// Vytvoření a uložení XML dokumentu
		/// </summary>
		/// <returns></returns>
		string BuildXml()
		{
			// Both result sets are reloaded for the current dates, so the export matches the
			// selected period even when no GetData call came first.
			GetData(grdMain.CurrentID);
			GetReportData();

			// With no locations, no file is written and the caller gets "".
			if (dsReport.dataSet.Tables[0].Rows.Count == 0) return "";

			#region create and write file

			string sXmlFile = Application.StartupPath + @"\PTGSZLAH.xml";
			if (File.Exists(sXmlFile)) File.Delete(sXmlFile);
			FileInfo fi = new FileInfo(sXmlFile);

			// The file is written as UTF-8 without a byte order mark, matching the encoding
			// declared on the first line.
			StreamWriter sw = new StreamWriter(sXmlFile, false, new UTF8Encoding(false));

			sw.WriteLine(@"<?xml version=""1.0"" encoding=""utf-8""?><dataroot xmlns:od=""urn:schemas-microsoft-com:officedata"">");
			sw.WriteLine(@"<stat_odes>CZ</stat_odes>");
			sw.WriteLine(@"<typ_doc>SBR1M</typ_doc>");
			sw.WriteLine(@"<c_ufo_odes>" + GV.gv.Company.FinancialCode + @"</c_ufo_odes>");
			sw.WriteLine(@"<c_pracufo_odes>" + GV.gv.Company.Name + @"</c_pracufo_odes>");
			sw.WriteLine(@"<c_pop_odes>" + GV.gv.Company.Postcode + @"</c_pop_odes>");
			sw.WriteLine(@"<c_pop_odes>" + GV.gv.Company.Locality + @"</c_pop_odes>");
			sw.WriteLine(@"<c_pop_odes>" + GV.gv.Company.Street + @"</c_pop_odes>");
			sw.WriteLine(@"<c_pop_odes>" + GV.gv.Company.PublicDomain + @"</c_pop_odes>");
			sw.WriteLine(@"<c_pop_odes>" + GV.gv.Company.HouseNo + @"</c_pop_odes>");
			sw.WriteLine(@"<psc_odes> </psc_odes>");
			sw.WriteLine(@"<psc_odes> </psc_odes>");
			sw.WriteLine(@"<c_pop_odes>" + GV.gv.Company.Postcode + @"</c_pop_odes>");
			sw.WriteLine(@"<c_pop_odes>" + GV.gv.Company.Locality + @"</c_pop_odes>");
			sw.WriteLine(@"<c_pop_odes>" + GV.gv.Company.Street + @"</c_pop_odes>");
			sw.WriteLine(@"<c_pop_odes>" + GV.gv.Company.PublicDomain + @"</c_pop_odes>");
			sw.WriteLine(@"<c_pop_odes>" + GV.gv.Company.HouseNo + @"</c_pop_odes>");
			// The dates are written as the integers that gf.DateToInt produced: datum_od gets the
			// start (dteTo) and datum_do gets the end (dteFrom).
			sw.WriteLine(@"<datum_od>" + dteTo.Value.ToString() + @"</datum_od>");
			sw.WriteLine(@"<datum_do>" + dteFrom.Value.ToString() + @"</datum_do>");

			// a numbers the locations from 1 in dsReport order. The second loop restarts it, so
			// each A_{a} element matches the vetaH entry of the same location.
			int a = 1;
			foreach (DataRow dr in dsReport.dataSet.Tables[0].Rows)
			{
				//záhlaví tabulky
				sw.WriteLine(String.Format(@"<vetaH><poradi>{0}</poradi><poradi_lokace>{1}</poradi_lokace></vetaH>", a.ToString(), dr[EvidenceStructures.Location.IDLocation].ToString()));
				sw.WriteLine(String.Format(@"<vetaM><poradi>{0}</poradi><naz_lokace>{1}</naz_lokace></vetaM>", a.ToString(), ""));
				sw.WriteLine(String.Format(@"<vetaD><poradi>{0}</poradi><c_subjektu>{1}</c_subjektu></vetaD>", a.ToString(), ""));
				a++;
			}

			a = 1;
			foreach (DataRow dr in dsReport.dataSet.Tables[0].Rows)
			{
				// řádky tabulky
				int iCount = 29960;
				// For each location, iCount starts at 29960 and grows by 10 per detail row, using
				// offsets 0, 1 and 4 to 7. The second row of location 1 therefore writes
				// A_1_112_C29970, C29971 and C29974 to C29977.
				DataRow[] rows = ds.dataSet.Tables[0].Select(EvidenceStructures.Location.IDLocation + "=" + dr[EvidenceStructures.Location.IDLocation].ToString());

				foreach (DataRow row in rows)
				{
					sw.WriteLine(String.Format(@"<A_{1}_112_C{0}>{2}</A_{1}_112_C{0}>", iCount, a.ToString(), row["PosCount"].ToString()));
					// Newlines are removed so each name stays inside a single element line.
					sw.WriteLine(String.Format(@"<A_{1}_112_C{0}>{2}</A_{1}_112_C{0}>", iCount + 1, a.ToString(), row[EvidenceStructures.Location.LocationName].ToString().Replace(Environment.NewLine, "")));
					// The current culture's group separator is stripped; with a space separator,
					// "1 234" becomes "1234".
					sw.WriteLine(String.Format(@"<A_{1}_112_C{0}>{2}</A_{1}_112_C{0}>", iCount + 4, a.ToString(), Functions.MakeDouble(row["FDimProd"].ToString(), 0).Replace(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator, "")));
					sw.WriteLine(String.Format(@"<A_{1}_112_C{0}>{2}</A_{1}_112_C{0}>", iCount + 5, a.ToString(), row["FlagA"]));
					sw.WriteLine(String.Format(@"<A_{1}_112_C{0}>{2}</A_{1}_112_C{0}>", iCount + 6, a.ToString(), row["FlagB"]));
					sw.WriteLine(String.Format(@"<A_{1}_112_C{0}>{2}</A_{1}_112_C{0}>", iCount + 7, a.ToString(), row["FlagC"]));
					iCount += 10;
				}
				a++;
			}

			sw.WriteLine(@"</dataroot>");
			sw.Close();

			#endregion
			return sXmlFile;
		}

		void GetReportData()
		{
			// This uses the same start and end dates as GetData; BuildXml treats each returned row
			// as one location.
			dsReport = DBUtils.GetDataSet(String.Format(EvidenceStructures.m_sPTGSZLAHFietureRowCount, dteTo.Value, dteFrom.Value));
		}

		/// <summary>
		/// Metoda pro získání dat z db
		/// </summary>
		/// <returns></returns>
		bool GetData(int iId)
		{
			// Placeholder 0 of the query is the period start (dteTo) and placeholder 1 is the end
			// (dteFrom).
			ds = DBUtils.GetDataSet(String.Format(EvidenceStructures.m_sPTGSZLAH, dteTo.Value, dteFrom.Value));

			if (ds.BasePackage.Result == 0)
			{
				// The saved column layout for this form is applied again before Setup loads the
				// new data.
				GridFunctions.GetGridProperties(grdMain, this.Name);

				grdMain.Setup(ds.dataSet, EvidenceStructures.PTGSZLAH.SQLField.IDLocation, GV.gv.UserData.HeadersMultiline);
				// With -1, the grid is not repositioned; otherwise it moves to the row with that
				// location ID.
				if (iId != -1) grdMain.Locate(EvidenceStructures.PTGSZLAH.SQLField.IDLocation, iId);
			}
			else
			{
				// On failure the grid keeps its previous content, the error is logged, and
				// returning false lets btnCreateXml_Click stop before exporting.
				FileUtils.WriteInLogIMA("GetData метод: error = " + ds.BasePackage.LogMessage);
				return false;
			}

			return true;
		}
		#endregion
	}
}
