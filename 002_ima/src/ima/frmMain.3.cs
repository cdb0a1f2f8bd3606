/*
 * Turns a string key into an MDI child window of the main form, or, for one key, a modal dialog.
 * StartChildForm first asks IsFormActive about the key and returns at once if it reports true.
 * Otherwise a large switch maps the key to a child form class. For keys that share a class, it
 * also sets the form's Name, its caption and a mode property such as an invoice, cash,
 * delivery-letter, template or project type. A created form is attached to this window as its MDI
 * parent, and the New, Edit and Delete toolbar items follow the form's IsReport flag. FormCode is
 * passed to the form and stored in currentFormName, and the form is shown and activated between
 * SuspendDrawing and ResumeDrawing.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;
using System.Dynamic;



namespace ima
{
    public partial class frmMain : Repository.frmBaseMain
    {

        #region methods
        /// <summary>
        /// FormName does two jobs: it selects the class and it is the key given to the duplicate
        /// check. FormCode takes no part in selection; it is only copied to the new form and to
        /// currentFormName. Example: StartChildForm("frmVolUnpaid", code), with that key not
        /// active, builds an frmVolHealth, names it frmVolUnpaid, sets typeOf to 2 and shows it
        /// with FormCode equal to code.
        /// </summary>
        public void StartChildForm(string FormName
            , string FormCode
            )
        {
            // When IsFormActive reports true for this key, the method returns before anything is
            // constructed. No second instance is created, no toolbar item changes and
            // currentFormName keeps its old value. For cases that assign Name, the string they
            // assign is the same key this check receives.
            if (IsFormActive(FormName))
                return;

            // Starts as null and stays null for any key that matches no case, and for the dialog
            // case. The check after the switch relies on that to skip all MDI setup. The variable
            // is typed as the shared base, so mode properties of a concrete class are reached
            // through an as-cast after construction.
            Repository.frmChildBase tChildForm = null;

            // A C# switch on a string compares ordinally and is case-sensitive. A key that differs
            // only in letter case, or has extra spaces, matches nothing and silently opens
            // nothing, because there is no default branch. Callers must pass the keys exactly as
            // spelled here. Renaming a key on one side only breaks that entry.
            switch (FormName)
            {
                // Most cases follow this pattern: one key, one parameterless constructor and no
                // further setup. The class's own defaults then decide the Name, the caption and
                // the mode, and the key never reaches the form except through the duplicate check.
                case "frmHome":
                    tChildForm = new frmHome();
                    break;
                // Key and class name need not match. Here the key has an extra c after frm and the
                // class does not, so searching for the key finds only this case, not the class.
                case "frmcCountry":
                    tChildForm = new frmCountry();
                    break;
                case "frmcEmployee":
                    tChildForm = new frmEmployee();
                    break;
                case "frmGLAccount":
                    tChildForm = new frmGLAccount();
                    break;
                case "frmFixedAsset":
                    tChildForm = new frmFixedAsset();
                    break;
                // This key opens frmSupAnu, a class whose name is unrelated to the key. Callers
                // know only the key, so the class can change here without touching them, as long
                // as the case label stays the same.
                case "frmcCustomer":
                    tChildForm = new frmSupAnu();
                    break;
                case "frmQualification":
                    tChildForm = new frmQualification();
                    break;
                case "frmRightGroups":
                    tChildForm = new frmRightGroups();
                    break;
                case "frmInternal":
                    tChildForm = new frmInternal();
                    break;
                case "frmCitizenship":
                    tChildForm = new frmCitizenship();
                    break;
                case "frmTerritory":
                    tChildForm = new frmTerritory();
                    break;
                case "frmUnitOfMeasure":
                    tChildForm = new frmUnitOfMeasure();
                    break;
                case "frmCustomerPostingGroup":
                    tChildForm = new frmCustomerPostingGroup();
                    break;
                case "frmVendorPostingGroup":
                    tChildForm = new frmVendorPostingGroup();
                    break;
                case "frmCurrency":
                    tChildForm = new frmCurrency();
                    break;
                case "frmPaymentMethod":
                    tChildForm = new frmPaymentMethod();
                    break;
                case "frmPayTerms":
                    tChildForm = new frmPayTerms();
                    break;
                case "frmPartner":
                    tChildForm = new frmPartner();
                    break;
                case "frmLicenseCardType":
                    tChildForm = new frmLicenseCardType();
                    break;
                // Another mapping where the class name differs from the key: frmMedType opens
                // frmFrigMedType with its defaults.
                case "frmMedType":
                    tChildForm = new frmFrigMedType();
                    break;
                case "frmLocation":
                    tChildForm = new frmLocation();
                    break;
                case "frmTitles":
                    tChildForm = new frmTitles();
                    break;
                case "frmcPurchaseInvoice":
                    tChildForm = new frmPurchaseInvoice();
                    break;
                case "frmBank":
                    tChildForm = new frmBank();
                    break;
                case "frmCash":
                    tChildForm = new frmCash();
                    break;
                // frmGeneralJournalLine opens frmMixedJournalLine, a differently named class, with
                // no extra setup.
                case "frmGeneralJournalLine":
                    tChildForm = new frmMixedJournalLine();
                    break;
                // Three keys share ima.Financial.Cash.frmCashLine and are told apart only by Name,
                // caption and one mode property. This input variant sets ShowAll to true and
                // leaves CashType at the class default. The output and general-journal variants
                // below set CashType and leave ShowAll untouched.
                case "frmCashInputLine":
                    tChildForm = new ima.Financial.Cash.frmCashLine();
                    // Overwriting Name with the key gives each of the three variants a distinct
                    // Name, although all three are instances of the same class.
                    tChildForm.Name = "frmCashInputLine";
                    tChildForm.Text = "Улаз у благајну";
                    (tChildForm as ima.Financial.Cash.frmCashLine).ShowAll = true;
                    break;
                case "frmCashOutputLine":
                    // Output variant: same class and same kind of Name and caption overwrite, with
                    // CashType set to cash_out.
                    tChildForm = new ima.Financial.Cash.frmCashLine();
                    tChildForm.Name = "frmCashOutputLine";
                    tChildForm.Text = "Излаз из благајне";
                    (tChildForm as ima.Financial.Cash.frmCashLine).CashType = SysEnums.seCashType.cash_out;
                    break;
                case "frmCashGeneralJournalLine":
                    // General-journal variant: CashType is set to cash_in. The input variant above
                    // never assigns CashType and differs through ShowAll instead.
                    tChildForm = new ima.Financial.Cash.frmCashLine();
                    tChildForm.Name = "frmCashGeneralJournalLine";
                    tChildForm.Text = "Благајна - општи налог";
                    (tChildForm as ima.Financial.Cash.frmCashLine).CashType = SysEnums.seCashType.cash_in;
                    break;
                // The report keys in this stretch each open a class of the same name with
                // defaults. Whether New, Edit and Delete stay visible for them depends on the
                // IsReport value the class reports, read after the switch.
                case "frmGLReports":
                    tChildForm = new frmGLReports();
                    break;
                case "frmCashReports":
                    tChildForm = new frmCashReports();
                    break;
                case "frmBankReports":
                    tChildForm = new frmBankReports();
                    break;
                case "frmSalpurReports":
                    tChildForm = new frmSalpurReports();
                    break;
                case "frmIntInvoice":
                    // Six keys open frmSalesInvoice: frmIntInvoice, frmIntInvoiceManual,
                    // frmSalesEInvoice, frmSalesInvoiceAdvance, frmInvoicesByWpNoAckSales and
                    // frmStockSalesInvoice. Only this one keeps the class's own Name and caption.
                    // It selects the itnormal invoice type.
                    tChildForm = new frmSalesInvoice();
                    (tChildForm as frmSalesInvoice).invType = Defs.LocalDef.InvoiceType.itnormal;
                    break;
                case "frmIntInvoiceManual":
                    // invType chooses the variant: itmanual here, and itsimple, itadvance and
                    // itstock in later cases. Name is set to the key so that this variant is not
                    // named like the frmIntInvoice instance.
                    tChildForm = new frmSalesInvoice();
                    tChildForm.Name = "frmIntInvoiceManual";
                    tChildForm.Text = "Маркетиншка документа";
                    (tChildForm as frmSalesInvoice).invType = Defs.LocalDef.InvoiceType.itmanual;
                    break;
                case "frmSalesEInvoice":
                    tChildForm = new frmSalesInvoice();
                    tChildForm.Name = "frmSalesEInvoice";
                    tChildForm.Text = "е-Фактура";
                    (tChildForm as frmSalesInvoice).invType = Defs.LocalDef.InvoiceType.itsimple;
                    break;
                case "frmSalesInvoiceAdvance":
                    tChildForm = new frmSalesInvoice();
                    tChildForm.Name = "frmSalesInvoiceAdvance";
                    tChildForm.Text = "Аванс. фактура";
                    (tChildForm as frmSalesInvoice).invType = Defs.LocalDef.InvoiceType.itadvance;
                    break;
                case "frmInvoicesByWpNoAck":
                    // Five keys open frmPurchaseInvoice. frmcPurchaseInvoice uses defaults, this
                    // one sets isForHistoryList, frmStockPurchInvoice sets isForStock,
                    // frmStockReceivedInvoice sets isForStock and isFromDeliveryLetter, and
                    // frmPurchaseAllInv sets IsForAll. Each sets only its own flags and leaves the
                    // rest at the class defaults.
                    tChildForm = new frmPurchaseInvoice();
                    tChildForm.Name = "frmInvoicesByWpNoAck";
                    tChildForm.Text = "Фактури без пријемнице (без потврде сл.п.)";
                    (tChildForm as frmPurchaseInvoice).isForHistoryList = true;
                    break;
                case "frmInvoicesByWpNoAckSales":
                    // Sales counterpart of the previous case. frmSalesInvoice gets
                    // isForHistoryList set, and invType stays at the class default because it is
                    // not assigned here.
                    tChildForm = new frmSalesInvoice();
                    tChildForm.Name = "frmInvoicesByWpNoAckSales";
                    tChildForm.Text = "Фактури без документа која намењује сервисирање (без потврде сл.п.)";
                    (tChildForm as frmSalesInvoice).isForHistoryList = true;
                    break;
                case "frmTechSupport":
                    tChildForm = new frmSupport();
                    break;
                case "frmInvoiceTemplPur":
                    // Four keys open frmInvoiceTempl and differ in the integer type: 0 here, 1 for
                    // frmIntPurInvoice, 2 for frmIntPurInvoiceNegative and 3 for
                    // frmIntPurInvoiceETOURNEDOS. This is the only one of the four that overwrites
                    // neither Name nor Text, so it keeps the class's own values.
                    tChildForm = new frmInvoiceTempl();
                    (tChildForm as frmInvoiceTempl).type = 0;
                    break;
                case "frmStornoReason":
                    tChildForm = new frmStornoReason();
                    break;
                case "frmAccountingInterval":
                    tChildForm = new frmAccountingInterval();
                    break;
                case "frmUsers":
                    // frmUsers opens the singular frmUser class with defaults.
                    tChildForm = new frmUser();
                    break;
                case "frmAccountingIntervalVAT":
                    tChildForm = new frmAccountingIntervalVAT();
                    break;
                case "frmAddressType":
                    tChildForm = new frmAddressType();
                    break;
                case "frmCity":
                    tChildForm = new frmCity();
                    break;
                case "frmWorkNumber":
                    tChildForm = new frmWorkNumber();
                    break;
                case "frmMTOpenJL":
                    // The MT in the key is not part of the class name. frmMTCloseJL further down
                    // maps the same way to frmCloseJL.
                    tChildForm = new frmOpenJL();
                    break;
                case "frmVATKeys":
                    tChildForm = new frmVATKeys();
                    break;
                case "frmVehicle":
                    tChildForm = new frmVehicle();
                    break;
                case "frmVehBrand":
                    tChildForm = new frmVehBrand();
                    break;
                case "frmFuelCardType":
                    // frmFuelCardType opens frmVehFuelCardType. The other vehicle master-data keys
                    // nearby mostly match their class names.
                    tChildForm = new frmVehFuelCardType();
                    break;
                case "frmVehFuelType":
                    tChildForm = new frmVehFuelType();
                    break;
                case "frmVehStorageType":
                    tChildForm = new frmVehStorageType();
                    break;
                case "frmVehTireSize":
                    tChildForm = new frmVehTireSize();
                    break;
                case "frmVehUsageType":
                    tChildForm = new frmVehUsageType();
                    break;
                case "frmGearShiftType":
                    tChildForm = new frmGearShiftType();
                    break;
                case "frmTrailerBreakSystem":
                    tChildForm = new frmTrailerBreakSystem();
                    break;
                case "frmWarehouse":
                    tChildForm = new frmWarehouse();
                    break;
                case "frmMTCloseJL":
                    tChildForm = new frmCloseJL();
                    break;
                case "frmItem":
                    tChildForm = new frmItem();
                    break;
                case "frmItemTemplate":
                    tChildForm = new frmItemTemplate();
                    break;
                case "frmGLAPlan":
                    tChildForm = new frmGLAPlan();
                    break;   
                case "frmCrmMessages":
                    tChildForm = new frmCrmMessages();
                    break;
                case "frmCrmTasks":
                    tChildForm = new frmCrmTasks();
                    break;
                case "frmLabelLeaf":
                    tChildForm = new frmLabelLeaf();
                    break;
                case "frmLabelTree":
                    tChildForm = new frmLabelTree();
                    break;
                case "frmProfitEstimate":
                    tChildForm = new frmProfitEstimate();
                    break;
                case "frmCashJournalLineHistory":
                    tChildForm = new frmCashJournalLineHistory();
                    break;
                case "frmBankJournalHistory":
                    tChildForm = new frmBankJournalHistory();
                    break;
                case "frmManageGLAPlan":
                    tChildForm = new frmManageGLAPlan();
                    break;
                case "frmVATReport":
                    tChildForm = new frmVATReport();
                    break;
                case "frmCashDailyBalance":
                    tChildForm = new frmCashDailyBalance();
                    break;
                case "frmInvoiceStatistics":
                    tChildForm = new frmInvoiceStatistics();
                    break;
                case "frmAmortHist":
                    tChildForm = new frmAmortHist();
                    break;
                case "frmSales_InvoicesOverdue":
                    // Key and class name differ in wording here: frmSales_InvoicesOverdue opens
                    // frmSalesInvoicesExpired.
                    tChildForm = new frmSalesInvoicesExpired();
                    break;
                case "frmTaxList":
                    tChildForm = new frmTaxList();
                    break;
                case "frmSocialTaxPayment":
                    // frmSocialTaxPayment opens frmTaxSocial. The neighbouring tax keys match
                    // their class names.
                    tChildForm = new frmTaxSocial();
                    break;
                case "frmTaxIndustry":
                    tChildForm = new frmTaxIndustry();
                    break;
                case "frmChkAccJournalHist":
                    tChildForm = new frmChkAccJournalHist();
                    break;
                case "frmChkAccReports":
                    tChildForm = new frmChkAccReports();
                    break;
                case "frmItemPostingGroup":
                    tChildForm = new frmItemPostingGroup();
                    break;
                case "frmStock":
                    tChildForm = new frmStock();
                    break;
                case "frmUserPhoneType":
                    tChildForm = new frmUserPhoneType();
                    break;
                case "frmContactCategory":
                    tChildForm = new frmContactCategory();
                    break;
                case "frmDrivingCategory":
                    tChildForm = new frmDrivingCategory();
                    break;
                case "frmDrivingLicenseLimit":
                    tChildForm = new frmDrivingLicenseLimit();
                    break;
                case "frmInstitute":
                    tChildForm = new frmInstitute();
                    break;
                case "frmSubQualif":
                    tChildForm = new frmSubQualif();
                    break;
                case "frmBalanceResultRep":
                    tChildForm = new frmBalanceResultRep();
                    break;
                case "frmMatchAccounting":
                    tChildForm = new frmMatchAccounting();
                    break;
                case "frmProfessionalCourse":
                    tChildForm = new frmProfessionalCourse();
                    break;
                case "frmLanguages":
                    tChildForm = new frmLanguages();
                    break;
                case "frmLanguageLevel":
                    tChildForm = new frmLanguageLevel();
                    break;
                case "frmHighwayStickers":
                    tChildForm = new frmHighwayStickers();
                    break;
                case "frmAdminSupport":
                    tChildForm = new frmAdminSupport();
                    break;
                case "frmUnPostedItems":
                    tChildForm = new frmUnPostedItems();
                    break;
                case "frmVehicleKind":
                    tChildForm = new frmVehicleKind();
                    break;
                case "frmWorkNumberStatistics":
                    tChildForm = new frmWorkNumberStatistics();
                    break;
                case "frmChargeAsk":
                    tChildForm = new frmChargeAsk();
                    break;
                case "frmRoadPlanning":
                    tChildForm = new frmRoadPlanning();
                    break;
                case "frmFEOR":
                    tChildForm = new frmFEOR();
                    break;
                case "frmTeaor":
                    // The key is frmTeaor and the class is frmTEAOR. Letter case matters only for
                    // the key string, which is what callers must match exactly.
                    tChildForm = new frmTEAOR();
                    break;
                case "frmCrossSectorClassification":
                    tChildForm = new frmCrossSectorClassification();
                    break;
                case "frmDenomination":
                    tChildForm = new frmDenomination();
                    break;
                case "frmVolHealth":
                    // frmVolHealth backs three keys. This plain case leaves typeOf at the class
                    // default. frmVolHoliday sets it to 1 and frmVolUnpaid to 2. Those two
                    // overwrite Name with their key but, unlike most shared-class cases, do not
                    // assign Text here.
                    tChildForm = new frmVolHealth();
                    break;
                case "frmVolHoliday":
                    // Example: StartChildForm("frmVolHoliday", c) yields an frmVolHealth whose
                    // Name is frmVolHoliday and whose typeOf is 1. Opening frmVolHealth at the
                    // same time is still possible, because the duplicate check looks at a
                    // different key.
                    tChildForm = new frmVolHealth();
                    tChildForm.Name = "frmVolHoliday";
                    (tChildForm as frmVolHealth).typeOf = 1;
                    break;
                case "frmVolUnpaid":
                    tChildForm = new frmVolHealth();
                    tChildForm.Name = "frmVolUnpaid";
                    (tChildForm as frmVolHealth).typeOf = 2;
                    break;
                case "frmExitMode":
                    tChildForm = new frmExitMode();
                    break;
                case "frmAssignmentNature":
                    tChildForm = new frmAssignmentNature();
                    break;
                case "frmWorkAbilityDecrease":
                    tChildForm = new frmWorkAbilityDecrease();
                    break;
                case "frmRoadPlanGroup":
                    tChildForm = new frmRoadPlanGroup();
                    break;
                case "frmRoadPlanRoute":
                    tChildForm = new frmRoadPlanRoute();
                    break;
                case "frmBaseHolidays":
                    tChildForm = new frmBaseHolidays();
                    break;
                case "frmExtraHolidays":
                    tChildForm = new frmExtraHolidays();
                    break;
                case "frmFeastDays":
                    tChildForm = new frmFeastDays();
                    break;
                case "frmPresenceType":
                    tChildForm = new frmPresenceType();
                    break;
                case "frmPresenceManagement":
                    tChildForm = new frmPresenceManagement();
                    break;
                case "frmRoadPlanReports":
                    tChildForm = new frmRoadPlanReports();
                    break;
                case "frmRoadPlanCorrection":
                    tChildForm = new frmRoadPlanCorrection();
                    break;
                case "frmRoadPlanSimple":
                    tChildForm = new frmRoadPlanSimple();
                    break;
                case "frmRoadPlanSimpleStrain":
                    tChildForm = new frmRoadPlanSimpleStrain();
                    break;
                case "frmManagementLabels":
                    tChildForm = new frmManagementLabels();
                    break;
                case "frmPrintedDocs":
                    tChildForm = new frmPrintedDocs();
                    break;
                case "frmInvoiceRaffle":
                    tChildForm = new frmInvoiceRaffle();
                    break;
                case "frmDeliveryInLetter":
                    // Three keys use frmDeliveryLetter and select the direction through type:
                    // dlt_in here, dlt_out for frmDeliveryOutLetter and dlt_out_material for
                    // frmDeliveryOutMaterial. Each also sets its own Name and caption.
                    tChildForm = new frmDeliveryLetter();
                    tChildForm = new frmDeliveryLetter();
                    tChildForm.Name = "frmDeliveryInLetter";
                    tChildForm.Text = "Примљено";
                    (tChildForm as frmDeliveryLetter).type = SysEnums.seDeliveryLetterType.dlt_in;
                    break;
                case "frmDeliveryOutLetter":
                    tChildForm = new frmDeliveryLetter();
                    tChildForm.Name = "frmDeliveryOutLetter";
                    tChildForm.Text = "Испоручено";
                    (tChildForm as frmDeliveryLetter).type = SysEnums.seDeliveryLetterType.dlt_out;
                    break;
                case "ffrmProject":
                    // frmProject receives its project type as a constructor argument rather than
                    // as a property set afterwards: pt_proj here and pt_event for ffrmEvent. Name
                    // keeps the key with its double f, so it equals the string given to
                    // IsFormActive.
                    tChildForm = new frmProject(SysEnums.seProjectType.pt_proj);
                    tChildForm.Name = "ffrmProject";
                    tChildForm.Text = "Пројекти";
                    break;
                case "ffrmEvent":
                    tChildForm = new frmProject(SysEnums.seProjectType.pt_event);
                    tChildForm.Name = "ffrmEvent";
                    tChildForm.Text = "Догађаји";
                    break;
                case "frmProjStatus":
                    // Projects and events share four classes: frmProjectStatus, frmProjectType,
                    // frmProjectActivities and frmProjectTimeLine. Each is opened by a pair of
                    // keys that set projType to pt_proj or pt_event and give each member of the
                    // pair its own Name and caption.
                    tChildForm = new frmProjectStatus();
                    tChildForm.Name = "frmProjStatus";
                    tChildForm.Text = "Статус пројеката";
                    (tChildForm as frmProjectStatus).projType = SysEnums.seProjectType.pt_proj;
                    break;
                case "frmEventStatus":
                    tChildForm = new frmProjectStatus();
                    tChildForm.Name = "frmEventStatus";
                    tChildForm.Text = "Статус догађаја";
                    (tChildForm as frmProjectStatus).projType = SysEnums.seProjectType.pt_event;
                    break;
                case "frmProjType":
                    tChildForm = new frmProjectType();
                    tChildForm.Name = "frmProjType";
                    tChildForm.Text = "Типови пројеката";
                    (tChildForm as frmProjectType).projType = SysEnums.seProjectType.pt_proj;
                    break;
                case "frmEventType":
                    tChildForm = new frmProjectType();
                    tChildForm.Name = "frmEventType";
                    tChildForm.Text = "Типови догађаја";
                    (tChildForm as frmProjectType).projType = SysEnums.seProjectType.pt_event;
                    break;
                case "frmProjActivities":
                    tChildForm = new frmProjectActivities();
                    tChildForm.Name = "frmProjActivities";
                    tChildForm.Text = "Активности на пројектима";
                    (tChildForm as frmProjectActivities).projType = SysEnums.seProjectType.pt_proj;
                    break;
                case "frmEventActivities":
                    tChildForm = new frmProjectActivities();
                    tChildForm.Name = "frmEventActivities";
                    tChildForm.Text = "Активности на догађајима";
                    (tChildForm as frmProjectActivities).projType = SysEnums.seProjectType.pt_event;
                    break;
                case "frmProjTimeLine":
                    tChildForm = new frmProjectTimeLine();
                    tChildForm.Name = "frmProjTimeLine";
                    // This caption is built at run time. Each of the two words goes separately
                    // through TranslateOneValue, and the results are joined as First 'Second',
                    // with a space and single quotes around the second word. The only other
                    // caption built this way is the event timeline's; all other captions here are
                    // literal strings.
                    tChildForm.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Календар") + " '" + Utils.pLanguageClass.lngMain.TranslateOneValue("Пројеката") + "'";
                    (tChildForm as frmProjectTimeLine).projType = SysEnums.seProjectType.pt_proj;
                    break;
                case "frmEventTimeLine":
                    tChildForm = new frmProjectTimeLine();
                    tChildForm.Name = "frmEventTimeLine";
                    tChildForm.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Календар") + " '" + Utils.pLanguageClass.lngMain.TranslateOneValue("Догађаја") + "'";
                    (tChildForm as frmProjectTimeLine).projType = SysEnums.seProjectType.pt_event;
                    break;
                case "frmFinalDoc":
                    // frmFinalDoc opens frmAcknowledgment with defaults. The names differ, so a
                    // search by the key finds only this case.
                    tChildForm = new frmAcknowledgment();
                    break;
                case "frmTransferOutLetter":
                    // frmDeliveryLetterTransfer serves three keys: this one with dlt_transfer,
                    // frmDeliveryLetterPersOut with dlt_transfer plus IsForPersonalUse, and
                    // frmDLInTransfer with dlt_tpp. This case assigns a caption but not Name, so
                    // the form keeps whatever Name its class gives it.
                    tChildForm = new frmDeliveryLetterTransfer();
                    tChildForm.Text = "Документ преноса";
                    (tChildForm as frmDeliveryLetterTransfer).type = SysEnums.seDeliveryLetterType.dlt_transfer;
                    break;
                case "frmIntPurInvoice":
                    tChildForm = new frmInvoiceTempl();
                    tChildForm.Name = "frmIntPurInvoice";
                    tChildForm.Text = "Обрасци фискалних рачуна";
                    (tChildForm as frmInvoiceTempl).type = 1;
                    break;
                case "frmFuelCard":
                    tChildForm = new frmFuelCard();
                    break;
                case "frmVehicleTraction":
                    tChildForm = new frmVehicleTraction();
                    break;
                case "frmVehicleColor":
                    tChildForm = new frmVehicleColor();
                    break;
                case "frmQuotation":
                    tChildForm = new frmQuotation();
                    break;
                case "frmAnalyticsVsAccounting":
                    tChildForm = new frmAnalyticsVsAccounting();
                    break;
                case "frmAccountingWithoutVatLine":
                    tChildForm = new frmAccountingWithoutVatLine();
                    break;
                case "frmInvoiceAcknowledgmentCheck":
                    tChildForm = new frmInvoiceAcknowledgmentCheck();
                    break;
                case "frmQuotTypeDescTempl":
                    // frmQuotDescTemplate serves three keys that set type to 0, 1 or 2:
                    // frmQuotTypeDescTempl, frmQuotTransportTypeDescTempl and
                    // frmQuotTypeDescTemplLongText. Here type is assigned before Name and Text,
                    // the reverse of most other cases. No form code runs until Show, so the order
                    // among these assignments has no effect.
                    tChildForm = new frmQuotDescTemplate();
                    (tChildForm as frmQuotDescTemplate).type = 0;
                    tChildForm.Name = "frmQuotTypeDescTempl";
                    tChildForm.Text = "Шаблон за намену декларације";
                    break;
                case "frmQuotTransportTypeDescTempl":
                    tChildForm = new frmQuotDescTemplate();
                    (tChildForm as frmQuotDescTemplate).type = 1;
                    tChildForm.Name = "frmQuotTransportTypeDescTempl";
                    tChildForm.Text = "Шаблон за предмет преноса декларације";
                    break;
                case "frmPassengers":
                    tChildForm = new frmPassengers();
                    break;
                case "frmTourOperators":
                    // frmPartner serves four keys. The plain frmPartner key uses defaults. The
                    // three tourism keys set tourismType, an enum nested in frmPartner, to
                    // ptt_touroperator, ptt_foreign or ptt_lodge, and give each its own Name and
                    // caption.
                    tChildForm = new frmPartner();
                    (tChildForm as frmPartner).tourismType = frmPartner.PartnerTourismType.ptt_touroperator;
                    tChildForm.Name = "frmTourOperators";
                    tChildForm.Text = "Туроператор";
                    break;
                case "frmPartnerType_Foreign":
                    tChildForm = new frmPartner();
                    (tChildForm as frmPartner).tourismType = frmPartner.PartnerTourismType.ptt_foreign;
                    tChildForm.Name = "frmPartnerType_Foreign";
                    tChildForm.Text = "Иностраност";
                    break;
                case "frmPartnerType_Houses":
                    tChildForm = new frmPartner();
                    (tChildForm as frmPartner).tourismType = frmPartner.PartnerTourismType.ptt_lodge;
                    tChildForm.Name = "frmPartnerType_Houses";
                    tChildForm.Text = "Смештајни објекат";
                    break;
                case "frmTours":
                    tChildForm = new frmTours();
                    break;
                case "frmCountries":
                    // frmCountries opens frmGlobalMasterData, not the frmCountry class used by
                    // frmcCountry. It selects a group by the literal string Countries and sets
                    // DisplayGlobalGroup. The string is passed as is and is not checked here, so
                    // its spelling must match what frmGlobalMasterData looks for.
                    tChildForm = new frmGlobalMasterData();
                    (tChildForm as frmGlobalMasterData).GroupToDisplay = "Countries";
                    (tChildForm as frmGlobalMasterData).DisplayGlobalGroup = true;
                    break;
                case "frmTourSZJNo":
                    tChildForm = new frmTourSZJNo();
                    break;
                case "frmTourBookings":
                    tChildForm = new frmTourBookings();
                    break;
                case "frmSalesInvoiceNoLabel":
                    tChildForm = new frmSalesInvoiceNoLabel();
                    break;
                case "frmPurchaseInvoiceNoLabel":
                    tChildForm = new frmPurchaseInvoiceNoLabel();
                    break;
                case "frmDeliveryLetterPersOut":
                    // Personal-use variant: same type as frmTransferOutLetter plus
                    // IsForPersonalUse true. Unlike that case, it also overwrites Name with its
                    // key.
                    tChildForm = new frmDeliveryLetterTransfer();
                    tChildForm.Name = "frmDeliveryLetterPersOut";
                    tChildForm.Text = "Документ преноса за личну употребу";
                    (tChildForm as frmDeliveryLetterTransfer).type = SysEnums.seDeliveryLetterType.dlt_transfer;
                    (tChildForm as frmDeliveryLetterTransfer).IsForPersonalUse = true;
                    break;
                case "frmTakeInEndProduct":
                    tChildForm = new frmTakeInEndProduct();
                    break;
                case "frmStockReports":
                    tChildForm = new frmStockReports();
                    break;
                case "frmCashFlow":
                    tChildForm = new frmCashFlow();
                    break;
                case "frmQuotTypeDescTemplLongText":
                    tChildForm = new frmQuotDescTemplate();
                    (tChildForm as frmQuotDescTemplate).type = 2;
                    tChildForm.Name = "frmQuotTypeDescTemplLongText";
                    tChildForm.Text = "Шаблон за детаљан предмет";
                    break;
                case "frmEmplReports":
                    tChildForm = new frmEmplReports();
                    break;
                case "frmStockQuotationAsk":
                    tChildForm = new frmStockQuotationAsk();
                    break;
                case "frmStockOrder":
                    tChildForm = new frmStockOrder();
                    break;
                case "frmIntPurInvoiceNegative":
                    tChildForm = new frmInvoiceTempl();
                    tChildForm.Name = "frmIntPurInvoiceNegative";
                    tChildForm.Text = "Обрасци припремних фискалних накнада";
                    (tChildForm as frmInvoiceTempl).type = 2;
                    break;
                case "frmIntPurInvoiceETOURNEDOS":
                    tChildForm = new frmInvoiceTempl();
                    tChildForm.Name = "frmIntPurInvoiceETOURNEDOS";
                    tChildForm.Text = "Обрасци таксирања за прекорачење дозвола";
                    (tChildForm as frmInvoiceTempl).type = 3;
                    break;
                case "frmStockSalesInvoice":
                    // Stock variant of the sales invoice form, selected by invType itstock rather
                    // than by a separate boolean. The purchase side uses isForStock instead.
                    tChildForm = new frmSalesInvoice();
                    tChildForm.Name = "frmStockSalesInvoice";
                    tChildForm.Text = "Залихе(Рачун издат)";
                    (tChildForm as frmSalesInvoice).invType = Defs.LocalDef.InvoiceType.itstock;
                    break;
                case "frmStockPurchInvoice":
                    tChildForm = new frmPurchaseInvoice();
                    tChildForm.Name = "frmStockPurchInvoice";
                    tChildForm.Text = "Залихе(Рачун примљен)";
                    (tChildForm as frmPurchaseInvoice).isForStock = true;
                    break;
                case "frmFinancialBalanceMonitoring":
                    tChildForm = new frmFinancialBalanceMonitoring();
                    break;
                case "frmOnlineStorage":
                    tChildForm = new frmOnlineStorage();
                    break;
                case "frmDocumentFolderSettings":
                    tChildForm = new frmDocumentFolderSettings();
                    break;
                case "frmDomainServices":
                    // frmContract serves two keys. frmDomainServices uses the class defaults, and
                    // frmDomainServicesPur sets ContractType to contr_domain and its own Name and
                    // caption.
                    tChildForm = new frmContract();
                    break;
                case "frmDomainServicesPur":
                    tChildForm = new frmContract();
                    tChildForm.Name = "frmDomainServicesPur";
                    tChildForm.Text = "Освежавање / плаћања домена";
                    (tChildForm as frmContract).ContractType = SysEnums.seContractType.contr_domain;
                    break;
                case "frmStockReceivedInvoice":
                    // Sets both isForStock and isFromDeliveryLetter. Besides Name and caption,
                    // isFromDeliveryLetter is the only mode setting that separates it from
                    // frmStockPurchInvoice, which sets isForStock alone.
                    tChildForm = new frmPurchaseInvoice();
                    tChildForm.Name = "frmStockReceivedInvoice";
                    tChildForm.Text = "Залихе(Рачун примљен - бр.отпр)";
                    (tChildForm as frmPurchaseInvoice).isForStock = true;
                    (tChildForm as frmPurchaseInvoice).isFromDeliveryLetter = true;
                    break;
                case "frmManagementReports":
                    tChildForm = new frmManagementReports();
                    break;
                case "frmInvoiceImport":
                    tChildForm = new frmInvoiceImport();
                    break;
                case "frmVehicleReports":
                    tChildForm = new frmVehicleReports();
                    break;
                case "frmItemSearch":
                    tChildForm = new frmItemSearch();
                    break;
                case "frmInvoiceStatisticsBalance":
                    tChildForm = new frmInvoiceStatisticsBalance();
                    break;
                case "frmQuotationDemand":
                    tChildForm = new frmQuotationDemand();
                    break;
                case "frmBankAnalytics":
                    tChildForm = new frmBankAnalytics();
                    break;
                case "frmCompensation":
                    tChildForm = new frmCompensation();
                    break;
                case "frmDllInvLink":
                    tChildForm = new frmDllInvLink();
                    break;
                case "frmExpectedIncomeExpense":
                    tChildForm = new frmExpectedIncomeExpense();
                    break;
                case "frmLabelsInIntervals":
                    tChildForm = new frmLabelsInIntervals();
                    break;
                case "frmInvoiceAckCheck":
                    tChildForm = new frmInvoiceAckCheck();
                    break;
                case "frmPhoneListEmployee":
                    tChildForm = new frmPhoneListEmployee();
                    break;
                case "frmPresenceManagementInterval":
                    tChildForm = new frmPresenceManagementInterval();
                    break;
                case "frmMasterTestItem":
                    // The two master-test keys open classes named differently from them:
                    // frmItemTestMasterData and frmStockTest.
                    tChildForm = new frmItemTestMasterData();
                    break;
                case "frmMasterTestStock":
                    tChildForm = new frmStockTest();
                    break;
                case "frmSalesByTitle":
                    tChildForm = new frmSalesByTitle();
                    break;
                case "frmStockPerMovements":
                    tChildForm = new frmStockPerMovements();
                    break;
                case "frmStockWithNullValue":
                    tChildForm = new frmStockWithNullValue();
                    break;
                case "frmStockInventory":
                    tChildForm = new frmStockInventory();
                    break;
                case "frmPurchaseAllInv":
                    // IsForAll is the only flag set, so isForStock, isForHistoryList and
                    // isFromDeliveryLetter stay at their class defaults for this variant.
                    tChildForm = new frmPurchaseInvoice();
                    tChildForm.Name = "frmPurchaseAllInv";
                    tChildForm.Text = "Сви улазни документи са складиштем";
                    (tChildForm as frmPurchaseInvoice).IsForAll = true;
                    break;
                case "frmInvoiceNoAck":
                    tChildForm = new frmInvoiceNoAck();
                    break;
                case "frmStockNoMovement":
                    tChildForm = new frmStockNoMovement();
                    break;
                case "frmCompanyPhones":
                    tChildForm = new frmCompanyPhones();
                    break;
                case "frmInvAmountRemAmountDiff":
                    tChildForm = new frmInvAmountRemAmountDiff();
                    break;
                case "frmIncomeExpenseControlling":
                    tChildForm = new frmIncomeExpenseControlling();
                    break;
                case "frmVehicleServiceWorkDone":
                    tChildForm = new frmVehicleServiceWorkDone();
                    break;
                case "frmInsuranceBonusClassifications":
                    tChildForm = new frmInsuranceBonusClassifications();
                    break;
                case "frmAddServiceDocs":
                    tChildForm = new frmAddServiceDocs();
                    break;
                case "frmCheckAcc":
                    tChildForm = new frmCheckAcc();
                    break;
                case "frmRepVatLists":
                    tChildForm = new frmRepVatLists();
                    break;
                case "frmStockPricingSettings":
                    tChildForm = new frmStockPricingSettings();
                    break;
                case "frmVendorContracts":
                    tChildForm = new frmVendorContracts();
                    break;
                case "frmEngineeringImplementation":
                    tChildForm = new frmEngineeringImplementation();
                    break;
                case "frmMaintenanceContract":
                    tChildForm = new frmMaintenanceContract();
                    break;
                case "frmSpendPlaces":
                    // frmSpendPlaces, plural, opens the singular frmSpendPlace class.
                    tChildForm = new frmSpendPlace();
                    break;
                case "frmDenomProc":
                    tChildForm = new frmDenomProc();
                    break;
                case "frmCompanies":
                    tChildForm = new frmCompanies();
                    break;
                case "frmPayroll":
                    // Classes outside namespace ima itself are written with their full
                    // sub-namespace, such as ima.HR here. Unqualified class names must be
                    // reachable from namespace ima, because the only using directives in this file
                    // are System namespaces.
                    tChildForm = new ima.HR.frmPayroll();
                    break;
                case "frmManagePayrollReport":
                    // Several HR keys map to unrelated class names: frmManagePayrollReport,
                    // frmActivateOneEmployee, frmLaboratory and frmUnitScope open
                    // frmPayrollReports, frmPayrollAdmit, frmEmployeeStatus and frmPayrollTitles
                    // in ima.HR.
                    tChildForm = new ima.HR.frmPayrollReports();
                    break;
                case "frmActivateOneEmployee":
                    tChildForm = new ima.HR.frmPayrollAdmit();
                    break;
                case "frmCollective":
                    // frmCollective and frmCollective_withoutIncl open frmHolidaySummary and
                    // frmNoPayrollSummary, classes whose names do not follow the keys.
                    tChildForm = new frmHolidaySummary();
                    break;
                case "frmCollective_withoutIncl":
                    tChildForm = new frmNoPayrollSummary();
                    break;
                case "frmOperator":
                    // This case produces no child form. It shows ima.HR.dlgPayrollSettings
                    // modally; ShowDialog blocks until the dialog closes. tChildForm stays null,
                    // so the MDI setup is skipped and currentFormName keeps its previous value.
                    // The dialog only opens if IsFormActive returned false for frmOperator.
                    ima.HR.dlgPayrollSettings payrollSettingsDialog = new ima.HR.dlgPayrollSettings();
                    payrollSettingsDialog.ShowDialog();
                    break;
                case "frmLaboratory":
                    tChildForm = new ima.HR.frmEmployeeStatus();
                    break;
                case "frmUnitScope":
                    tChildForm = new ima.HR.frmPayrollTitles();
                    break;
                case "frmBankSMD":
                    // frmBankSMD opens frmBankMasterData, and frmNoInterval opens
                    // frmNoSeriesHeader. Neither key hints at its class.
                    tChildForm = new frmBankMasterData();
                    break;
                case "frmNoInterval":
                    tChildForm = new frmNoSeriesHeader();
                    break;
                case "frmInvDiffThanLinesAmm":
                    tChildForm = new frmInvAmDiffThanLinesAmm();
                    break;
                case "frmStockOng":
                    // frmStockOng opens frmStockOnGivenDate with defaults.
                    tChildForm = new frmStockOnGivenDate();
                    break;
                case "frmStockConsignee":
                    tChildForm = new frmStockConsignee();
                    break;
                case "frmCashDocOrder":
                    tChildForm = new frmCashDocOrder();
                    break;
                case "frmInvNoSpendPlOrWN_3":
                    // Four keys, _3 to _6, open frmInvNoSpendPlOrWN and set only Name and Text,
                    // with no mode property. The only values that differ between these cases here
                    // are Name, caption and the FormCode the caller passes.
                    tChildForm = new frmInvNoSpendPlOrWN();
                    tChildForm.Name = "frmInvNoSpendPlOrWN_3";
                    tChildForm.Text = "Документи без раздела трошења и без радног налога";                    
                    break;
                case "frmInvNoSpendPlOrWN_4":
                    tChildForm = new frmInvNoSpendPlOrWN();
                    tChildForm.Name = "frmInvNoSpendPlOrWN_4";
                    tChildForm.Text = "Документи без раздела трошења а са радним налогом";
                    break;
                case "frmInvNoSpendPlOrWN_5":
                    tChildForm = new frmInvNoSpendPlOrWN();
                    tChildForm.Name = "frmInvNoSpendPlOrWN_5";
                    tChildForm.Text = "Документи са радним налогом а без раздела трошења";
                    break;
                case "frmInvNoSpendPlOrWN_6":
                    tChildForm = new frmInvNoSpendPlOrWN();
                    tChildForm.Name = "frmInvNoSpendPlOrWN_6";
                    tChildForm.Text = "Документи са радним налогом и раздела трошења";
                    break;
                case "frmDLInTransfer":
                    // The third transfer variant: type dlt_tpp, with its own Name and caption and
                    // no IsForPersonalUse.
                    tChildForm = new frmDeliveryLetterTransfer();
                    tChildForm.Name = "frmDLInTransfer";
                    tChildForm.Text = "Документи отпремнице/пренос - улаз";
                    (tChildForm as frmDeliveryLetterTransfer).type = SysEnums.seDeliveryLetterType.dlt_tpp;
                    break;
                case "frmCashAnalytics":
                    tChildForm = new frmCashAnalytics();
                    break;
                case "frmPartnerGroup":
                    tChildForm = new frmPartnerGroup();
                    break;
                case "frmWorkNumberReportAnalytics":
                    tChildForm = new frmWorkNumberReportAnalytics();
                    break;
                case "frmSpendPlaceReportAnalytics":
                    tChildForm = new frmSpendPlaceReportAnalytics();
                    break;
                case "frmConsigneeStockMovements":
                    tChildForm = new frmConsigneeStockMovements();
                    break;
                case "frmSalesInvoiceStockQuick":
                    tChildForm = new frmSalesInvoiceStockQuick();
                    break;
                case "frmItemsWithMissingFinData":
                    tChildForm = new frmItemsWithMissingFinData();
                    break;
                case "frmItemPrices":
                    tChildForm = new frmItemPrices();
                    break;
                case "frmPricingProcess":
                    tChildForm = new frmPricingProcess();
                    break;
                case "frmSalesPrices":
                    tChildForm = new frmSalesPrices();
                    break;
                case "frmDailyLastServiceDoc":
                    tChildForm = new frmDailyLastServiceDoc();
                    break;
                case "frmLogFiles":
                    tChildForm = new frmLogFiles();
                    break;
                case "frmVatJournal":
                    tChildForm = new frmVatJournal();
                    break;
                case "frmInvoiceVatVjlDiff":
                    tChildForm = new frmInvoiceVatVjlDiff();
                    break;
                case "frmStockOwnUsage":
                    tChildForm = new frmStockOwnUsage();
                    break;
                case "frmStockGivenOnConsignment":
                    tChildForm = new frmStockGivenOnConsignment();
                    break;
                case "frmDifferentPostingAndVatFulfillmentDate":
                    tChildForm = new frmDifferentPostingAndVatFulfillmentDate();
                    break;
                case "frmTickets":
                    // frmTickets opens with class defaults here. ffrmHalla further down reuses the
                    // same class with only a different Name and caption.
                    tChildForm = new frmTickets();
                    break;
                case "frmTicketContinueReason":
                    tChildForm = new frmTicketContinueReason();
                    break;
                case "frmDeliveryLetterType":
                    tChildForm = new frmDeliveryLetterType();
                    break;
                case "frmVatDetailedData":
                    tChildForm = new frmVatDetailedData();
                    break;
                case "frmErrorReportType":
                    tChildForm = new frmErrorReportType();
                    break;
                case "frmErrorReportNature":
                    tChildForm = new frmErrorReportNature();
                    break;
                case "frmAppliance":
                    tChildForm = new frmAppliance();
                    break;
                case "frmRevenuePercentageBreakdown":
                    tChildForm = new frmRevenuePercentageBreakdown();
                    break;
                case "frmYearCodes":
                    tChildForm = new frmYearCodes();
                    break;
                case "frmNotSubmittedServiceDocuments":
                    tChildForm = new frmNotSubmittedServiceDocuments();
                    break;
                case "frmItemInternalCodes":
                    tChildForm = new frmItemInternalCodes();
                    break;
                case "frmDemandForPayment":
                    tChildForm = new frmDemandForPayment();
                    break;
                case "frmApplianceTemplate":
                    tChildForm = new frmApplianceTemplate();
                    break;
                case "frmOverlappingServiceDocs":
                    tChildForm = new frmOverlappingServiceDocs();
                    break;
                case "ffrmHalla":
                    // Reuses frmTickets. Only Name and Text differ from the plain frmTickets case,
                    // and no mode property is assigned.
                    tChildForm = new frmTickets();
                    tChildForm.Name = "ffrmHalla";
                    tChildForm.Text = "Обавештења Народне скупштине";
                    break;
                case "frmCashJournalL_tplus":
                    // frmCashJournalL_tplus opens ima.Financial.Settings.frmMixJLTemplate, a
                    // settings-namespace class unrelated to the key's wording.
                    tChildForm = new ima.Financial.Settings.frmMixJLTemplate();
                    break;
                case "frmAmortJournalLinesNotInMixedJournal":
                    tChildForm = new frmAmortJournalLinesNotInMixedJournal();
                    break;
                case "frmPartnersWithNoRegNo":
                    tChildForm = new frmPartnersWithNoRegNo();
                    break;
                case "frmFixedAssetScrap":
                    tChildForm = new frmFixedAssetScrap();
                    break;
                case "frmWorkTimes":
                    tChildForm = new ima.Workflow.frmWorkTimes();
                    break;
                case "frmWorkTimesNitInWTList":
                    tChildForm = new ima.Workflow.frmWorkTimesNitInWTList();
                    break;
                case "frmInvoiceImportOther":
                    tChildForm = new frmInvoiceImportOther();
                    break;
                case "frmLongIntervalServiceDocs":
                    tChildForm = new ima.Workflow.ServiceDocs.frmLongIntervalServiceDocs();
                    break;
                case "frmUnpayedPurchaseInvoices":
                    tChildForm = new frmUnpayedPurchaseInvoices();
                    break;
                case "frmDuplicateServiceDocs":
                    tChildForm = new ima.Workflow.ServiceDocs.frmDuplicateServiceDocs();
                    break;
                case "frmIncompleteServiceDocs":
                    tChildForm = new ima.Workflow.ServiceDocs.frmIncompleteServiceDocs();
                    break;
                case "frmNotDeprecatedStock":
                    tChildForm = new frmNotDeprecatedStock();
                    break;
                case "frmFillInServiceDocs":
                    tChildForm = new frmFillInServiceDocs();
                    break;
                case "frmAdditionalWork":
                    tChildForm = new frmAdditionalWork();
                    break;
                case "frmCommunityVatReport":
                    tChildForm = new frmCommunityVatReport();
                    break;
                case "frmItemsWithNoAccGroup":
                    tChildForm = new frmItemsWithNoAccGroup();
                    break;
                case "frmFindSerialNumber":
                    tChildForm = new frmFindSerialNumber();
                    break;
                case "frmVehicleServiceDue":
                    tChildForm = new frmVehicleServiceDue();
                    break;
                case "frmItemsToOrder":
                    tChildForm = new frmItemsToOrder();
                    break;
                case "frmActivityScope":
                    tChildForm = new ima.HR.frmActivityScope();
                    break;
                case "frmQualificationEmpl":
                    // frmQualificationEmpl opens ima.HR.frmEmployeeQualification. The plain
                    // frmQualification key earlier opens the unqualified frmQualification class, a
                    // different type.
                    tChildForm = new ima.HR.frmEmployeeQualification();
                    break;
                case "frmItemLoan":
                    tChildForm = new frmItemLoan();
                    break;
                case "frmInvoiceExportToXML":
                    tChildForm = new ima.SalesAndPurchase.frmInvoiceExportXML();
                    break;
                case "frmXlsExport_GlaLines":
                    // The four frmXlsExport_ keys here use classes in
                    // ima.Financial.SimpleXlsExport. frmXlsExport_GlaDetailsWithBalance further
                    // down is written without a namespace and resolves to a class reachable from
                    // ima.
                    tChildForm = new ima.Financial.SimpleXlsExport.frmXlsExport_GlaLines();
                    break;
                case "frmXlsExport_VatList":
                    tChildForm = new ima.Financial.SimpleXlsExport.frmXlsExport_VatList();
                    break;
                case "frmXlsExport_ResultList":
                    tChildForm = new ima.Financial.SimpleXlsExport.frmXlsExport_ResultList();
                    break;
                case "frmXlsExport_GlaDetails":
                    tChildForm = new ima.Financial.SimpleXlsExport.frmXlsExport_GlaDetails();
                    break;
                case "frmRecoveryCosts":
                    tChildForm = new ima.Financial.GeneralLedger.frmRecoveryCosts();
                    break;
                case "frmServiceDocUsedItemsProfit":
                    tChildForm = new ima.Workflow.frmServiceDocUsedItemsProfit();
                    break;
                case "frmServiceDocWorkHours":
                    tChildForm = new ima.Workflow.frmServiceDocWorkHours();
                    break;
                case "frmStockMovementList":
                    tChildForm = new frmStockMovementList();
                    break;
                case "frmGlaSummaryMonnthlyReport":
                    tChildForm = new ima.Management.Controlling.frmGlaSummaryMonnthlyReport();
                    break;
                case "frmBankImportGeneral":
                    tChildForm = new ima.Financial.Bank.BankImport.frmBankImportGeneral();
                    break;
                case "frmBankImportBankCard":
                    tChildForm = new ima.Financial.Bank.BankImport.frmBankImportBankCard();
                    break;
                case "frmDeliveryOutMaterial":
                    // Material-realisation variant of frmDeliveryLetter: type dlt_out_material,
                    // with its own Name and caption.
                    tChildForm = new frmDeliveryLetter();
                    tChildForm = new frmDeliveryLetter();
                    tChildForm.Name = "frmDeliveryOutMaterial";
                    tChildForm.Text = "Материјална реализација";
                    (tChildForm as frmDeliveryLetter).type = SysEnums.seDeliveryLetterType.dlt_out_material;
                    break;
                case "frmStockValueOnGivenDate":
                    tChildForm = new frmStockValueOnGivenDate();
                    break;
                case "frmInvoiceAgingReport":
                    tChildForm = new frmInvoiceAgingReport();
                    break;
                case "frmOutgoingItemsList":
                    tChildForm = new frmOutgoingItemsList();
                    break;
                case "frmXlsExport_GlaDetailsWithBalance":
                    tChildForm = new frmXlsExport_GlaDetailsWithBalance();
                    break;
                case "frmDocuments":
                    tChildForm = new frmDocuments();
                    break;
                case "frmAccountingWithoutAnalytics":
                    tChildForm = new frmAccountingWithoutAnalytics();
                    break;
                case "frmAccountingWithoutAmort":
                    tChildForm = new frmAccountingWithoutAmort();
                    break;
                case "frmItemMovementList":
                    tChildForm = new frmItemMovementList();
                    break;
                case "frmOutgoingItemsList_GroupedByItem":
                    tChildForm = new frmOutgoingItemsList_GroupedByItem();
                    break;
                case "frmInvoiceAnalytics":
                    tChildForm = new frmInvoiceAnalytics();
                    break;
                case "frmPTGSZLAH":
                    tChildForm = new frmPTGSZLAH();
                    break;
                case "frmControllingReports":
                    tChildForm = new frmControllingReports();
                    break;
                case "frmPartnerImport":
                    tChildForm = new frmPartnerImport();
                    break;
                case "frmInvoiceImportPurchase":
                    tChildForm = new frmInvoiceImportPurchase();
                    break;
                case "frmHavsEvent":
                // Two case labels share one section. frmHavsEvent and frmHavsEventPend both create
                // ima.HotelEvents.frmHavsEvent with defaults and set no Name. Nothing here tells
                // the two keys apart except the FormCode passed by the caller.
                case "frmHavsEventPend":
                    tChildForm = new ima.HotelEvents.frmHavsEvent();
                    break;
                case "frmHavsEventLocation":
                    tChildForm = new ima.HotelEvents.frmHavsEventLocation();
                    break;
                case "frmHotelQuotTemplate":
                    tChildForm = new ima.HotelEvents.frmHotelQuotTemplate();
                    break;
                case "frmHavsBanquet":
                    tChildForm = new ima.HotelEvents.frmHavsBanquet();
                    break;
                case "frmDocumentManagement":
                    tChildForm = new frmDocumentManagement();
                    break;
                case "frmHavsStaistics1":
                    tChildForm = new ima.HotelEvents.frmHavsStaistics1();
                    break;
                case "frmHotelWeeklyView":
                // Same stacking as above: frmHotelWeeklyView and frmRoomDayCounter open the same
                // ima.HotelEvents.frmHotelWeeklyView with identical setup.
                case "frmRoomDayCounter":
                    tChildForm = new ima.HotelEvents.frmHotelWeeklyView();
                    break;
                case "frmHotelReports":
                    tChildForm = new ima.HotelEvents.frmHotelReports();
                    break;
                case "frmItemUsageStatistics":
                    tChildForm = new ima.HotelEvents.frmItemUsageStatistics();
                    break;
                case "frmHotelStatistics_1":
                    tChildForm = new ima.HotelEvents.frmHotelStatistics_1();
                    break;
                case "frmDifferential_VAT":
                    tChildForm = new frmDifferential_VAT();
                    break;
                case "frmPublicDomain":
                    tChildForm = new frmPublicDomain();
                    break;
                case "frmEventFinances":
                    tChildForm = new ima.HotelEvents.frmEventFinances();
                    break;
                case "frmHotelEventDefaultExrate":
                    tChildForm = new ima.HotelEvents.frmHotelEventDefaultExrate();
                    break;
                case "frmVATProportioning":
                    tChildForm = new frmVATProportioning();
                    break;
                case "frmEqChangedBecauseOfStorno":
                    tChildForm = new ima.Financial.GeneralLedger.ErrorFix.frmEqChangedBecauseOfStorno();
                    break;
                case "frmLoginHistory":
                    tChildForm = new ima.Home.LoginHistory.frmLoginHistory();
                    break;
                case "frmBankImportGeneralCurrency":
                    tChildForm = new ima.Financial.Bank.BankImport.frmBankImportGeneralCurrency();
                    break;
                case "frmLoginHistoryTypes":
                    tChildForm = new ima.Home.LoginHistory.frmLoginHistoryTypes();
                    break;
                case "frmLoginHistoryPerUsers":
                    tChildForm = new ima.Home.LoginHistory.frmLoginHistoryPerUsers();
                    break;
                case "frmLoginHistoryPerPartner":
                    tChildForm = new ima.Home.LoginHistory.frmLoginHistoryPerPartner();
                    break;
                case "frmSubscriptionInvoicing":
                    tChildForm = new ima.SalesAndPurchase.SubscriptionInvoice.frmSubscriptionInvoicing();
                    break;
                case "frmDbSizes":
                    tChildForm = new ima.Home.LoginHistory.frmDbSizes();
                    break;
                case "frmSupportInternal":
                    tChildForm = new ima.Support.frmSupportInternal();
                    break;
                case "frmPartnerDataRequests":
                    tChildForm = new ima.Home.LoginHistory.frmPartnerDataRequests();
                    break;
                case "frmSubscriptionInvoicingSettings":
                    tChildForm = new ima.SalesAndPurchase.SubscriptionInvoice.frmSubscriptionInvoicingSettings();
                    break;
                case "frmMixedJournalImport":
                    tChildForm = new ima.Financial.GeneralLedger.frmMixedJournalImport();
                    break;
                case "frmOrderStockSales":
                    tChildForm = new frmOrderStockSales();
                    break;
                case "frmShopRenterImport":
                    tChildForm = new frmShopRenterImport();
                    break;
                case "frmCashImport":
                    tChildForm = new ima.Financial.Cash.frmCashImport();
                    break;
                case "frmCompanyVehicles":
                    tChildForm = new ima.HR.frmCompanyVehicles();
                    break;
                case "frmInspectionsListGenerate":
                    tChildForm = new ima.SalesAndPurchase.Inspections.frmInspectionsListGenerate();
                    break;
                case "frmPartnerAddresses":
                    tChildForm = new ima.MasterData.CompanySpecific.frmPartnerAddresses();
                    break;
                case "frmSupportTickets":
                    tChildForm = new ima.Home.SupportTickets.frmSupportTickets();
                    break;
                case "frmTransportationMode":
                    tChildForm = new ima.MasterData.CompanySpecific.frmTransportationMode();
                    break;
                case "frmNavDataExport":
                    tChildForm = new ima.NavDataExport.frmNavDataExport();
                    break;
                case "frmCrmRequestsTasks":
                    tChildForm = new ima.CRM.frmCrmRequestsTasks();
                    break;
                case "frmCrmCaseType":
                    tChildForm = new ima.CRM.frmCrmCaseType();
                    break;
                case "frmCrmStatus":
                    tChildForm = new ima.CRM.frmCrmStatus();
                    break;
                case "frmCrmSource":
                    tChildForm = new ima.CRM.frmCrmSource();
                    break;
                case "frmQuotationStatistics":
                    tChildForm = new ima.Management.Quotation.frmQuotationStatistics();
                    break;
                case "frmMultipleStockIn":
                    tChildForm = new frmMultipleStockIn();
                    break;
                case "frmSpendPlaceAccounting":
                    tChildForm = new ima.Financial.SimpleXlsExport.frmSpendPlaceAccounting();
                    break;
                case "frmWorkNumberAccounting":
                    tChildForm = new ima.Financial.SimpleXlsExport.frmWorkNumberAccounting();
                    break;
                case "frmInvoice_statistics":
                    // frmInvoice_statistics opens frme_invoice_statistics from
                    // ima.Home.LoginHistory. Both the class name and its namespace differ from the
                    // key.
                    tChildForm = new ima.Home.LoginHistory.frme_invoice_statistics();
                    break;
                case "frmEmployeeImport":
                    tChildForm = new ima.HR.frmEmployeeImport();
                    break;
                case "frmFixedAssetImport":
                    // frmFixedAssetImport opens a class of the same name, but it lives in
                    // ima.Financial.Bank.BankImport, not in a fixed-asset namespace.
                    tChildForm = new ima.Financial.Bank.BankImport.frmFixedAssetImport();
                    break;
                case "frmEquipmentHistory":
                    tChildForm = new ima.Equipment.frmEquipmentHistory();
                    break;
                case "frmKataReport":
                    tChildForm = new ima.SalesAndPurchase.Reports.frmKataReport();
                    break;
                case "frmOrderStockSalesImport":
                    tChildForm = new frmOrderStockSalesImport();
                    break;
                case "frmAuditorXmlExport":
                    // Last case. A new key needs only a case label and a construction line here,
                    // plus Name and caption assignments if it shares a class with another key.
                    tChildForm = new ima.Financial.GeneralLedger.frmAuditorXmlExport();
                    break;
            }
            // Runs only when a case created a form. Unknown keys and the dialog case skip it, so
            // they change neither the toolbar nor currentFormName.
            if (tChildForm != null)
            {
                // The MDI attach, the toolbar changes and Show all happen between SuspendDrawing
                // and ResumeDrawing.
                SuspendDrawing();
                // Setting MdiParent before Show makes the form open inside this window's MDI
                // client area, not as a separate top-level window. WinForms throws when the
                // assigned parent is not an MDI container.
                tChildForm.MdiParent = this;
                // The three toolbar items are hidden for a form whose IsReport is true and shown
                // otherwise, computed from the form being opened. Example: opening a report gives
                // Visible false on tslNew, tslEdit and tslDelete, and opening any other form
                // afterwards sets all three back to true.
                tslNew.Visible = !tChildForm.IsReport;
                tslEdit.Visible = !tChildForm.IsReport;
                tslDelete.Visible = !tChildForm.IsReport;
                // FormCode and StartedFromMainButton are assigned before Show. They are already
                // set when WinForms raises the form's Load event during its first Show.
                tChildForm.FormCode = FormCode;
                // currentFormName receives FormCode, not FormName. It is updated only when a form
                // is actually created, so an early return or the dialog case leaves it unchanged.
                currentFormName = FormCode;
                // Copies the StarterMainbutton value from GV.gv at the moment of opening. A later
                // change to that value does not reach this form through this line.
                tChildForm.StartedFromMainButton = GV.gv.StarterMainbutton;
                // Show displays the form non-modally and returns at once. Activate then makes it
                // the active MDI child, in front of the other open children.
                tChildForm.Show();
                tChildForm.Activate();
                // Ends the drawing suspension begun before MdiParent was assigned, after the form
                // is shown and active.
                ResumeDrawing();
            }
        }

        #endregion
    }
}
