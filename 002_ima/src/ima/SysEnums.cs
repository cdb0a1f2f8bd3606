/*
 * Holds the application's fixed code lists as nested enums and turns them into rows that pComboBox
 * controls and DataSets bind to. Each Fill_ method, and seCostPerKmAmountType_FillCombo, builds an
 * ArrayList of CbxDataItem (string ID) or CbxDataItemInt (int ID) and hands it to
 * SetCBXDataSource; most first add the optional empty and all rows through AddSpecialItems or
 * AddSpecialItemsInt. The DS_ methods build a two-column DataSet the same way. In the string lists
 * an item's ID is the enum member's name and its Text is that name run through
 * Utils.pLanguageClass.lngMain.TranslateOneValue, so member names serve both as stored values and
 * as translation keys. The paired _getDBvalue and _getEnumValue methods convert members to and
 * from integers, and fall back to a default member on unknown input.
 */
using System;
using System.Collections;
using System.Data;

namespace ima
{
    /// <summary>
    /// No static field here holds changing state. Every Fill_, DS_ and DataSet property call builds
    /// a fresh list, so two combos filled from the same method never share one list object.
    /// </summary>
    public class SysEnums
    {
        // Combo feltöltő tömb struktúra
        public struct      CbxDataItem
        {
            /// <summary>
            /// SetCBXDataSource binds this as the ValueMember, so a combo filled with these items
            /// reports the member's name as its selected value, for example "sale". The special
            /// rows report "noneitem" or "allitems" here instead.
            /// </summary>
            public string       ID { get; set; }
            /// <summary>
            /// This is the DisplayMember: the translated member name. It stays null on the empty
            /// row, because AddSpecialItems adds that row without setting Text.
            /// </summary>
            public string       Text { get; set; }
        }

        /// <summary>
        /// Int counterpart of CbxDataItem with the same property names. Because the names match,
        /// SetCBXDataSource's nameof(CbxDataItem.Text) and nameof(CbxDataItem.ID) bind these items
        /// too, and the selected value is an int, e.g. 2 for sePayrollTitleType.pttBan.
        /// </summary>
        public struct CbxDataItemInt
        {
            /// <summary>
            /// Holds the member's numeric value, or -1 for the empty row and -2 for the all row
            /// that AddSpecialItemsInt adds.
            /// </summary>
            public int          ID { get; set; }
            public string       Text { get; set; }
        }

        // classban definiált enumok kezdete *************************************************************************************************
        public enum seValueType
        {
            /// <summary>
            /// Members without explicit values are numbered from 0 in declaration order: standard
            /// 0, cumulative 1, titleline 2. Inserting a member before another renumbers every
            /// member after it, which matters wherever such an enum is cast to or from int. The
            /// string combos store the member name and are not affected by that.
            /// </summary>
            standard,
            cumulative,
            titleline
        }

        public enum seVehicleOwner
        {
            /// <summary>
            /// Explicit numbers keep each owner kind at its value whatever the member order.
            /// Fill_VehicleOwnerType lists them alphabetically (company, leased, own, rent), not in
            /// numeric order.
            /// </summary>
            own = 0,
            company = 1,
            leased = 2,
            rent = 3
        }

        public enum seGL_Type
        {
            /// <summary>
            /// Fill_Gl_Type lists all three in declaration order. The combo's value is the member
            /// name, for example "gltsource", not the number 1.
            /// </summary>
            glttool,
            gltsource,
            gltresult
        }

        public enum seSalPur_Type
        {
            /// <summary>
            /// Used both by Fill_SalPur_Type for a combo and by DS_SalPurType for a DataSet. The
            /// two produce the same names in the same order.
            /// </summary>
            sale,
            supply
        }

        public enum sePartnerType
        {
            /// <summary>
            /// Fill_PartnerType offers customer, vendor and both, in that order. The stored combo
            /// value is the member name.
            /// </summary>
            customer,
            vendor,
            both
        }

        public enum sePartnerPermission
        {
            /// <summary>
            /// Fill_PartnerPermission lists all four in declaration order, so the combo's positions
            /// match the implicit numbers 0 to 3.
            /// </summary>
            active,
            conddenied,
            banned,
            inactive
        }

        public enum seTitleType
        {
            /// <summary>
            /// Fill_TitleType offers only commercial, bank, cash and mixj. fixasset and inner are
            /// members here but are not put into that combo.
            /// </summary>
            fixasset,
            commercial,
            inner,
            cash,
            bank,
            mixj
        }

        public enum sePurchaseInvoice_Status
        {
            /// <summary>
            /// Numbered 0 to 4 by declaration order. Fill_PurchaseInvoice_Status shows them as
            /// arrived, claim, ordered, takenin, invoiced; display order has no effect on the
            /// stored names.
            /// </summary>
            claim,
            ordered,
            arrived,
            invoiced,
            takenin
        }

        public enum seSalesInvoice_Status
        {
            /// <summary>
            /// Fill_SalesInvoice_Status lists claim, arrived, invoiced. That swaps the last two
            /// against the declared numbers 0, 1, 2.
            /// </summary>
            claim,
            invoiced,
            arrived
        }

        public enum seDocType
        {
            /// <summary>
            /// Fill_DocType and DS_DocType both list seven of these eight members, in alphabetical
            /// order starting with compens. storno is not offered by either.
            /// </summary>
            invoice,
            creditentr,
            preinv,
            payment,
            prepay,
            ret,
            compens,
            storno
        }

        public enum seInvoiecDocType
        {
            /// <summary>
            /// Explicit values 0 to 5. Fill_InvoiceDocType always offers invoice, creditentr and
            /// storno and adds discount and advance on request. delivery appears only in
            /// DS_DeliveryLetter, where it is paired with storno.
            /// </summary>
            invoice = 0,
            creditentr = 1,
            storno = 2,
            delivery = 3,
            discount = 4,
            advance = 5
        }

        // delivery letter
        public enum seDeliveryLetterType
        {
            /// <summary>
            /// Explicit values 0 to 5 keep each letter kind's number fixed, even if members are
            /// reordered or new ones are inserted between them.
            /// </summary>
            dlt_in = 0,
            dlt_out = 1,
            dlt_transfer = 2,
            dlt_tiep = 3,
            dlt_tpp = 4,
            dlt_out_material = 5,
        }

        // Beszerzési vagy értékesítési különbözet
        public enum seVAT_TypeCalc
        {
            /// <summary>
            /// Fill_VAT_TypeCalc lists these alphabetically: eu, normal, reverse. That is not their
            /// numeric order.
            /// </summary>
            normal,
            eu,
            reverse
        }

        public enum seVAT_Type
        {
            /// <summary>
            /// NotSet is -1 and Global is 0, so default(seVAT_Type) and an uninitialised field read
            /// as Global, not NotSet. Fill_VAT_Type offers only Global and Cashflow.
            /// </summary>
            NotSet = -1,
            Global = 0,
            Cashflow = 1
        }

        public enum seDepBook_DisposalCalcMethod
        {
            /// <summary>
            /// Fill_DepBook_DisposalCalcMethod shows brutto before netto, which is the reverse of
            /// their numbers.
            /// </summary>
            netto,
            brutto
        }

        public enum seDepBook_PeriodicDeprDateCalc
        {
            /// <summary>
            /// Both members are offered by Fill_DepBook_PeriodicDeprDateCalc, in declaration order.
            /// </summary>
            lastitem,
            lastitemec
        }

        public enum sePurchaseLine_UseType
        {
            /// <summary>
            /// Fill_PurchaseLine_UseType lists dupllist first and then glline, so the combo order
            /// differs from the numbers.
            /// </summary>
            glline,
            dupllist
        }

        public enum seFAJournal_Template_Type
        {
            famainentry,
            faentry
        }

        public enum seCashType
        {
            /// <summary>
            /// Fill_CashType offers cash_in then cash_out. The combo value is the member name, not
            /// 0 or 1.
            /// </summary>
            cash_in,
            cash_out
        }

        public enum seFAPostingType
        {
            /// <summary>
            /// Three combos take subsets of these. Purchase invoices get reactivate and supply.
            /// Journal lines get activate, apdepr, approx, depr, deval and drop. Sales invoices get
            /// only sale. Fill_FAPostingType and DS_FAPostingType list all nine.
            /// </summary>
            supply,
            activate,
            reactivate,
            depr,
            apdepr,
            drop,
            sale,
            approx,
            deval
        }

        public enum seLineType
        {
            /// <summary>
            /// Fill_LineType lists all eight but puts fagljl before purchase and sales. Position in
            /// the combo does not change the stored name.
            /// </summary>
            cash,
            fajl,
            gljl,
            bjl,
            cashjl,
            purchase,
            sales,
            fagljl
        }

        public enum seInvoiceRoundMethode
        {
            /// <summary>
            /// Fill_InvoiceRoundMethode offers irmnone, irmline and irmjusttot. irmlineandtot is
            /// declared here but is not in that list.
            /// </summary>
            irmnone,
            irmlineandtot,
            irmline,
            irmjusttot
        }

        public enum seSpecialItems
        {
            /// <summary>
            /// These are the names of the two pseudo-rows. AddSpecialItems stores "noneitem" and
            /// "allitems" as string IDs, and both add helpers use "allitems" as the translation key
            /// for the all row's text. A real member in a string combo with either name would be
            /// indistinguishable from the pseudo-row.
            /// </summary>
            noneitem,
            allitems
        }

        public enum seItemCostingMethode
        {
            /// <summary>
            /// Fill_ItemCostingMethode lists payoff, average and fifo in declaration order.
            /// </summary>
            icmpayoff,
            icmaverage,
            icmfifo
        }

        public enum seDimensionRequiredLevel
        {
            /// <summary>
            /// Fill_DimensionRequiredLevel offers both members, in declaration order.
            /// </summary>
            drlsame,
            drlrequired
        }

