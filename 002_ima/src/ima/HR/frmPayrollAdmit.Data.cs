using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima.HR
{
    /// <summary>
    /// The data the payroll admission exports read: the declaration, the salary records, the company
    /// report data, the staff entries, the data-supply header, the admission period and settings.
    /// Each is loaded from its payroll_admit_* table: a field is read from the column of its name, a
    /// field of a nested part from the column named by its path (Part_Field).
    /// </summary>
    public partial class frmPayrollAdmit
    {
        #region Loading

        private static class AdmitData
        {
            /// <summary>The rows of a payroll_admit_* table whose key column holds the key.</summary>
            public static DataRowCollection Rows(string table, string keyColumn, int key)
            {
                TDataSetStruct ds = DBUtils.GetDataSet(
                    "SELECT * FROM " + table + " WHERE " + keyColumn + " = @key",
                    new MySqlParameter[] { new MySqlParameter("@key", key) });
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(table + ": " + ds.BasePackage.LogMessage);
                    return new DataTable().Rows;
                }
                return ds.dataSet.Tables[0].Rows;
            }

            /// <summary>Sets the fields of target (and of its nested parts) from the row's columns.</summary>
            public static void Fill(object target, DataRow row, string prefix = "")
            {
                foreach (FieldInfo field in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    Type t = field.FieldType;
                    string column = prefix + field.Name;
                    if (t == typeof(string) || t == typeof(int) || t == typeof(decimal) || t == typeof(bool) || t.IsEnum)
                    {
                        if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
                            continue;
                        object value = row[column];
                        if (t == typeof(string)) field.SetValue(target, value.ToString());
                        else if (t == typeof(int)) field.SetValue(target, FinFunc.GetObjValInt(value, -1));
                        else if (t == typeof(decimal)) field.SetValue(target, Convert.ToDecimal(value));
                        else if (t == typeof(bool)) field.SetValue(target, Convert.ToInt32(value) != 0);
                        else field.SetValue(target, Enum.ToObject(t, Convert.ToInt32(value)));
                    }
                    else if (t.IsClass && !t.IsGenericType && t.FullName.StartsWith(typeof(frmPayrollAdmit).FullName + "+"))
                    {
                        object part = field.GetValue(target);
                        if (part == null)
                        {
                            part = Activator.CreateInstance(t);
                            field.SetValue(target, part);
                        }
                        Fill(part, row, column + "_");
                    }
                }
            }

            /// <summary>The items of a child table, one per row.</summary>
            public static List<T> Items<T>(string table, string keyColumn, int key) where T : new()
            {
                List<T> list = new List<T>();
                foreach (DataRow row in Rows(table, keyColumn, key))
                {
                    T item = new T();
                    Fill(item, row);
                    list.Add(item);
                }
                return list;
            }

            /// <summary>Every numeric column of the row by name, for the totals the exports ask for by name.</summary>
            public static Dictionary<string, decimal> Totals(DataRow row)
            {
                Dictionary<string, decimal> totals = new Dictionary<string, decimal>();
                foreach (DataColumn col in row.Table.Columns)
                {
                    if (row[col] == DBNull.Value)
                        continue;
                    decimal value;
                    if (decimal.TryParse(Convert.ToString(row[col], System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value))
                        totals[col.ColumnName] = value;
                }
                return totals;
            }
        }

        #endregion

        #region Family members

        public class EmployeeRelativesData
        {
            /// <summary>A relative of an employee: a supported person (dependent) or the spouse.</summary>
            public class EmployeeRelative
            {
                public SysEnums.seEmplRelativeType RelativeType;
                public string Name = "";
                public string TaxId = "";
                public string Relation = "";
                public int BirthDate = -1;
            }
        }

        #endregion

        #region The declaration (exportPayrollNAV)

        public class PayrollDeclaration
        {
            public int Id = -1;
            public int FromDate = -1;
            public int ToDate = -1;
            public int EmployeeId = -1;
            public string SiteCode = "";
            public string OtherCode = "";
            public bool HasSecondSheet;
            public string SecondTaxNumber = "";
            public string SecondSiteCode = "";
            public string SecondOtherCode = "";
            public decimal PartTimeHours;
            public decimal PartTimeAmount;
            public decimal TotalIncome;
            public decimal TaxBase;
            public decimal TaxAdvance;
            public decimal PensionContribution;
            public decimal HealthContribution;
            public decimal LabourContribution;
            public decimal CashHealthContribution;
            public decimal SocialTax;
            public decimal TaxDue;
            public decimal SocialContributionTax;
            public decimal VocationalContribution;
            public decimal FamilyDiscountAmount;
            public DeclarationSheets Sheets = new DeclarationSheets();

            /// <summary>Loads the declaration of a branch for a month (payroll_admit_declaration and its sheets).</summary>
            public void Load(int year, int month, int branchId)
            {
                PayrollDeclaration fresh = new PayrollDeclaration();
                TDataSetStruct ds = DBUtils.GetDataSet(
                    "SELECT * FROM payroll_admit_declaration WHERE Year_ = @year AND Month_ = @month AND BranchID = @branch",
                    new MySqlParameter[] { new MySqlParameter("@year", year), new MySqlParameter("@month", month), new MySqlParameter("@branch", branchId) });
                if (ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow row = ds.dataSet.Tables[0].Rows[0];
                    AdmitData.Fill(fresh, row);
                    // Without a representative the sheet is absent.
                    if (!(row.Table.Columns.Contains("Sheets_Representative_IsActive") && row["Sheets_Representative_IsActive"] != DBNull.Value))
                        fresh.Sheets.Representative = null;
                    fresh.Sheets.FamilyDiscount.Members = AdmitData.Items<DeclaredMember>("payroll_admit_declaration_member", "DeclarationID", fresh.Id);
                    fresh.Sheets.SickPay.Items = AdmitData.Items<Absence>("payroll_admit_declaration_absence", "DeclarationID", fresh.Id);
                    fresh.Sheets.CodeItems = AdmitData.Items<CodeItem>("payroll_admit_declaration_item", "DeclarationID", fresh.Id);
                }
                else
                    fresh.Sheets.Representative = null;
                Id = fresh.Id; FromDate = fresh.FromDate; ToDate = fresh.ToDate; EmployeeId = fresh.EmployeeId;
                SiteCode = fresh.SiteCode; OtherCode = fresh.OtherCode; HasSecondSheet = fresh.HasSecondSheet;
                SecondTaxNumber = fresh.SecondTaxNumber; SecondSiteCode = fresh.SecondSiteCode; SecondOtherCode = fresh.SecondOtherCode;
                PartTimeHours = fresh.PartTimeHours; PartTimeAmount = fresh.PartTimeAmount; TotalIncome = fresh.TotalIncome;
                TaxBase = fresh.TaxBase; TaxAdvance = fresh.TaxAdvance; PensionContribution = fresh.PensionContribution;
                HealthContribution = fresh.HealthContribution; LabourContribution = fresh.LabourContribution;
                CashHealthContribution = fresh.CashHealthContribution; SocialTax = fresh.SocialTax; TaxDue = fresh.TaxDue;
                SocialContributionTax = fresh.SocialContributionTax; VocationalContribution = fresh.VocationalContribution;
                FamilyDiscountAmount = fresh.FamilyDiscountAmount; Sheets = fresh.Sheets;
            }

            public class DeclarationSheets
            {
                public RepresentativeSheet Representative = new RepresentativeSheet();
                public FamilyDiscountSheet FamilyDiscount = new FamilyDiscountSheet();
                public SickPaySheet SickPay = new SickPaySheet();
                public List<CodeItem> CodeItems = new List<CodeItem>();
                public SysEnums.seCompanyTaxType CompanyTaxType;
            }

            public class RepresentativeSheet
            {
                public bool IsActive;
                public string TaxNumber = "";
            }

            public class FamilyDiscountSheet
            {
                public List<DeclaredMember> Members = new List<DeclaredMember>();
                public SysEnums.seFamilyDiscountStatement Statement = SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc;
                public string SplitPartnerName = "";
                public string SplitPartnerTaxId = "";
                public bool HasPreviousStatement;
                public SysEnums.seFamilyDiscountStatement PreviousStatement = SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc;
            }

            public class SickPaySheet
            {
                public List<Absence> Items = new List<Absence>();
                public decimal DailyRate;
                public bool IsInternal;
            }

            public class DeclaredMember : EmployeeRelativesData.EmployeeRelative
            {
                public int Month1, Month2, Month3, Month4, Month5, Month6, Month7, Month8, Month9, Month10, Month11, Month12;
            }

            public class Absence
            {
                public string Code = "";
                public int StartDate = -1;
                public int Days;
                public decimal DailyAmount;
                public string Type = "";
            }

            public class CodeItem
            {
                public string Code = "";
                public decimal Quantity = -1;
                public decimal Amount = -1;
            }
        }

        #endregion

        #region The salary records (filmPayrollAdmit_Deposit)

        public class SalaryAdmitStruct
        {
            public int Id = -1;
            public int StartSalary = -1;
            public int FinishSalary = -1;
            public int Age;
            public string SerialNo = "";
            public string PreviousEmployer = "";
            public bool HasExtraSheet;
            public string ExtraPreviousEmployer = "";
            public string ExtraSerialNo = "";
            public string ExtraTaxNumber = "";
            public decimal GrossSalary, ExtraIncome, IncomeLimit, TaxableBase, TaxRate, TaxBase, TaxAmount, TaxDue;
            public decimal DiscountAmount, DiscountUsed, DiscountClaimed, DiscountGranted, DiscountRemaining;
            public decimal PensionBase, PensionRate, HealthBase, HealthRate, LaborMarketBase, LaborMarketContribution;
            public decimal FundBase, FundRate, FundAmount, FundContributionRate, FundExemptBase, FundExemptAmount;
            public decimal SupplementBase, SupplementCredit, SupplementAmount1, SupplementAmount2, SupplementAmount3;
            public SupplementData Supplement = new SupplementData();
            public SalaryData SalaryInfo = new SalaryData();
            /// <summary>Every amount of the record by column name (getDataValue).</summary>
            public Dictionary<string, decimal> Totals = new Dictionary<string, decimal>();

            /// <summary>Loads one salary record (payroll_admit_salary) with its lists; patient and version name the deposit it belongs to.</summary>
            public void Load(int id, int patientId, int version)
            {
                TDataSetStruct ds = DBUtils.GetDataSet(
                    "SELECT * FROM payroll_admit_salary WHERE Id = @id AND (@patient = -1 OR PatientID = @patient) AND (@version = -1 OR Version = @version)",
                    new MySqlParameter[] { new MySqlParameter("@id", id), new MySqlParameter("@patient", patientId), new MySqlParameter("@version", version) });
                if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                    return;
                DataRow row = ds.dataSet.Tables[0].Rows[0];
                AdmitData.Fill(this, row);
                Totals = AdmitData.Totals(row);
                SalaryInfo.Incomes = AdmitData.Items<IncomeItem>("payroll_admit_salary_income", "SalaryID", Id);
                SalaryInfo.Deductions = AdmitData.Items<DeductionItem>("payroll_admit_salary_deduction", "SalaryID", Id);
                SalaryInfo.Benefits.SickPayList = AdmitData.Items<SickPay>("payroll_admit_salary_sickpay", "SalaryID", Id);
                SalaryInfo.FamilyDiscount.Members = AdmitData.Items<SalaryAdmStruct>("payroll_admit_salary_member", "SalaryID", Id);
            }

            public class SupplementData
            {
                public bool Enabled;
                public bool Simplified;
                public string Kind = "";
            }

            public class SalaryData
            {
                public BenefitData Benefits = new BenefitData();
                public EmploymentData Employment = new EmploymentData();
                public FamilyDiscountData FamilyDiscount = new FamilyDiscountData();
                public MembershipData Membership = new MembershipData();
                public SysEnums.seCompanyTaxType CompanyTaxType;
                public List<IncomeItem> Incomes = new List<IncomeItem>();
                public List<DeductionItem> Deductions = new List<DeductionItem>();
            }

            public class BenefitData
            {
                public List<SickPay> SickPayList = new List<SickPay>();
                public decimal BenefitAmount;
                public decimal Units;
                public bool IsPensioner;
            }

            public class EmploymentData
            {
                public bool IsSpecial;
                public string JobCode = "";
                public string LegalStatus = "";
            }

            public class FamilyDiscountData
            {
                public List<SalaryAdmStruct> Members = new List<SalaryAdmStruct>();
                public bool IsActive;
                public bool HasFamilyDiscount;
                public bool HasChildDiscount;
                public decimal FamilyDiscountAmount;
                public decimal DiscountAmount;
                public string PartnerName = "";
                public string PartnerTaxId = "";
                public SysEnums.seFamilyDiscountStatement Statement = SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc;
                public SysEnums.seFamilyDiscountStatement SplitStatement = SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc;
            }

            public class MembershipData
            {
                public int FundId = -1;
                public string Code = "";
                public string Name = "";
            }

            public class IncomeItem
            {
                public int Type;
                public decimal Amount;
                public decimal Expense;
                public SysEnums.seAddIncomeExpenseStatement Statement;
            }

            public class DeductionItem
            {
                public string Name = "";
                public int Start = -1;
                public int End = -1;
            }

            public class SickPay
            {
                public string Code = "";
                public int FromDate = -1;
                public int Days;
                public decimal DailyAmount;
                public string Text = "";
            }

            public class SalaryAdmStruct : EmployeeRelativesData.EmployeeRelative
            {
            }
        }

        #endregion

        #region The company report data (CreateMemFileForCustomer)

        public class CompanyReportData
        {
            public int Id = -1;
            public int StartMonth = -1;
            public int EndMonth = -1;
            public int Age;
            public int FileNumber;
            public string BranchCode = "";
            public string StatusCode = "";
            public bool HasPreviousEmployer;
            public string PreviousCode = "";
            public string PreviousBranchCode = "";
            public string PreviousStatus = "";
            public int PreviousEndMonth = -1;
            public decimal BaseIncome, TotalIncome, Threshold, GrossSalary, GrossRate, InsuredSalary, InsuredRate;
            public decimal Contribution, ContributionRate, CreditBase, CreditAmount, TaxRate, TaxPaid, TaxCredit, TaxCreditPoints, WithholdingTotal;
            public decimal ExemptSalary, ExemptDeposit, PensionSalary, PensionPercent, PensionDeposit, SeveranceBase, SeveranceAmount;
            public decimal DisabilityInsurance, LifeInsurance, DonationAmount;
            public decimal SpouseIncome, SpouseTax, SpouseCredit, SpouseWithholding, SpouseOther;
            public SpouseInfo SpouseData = new SpouseInfo();
            public ReportDetails Details = new ReportDetails();
            /// <summary>Every amount of the company's data by column name (GetTotal).</summary>
            public Dictionary<string, decimal> Totals = new Dictionary<string, decimal>();

            /// <summary>Loads one company's report data (payroll_admit_company) with its lists, for the given period.</summary>
            public void Load(int companyNumber, int fromPeriod, int toPeriod)
            {
                TDataSetStruct ds = DBUtils.GetDataSet(
                    "SELECT * FROM payroll_admit_company WHERE CompanyNumber = @nr AND (@from = -1 OR StartMonth >= @from OR StartMonth = -1) AND (@to = -1 OR EndMonth <= @to OR EndMonth = -1) ORDER BY Id LIMIT 1",
                    new MySqlParameter[] { new MySqlParameter("@nr", companyNumber), new MySqlParameter("@from", fromPeriod), new MySqlParameter("@to", toPeriod) });
                if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                    return;
                DataRow row = ds.dataSet.Tables[0].Rows[0];
                AdmitData.Fill(this, row);
                Totals = AdmitData.Totals(row);
                Details.IncomeItems = AdmitData.Items<IncomeItem>("payroll_admit_company_income", "CompanyDataID", Id);
                Details.Deductions.ServicePeriods = AdmitData.Items<ServicePeriod>("payroll_admit_company_period", "CompanyDataID", Id);
                Details.FamilyDiscount.Members = AdmitData.Items<FamilyMember>("payroll_admit_company_member", "CompanyDataID", Id);
                Details.TaxFileEntries = AdmitData.Items<TaxFileEntry>("payroll_admit_company_taxfile", "CompanyDataID", Id);
            }

            public class SpouseInfo
            {
                public bool HasData;
                public bool IsSplit;
                public string FileCode = "";
            }

            public class ReportDetails
            {
                public DeductionData Deductions = new DeductionData();
                public EmployerData Employer = new EmployerData();
                public FamilyDiscountData FamilyDiscount = new FamilyDiscountData();
                public TaxFileData TaxFile = new TaxFileData();
                public SysEnums.seCompanyTaxType TaxType;
                public List<IncomeItem> IncomeItems = new List<IncomeItem>();
                public List<TaxFileEntry> TaxFileEntries = new List<TaxFileEntry>();
            }

            public class DeductionData
            {
                public List<ServicePeriod> ServicePeriods = new List<ServicePeriod>();
                public decimal CreditPoints;
                public decimal TotalCredits;
                public bool IsExempt;
                public bool HasAdjustment;
            }

            public class EmployerData
            {
                public int Id = -1;
                public string Code = "";
                public string Description = "";
            }

            public class FamilyDiscountData
            {
                public List<FamilyMember> Members = new List<FamilyMember>();
                public bool IsEligible;
                public bool HasDiscount;
                public bool HasSplit;
                public decimal DiscountAmount;
                public decimal CreditAmount;
                public string PartnerId = "";
                public string PartnerName = "";
                public SysEnums.seFamilyDiscountStatement Statement = SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc;
                public SysEnums.seFamilyDiscountStatement DiscountStatement = SysEnums.seFamilyDiscountStatement.fdatsNoFamDisc;
            }

            public class TaxFileData
            {
                public string Code = "";
                public string Kind = "";
                public bool IsJoint;
            }

            public class IncomeItem
            {
                public int IncomeType;
                public decimal Amount;
                public decimal Expense;
                public SysEnums.seAddIncomeExpenseStatement Statement;
            }

            public class ServicePeriod
            {
                public string TypeCode = "";
                public int StartDate = -1;
                public int Days;
                public decimal DailyRate;
                public decimal Amount;
            }

            public class FamilyMember : EmployeeRelativesData.EmployeeRelative
            {
                public string IdNumber = "";
            }

            public class TaxFileEntry
            {
                public string Code = "";
                public int FromMonth = -1;
                public int ToMonth = -1;
            }
        }

        #endregion

        #region The staff entries (GetStaff)

        public class StaffInOut
        {
            public int Id = -1;
            public int BeginEmpl = -1;
            public int EndEmpl = -1;
            public int StateEmploymentBegin = -1;
            public int StateEmployment = -1;
            public OrganizationData OrganizationDetail = new OrganizationData();

            /// <summary>Loads one staff entry (payroll_admit_staffinout) whose employment touches the period.</summary>
            public void FillStaffInOut(int id, int periodFrom, int periodTo)
            {
                TDataSetStruct ds = DBUtils.GetDataSet(
                    "SELECT * FROM payroll_admit_staffinout WHERE Id = @id AND (@to = -1 OR BeginEmpl <= @to) AND (@from = -1 OR EndEmpl = -1 OR EndEmpl >= @from)",
                    new MySqlParameter[] { new MySqlParameter("@id", id), new MySqlParameter("@from", periodFrom), new MySqlParameter("@to", periodTo) });
                if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                    return;
                DataRow row = ds.dataSet.Tables[0].Rows[0];
                AdmitData.Fill(this, row);
                // Without a branch the organisation has no filial part.
                if (!(row.Table.Columns.Contains("OrganizationDetail_Filial_IsFilial") && row["OrganizationDetail_Filial_IsFilial"] != DBNull.Value))
                    OrganizationDetail.Filial = null;
            }

            public class OrganizationData
            {
                public FilialData Filial;
            }

            public class FilialData
            {
                public bool IsFilial;
            }
        }

        #endregion

        #region The data-supply header (CreateKRTaxFile)

        public class AdatszolgaltatasHeader
        {
            public int _iLastDays = -1;
            public int _iHoliDays = -1;
            public decimal _nAmount1, _nAmount2, _nAmount3, _nAmount4, _nAmount5, _nAmount6, _nAmount7, _nAmount8;
            public HeaderData _Header = new HeaderData();

            /// <summary>Loads the data-supply header of a date (payroll_admit_header) with its items.</summary>
            public void CreateHeader(int year, int month, int day)
            {
                TDataSetStruct ds = DBUtils.GetDataSet(
                    "SELECT * FROM payroll_admit_header WHERE Year_ = @y AND Month_ = @m AND Day_ = @d ORDER BY Id LIMIT 1",
                    new MySqlParameter[] { new MySqlParameter("@y", year), new MySqlParameter("@m", month), new MySqlParameter("@d", day) });
                _Header = new HeaderData();
                if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                    return;
                DataRow row = ds.dataSet.Tables[0].Rows[0];
                AdmitData.Fill(this, row);
                if (row.Table.Columns.Contains("HeaderDate") && row["HeaderDate"] != DBNull.Value)
                    _Header._dFejlecAdatok = FinFunc.GetObjValInt(row["HeaderDate"], -1);
                _Header._aItems = AdmitData.Items<HeaderItem>("payroll_admit_header_item", "HeaderID", FinFunc.GetObjValInt(row["Id"], -1));
            }

            public class HeaderData
            {
                public List<HeaderItem> _aItems = new List<HeaderItem>();
                /// <summary>The header's date; without one the taxpayer is of type "U".</summary>
                public int? _dFejlecAdatok;
                public SysEnums.seCompanyTaxType _eTaxType;
                public AmountData _oIncome = new AmountData();
                public AmountData _oDeduction = new AmountData();
            }

            public class AmountData
            {
                public decimal Amount;
            }

            public class HeaderItem
            {
                public string realty_code = "";
                public int receipeNo = -1;
                public decimal amount = -1;
            }
        }

        #endregion

        #region The admission period and its register

        /// <summary>The month the admission is made for.</summary>
        public class AdmitPeriod
        {
            public int Year;
            public int Month;
            public int Period;
            public int Kind;
            public int Print_version = 1;
            public int PeriodCode;
            public int StartDate = -1;
            public int EndDate = -1;

            /// <summary>Sets the month and its first and last day.</summary>
            public void FillFirstMaxDay(int year, int month)
            {
                Year = year;
                Month = month;
                Period = month;
                PeriodCode = year * 100 + month;
                StartDate = year * 10000 + month * 100 + 1;
                EndDate = year * 10000 + month * 100 + DateTime.DaysInMonth(year, month);
            }

            public void Initialize(int year, int month)
            {
                FillFirstMaxDay(year, month);
            }
        }

        /// <summary>Records that an admission file was made for a period (payroll_admit_register).</summary>
        private static class AdmitMovements
        {
            public static bool Register(SysEnums.sePayrollAdmitType type, int periodCode, int startDate, int endDate)
            {
                MySqlCommand cmd = DBUtils.CommandGeneral();
                cmd.CommandText = "INSERT INTO payroll_admit_register (AdmitType, Year_, Period, PeriodCode, DateFrom, DateTo, PrintVersion, Kind, UserID) VALUES (@type, @year, @period, @code, @from, @to, @print, @kind, @user)";
                cmd.Parameters.AddWithValue("@type", (int)type);
                cmd.Parameters.AddWithValue("@year", periodCode / 100);
                cmd.Parameters.AddWithValue("@period", periodCode % 100);
                cmd.Parameters.AddWithValue("@code", periodCode);
                cmd.Parameters.AddWithValue("@from", startDate);
                cmd.Parameters.AddWithValue("@to", endDate);
                cmd.Parameters.AddWithValue("@print", 1);
                cmd.Parameters.AddWithValue("@kind", 0);
                cmd.Parameters.AddWithValue("@user", GV.gv.UserData.UserID);
                try
                {
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("payroll_admit_register: " + ex.Message);
                    return false;
                }
            }
        }

        /// <summary>The 1041 declaration made for a period, by the user.</summary>
        private static class CR_User
        {
            public static bool Create1041(SysEnums.sePayrollAdmitType type, int year, int period, int printVersion)
            {
                int start = year * 10000 + period * 100 + 1;
                int end = year * 10000 + period * 100 + DateTime.DaysInMonth(year, Math.Max(1, Math.Min(12, period)));
                return AdmitMovements.Register(type, year * 100 + period, start, end);
            }
        }

        private static class AdmitUtils
        {
            /// <summary>Records the admission of the period (month of the year).</summary>
            public static bool CheckPeriod(SysEnums.sePayrollAdmitType type, int year, int month, int kind)
            {
                int start = year * 10000 + month * 100 + 1;
                int end = year * 10000 + month * 100 + DateTime.DaysInMonth(year, Math.Max(1, Math.Min(12, month)));
                return AdmitMovements.Register(type, year * 100 + month, start, end);
            }
        }

        /// <summary>The two declaration lines kept by dlgPayrollAdmitData (const_admiquestion): the payroll line and the own-form line.</summary>
        private static class AdmitSettings
        {
            private static string Line(string column)
            {
                TDataSetStruct ds = DBUtils.GetDataSet(StSql.getConstPayrollAdmitQuestion(LanguageControl.LanguageControl.LanguageApp.ToString()));
                if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                    return "";
                return ds.dataSet.Tables[0].Rows[0][column].ToString();
            }

            public static string AnalystName1 { get { return Line("desLine1"); } }
            public static string AnalystName2 { get { return Line("desLine2"); } }
        }

        private static class SenderData
        {
            public static string Name { get { return AdmitSettings.AnalystName1; } }
            public static string Code { get { return AdmitSettings.AnalystName2; } }
        }

        private static class clsConst
        {
            public static class UseVersionSettings
            {
                public static string DeclQual { get { return AdmitSettings.AnalystName1; } }
                public static string DeclQual1 { get { return AdmitSettings.AnalystName2; } }
            }
        }

        #endregion
    }
}
