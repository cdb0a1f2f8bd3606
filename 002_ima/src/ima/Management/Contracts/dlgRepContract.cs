/*
 * Builds a FastReport contract report for the contract whose key is in recID and shows it when the
 * preview button is clicked. The click handler runs SQL through DBUtils.GetDataSet for the
 * contract header, the people tied to it, its specification lines, an optional alternative
 * document header, its invoices with per-currency sums, and the lookup tables of types, invoicing
 * periods and states. It fills placeholder columns in memory and aborts with a logged, numbered
 * error on a failed query. Eight result sets are then registered under fixed names,
 * ContractRep.frx is loaded, and the report either previews in the inherited control or, with Ctrl
 * held and the password dialog confirmed, opens in the designer.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using Utils;
using Utils.Definitions;

namespace ima.Management.Contracts
{
    public partial class dlgRepContract : Repository.dlgRepPreview
    {
        /// <summary>
        /// Key of the contract to print; every contract-specific query filters on it, so while it
        /// stays -1 those queries look for recContractsId = -1.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only affects the customer header text: when true, headerTemplate is never appended.
        /// </summary>
        public bool IsTemplate = false;
        
        public dlgRepContract()
        {
            // Adds btnRepPreview to the left menu inherited from dlgRepPreview and wires its Click
            // to the report builder below.
            InitializeComponent();
        }

        private void btnRepPreview_Click(object sender, EventArgs e)
        {
            // The queries are built by string concatenation or string.Format with recID inserted
            // as a number.
            String SQL;

            // hlavicka
            SQL = "select c.*, (select languageCode from regCompaniesLanguages where companyID = c.customerID and isDefault = 1) as custLanguage, \n" +
                   "u.userName as responsibleName, co.name as chairmen, \n" +
                   "'' as ourPersons, '' as intResponsible, '' as createdBy \n" +
                "from conContracts c, regUsers u, regCompanies co where recContractsId = " + recID.ToString() + " \n" +
                " and co.regCompaniesId = 1 and u.regUsersId = c.responsibleID";
            // The empty string columns exist only so the DataTable has ourPersons, intResponsible
            // and createdBy columns that are filled in later from the other queries.
            TDataSetStruct HlavDS = DatabaseUtils.DBUtils.GetDataSet(SQL);

            // EmployeeNameSQL supplies the expression for the display name of user alias u; this
            // query and the next differ only in which contract user column is joined.
            SQL = "select (" + Functions.EmployeeNameSQL("u", "", "name") + ") as wname \n" +
                "from conContracts c, regUsers u where recContractsId = " + recID.ToString() + " \n" +
                " and u.regUsersId = c.internalResponsibleID";
            TDataSetStruct IntRespDS = DatabaseUtils.DBUtils.GetDataSet(SQL);

            SQL = "select (" + Functions.EmployeeNameSQL("u", "", "name") + ") as wname \n" +
                "from conContracts c, regUsers u where recContractsId = " + recID.ToString() + " \n" +
                " and u.regUsersId = c.createUserID";
            TDataSetStruct CreatedDS = DatabaseUtils.DBUtils.GetDataSet(SQL);

            // osoby z naasho pohladu
            SQL = "select rp.name, rp.regPersonsId from conContractsPersons cp, regPersons rp \n" +
                "where cp.personID = rp.regPersonsID and cp.contractsID = " + recID.ToString() + " \n" +
                " and cp.isInCompany = 1";
            // Only persons flagged isInCompany = 1 are read; the name column is overwritten below
            // before use.
            TDataSetStruct OurPersonsDS = DatabaseUtils.DBUtils.GetDataSet(SQL);

            // All four queries have already run; each result is checked in turn, and the first
            // failure logs its numbered message and leaves without building the report.
            if (HlavDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Problem s dotazom(1) : " + HlavDS.BasePackage.LogMessage);
                DialogResult drs = gf.pMessage("Chyba pri otváraní sestavy"); // globalne hlasenie o chybe
                return;
            }

            if (IntRespDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Problem s dotazom(2) : " + IntRespDS.BasePackage.LogMessage);
                DialogResult drs = gf.pMessage("Chyba pri otváraní sestavy"); // globalne hlasenie o chybe
                return;
            }

            if (CreatedDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Problem s dotazom(3) : " + CreatedDS.BasePackage.LogMessage);
                DialogResult drs = gf.pMessage("Chyba pri otváraní sestavy"); // globalne hlasenie o chybe
                return;
            }

            if (OurPersonsDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Problem s dotazom(4) : " + OurPersonsDS.BasePackage.LogMessage);
                DialogResult drs = gf.pMessage("Chyba pri otváraní sestavy"); // globalne hlasenie o chybe
                return;
            }

            // Replaces each person name with the formatted address from Contact; the column is
            // selected as regPersonsId and read as regPersonsID, which works because DataRow
            // column lookup ignores case.
            foreach (DataRow dr in OurPersonsDS.dataSet.Tables[0].Rows)
            {
                dr["name"] = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(dr["regPersonsID"])), false, false);
            }

            // Rows[0] is written only when the header query returned a row. The header query
            // needs regCompaniesId = 1 and a user matching responsibleID, or it returns no row.
            if (HlavDS.dataSet.Tables[0].Rows.Count > 0)
            {
                // GetAllNamesString builds the text from the given column of all rows of each
                // helper table, so several internal persons end up in one header field.
                HlavDS.dataSet.Tables[0].Rows[0]["ourPersons"] = Functions.GetAllNamesString(OurPersonsDS.dataSet.Tables[0], "name");
                HlavDS.dataSet.Tables[0].Rows[0]["intResponsible"] = Functions.GetAllNamesString(IntRespDS.dataSet.Tables[0], "wname");
                HlavDS.dataSet.Tables[0].Rows[0]["createdBy"] = Functions.GetAllNamesString(CreatedDS.dataSet.Tables[0], "wname");
                // The contract name, with characters not allowed in paths removed, becomes the
                // inherited ReportFileName.
                ReportFileName = Functions.RemoveInvalidPathChars(HlavDS.dataSet.Tables[0].Rows[0]["contractName"].ToString());
            }

            // predmet zmluvy / sluzby
            SQL = string.Format("select cs.*, ({0}) as wname, '' as customerIntervalName, '' as customerPriceString \n" +
                "from conContractsSpecification cs left join regUsers u on u.regUsersId = cs.responsibleID \n" +
                "where cs.contractsID = {1} order by cs.position asc", Functions.EmployeeNameSQL("u", "", "name"), recID);
            // The left join keeps specification lines with no responsible user; their wname is
            // then null.
            TDataSetStruct DetailDS = DatabaseUtils.DBUtils.GetDataSet(SQL);
            if (DetailDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Problem s dotazom(5) : " + DetailDS.BasePackage.LogMessage);
                DialogResult drs = gf.pMessage("Chyba pri otváraní sestavy"); // globalne hlasenie o chybe
                return;
            }

            foreach (DataRow dr in DetailDS.dataSet.Tables[0].Rows)
            {
                // The stored interval number is mapped to a SysEnums value and translated by its
                // name; a line with a null customerPrice keeps the empty customerPriceString. With
                // a price but a null currency, DBNull.ToString gives an empty string, so the text
                // ends with a space.
                if (dr["customerInterval"] != DBNull.Value) dr["customerIntervalName"] = pLanguageClass.lngMain.TranslateOneValue(SysEnums.seContractSubjectInterval_getEnumValue(Convert.ToInt32(dr["customerInterval"])).ToString());
                if (dr["customerPrice"] != DBNull.Value) dr["customerPriceString"] = Functions.MakeDoubleForGrid(dr["customerPrice"]) + " " + dr["customerCurrency"].ToString();
            }

            // alternativna hlavicka
            SQL =  "select uh.headerReportName from invUserDocHeader uh \n" +
	            "left join conContracts cc on case " +
		        "when uh.companiesEnabled = 1 then cc.customerId = uh.companyID " +
		        "else null " +
	            "end \n" +
	            "left join regInsPlaces ip on case " +
		        "when uh.deliveriesPlacesEnabled = 1 then ip.regInsPlacesId = uh.deliveriesPlacesID " +
		        "else null " +
		        "end \n" +
		        "where cc.recContractsId = " + recID.ToString() + " and uh.isEnabled = 1 and uh.version = 2 \n" +
	            "order by uh.recOrder, uh.invUserDocHeaderId limit 0,1";
            // A header whose companiesEnabled is not 1 makes the CASE yield null, so no contract
            // row joins and the where on cc.recContractsId drops it; only enabled version-2
            // headers tied to the contract's customer remain, and limit 0,1 keeps the first by
            // recOrder then id.
            TDataSetStruct RepHeaderDS = DatabaseUtils.DBUtils.GetDataSet(SQL);
            if (RepHeaderDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Problem s dotazom(6) : " + RepHeaderDS.BasePackage.LogMessage);
                DialogResult drs = gf.pMessage("Chyba pri otváraní sestavy"); // globalne hlasenie o chybe
                return;
            }

            // faktury k zmluve
            SQL = string.Format("select i.invoiceNumber, i.issueDate, i.totalPrice, ifnull(i.currency, '{1}') as currency \n" +
                "from invInvoices i where i.contractID = {0} order by i.issueDate asc", recID.ToString(), GV.gv.MainCurrency);
            // An invoice with a null currency is shown in GV.gv.MainCurrency.
            TDataSetStruct InvoicesDS = DatabaseUtils.DBUtils.GetDataSet(SQL);
            if (InvoicesDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Problem s dotazom(10) : " + InvoicesDS.BasePackage.LogMessage);
                DialogResult drs = gf.pMessage("Chyba pri otváraní sestavy"); // globalne hlasenie o chybe
                return;
            }

            // sucty faktur k zmluve
            SQL = string.Format("select sum(i.totalPrice) as totalPrice, ifnull(i.currency, '{1}') as currency \n" +
                "from invInvoices i where i.contractID = {0} group by i.currency", recID.ToString(), GV.gv.MainCurrency);
            // Grouping is by the stored currency, so null-currency invoices form their own group
            // that is labelled with the main currency; if other invoices store the main currency
            // explicitly, two rows carry the same currency label.
            TDataSetStruct InvoicesSumDS = DatabaseUtils.DBUtils.GetDataSet(SQL);
            if (InvoicesSumDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Problem s dotazom(11) : " + InvoicesSumDS.BasePackage.LogMessage);
                DialogResult drs = gf.pMessage("Chyba pri otváraní sestavy"); // globalne hlasenie o chybe
                return;
            }

            // typy zmluv
            SQL = "select * from conContractsTypes order by position asc";
            // The log tags do not follow execution order: (10) and (11) are written before (7),
            // (8) and (9) can occur.
            TDataSetStruct CTDS = DatabaseUtils.DBUtils.GetDataSet(SQL);
            if (CTDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Problem s dotazom(7) : " + CTDS.BasePackage.LogMessage);
                DialogResult drs = gf.pMessage("Chyba pri otváraní sestavy", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); // globalne hlasenie o chybe
                return;
            }

            // obdobia vystavovania
            SQL = "select * from conContractsInvoicesDates order by position asc";
            TDataSetStruct CIDDS = DatabaseUtils.DBUtils.GetDataSet(SQL);
            if (CIDDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Problem s dotazom(8) : " + CIDDS.BasePackage.LogMessage);
                DialogResult drs = gf.pMessage("Chyba pri otváraní sestavy", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); // globalne hlasenie o chybe
                return;
            }

            // stavy
            SQL = string.Format("select s.*, (s.conContractsStatesId = c.stateID) as isCurrent \n" +
                "from conContractsStates s, conContracts c where c.recContractsId = {0} order by s.position asc", recID.ToString(), GV.gv.MainCurrency);
            // Every state is paired with the one contract row, and isCurrent is 1 only on the
            // state matching the contract's stateID; if recID matches no contract the table is
            // empty.
            TDataSetStruct CSDS = DatabaseUtils.DBUtils.GetDataSet(SQL);
            if (CSDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Problem s dotazom(9) : " + CSDS.BasePackage.LogMessage);
                DialogResult drs = gf.pMessage("Chyba pri otváraní sestavy"); // globalne hlasenie o chybe
                return;
            }

            Report MyRep = new Report();
            MyRep.Load(Functions.ReportPath() + "ContractRep.frx");

            // FastReport binds data sources by these registered names.
            MyRep.RegisterData(HlavDS.dataSet, "Hlavicka");
            MyRep.RegisterData(DetailDS.dataSet, "ContractSpecification");
            MyRep.RegisterData(CTDS.dataSet, "ContractType");
            MyRep.RegisterData(CIDDS.dataSet, "ContractInvoiceDates");
            MyRep.RegisterData(RepHeaderDS.dataSet, "UserDocHeader");
            MyRep.RegisterData(InvoicesDS.dataSet, "ContractInvoices");
            MyRep.RegisterData(InvoicesSumDS.dataSet, "ContractInvoicesSum");
            MyRep.RegisterData(CSDS.dataSet, "ContractStates");

            // The checkbox is hidden by the designer code, so this parameter carries whatever
            // Checked state it holds.
            MyRep.SetParameterValue("UsedPeriod", chbShowPrintedAtFromRepository.Checked);
            // Pointing Preview at the embedded control makes Show render inside this dialog.
            MyRep.Preview = reppreview;

            // hlavicka
            try
            {
                // Any exception here, such as an empty header table when indexing Rows[0] or a
                // template without textOriHeadCustomer leaving oriHeader null, is swallowed and
                // the header text keeps its template value.
                TextObject oriHeader = MyRep.FindObject("textOriHeadCustomer") as TextObject;
                if (IsTemplate || HlavDS.dataSet.Tables[0].Rows[0]["headerTemplate"] == DBNull.Value)
                    oriHeader.Text = HlavDS.dataSet.Tables[0].Rows[0]["headerCustomer"].ToString();
                else
                    oriHeader.Text = HlavDS.dataSet.Tables[0].Rows[0]["headerCustomer"].ToString() + " " + HlavDS.dataSet.Tables[0].Rows[0]["headerTemplate"].ToString();
            }
            catch { }

            // Equality means Ctrl alone; Ctrl+Shift gives Control|Shift and falls through to the
            // normal preview.
            if (ModifierKeys == Keys.Control)
            {
                // Tlacova zostava s parametrami
                dlgReportPassword dlgpwd_ = new dlgReportPassword();
                DialogResult res = dlgpwd_.ShowDialog();
                
                // Design mode is reached only when the password dialog closes with OK; any other
                // result shows nothing.
                if (dlgpwd_.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    MyRep.Design();
                }
            }
            else
            {
                MyRep.Show();
            }
        }


    }
}