        public enum seVSLineType
        {
            /// <summary>
            /// Fill_VSLineType and DS_VSLineType list all four in the same order. The DataSet
            /// version only takes the empty-row flag.
            /// </summary>
            vsltdesc,
            vsltvat,
            vsltlinesum,
            vsltinvsum
        }        

        public enum seVSAmountType
        {
            /// <summary>
            /// Fill_VSAmountType and DS_VSAmountType both list base before amount.
            /// </summary>
            vsatbase,
            vsatamount
        }              
    
        public enum seVSGLType
        {
            /// <summary>
            /// Fill_VSGLType and DS_VSGLType both list these three in declaration order.
            /// </summary>
            vsglttrafic,
            vsgltowe,
            vsgltclaim
        }

        public enum sePhoneType
        {
            /// <summary>
            /// Fill_PhoneType lists mobile, work, fax, home. fax and home swap places against their
            /// numbers 3 and 2.
            /// </summary>
            pt_mobile,
            pt_work,
            pt_home,
            pt_fax
        }

        public enum sePartnerVatType
        {
            /// <summary>
            /// Fill_PartnerVatType lists internal, eu and noneu in declaration order.
            /// </summary>
            pvt_internal,
            pvt_eu,
            pvt_noneu
        }

        public enum seFixedAssetType
        {            
            /// <summary>
            /// Fill_FixedAssetType offers all four asset kinds in declaration order.
            /// </summary>
            FA_fixedasset,
            FA_lowvalue,
            FA_nonmaterial,
            FA_nonmateriallowvalue
        }

        public enum seInsurancePayTermType
        {
            /// <summary>
            /// Fill_InsurancePayTermType lists monthly through annual in declaration order.
            /// </summary>
            apt_monthly,
            apt_quarterly,
            apt_halfyearly,
            apt_annual
        }

        public enum seTireType
        {
            /// <summary>
            /// Fill_TireType offers summer, winter and mix in declaration order.
            /// </summary>
            tt_summer,
            tt_winter,
            tt_mix
        }

        public enum seChartType
        {
            /// <summary>
            /// Fill_ChartType puts pie second only when addPie is set, and lists spline before
            /// line. Example: with addPie false the rows are bar, column, spline, line.
            /// </summary>
            ct_bar,
            ct_pie,
            ct_column,
            ct_line,
            ct_spline
        }

        public enum seMessageImportance
        {
            /// <summary>
            /// The numbers run from high (0) to low (2). Fill_MessageImportance lists them in that
            /// order.
            /// </summary>
            mi_high,
            mi_normal,
            mi_low
        }

        public enum setaskStatus
        {
            /// <summary>
            /// Fill_TaskStatus lists planned, recorded, inwork, postponed, solved, rejected. inwork
            /// and postponed swap places against their numbers.
            /// </summary>
            ts_planned,
            ts_recorded,
            ts_postponed,
            ts_inwork,
            ts_solved,
            ts_rejected
        }

        public enum seProfitEstimateInterval
        {
            /// <summary>
            /// Fill_ProfitEstimateInterval lists these from daily to annual in declaration order.
            /// </summary>
            pei_daily,
            pei_weekly,
            pei_monthly,
            pei_quarterly,
            pei_halfyearly,
            pei_annual
        }

        public enum seUnitOfMeasurementType
        {
            /// <summary>
            /// Fill_UnitOfMeasurementType walks this enum with Enum.GetValues, so a new member
            /// shows up in the combo without editing that method. Values come out in ascending
            /// numeric order, which here is the declaration order.
            /// </summary>
            umt_length,
            umt_area,
            umt_volume,
            umt_mass,
            umt_density,
            umt_angle,
            umt_time,
            umt_velocity,
            umt_acceleration,
            umt_force,
            umt_pressure,
            umt_power,
            umt_temperature,
            umt_illuminance,
            umt_flow,
            umt_volumedry
        }

        public enum seUnitOfMeasurementPower
        {
            /// <summary>
            /// Explicit values 0 to 15, running from the largest prefix to the smallest.
            /// Fill_UnitOfMeasurementPower uses Enum.GetValues, which sorts by value, so the combo
            /// runs from up_exa down to up_atto.
            /// </summary>
            up_exa  = 0,
            up_peta = 1,
            up_tera = 2,
            up_giga = 3,
            up_mega = 4,
            up_kilo = 5,
            up_hecto = 6,
            up_dekao = 7,
            up_deci = 8,
            up_centi = 9,
            up_milli = 10,
            up_micro = 11,
            up_nano = 12,
            up_pico = 13,
            up_femto = 14,
            up_atto = 15
        }


        public enum seWarehouseType
        {
            /// <summary>
            /// Fill_WarehouseType lists these four in declaration order.
            /// </summary>
            wt_own,
            wt_part,
            wt_empl,
            wt_veh
        }

        public enum seDayOfWeek
        {
            /// <summary>
            /// dow_mon is 0 and dow_sun is 6. In System.DayOfWeek Sunday is 0, so casting dow_mon's
            /// number to DayOfWeek gives Sunday, not Monday.
            /// </summary>
            dow_mon,
            dow_tue,
            dow_wed,
            dow_thu,
            dow_fri,
            dow_sat,
            dow_sun
        }

        public enum seProjectType
        {
            /// <summary>
            /// seProjectTypeType_getDBvalue stores pt_proj as 0 and pt_event as 1, which matches
            /// these implicit values.
            /// </summary>
            pt_proj,
            pt_event
        }

        public enum seProjectParticipantReply
        {
            /// <summary>
            /// seProjectParticipantReply_getDBvalue stores ppr_noreply, ppr_yes and ppr_no as 0, 1
            /// and 2, the same as their implicit numbers.
            /// </summary>
            ppr_noreply,
            ppr_yes,
            ppr_no
        }

        public enum seFuelCardBase
        {
            /// <summary>
            /// seFuelCardBase_getDBvalue and _getEnumValue map these four to and from 0 to 3,
            /// matching their implicit numbers.
            /// </summary>
            vfc_regno,
            vfc_name,
            vfc_garage,
            vfc_portable
        }

        public enum seDataType
        {
            /// <summary>
            /// Fill_dataType offers varchar, int and numeric in declaration order.
            /// </summary>
            dt_varchar,
            dt_int,
            dt_numeric
        }

        public enum seTreeStructureGroupType
        {
            /// <summary>
            /// The implicit values are tsg_itemtemplate 0, tsg_unitofmeasure 1 and
            /// tsg_appliancetemplate 2. seTreeStructureGroupType_getDBvalue stores unitofmeasure as
            /// 0 and itemtemplate as 1, so a plain int cast does not give the stored number.
            /// </summary>
            tsg_itemtemplate,
            tsg_unitofmeasure,
            tsg_appliancetemplate
        }
        
        public enum seContractType
        {
            /// <summary>
            /// contr_general and contr_domain take 0 and 1 implicitly, and the next two are set to
            /// 5 and 6. Only the first two are offered by Fill_ContractType and mapped by
            /// seContractType_getDBvalue.
            /// </summary>
            contr_general,
            contr_domain,
            contr_engimpl = 5,
            contr_maintc = 6
        }

        public enum seContractSubjectInterval
        {
            /// <summary>
            /// seContractSubjectInterval_getDBvalue stores these as 0, 1 and 2, the same as their
            /// implicit numbers.
            /// </summary>
            csi_monthly,
            csi_yearly,
            csi_2yearly
        }

        public enum seTimeInterval
        {
            /// <summary>
            /// Fill_TimeInterval offers day, month and year in declaration order.
            /// </summary>
            ti_day,
            ti_month,
            ti_year
        }

        public enum seCreditLineType
        {
            /// <summary>
            /// seCreditLineType_GetDBValue stores clt_issuedinvoices as 0 and clt_expiredinvoices
            /// as 1. These match the implicit values that seCreditLineType_GetEnumValue casts back.
            /// </summary>
            clt_issuedinvoices,
            clt_expiredinvoices
        }

        public enum seStockType
        {
            /// <summary>
            /// Fill_StockType lists all three only when showOnlyOwn is false.
            /// </summary>
            stt_partnerproperty,
            stt_personaluse,
            stt_ownproperty
        }

        public enum seCostPerKmAmountType
        {
            /// <summary>
            /// seCostPerKmAmountType_FillCombo lists all five in declaration order.
            /// </summary>
            cpkm_dontdisplay,
            cpkm_realamount,
            cpkm_maxamount,
            cpkm_lastamount,
            cpkm_percentamount
        }

        public enum seA60State
        {
            /// <summary>
            /// Fill_A60State offers none, item and service in declaration order.
            /// </summary>
            a60_none,
            a60_item,
            a60_service
        }

        /// <summary>
        /// No member is 0, so default(seGender), or a stored 0 cast to it, names no gender, and its
        /// ToString gives "0".
        /// </summary>
        public enum seGender
        {
            /// <summary>
            /// férfi
            /// </summary>
            genMale = 1,

            /// <summary>
            /// nő
            /// </summary>
            genFemale = 2
        }

        public enum sePayrollTitleType
        {
            /// <summary>
            /// Fill_PayrollTitleType stores these numbers as the combo values through
            /// CbxDataItemInt. Renumbering a member changes what is stored; renaming it changes
            /// only the translation key.
            /// </summary>
            pttAdditionalIncome = 0,
            pttJob = 1,
            pttBan = 2,
            pttPost = 3,
            pttPosition = 4,
            pttDelegation = 5,
            pttBenefit = 6
        }
        
        public enum sePayrollCompanyType
        {
            /// <summary>
            /// Fill_sePayrollCompanyType passes the literals 0, 1 and 2 rather than casting
            /// members. These explicit values must stay in step with those literals.
            /// </summary>
            pct_Company = 0,
            pct_SelfEmployed = 1,
            pct_Church = 2
        }

        public enum sePayrollBanType
        {
            /// <summary>
            /// Fill_sePayrollBanType offers only amount, percent and both, with literal IDs 0 to 2.
            /// pbtt_base and pbtt_none are not in that combo.
            /// </summary>
            pbtt_amount = 0,
            pbtt_percent = 1,
            pbtt_both = 2,
            // The ban is figured from a base amount, or there is none.
            pbtt_base = 3,
            pbtt_none = 4
        }

        public enum sePayrollTaxType
        {
            /// <summary>
            /// Explicit values 0 to 11 in declaration order. Because each one is set explicitly,
            /// reordering the members does not change any number.
            /// </summary>
            ptt_healthIns = 0,
            ptt_PensionContrib = 1,
            ptt_SZJA = 2,
            ppt_SocContrib = 3,
            ppt_TrainingTax = 4,
            ppt_NoSalaryMonthlyTax = 5,
            ppt_EHO = 6,
            ppt_KATA = 7,
            ppt_DailySalaryTax = 8,
            ppt_EKHO_Comp = 9,
            ppt_EKHO_Empl = 10,
            ppt_TrainingTax_Discount = 11
        }

        /// <summary>
        /// Munkaviszonyban bekövetkező módosítások enumja 
        /// </summary>
        public enum seWorkRelChangeTypes
        {
            /// <summary>
            /// munkaviszony státusz
            /// </summary>
            wrctEmployeeStatus = 0,

            /// <summary>
            /// Foglalkozás
            /// </summary>
            wrctFEOR = 2,

            /// <summary>
            /// Munkakör
            /// </summary>
            wrctJob = 3,

            /// <summary>
            /// Alapbér
            /// </summary>
            wrctBaseSalary = 4,

            /// <summary>
            /// Tiltás
            /// </summary>
            wrctBan = 7,

            /// <summary>
            /// Kedvezmény
            /// </summary>
            wrctDiscount = 8,

            /// <summary>
            /// Fogyatékosság
            /// </summary>
            wrctHandicap = 9,

            /// <summary>
            /// SZJA kedvezmény
            /// </summary>
            wrctSZJA = 10,

            /// <summary>
            /// Családi kedvezmény
            /// </summary>
            wrctFamilyDiscount = 11,

            /// <summary>
            /// Óradíj javítói
            /// </summary>
            wrctRepairHourlyRate = 12,

            /// <summary>
            /// Poszt
            /// </summary>
            wrctPost = 13,

            /// <summary>
            /// Óradíj karbantartás
            /// </summary>
            wrctMaintenanceHourlyRate = 14,

            /// <summary>
            /// The numbers skip 1, 5 and 6, and wrctBenefit (17) is declared after
            /// wrctSimpleWorkRel (18). Every member is explicit, so declaration order has no effect
            /// on values. Fill_WorkRelChangeTypes lists all sixteen and stores each explicit number
            /// as the combo value.
            /// </summary>
            wrctDutyHourlyRate = 15,

            /// <summary>
            /// Pozíció
            /// </summary>
            wrctPosition = 16,

            /// <summary>
            /// Munkavégzési jogviszony
            /// </summary>
            wrctSimpleWorkRel = 18,

            wrctBenefit = 17
        }

        /// <summary>
        /// Egyszerűsített munkaviszonyok típusa
        /// </summary>
        public enum seSimpleWorkRelType
        {
            /// <summary>
            /// Általános
            /// </summary>
            sstGeneral = 0,

            /// <summary>
            /// Mezőgazdasági
            /// </summary>
            sstAgricultural = 1,

            /// <summary>
            /// Vendéglátóipari, turisztikai munkavégzési jogviszonyban foglalkoztatottak átmeneti foglalkoztatása
            /// </summary>
            sstTourism = 2,

            /// <summary>
            /// Fill_SimpleWorkRelType stores 0 to 3 as combo values by casting these members, so
            /// the explicit numbers are what is stored.
            /// </summary>
            sstMovieExtra = 3
        }

        /// <summary>
        /// ledolgozott óraszám bontása
        /// </summary>
        public enum seWorkHourBrakedown
        {
            /// <summary>
            /// Napra
            /// </summary>
            whtDaily = 0,

            /// <summary>
            /// Hétre
            /// </summary>
            whtWeekly = 1,

            /// <summary>
            /// Hónapra
            /// </summary>
            whtMonthly = 2        
        }

        /// <summary>
        /// Családi kedvezmény nyilatkozatok típusa
        /// </summary>
        public enum seFamilyDiscountStatement
        {
            /// <summary>
            /// Nincs családi kedvezmény nyilatkozat
            /// </summary>
            fdatsNoFamDisc = 0,
            
            /// <summary>
            /// Érvényes családi kedvezmény nyilatkozata mindkét szülőnek (megosztás nélkül)
            /// </summary>
            fdatsWithoutSplit = 1,

            /// <summary>
            /// Érvényes családi kedvezmény nyilatkozata mindkét szülőnek (megosztással)
            /// </summary>
            fdatsWithSplit = 2
        }

        /// <summary>
        /// Ért a tag kedvezményezett része
        /// </summary>
        public enum seVentureContributionBase
        {
            /// <summary>
            /// Nem részesedik
            /// </summary>
            JointVentureContribBase_None = 0,

            /// <summary>
            /// Minimálbérre jutó személyi jövedelemadó előlegből a magánszemély kedvezményezett részesedése hat hónapig, a kedvezményezett teljes személyi jövedelemadó előlegének 30-40%-a,
            /// majd négy hónapig annak 60-80%-a, majd további két hónapig 100%-a,
            /// </summary>
            JointVentureContribBase_MinSalary = 1,

            /// <summary>
            /// Ha a közös vállalkozás kikötött egy kedvezményezett rész fizetését, és ez a 133. § (2) bekezdés c) pontja szerinti kikötés, ennek költségéhez hat hónapig hozzájárul a közös minimálbérből a kedvezményezett teljes személyi jövedelemadó előlegének 30-40%-ával,
            /// majd négy hónapig annak 60-80%-ával, majd további két hónapig 100%-ával.
            /// A hozzájárulás a munkaviszony/foglalkoztatási jogviszony/tagi jogviszony fennállása alatt, de legfeljebb 12 hónapig, 30-40%, 60-80%, illetve 100% hatvan-hatvan naptári napig.
            /// </summary>
            JointVentureContribBase_MinSalaryGuaranteed = 2
        }

        /// <summary>
        /// Munkaviszonyok típusa
        /// </summary>
        public enum seEmployeeStatusType
        {
            /// <summary>
            /// Vállalkozó
            /// </summary>
            Entrepreneur = 1,

            /// <summary>
            /// Normál munkaviszony
            /// </summary>
            Normal = 2,

            /// <summary>
            /// Közös vállalkozás
            /// </summary>
            JointVenture = 3,

            /// <summary>
            /// Egyszerűsített munkaviszony
            /// </summary>
            SimpleWorkRelation = 4,

            /// <summary>
            /// Munkavégzésre irányuló egyéb jogviszony
            /// </summary>
            MandateWorkRelation = 5,

            /// <summary>No status could be read.</summary>
            Unknown = -1
        }

        /// <summary>
        /// Havidíjas előfizetés szerződés típusa
        /// </summary>
        public enum sePartnerSubscriptionContractType
        {
            /// <summary>
            /// Implicit values 0 to 3. Fill_PartnerSubscriptionContractType stores the member
            /// names, not these numbers.
            /// </summary>
            psct_monthly,
            psct_quarterly,
            psct_halfyearly,
            psct_yearly
        }

        /// <summary>
        /// A50-es bizonylat típusa
        /// </summary>
        public enum sePayrollAdmitType
        {
            /// <summary>
            /// Nyiladm (08)
            /// </summary>
            pat_08 = 8, //Nyiladm (08)

            /// <summary>
            /// RLAdm(58)
            /// </summary>
            pat_58 = 58, //RLAdm(58)
            /// <summary>
            /// The numbers are explicit and far apart (8, 58, 1041, 1042). pat_1042E's value is
            /// 1042; the trailing letter exists only in the name.
            /// </summary>
            pat_1041 = 1041, //Munkaerő igénybevételi nyilatkozat
            pat_1042E = 1042, //Egyszerűsített munkaerő igénybevételi nyilatkozat
        }

        public enum sePayEntrMinWageType
        {
            /// <summary>
            /// mwtNone is -1 and no member is 0, so default(sePayEntrMinWageType) names no member
            /// and prints as "0".
            /// </summary>
            mwtNone = -1,
            mwtMinWage = 1,
            mwtGuaranteed = 2,
        }

        public enum sePayrollGLASumType
        {
            /// <summary>
            /// Members count from 0 up to pgs_szja at 5. pgs_soccontrib is set to 7, so 6 is unused
            /// and every later member continues from 8; for example pgs_eho is 11 and
            /// pgs_healthcontrib 24. Inserting a member after pgs_soccontrib shifts all later
            /// numbers, while one inserted before it leaves them unchanged.
            /// </summary>
            pgs_basesalary,
            pgs_pensioncontrib,
            pgs_healthinsmoney,
            pgs_healthinsnature,
            pgs_labormarketcontrib,
            pgs_szja,
            pgs_soccontrib = 7,
            pgs_trainingcontrib,
            pgs_benefitszja,
            pgs_benefitdiscountedszja,
            pgs_eho,
            pgs_sickleave,
            pgs_benefitamount,
            pgs_kata,
            pgs_simplesalarytax,
            pgs_simplesalary,
            pgs_ekho_employee,
            pgs_ekho_employer,
            pgs_ekho_income,
            pgs_shares_income,
            pgs_shares_advance_income,
            pgs_shares_szja,
            pgs_shares_eho,
            pgs_healthcontrib
        }

        /// <summary>
        /// Béren kívüli juttatások adózási módja
        /// </summary>
        public enum sePayrollBenefitTaxType
        {
            /// <summary>
            /// Nincs adó
            /// </summary>
            pbttNoTax,

            /// <summary>
            /// Kedvezményes adózású
            /// </summary>
            pbttDiscounted,

            /// <summary>
            /// Normál adózású (de nem kedvezményes)
            /// </summary>
            pbttNormal,

            /// <summary>
            /// Munkabér hatálya alá tartozó (nem kedvezményes, adóalapja nem adómentes)
            /// </summary>
            pbttSalary            
        }

        /// <summary>
        /// Béren kívüli juttatások fizetési módja
        /// </summary>
        public enum sePayrollBenefitPaymentType
        {
            /// <summary>
            /// Átutalás
            /// </summary>
            pbptTransfer,

            /// <summary>
            /// Készpénz
            /// </summary>
            pbptCash
        }

        /// <summary>
        /// Adó jellege (TK 31. §)
        /// </summary>
        public enum sePayrollTaxAccountEmployeeType
        {
            /// <summary>
            /// Munkáltató
            /// </summary>
            ptaet_Normal,

            /// <summary>
            /// Egyéni vállalkozó (MT 5. §)
            /// </summary>
            ptaet_SelfEmployed,

            /// <summary>
            /// Munkáltató és egyéni vállalkozó
            /// </summary>
            ptaet_Both,

            /// <summary>
            /// The implicit values run ptaet_Normal 0, ptaet_SelfEmployed 1, ptaet_Both 2,
            /// ptaet_SimpleWorkRel 3 and ptaet_ClosedSalary 4.
            /// </summary>
            ptaet_SimpleWorkRel,

            ptaet_ClosedSalary
        }

        public enum seAddIncType
        {
            /// <summary>
            /// Explicit values 0 and 1. These match the numbers the members would get implicitly.
            /// </summary>
            aitAddInc = 0,
            aitDeleg = 1
        }

        public enum seAddIncomeExpenseStatement
        {
            /// <summary>
            /// Explicit values 0 to 6. The statement kinds keep their numbers even if members are
            /// reordered.
            /// </summary>
            ietNoStatement = 0,
            ietTenPercentStatement = 1,
            ietAmountStatement = 2,
            ietNoExpense = 3,
            ietPercentStatement = 4,
            // The statement's type (TypeValue) is an amount or a payroll title (dlgAdditionalIncome).
            ietAmount = 5,
            ietPayrollTitle = 6
        }

        public enum seAddressDisplayType
        {
            /// <summary>
            /// Explicit values 0 to 9. adt_all sits at 4 among the concrete address kinds, not at
            /// either end.
            /// </summary>
            adt_invoice = 0,
            adt_mail = 1,
            adt_payer = 2,
            adt_other = 3,
            adt_all = 4,
            adt_company = 5,
            adt_site = 6,
            adt_branch = 7,
            adt_dockeeping = 8,
            adt_delivery = 9
        }

        public enum seAssuranceType
        {
            /// <summary>
            /// Two insurance kinds with explicit values 0 and 1.
            /// </summary>
            mandatory = 0,
            casco = 1
        }

        public enum seBankImportMatchType
        {
            match = 0,
            @partial = 1,
            nomatch = 2
        }

        /// <summary>The outcome of a payroll calculation (PayrollUtils.CalculatePayroll).</summary>
        public enum seCalcErrors
        {
            /// <summary>
            /// Zero is None, so a default or unset value reads as a calculation without error.
            /// </summary>
            None = 0,
            CalculationError = 1,
            CancelCalculation = 2
        }

        public enum seCompanyTaxType
        {
            /// <summary>
            /// cttNormal is -1, so default(seCompanyTaxType) is cttKATA (0), not cttNormal.
            /// </summary>
            cttNormal = -1,
            cttKATA = 0,
            cttKIVA = 1,
            cttTAO = 2,
            cttEVA = 3
        }

        public enum seEmplRelativeType
        {
            /// <summary>
            /// Explicit values 0 and 1 for a supported person and a spouse.
            /// </summary>
            ert_SupportedPerson = 0,
            ert_Spouse = 1
        }

        public enum seInspectionList
        {
            /// <summary>
            /// Explicit values 0 to 3. Fill_InspectionListType lists them in this order but stores
            /// the names.
            /// </summary>
            il_generated = 0,
            il_given = 1,
            il_inspected = 2,
            il_invoiced = 3
        }

        public enum seQuotationPriceLineType
        {
            /// <summary>
            /// Explicit values 0 and 1 for the service and material lines of a quotation price.
            /// </summary>
            qpl_service = 0,
            qpl_material = 1
        }

        // The result of a dialog's Setup (dlgQuotation compares it with the sub-dialogs' Setup): 0 when it could be opened.
        public enum ErrorCodes
        {
            /// <summary>
            /// The only member is 0, so a default ErrorCodes value is ecNoError.
            /// </summary>
            ecNoError = 0
        }

        // classban enumok végje *************************************************************************************************

        private static void AddSpecialItems(ArrayList al, bool AddAllItem, bool AddEmptyItem)
        {
            // One struct instance serves both rows. ArrayList.Add boxes a copy of it, so setting
            // ID for the all row does not change the empty row already added. With both flags set
            // the list starts with the empty row (ID "noneitem", Text null) followed by the all
            // row.
            CbxDataItem item = new CbxDataItem();
            if (AddEmptyItem)
            {
                // The empty row's Text is never set and stays at its default null. Its value is
                // the string "noneitem", not an empty string.
                item.ID = seSpecialItems.noneitem.ToString();
                al.Add(item);
            }
            if (AddAllItem)
            {
                item.ID = seSpecialItems.allitems.ToString();
                // The all row shows the translation of "allitems" and reports "allitems" as its
                // value.
                item.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(seSpecialItems.allitems.ToString());
                al.Add(item);
            }
        }

        private static void AddSpecialItemsInt(ArrayList al, bool AddAllItem, bool AddEmptyItem)
        {
            // Same boxing-copy pattern as AddSpecialItems, but with int IDs that no member in the
            // Int lists uses: -1 for the empty row and -2 for the all row.
            CbxDataItemInt item = new CbxDataItemInt();
            if (AddEmptyItem)
            {
                item.ID = -1;
                al.Add(item);
            }
            if (AddAllItem)
            {
                item.ID = -2;
                item.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(seSpecialItems.allitems.ToString());
                al.Add(item);
            }
        }

        public static void AddOneItem(ArrayList al, string Item)
        {
            // Item is both the stored ID and the translation key. This is the only public add
            // helper, so code outside this class can append rows of the same shape before binding.
            CbxDataItem item = new CbxDataItem();
            item.ID = Item;
            item.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(Item);
            al.Add(item);
        }

        private static void AddOneItemInt(ArrayList al, string Item, int ID)
        {
            CbxDataItemInt item = new CbxDataItemInt();
            // The ID is passed in separately from Item, so the translation key and the stored
            // number can differ. Fill_VentureContributionBase uses this for its first row, which
            // has ID 0.
            item.ID = ID;
            item.Text = Utils.pLanguageClass.lngMain.TranslateOneValue(Item);
            al.Add(item);
        }

        public static void SetCBXDataSource(ArrayList al, pComponents.pComboBox cbx)
        {
            // The nameof expressions resolve to "Text" and "ID". Since CbxDataItemInt has
            // properties with the same names, this one method binds both item kinds.
            cbx.DisplayMember = nameof(CbxDataItem.Text);
            cbx.ValueMember = nameof(CbxDataItem.ID);
            // An ArrayList raises no change notifications, so rows added to it after this call do
            // not reach the combo. Every Fill_ method therefore calls this last.
            cbx.DataSource = al;
        }

        public static void SetSEComboValue(pComponents.pComboBox cbx, object Value)
        {
            // Value's string form matches the name IDs of the CbxDataItem lists. A DBNull leaves
            // the current selection as it is. Value must not be null, because ToString is called
            // on it.
            if (Value != DBNull.Value)
                cbx.SelectedValue = Value.ToString();
        }

        private static DataSet CreateItemDataSet(bool AddEmptyItem)
        {
            // The DS_ lists share this builder, and AddDataSetItem always writes into its first
            // table.
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            // Columns added with an empty name get ADO.NET's default names, Column1 and Column2.
            // The first holds the member name and the second its translation, which is the order
            // AddDataSetItem writes them in.
            dt.Columns.Add("", typeof(string));
            dt.Columns.Add("", typeof(string));
            if (AddEmptyItem)
                dt.Rows.Add(new object[] { "", "" });
            return ds;
        }

        private static void AddDataSetItem(DataSet ds, string Item)
        {
            // Writes to Tables[0] by position, so the DataSet must come from CreateItemDataSet or
            // have a two-string-column table first.
            ds.Tables[0].Rows.Add(new object[] { Item, Utils.pLanguageClass.lngMain.TranslateOneValue(Item) });
        }

        public static void Fill_Gl_Type(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            // Typical Fill_ shape: special rows first, then one row per offered member in the
            // order written here, then the binding. Both flags false gives only the member rows.
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seGL_Type.glttool.ToString());
            AddOneItem(al, seGL_Type.gltsource.ToString());
            AddOneItem(al, seGL_Type.gltresult.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_SalPur_Type(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seSalPur_Type.sale.ToString());
            AddOneItem(al, seSalPur_Type.supply.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static DataSet DS_SalPurType(bool AddEmptyItem)
        {
            // The DataSet builders take no all flag. AddEmptyItem only puts a blank first row
            // ahead of the members.
            DataSet ds = CreateItemDataSet(AddEmptyItem);
            AddDataSetItem(ds, seSalPur_Type.sale.ToString());
            AddDataSetItem(ds, seSalPur_Type.supply.ToString());
            return ds;
        }

        public static void Fill_ValueType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seValueType.standard.ToString());
            AddOneItem(al, seValueType.cumulative.ToString());
            AddOneItem(al, seValueType.titleline.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_VehicleOwnerType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seVehicleOwner.company.ToString());
            AddOneItem(al, seVehicleOwner.leased.ToString());
            AddOneItem(al, seVehicleOwner.own.ToString());
            AddOneItem(al, seVehicleOwner.rent.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_PartnerType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, sePartnerType.customer.ToString());
            AddOneItem(al, sePartnerType.vendor.ToString());
            AddOneItem(al, sePartnerType.both.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_PartnerPermission(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, sePartnerPermission.active.ToString());
            AddOneItem(al, sePartnerPermission.conddenied.ToString());
            AddOneItem(al, sePartnerPermission.banned.ToString());
            AddOneItem(al, sePartnerPermission.inactive.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_TitleType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seTitleType.commercial.ToString());
            AddOneItem(al, seTitleType.bank.ToString());
            AddOneItem(al, seTitleType.cash.ToString());
            AddOneItem(al, seTitleType.mixj.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_PurchaseInvoice_Status(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, sePurchaseInvoice_Status.arrived.ToString());
            AddOneItem(al, sePurchaseInvoice_Status.claim.ToString());
            AddOneItem(al, sePurchaseInvoice_Status.ordered.ToString());
            AddOneItem(al, sePurchaseInvoice_Status.takenin.ToString());
            AddOneItem(al, sePurchaseInvoice_Status.invoiced.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_SalesInvoice_Status(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seSalesInvoice_Status.claim.ToString());
            AddOneItem(al, seSalesInvoice_Status.arrived.ToString());
            AddOneItem(al, seSalesInvoice_Status.invoiced.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_DocType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seDocType.compens.ToString());
            AddOneItem(al, seDocType.creditentr.ToString());
            AddOneItem(al, seDocType.invoice.ToString());
            AddOneItem(al, seDocType.payment.ToString());
            AddOneItem(al, seDocType.preinv.ToString());
            AddOneItem(al, seDocType.prepay.ToString());
            AddOneItem(al, seDocType.ret.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static DataSet DS_DocType(bool AddEmptyItem)
        {
            DataSet ds = CreateItemDataSet(AddEmptyItem);
            AddDataSetItem(ds, seDocType.compens.ToString());
            AddDataSetItem(ds, seDocType.creditentr.ToString());
            AddDataSetItem(ds, seDocType.invoice.ToString());
            AddDataSetItem(ds, seDocType.payment.ToString());
            AddDataSetItem(ds, seDocType.preinv.ToString());
            AddDataSetItem(ds, seDocType.prepay.ToString());
            AddDataSetItem(ds, seDocType.ret.ToString());
            return ds;
        }

        public static void Fill_InvoiceDocType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem, bool AddInvoiceType, bool isAdvance)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            // With AddInvoiceType set and isAdvance false the rows are invoice, creditentr,
            // storno, discount, advance. With isAdvance true advance is left out. Without
            // AddInvoiceType only the first three remain, whatever isAdvance is.
            AddOneItem(al, seInvoiecDocType.invoice.ToString());
            AddOneItem(al, seInvoiecDocType.creditentr.ToString());
            AddOneItem(al, seInvoiecDocType.storno.ToString());
            if (AddInvoiceType)
            {
                AddOneItem(al, seInvoiecDocType.discount.ToString());
                if (!isAdvance)
                    AddOneItem(al, seInvoiecDocType.advance.ToString());
            }
            SetCBXDataSource(al, cbx);
        }

        public static DataSet DS_InvoiceDocType(bool AddEmptyItem)
        {
            DataSet ds = CreateItemDataSet(AddEmptyItem);
            // Only the three basic kinds are listed; discount, advance and delivery are not part
            // of this DataSet.
            AddDataSetItem(ds, seInvoiecDocType.invoice.ToString());
            AddDataSetItem(ds, seInvoiecDocType.creditentr.ToString());
            AddDataSetItem(ds, seInvoiecDocType.storno.ToString());
            return ds;
        }

        public static DataSet DS_DeliveryLetter(bool AddEmptyItem)
        {
            DataSet ds = CreateItemDataSet(AddEmptyItem);
            // The delivery letter DataSet pairs the delivery kind with storno, both taken from
            // seInvoiecDocType.
            AddDataSetItem(ds, seInvoiecDocType.delivery.ToString());
            AddDataSetItem(ds, seInvoiecDocType.storno.ToString());
            return ds;
        }

        public static void Fill_DepBook_DisposalCalcMethod(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seDepBook_DisposalCalcMethod.brutto.ToString());
            AddOneItem(al, seDepBook_DisposalCalcMethod.netto.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_DepBook_PeriodicDeprDateCalc(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seDepBook_PeriodicDeprDateCalc.lastitem.ToString());
            AddOneItem(al, seDepBook_PeriodicDeprDateCalc.lastitemec.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_VAT_TypeCalc(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seVAT_TypeCalc.eu.ToString());
            AddOneItem(al, seVAT_TypeCalc.normal.ToString());
            AddOneItem(al, seVAT_TypeCalc.reverse.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_VAT_Type(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            // NotSet is not listed, so outside the special rows this combo's value is "Global" or
            // "Cashflow".
            AddOneItem(al, seVAT_Type.Global.ToString());
            AddOneItem(al, seVAT_Type.Cashflow.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_PurchaseLine_UseType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, sePurchaseLine_UseType.dupllist.ToString());
            AddOneItem(al, sePurchaseLine_UseType.glline.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_FAJournal_Template_Type(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, sePurchaseLine_UseType.dupllist.ToString());
            AddOneItem(al, sePurchaseLine_UseType.glline.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_CashType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seCashType.cash_in.ToString());
            AddOneItem(al, seCashType.cash_out.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_FAPostingType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seFAPostingType.activate.ToString());
            AddOneItem(al, seFAPostingType.apdepr.ToString());
            AddOneItem(al, seFAPostingType.approx.ToString());
            AddOneItem(al, seFAPostingType.depr.ToString());
            AddOneItem(al, seFAPostingType.deval.ToString());
            AddOneItem(al, seFAPostingType.drop.ToString());
            AddOneItem(al, seFAPostingType.reactivate.ToString());
            AddOneItem(al, seFAPostingType.sale.ToString());
            AddOneItem(al, seFAPostingType.supply.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static DataSet DS_FAPostingType(bool AddEmptyItem)
        {
            DataSet ds = CreateItemDataSet(AddEmptyItem);
            // Starts with supply, activate and reactivate, then lists the rest alphabetically.
            // This order differs from Fill_FAPostingType, which is fully alphabetical.
            AddDataSetItem(ds, seFAPostingType.supply.ToString());
            AddDataSetItem(ds, seFAPostingType.activate.ToString());
            AddDataSetItem(ds, seFAPostingType.reactivate.ToString());
            AddDataSetItem(ds, seFAPostingType.apdepr.ToString());
            AddDataSetItem(ds, seFAPostingType.approx.ToString());
            AddDataSetItem(ds, seFAPostingType.depr.ToString());
            AddDataSetItem(ds, seFAPostingType.deval.ToString());
            AddDataSetItem(ds, seFAPostingType.drop.ToString());
            AddDataSetItem(ds, seFAPostingType.sale.ToString());
            return ds;
        }

        public static void Fill_FAPostingTypeForPurchaseInv(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            // Only reactivate and supply are offered here, after the optional special rows.
            AddOneItem(al, seFAPostingType.reactivate.ToString());
            AddOneItem(al, seFAPostingType.supply.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_FAPostingTypeForJournalLine(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seFAPostingType.activate.ToString());
            AddOneItem(al, seFAPostingType.apdepr.ToString());
            AddOneItem(al, seFAPostingType.approx.ToString());
            AddOneItem(al, seFAPostingType.depr.ToString());
            AddOneItem(al, seFAPostingType.deval.ToString());
            AddOneItem(al, seFAPostingType.drop.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static DataSet DS_FAPostingTypeForJournalLine(bool AddEmptyItem)
        {
            DataSet ds = CreateItemDataSet(AddEmptyItem);
            // Same six kinds and order as Fill_FAPostingTypeForJournalLine, in DataSet form.
            AddDataSetItem(ds, seFAPostingType.activate.ToString());
            AddDataSetItem(ds, seFAPostingType.apdepr.ToString());
            AddDataSetItem(ds, seFAPostingType.approx.ToString());
            AddDataSetItem(ds, seFAPostingType.depr.ToString());
            AddDataSetItem(ds, seFAPostingType.deval.ToString());
            AddDataSetItem(ds, seFAPostingType.drop.ToString());
            return ds;
        }

        public static void Fill_FAPostingTypeForSalesInvoice(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            // A single real row, sale, so with both flags false the combo has exactly one entry.
            AddOneItem(al, seFAPostingType.sale.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_LineType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seLineType.cash.ToString());
            AddOneItem(al, seLineType.fajl.ToString());
            AddOneItem(al, seLineType.gljl.ToString());
            AddOneItem(al, seLineType.bjl.ToString());
            AddOneItem(al, seLineType.cashjl.ToString());
            AddOneItem(al, seLineType.fagljl.ToString());
            AddOneItem(al, seLineType.purchase.ToString());
            AddOneItem(al, seLineType.sales.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_ItemCostingMethode(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seItemCostingMethode.icmpayoff.ToString());
            AddOneItem(al, seItemCostingMethode.icmaverage.ToString());
            AddOneItem(al, seItemCostingMethode.icmfifo.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_DimensionRequiredLevel(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seDimensionRequiredLevel.drlsame.ToString());
            AddOneItem(al, seDimensionRequiredLevel.drlrequired.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_VSLineType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seVSLineType.vsltdesc.ToString());
            AddOneItem(al, seVSLineType.vsltvat.ToString());
            AddOneItem(al, seVSLineType.vsltlinesum.ToString());
            AddOneItem(al, seVSLineType.vsltinvsum.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static DataSet DS_VSLineType(bool AddEmptyItem)
        {
            DataSet ds = CreateItemDataSet(AddEmptyItem);
            AddDataSetItem(ds, seVSLineType.vsltdesc.ToString());
            AddDataSetItem(ds, seVSLineType.vsltvat.ToString());
            AddDataSetItem(ds, seVSLineType.vsltlinesum.ToString());
            AddDataSetItem(ds, seVSLineType.vsltinvsum.ToString());
            return ds;
        }

        public static void Fill_VSAmountType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seVSAmountType.vsatbase.ToString());
            AddOneItem(al, seVSAmountType.vsatamount.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static DataSet DS_VSAmountType(bool AddEmptyItem)
        {
            DataSet ds = CreateItemDataSet(AddEmptyItem);
            AddDataSetItem(ds, seVSAmountType.vsatbase.ToString());
            AddDataSetItem(ds, seVSAmountType.vsatamount.ToString());
            return ds;
        }

        public static void Fill_VSGLType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seVSGLType.vsglttrafic.ToString());
            AddOneItem(al, seVSGLType.vsgltowe.ToString());
            AddOneItem(al, seVSGLType.vsgltclaim.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static DataSet DS_VSGLType(bool AddEmptyItem)
        {
            DataSet ds = CreateItemDataSet(AddEmptyItem);
            AddDataSetItem(ds, seVSGLType.vsglttrafic.ToString());
            AddDataSetItem(ds, seVSGLType.vsgltowe.ToString());
            AddDataSetItem(ds, seVSGLType.vsgltclaim.ToString());
            return ds;
        }

        public static void Fill_PhoneType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, sePhoneType.pt_mobile.ToString());
            AddOneItem(al, sePhoneType.pt_work.ToString());
            AddOneItem(al, sePhoneType.pt_fax.ToString());
            AddOneItem(al, sePhoneType.pt_home.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_PartnerVatType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, sePartnerVatType.pvt_internal.ToString());
            AddOneItem(al, sePartnerVatType.pvt_eu.ToString());
            AddOneItem(al, sePartnerVatType.pvt_noneu.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_FixedAssetType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seFixedAssetType.FA_fixedasset.ToString());
            AddOneItem(al, seFixedAssetType.FA_lowvalue.ToString());
            AddOneItem(al, seFixedAssetType.FA_nonmaterial.ToString());
            AddOneItem(al, seFixedAssetType.FA_nonmateriallowvalue.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_InsurancePayTermType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seInsurancePayTermType.apt_monthly.ToString());
            AddOneItem(al, seInsurancePayTermType.apt_quarterly.ToString());
            AddOneItem(al, seInsurancePayTermType.apt_halfyearly.ToString());
            AddOneItem(al, seInsurancePayTermType.apt_annual.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_TireType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seTireType.tt_summer.ToString());
            AddOneItem(al, seTireType.tt_winter.ToString());
            AddOneItem(al, seTireType.tt_mix.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_InvoiceRoundMethode(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            // Three of the four rounding methods are listed, in the order none, line, just total.
            AddOneItem(al, seInvoiceRoundMethode.irmnone.ToString());
            AddOneItem(al, seInvoiceRoundMethode.irmline.ToString());
            AddOneItem(al, seInvoiceRoundMethode.irmjusttot.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_ChartType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem, bool addPie)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seChartType.ct_bar.ToString());
            // Only the pie row depends on addPie; the other four rows are always added.
            if (addPie)
                AddOneItem(al, seChartType.ct_pie.ToString());
            AddOneItem(al, seChartType.ct_column.ToString());
            AddOneItem(al, seChartType.ct_spline.ToString());
            AddOneItem(al, seChartType.ct_line.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_MessageImportance(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seMessageImportance.mi_high.ToString());
            AddOneItem(al, seMessageImportance.mi_normal.ToString());
            AddOneItem(al, seMessageImportance.mi_low.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_TaskStatus(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, setaskStatus.ts_planned.ToString());
            AddOneItem(al, setaskStatus.ts_recorded.ToString());
            AddOneItem(al, setaskStatus.ts_inwork.ToString());
            AddOneItem(al, setaskStatus.ts_postponed.ToString());
            AddOneItem(al, setaskStatus.ts_solved.ToString());
            AddOneItem(al, setaskStatus.ts_rejected.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_ProfitEstimateInterval(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seProfitEstimateInterval.pei_daily.ToString());
            AddOneItem(al, seProfitEstimateInterval.pei_weekly.ToString());
            AddOneItem(al, seProfitEstimateInterval.pei_monthly.ToString());
            AddOneItem(al, seProfitEstimateInterval.pei_quarterly.ToString());
            AddOneItem(al, seProfitEstimateInterval.pei_halfyearly.ToString());
            AddOneItem(al, seProfitEstimateInterval.pei_annual.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_UnitOfMeasurementType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            // The loop variable is typed as the enum, so each boxed value from GetValues is
            // unboxed and its ToString gives the member name used as ID.
            foreach (seUnitOfMeasurementType type in Enum.GetValues(typeof(seUnitOfMeasurementType)))
                AddOneItem(al, type.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_UnitOfMeasurementPower(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            // Produces sixteen rows, in ascending value from up_exa (0) to up_atto (15).
            foreach (seUnitOfMeasurementPower power in Enum.GetValues(typeof(seUnitOfMeasurementPower)))
                AddOneItem(al, power.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_WarehouseType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seWarehouseType.wt_own.ToString());
            AddOneItem(al, seWarehouseType.wt_part.ToString());
            AddOneItem(al, seWarehouseType.wt_empl.ToString());
            AddOneItem(al, seWarehouseType.wt_veh.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_DayOfWeek(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seDayOfWeek.dow_mon.ToString());
            AddOneItem(al, seDayOfWeek.dow_tue.ToString());
            AddOneItem(al, seDayOfWeek.dow_wed.ToString());
            AddOneItem(al, seDayOfWeek.dow_thu.ToString());
            AddOneItem(al, seDayOfWeek.dow_fri.ToString());
            AddOneItem(al, seDayOfWeek.dow_sat.ToString());
            AddOneItem(al, seDayOfWeek.dow_sun.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_ProjectType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seProjectType.pt_proj.ToString());
            AddOneItem(al, seProjectType.pt_event.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static int seProjectTypeType_getDBvalue(seProjectType type)
        {
            // Any value outside the two members, such as (seProjectType)7, falls to default and is
            // stored as 0, the same as pt_proj.
            switch (type)
            {
                case seProjectType.pt_proj:
                    return 0;
                case seProjectType.pt_event:
                    return 1;
                default:
                    return 0;
            }
        }

        public static seProjectType seProjectTypeType_getEnumValue(int type)
        {
            // Inverse of the method above. 1 gives pt_event and every other integer, negatives
            // included, gives pt_proj. For both members a round trip returns the same member.
            switch (type)
            {
                case 0:
                    return seProjectType.pt_proj;
                case 1:
                    return seProjectType.pt_event;
                default:
                    return seProjectType.pt_proj;
            }
        }

        public static void Fill_ProjectParticipantReply(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seProjectParticipantReply.ppr_noreply.ToString());
            AddOneItem(al, seProjectParticipantReply.ppr_yes.ToString());
            AddOneItem(al, seProjectParticipantReply.ppr_no.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static int seProjectParticipantReply_getDBvalue(seProjectParticipantReply type)
        {
            // An undefined value such as (seProjectParticipantReply)9 is stored as 0, the same as
            // ppr_noreply.
            switch (type)
            {
                case seProjectParticipantReply.ppr_noreply:
                    return 0;
                case seProjectParticipantReply.ppr_yes:
                    return 1;
                case seProjectParticipantReply.ppr_no:
                    return 2;
                default:
                    return 0;
            }
        }

        public static seProjectParticipantReply seProjectParticipantReply_getEnumValue(int type)
        {
            // Stored numbers other than 1 and 2 read back as ppr_noreply, so a missing or unknown
            // reply shows as no reply.
            switch (type)
            {
                case 0:
                    return seProjectParticipantReply.ppr_noreply;
                case 1:
                    return seProjectParticipantReply.ppr_yes;
                case 2:
                    return seProjectParticipantReply.ppr_no;
                default:
                    return seProjectParticipantReply.ppr_noreply;
            }
        }

        public static void Fill_FuelCardBase(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seFuelCardBase.vfc_regno.ToString());
            AddOneItem(al, seFuelCardBase.vfc_name.ToString());
            AddOneItem(al, seFuelCardBase.vfc_garage.ToString());
            AddOneItem(al, seFuelCardBase.vfc_portable.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static int seFuelCardBase_getDBvalue(object type)
        {
            // The object is unboxed to seFuelCardBase. It must hold that enum or its underlying
            // int; a boxed string such as a combo's selected name throws InvalidCastException.
            switch ((seFuelCardBase)type)
            {
                case seFuelCardBase.vfc_regno:
                    return 0;
                case seFuelCardBase.vfc_name:
                    return 1;
                case seFuelCardBase.vfc_garage:
                    return 2;
                case seFuelCardBase.vfc_portable:
                    return 3;
                default:
                    return 0;
            }
        }

        public static seFuelCardBase seFuelCardBase_getEnumValue(int type)
        {
            // Numbers outside 0 to 3 read back as vfc_regno, the same member that getDBvalue
            // stores as 0.
            switch (type)
            {
                case 0:
                    return seFuelCardBase.vfc_regno;
                case 1:
                    return seFuelCardBase.vfc_name;
                case 2:
                    return seFuelCardBase.vfc_garage;
                case 3:
                    return seFuelCardBase.vfc_portable;
                default:
                    return seFuelCardBase.vfc_regno;
            }
        }

        public static void Fill_dataType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seDataType.dt_varchar.ToString());
            AddOneItem(al, seDataType.dt_int.ToString());
            AddOneItem(al, seDataType.dt_numeric.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static int seTreeStructureGroupType_getDBvalue(object type)
        {
            // Same unboxing rule as seFuelCardBase_getDBvalue. Example: tsg_itemtemplate, enum
            // value 0, is stored as 1. This pair of methods is inverse to each other, not to a
            // plain int cast.
            switch ((seTreeStructureGroupType)type)
            {
                case seTreeStructureGroupType.tsg_unitofmeasure:
                    return 0;
                case seTreeStructureGroupType.tsg_itemtemplate:
                    return 1;
                case seTreeStructureGroupType.tsg_appliancetemplate:
                    return 2;
                default:
                    return 0;
            }
        }

        public static seTreeStructureGroupType seTreeStructureGroupType_getEnumValue(int type)
        {
            // A stored 0 reads back as tsg_unitofmeasure, whose enum value is 1. Unknown numbers
            // fall to the same member.
            switch (type)
            {
                case 0:
                    return seTreeStructureGroupType.tsg_unitofmeasure;
                case 1:
                    return seTreeStructureGroupType.tsg_itemtemplate;
                case 2:
                    return seTreeStructureGroupType.tsg_appliancetemplate;
                default:
                    return seTreeStructureGroupType.tsg_unitofmeasure;
            }
        }

        public static object seContractType_getDBvalue(object type)
        {
            // Takes either a value whose ToString is a member name, or the combo itself, in which
            // case the combo's selected value from Functions.ComboSelValueStr is compared instead.
            // ToString runs first, so type must not be null even when it is a combo.
            string value = type.ToString();
            if (type is pComponents.pComboBox)
                value = Functions.ComboSelValueStr((pComponents.pComboBox)type);

            // Returns a boxed 0 or 1 for the two offered types. Anything else, including
            // "noneitem", "allitems", contr_engimpl and contr_maintc, gives DBNull.Value, which a
            // database parameter accepts as SQL NULL.
            if (value == seContractType.contr_general.ToString())
                return 0;
            if (value == seContractType.contr_domain.ToString())
                return 1;
            return DBNull.Value;
        }

        public static seContractType seContractType_getEnumValue(int type)
        {
            // Only 0 and 1 are recognised; any other number gives contr_general.
            switch (type)
            {
                case 0:
                    return seContractType.contr_general;
                case 1:
                    return seContractType.contr_domain;
                default:
                    return seContractType.contr_general;
            }
        }

        public static void Fill_ContractType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seContractType.contr_general.ToString());
            AddOneItem(al, seContractType.contr_domain.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static int seContractSubjectInterval_getDBvalue(object type)
        {
            // Same input rules as seContractType_getDBvalue, but no match returns -1 rather than
            // DBNull. seContractSubjectInterval_getEnumValue would turn that -1 into csi_monthly.
            string value = type.ToString();
            if (type is pComponents.pComboBox)
                value = Functions.ComboSelValueStr((pComponents.pComboBox)type);

            if (value == seContractSubjectInterval.csi_monthly.ToString())
                return 0;
            if (value == seContractSubjectInterval.csi_yearly.ToString())
                return 1;
            if (value == seContractSubjectInterval.csi_2yearly.ToString())
                return 2;
            return -1;
        }

        public static seContractSubjectInterval seContractSubjectInterval_getEnumValue(int type)
        {
            // Every number outside 0 to 2, including the -1 from getDBvalue, reads back as
            // csi_monthly.
            switch (type)
            {
                case 0:
                    return seContractSubjectInterval.csi_monthly;
                case 1:
                    return seContractSubjectInterval.csi_yearly;
                case 2:
                    return seContractSubjectInterval.csi_2yearly;
                default:
                    return seContractSubjectInterval.csi_monthly;
            }
        }

        public static void Fill_ContractSubjectInterval(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seContractSubjectInterval.csi_monthly.ToString());
            AddOneItem(al, seContractSubjectInterval.csi_yearly.ToString());
            AddOneItem(al, seContractSubjectInterval.csi_2yearly.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_TimeInterval(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seTimeInterval.ti_day.ToString());
            AddOneItem(al, seTimeInterval.ti_month.ToString());
            AddOneItem(al, seTimeInterval.ti_year.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_CreditLineType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seCreditLineType.clt_issuedinvoices.ToString());
            AddOneItem(al, seCreditLineType.clt_expiredinvoices.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static object seCreditLineType_GetEnumValue(object dbVal)
        {
            // The result is a member name as a string, the same shape as a CbxDataItem ID. A null
            // or blank database value gives an empty string.
            if (dbVal == null || dbVal.ToString() == "")
                return "";

            // The number is cast without a range check. A stored 1 gives "clt_expiredinvoices",
            // while an undefined number such as 5 gives "5", because an enum's ToString prints the
            // number when no member matches.
            seCreditLineType type = (seCreditLineType)FinFunc.GetObjValInt(dbVal, 0);
            return type.ToString();
        }

        public static int? seCreditLineType_GetDBValue(pComponents.pComboBox cbx)
        {
            // Returns null when the selection matches neither member, for example when the empty
            // or all row is selected.
            string value = Functions.ComboSelValueStr(cbx);
            if (value == seCreditLineType.clt_issuedinvoices.ToString())
                return 0;
            if (value == seCreditLineType.clt_expiredinvoices.ToString())
                return 1;
            return null;
        }

        public static void Fill_StockType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem, bool showOnlyOwn = false)
        {
            ArrayList al = new ArrayList();
            // With showOnlyOwn the special rows are skipped and only stt_personaluse is listed,
            // even if AddAllItem or AddEmptyItem is set. Otherwise the rows are the special ones,
            // then partner property, personal use and own property.
            if (!showOnlyOwn)
            {
                AddSpecialItems(al, AddAllItem, AddEmptyItem);
                AddOneItem(al, seStockType.stt_partnerproperty.ToString());
            }
            AddOneItem(al, seStockType.stt_personaluse.ToString());
            if (!showOnlyOwn)
                AddOneItem(al, seStockType.stt_ownproperty.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void seCostPerKmAmountType_FillCombo(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seCostPerKmAmountType.cpkm_dontdisplay.ToString());
            AddOneItem(al, seCostPerKmAmountType.cpkm_realamount.ToString());
            AddOneItem(al, seCostPerKmAmountType.cpkm_maxamount.ToString());
            AddOneItem(al, seCostPerKmAmountType.cpkm_lastamount.ToString());
            AddOneItem(al, seCostPerKmAmountType.cpkm_percentamount.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_A60State(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seA60State.a60_none.ToString());
            AddOneItem(al, seA60State.a60_item.ToString());
            AddOneItem(al, seA60State.a60_service.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_Gender(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            AddOneItem(al, seGender.genMale.ToString());
            AddOneItem(al, seGender.genFemale.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_PayrollTitleType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            // Uses the Int helpers, so the all and empty rows carry -2 and -1 and each member row
            // carries its explicit number, 0 to 6.
            AddSpecialItemsInt(al, AddAllItem, AddEmptyItem);
            AddOneItemInt(al, sePayrollTitleType.pttAdditionalIncome.ToString(), (int)sePayrollTitleType.pttAdditionalIncome);
            AddOneItemInt(al, sePayrollTitleType.pttJob.ToString(), (int)sePayrollTitleType.pttJob);
            AddOneItemInt(al, sePayrollTitleType.pttBan.ToString(), (int)sePayrollTitleType.pttBan);
            AddOneItemInt(al, sePayrollTitleType.pttPost.ToString(), (int)sePayrollTitleType.pttPost);
            AddOneItemInt(al, sePayrollTitleType.pttPosition.ToString(), (int)sePayrollTitleType.pttPosition);
            AddOneItemInt(al, sePayrollTitleType.pttDelegation.ToString(), (int)sePayrollTitleType.pttDelegation);
            AddOneItemInt(al, sePayrollTitleType.pttBenefit.ToString(), (int)sePayrollTitleType.pttBenefit);
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_sePayrollCompanyType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItemsInt(al, AddAllItem, AddEmptyItem);
            // The IDs are literals rather than casts, so they rely on pct_Company,
            // pct_SelfEmployed and pct_Church staying 0, 1 and 2.
            AddOneItemInt(al, sePayrollCompanyType.pct_Company.ToString(), 0);
            AddOneItemInt(al, sePayrollCompanyType.pct_SelfEmployed.ToString(), 1);
            AddOneItemInt(al, sePayrollCompanyType.pct_Church.ToString(), 2);
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_sePayrollBanType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItemsInt(al, AddAllItem, AddEmptyItem);
            // The literal IDs 0 to 2 equal the explicit values of the three listed members.
            AddOneItemInt(al, sePayrollBanType.pbtt_amount.ToString(), 0);
            AddOneItemInt(al, sePayrollBanType.pbtt_percent.ToString(), 1);
            AddOneItemInt(al, sePayrollBanType.pbtt_both.ToString(), 2);
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_WorkRelChangeTypes(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItemsInt(al, AddAllItem, AddEmptyItem);
            // The rows come in a different order from the numbers, for example wrctBenefit (17)
            // second. Each ID comes from a cast, so display order does not affect what is stored.
            AddOneItemInt(al, seWorkRelChangeTypes.wrctEmployeeStatus.ToString(), (int)seWorkRelChangeTypes.wrctEmployeeStatus);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctBenefit.ToString(), (int)seWorkRelChangeTypes.wrctBenefit);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctFEOR.ToString(), (int)seWorkRelChangeTypes.wrctFEOR);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctJob.ToString(), (int)seWorkRelChangeTypes.wrctJob);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctBaseSalary.ToString(), (int)seWorkRelChangeTypes.wrctBaseSalary);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctSimpleWorkRel.ToString(), (int)seWorkRelChangeTypes.wrctSimpleWorkRel);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctRepairHourlyRate.ToString(), (int)seWorkRelChangeTypes.wrctRepairHourlyRate);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctMaintenanceHourlyRate.ToString(), (int)seWorkRelChangeTypes.wrctMaintenanceHourlyRate);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctPost.ToString(), (int)seWorkRelChangeTypes.wrctPost);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctBan.ToString(), (int)seWorkRelChangeTypes.wrctBan);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctDiscount.ToString(), (int)seWorkRelChangeTypes.wrctDiscount);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctHandicap.ToString(), (int)seWorkRelChangeTypes.wrctHandicap);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctSZJA.ToString(), (int)seWorkRelChangeTypes.wrctSZJA);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctFamilyDiscount.ToString(), (int)seWorkRelChangeTypes.wrctFamilyDiscount);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctDutyHourlyRate.ToString(), (int)seWorkRelChangeTypes.wrctDutyHourlyRate);
            AddOneItemInt(al, seWorkRelChangeTypes.wrctPosition.ToString(), (int)seWorkRelChangeTypes.wrctPosition);
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_SimpleWorkRelType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItemsInt(al, AddAllItem, AddEmptyItem);
            // IDs 0 to 3 come from casting the members, so they follow the explicit values.
            AddOneItemInt(al, seSimpleWorkRelType.sstGeneral.ToString(), (int)seSimpleWorkRelType.sstGeneral);
            AddOneItemInt(al, seSimpleWorkRelType.sstAgricultural.ToString(), (int)seSimpleWorkRelType.sstAgricultural);
            AddOneItemInt(al, seSimpleWorkRelType.sstTourism.ToString(), (int)seSimpleWorkRelType.sstTourism);
            AddOneItemInt(al, seSimpleWorkRelType.sstMovieExtra.ToString(), (int)seSimpleWorkRelType.sstMovieExtra);
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_WorkHourBrakedown(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItemsInt(al, AddAllItem, AddEmptyItem);
            // Three rows with IDs 0, 1 and 2 from the explicit daily, weekly and monthly values.
            AddOneItemInt(al, seWorkHourBrakedown.whtDaily.ToString(), (int)seWorkHourBrakedown.whtDaily);
            AddOneItemInt(al, seWorkHourBrakedown.whtWeekly.ToString(), (int)seWorkHourBrakedown.whtWeekly);
            AddOneItemInt(al, seWorkHourBrakedown.whtMonthly.ToString(), (int)seWorkHourBrakedown.whtMonthly);
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_FamilyDiscountStatement(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItemsInt(al, AddAllItem, AddEmptyItem);
            // IDs 0 to 2 cover no statement, statement without split and statement with split.
            AddOneItemInt(al, seFamilyDiscountStatement.fdatsNoFamDisc.ToString(), (int)seFamilyDiscountStatement.fdatsNoFamDisc);
            AddOneItemInt(al, seFamilyDiscountStatement.fdatsWithoutSplit.ToString(), (int)seFamilyDiscountStatement.fdatsWithoutSplit);
            AddOneItemInt(al, seFamilyDiscountStatement.fdatsWithSplit.ToString(), (int)seFamilyDiscountStatement.fdatsWithSplit);
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_VentureContributionBase(pComponents.pComboBox cbx)
        {
            ArrayList al = new ArrayList();
            // No special rows are added. The first row has ID 0, the value of
            // JointVentureContribBase_None, and its text comes from translating the empty Item.
            // The other two rows use literal IDs 1 and 2, matching their members.
            AddOneItemInt(al, "", 0);
            AddOneItemInt(al, seVentureContributionBase.JointVentureContribBase_MinSalary.ToString(), 1);
            AddOneItemInt(al, seVentureContributionBase.JointVentureContribBase_MinSalaryGuaranteed.ToString(), 2);
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_PartnerSubscriptionContractType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            // The stored values are the four member names, not their implicit numbers.
            AddOneItem(al, sePartnerSubscriptionContractType.psct_monthly.ToString());
            AddOneItem(al, sePartnerSubscriptionContractType.psct_quarterly.ToString());
            AddOneItem(al, sePartnerSubscriptionContractType.psct_halfyearly.ToString());
            AddOneItem(al, sePartnerSubscriptionContractType.psct_yearly.ToString());
            SetCBXDataSource(al, cbx);
        }

        public static void Fill_InspectionListType(pComponents.pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
        {
            ArrayList al = new ArrayList();
            AddSpecialItems(al, AddAllItem, AddEmptyItem);
            // Lists all four inspection list states in their explicit order 0 to 3, but stores the
            // names.
            AddOneItem(al, seInspectionList.il_generated.ToString());
            AddOneItem(al, seInspectionList.il_given.ToString());
            AddOneItem(al, seInspectionList.il_inspected.ToString());
            AddOneItem(al, seInspectionList.il_invoiced.ToString());
            SetCBXDataSource(al, cbx);
        }

        // The lists and names that the dialogs read and no other part holds.

        /// <summary>The owners of a delegation's attachments (dlgDelegation).</summary>
        public enum pcOwner
        {
            /// <summary>
            /// Starts at 1, so default(pcOwner) is 0 and names no owner.
            /// </summary>
            pcDelegation = 1
        }

        /// <summary>Who receives or pays a cash line: the company, a person of the company, a person of another company.</summary>
        public static class seReceiverPayerType
        {
            /// <summary>
            /// These are plain int constants rather than enum members, so they compare with stored
            /// integers without a cast. Being const, their values are compiled into any code that
            /// uses them.
            /// </summary>
            public const int company = 0;
            public const int per_from_comp = 1;
            public const int per_from_other_comp = 2;
        }

        /// <summary>The documents that an equalization links (dlgEqualizatorDocs).</summary>
        public enum seDocTypes : short
        {
            /// <summary>
            /// The underlying type is short, so these are 16-bit values. Numbering starts at 1, so
            /// default(seDocTypes) is 0 and names no document.
            /// </summary>
            dtSaleInvoice = 1,
            dtPurchaseInvoice = 2,
            dtSalesCash = 3,
            dtPurchaseCash = 4,
            dtEqualization = 5
        }

        /// <summary>How a service document's ticket is closed: its e-mail with or without a task.</summary>
        public enum seTicketCloseTypeEmail
        {
            /// <summary>
            /// Explicit 0 and 1 distinguish closing by e-mail without a task from closing with one.
            /// </summary>
            tctEmailNoTask = 0,
            tctEmailTask = 1
        }

        /// <summary>A partner's payment method (its sPaymentMethodDesc).</summary>
        public enum sePaymentMethodType
        {
            /// <summary>
            /// Explicit 0 for cash and 1 for bank, so a default value reads as cash.
            /// </summary>
            cash = 0,
            bank = 1
        }

        /// <summary>The order (zakázka) types whose names the simple sales invoice stores.</summary>
        public enum GnoteType2
        {
        }

        /// <summary>The kinds of a quick sales invoice's line.</summary>
        public enum line_type
        {
            /// <summary>
            /// The only member is 0, so a default line_type value is stock.
            /// </summary>
            stock = 0
        }

        /// <summary>Where a vehicle is registered (the vehicle's day columns).</summary>
        public enum seRegistration
        {
            /// <summary>
            /// Starts at 1, so a default seRegistration value is 0 and names no member.
            /// </summary>
            Department = 1
        }

        /// <summary>An employee's family relations (the dependants of a work relation).</summary>
        public enum seFamilyRelationTypes
        {
            /// <summary>
            /// Starts at 1, so a default value names no relation type.
            /// </summary>
            frtt_child = 1
        }

        /// <summary>The units of an education's duration (dlgEmplEducation's discipline combo): day, month, year.</summary>
        public const string d = "d", m = "m", y = "y";

        /// <summary>The column of the work number combo's company name.</summary>
        public const string sCompName_WorkNumberComboSep_CompName = "CompName";

        /// <summary>The name a service document's PDF is saved under.</summary>
        public static string seServiceDocTypeName()
        {
            // Translated on every call, so the name follows whatever language lngMain has at that
            // moment.
            return Utils.pLanguageClass.lngMain.TranslateOneValue("ServiceDocument");
        }

        /// <summary>The column of the service transaction state's name.</summary>
        public static string seServiceTransactionStateName()
        {
            // A fixed column name; it is returned by a method rather than a constant, so callers
            // read it with a call.
            return "Name";
        }

        /// <summary>
        /// A list of (Name, Code) pairs for the combos that bind them: Name is the stored value,
        /// Code the translated text.
        /// </summary>
        private static DataSet NameCodeDataSet(string nameColumn, string codeColumn, params string[] items)
        {
            // The caller names the two columns. Each property below calls this on every read and
            // gets a new DataSet, so changing one returned table does not affect later reads.
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            dt.Columns.Add(nameColumn, typeof(string));
            dt.Columns.Add(codeColumn, typeof(string));
            foreach (string item in items)
                dt.Rows.Add(item, Utils.pLanguageClass.lngMain.TranslateOneValue(item));
            return ds;
        }

        /// <summary>The states of a customs declaration (GTD).</summary>
        public static DataSet seGTD_Status { get { return NameCodeDataSet("Name", "Code", "gtd_new", "gtd_registered", "gtd_released", "gtd_cancelled"); } }
        /// <summary>Whether a loaded document was changed by its partner.</summary>
        public static DataSet DocsChangingStatus_WithNonChange { get { return NameCodeDataSet("Name", "Code", "dcs_nonchange", "dcs_changed", "dcs_new"); } }
        /// <summary>Whether a service contract is active.</summary>
        public static DataSet seContract_Active { get { return NameCodeDataSet("Name", "Code", "contract_active", "contract_inactive"); } }
        /// <summary>The currencies (their ISO codes).</summary>
        public static DataSet seCurrency
        {
            get
            {
                // Selects each currency's Code twice, aliased NAME and CODE, so the table has the
                // same column names as the fallback and both the stored value and the shown text
                // are the code itself. Rows come back sorted by code.
                Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT Code AS NAME, Code AS CODE FROM currencies ORDER BY Code");
                // A Result of 0 is taken as success and its DataSet is returned. Any other result
                // gives an empty NAME/CODE table, so callers always receive a DataSet with those
                // two columns. Each read of this property runs the query again.
                return ds.BasePackage.Result == 0 ? ds.dataSet : NameCodeDataSet("NAME", "CODE");
            }
        }
    }   
}
