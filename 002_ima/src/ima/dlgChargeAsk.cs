/*
 * Runs the dialog for a charge-request document stored as one IncomeHeader row. Setup is the entry
 * point: it saves the id and the flags, fills the lookup combos, and then takes one of two paths.
 * For a new document it inserts a fresh IncomeHeader row inside a transaction and reads back its
 * inCode; otherwise it loads the existing row by inCode. The form then applies column and field
 * visibility. Setup must run before the form is shown, because the Shown handler reads the recID
 * that Setup produced, and GetCodeNDS depends on dsNomClasses, which only Setup loads. IsFromSetup
 * is true only while Setup runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;
using Encoding = System.Text.Encoding;
using Path = System.IO.Path;

namespace ima
{
    /// <summary>
    /// Документы: Накладная (Подтверждение) - Обычная, Акт выполненных работ.
    /// </summary>
    public partial class dlgChargeAsk : dlgBase
    {
        /// <summary>
        /// dsDTGLSign.dataSet is bound to cDTFromCDate in Setup, so it must hold a data set with
        /// DIRECTORS_FIO and DIR_ID columns before Setup runs.
        /// </summary>
        private TDataSetStruct dsPartnerList;
        private TDataSetStruct dsNomenclature;
        private TDataSetStruct dsCompanyList;
        private TDataSetStruct dsDTGLSign;
        private DataSet dsDocLines;
        private TDataSetStruct dsUserList;
        private TDataSetStruct dsWarehouseList;
        private DataSet dsDocLinks;
        private pPanel pBottom;
        /// <summary>
        /// Setup looks up grid columns by string names such as gv_AmCurr and gv_SubSectionName, so
        /// renaming a column in the designer breaks those lookups at run time.
        /// </summary>
        private pDBGridViewSimple gv;
        private pPanel pTotals;
        private pTableLayoutPanel tlpVsego;
        private pLabel lVsego;
        private pLabel lblVsego;
        private pTableLayoutPanel tlpIsCountedSum;
        private pLabel lIsCountedSum;
        private pLabel lblIsCountedSum;
        private pTableLayoutPanel tlpNDS;
        private pLabel lNDS;
        private pLabel lblNDS;
        private pTableLayoutPanel tlpSum;
        private pLabel lSum;
        private pLabel lblSum;
        private pPanel pHeader;
        private pPanel pHeaderLeft;
        private pPanel pPartner;
        private pToolButton btnPartner;
        private pLabel lblRespDoc;
        private pMultiColumnCombo cRespDoc;
        private pLabel lblDTFromCDate;
        private pMultiColumnCombo cDTFromCDate;
        private pTextBox tbExchangeRate;
        private pLabel lblExchangeRate;
        private pPanel pCurrency;
        private pComboBox cbCurrency_Code;
        private pLabel lblCurrency;
        private pLabel lblcall_TheirNumber;
        private pTextBox tbcall_TheirNumber;
        private pPanel pComment;
        private pTextBox tbComment;
        private pPanel pDates;
        private pLabel lblcall_TheirDate;
        private pSpecialDateTimePicker lldatecall_TheirDate;
        private pSpecialDateTimePicker llDateUchet;
        private pLabel lblDateUchet;
        private pSpecialDateTimePicker llDateC;
        private pPanel pState;
        private pComboBox cbStateLoaded_TheirDate;
        private pLabel lblStateLoaded;
        private pComboBox cbState_Code;
        private pToolButton btnState;
        private pLabel lblState_Code;
        private pLabel lblStatus;
        private pPanel pParties;
        private pLabel lblSiteCountFrom;
        private pMultiColumnCombo cSiteCountFrom;
        private pLabel lblRecipient;
        private pMultiColumnCombo cRecipient;
        private pLabel lblPayer;
        private pMultiColumnCombo cPayer;
        private pTextBox tbBasis;
        private pLabel lblBasis;
        private pToolStrip tsDocs;
        private ToolStripDropDownButton tsddbPrint;
        private ToolStripMenuItem tpIncomeDocBase;
        private ToolStripMenuItem tpAccForm;
        private pMultiColumnCombo cpartner;
        private pLabel lblpartner;
        private pTextBox tbNote;
        private pPanel pTop;
        private pPanel pBarCode;
        private pPanel pNoSeries;
        private ucBarCode ucBarCode1;
        private pToolButton btnCallist;
        private pMultiColumnCombo cCallist;
        private pLabel lblCallist;
        private pPanel pRBRCOM;
        private pPanel pRBRCOM1;
        private pTableLayoutPanel tlpRBRCOM1;
        private pLabel lRBRCOM1;
        private pLabel lblRBRCOM1;
        private pPanel pDate;
        private pLabel lblDate;
        private pSpecialDateTimePicker lldate;
        private pLabel lblDateDash;
        private pToolButton btnRefresh;
        private pMenuStrip msMain;
        private ToolStripMenuItem miActions;
        private pButton btnOK;
        private pButton btnCancel;
        private DataGridViewImageColumn colImage1;
        private DataGridViewTextBoxColumn colText1;
        private DataGridViewCheckBoxColumn colCheck;
        private pMultiColumnComboColumn colCombo1;
        private pMultiColumnComboColumn colCombo2;
        private DataGridViewImageColumn colImage2;
        private pMultiColumnComboColumn colCombo3;
        private DataGridViewImageColumn colImage3;
        private pTextBoxColumn colEdit1;
        private pTextBoxColumn colEdit2;
        private pMultiColumnComboColumn colCombo4;
        private DataGridViewTextBoxColumn colText2;
        private pTextBoxColumn colEdit3;
        private pMultiColumnComboColumn colCombo5;
        private pTextBoxColumn colEdit4;
        private pTextBoxColumn colEdit5;
        private DataGridViewTextBoxColumn colText3;
        private DataGridViewTextBoxColumn colText4;
        private pTextBoxColumn colEdit6;
        private pTextBoxColumn colEdit7;
        private pTextBoxColumn colEdit8;
        private DataGridViewTextBoxColumn colText5;
        private DataGridViewTextBoxColumn colText6;
        private DataGridViewTextBoxColumn colText7;
        private pMultiColumnComboColumn colCombo6;
        private pMultiColumnComboColumn colCombo7;
        private pButton btnRBRCOM;
        private pLabel lblRBRCOM2;
        private pLabel lRBRCOM2;
        private pLabel lblRBRCOM3;
        private pLabel lRBRCOM3;
        private pComboBox cStatus;
        private pComboBox cbService_Contract_Active;
        private pLabel lblService_Contract_Active;
        private ima.UserControls.ucNoSeries docBase;
        private pButton btnPrint;
        private pButton btnSave;

        /// <summary>
        /// ID текущей записи.
        /// </summary>
        public int recID = -1;

        /// <summary>
        /// ID последнего сохраненного документа.
        /// </summary>
        public int copyID = -1;

        /// <summary>
        /// Показывает, открывается ли документ из Setup.
        /// </summary>
        public bool IsFromSetup = false;

        /// <summary>
        /// Показывает, что документ исходящий.
        /// </summary>
        private bool isSent = false;

        /// <summary>
        /// Показывает, что документ создается заново.
        /// </summary>
        private bool isNew = false;

        /// <summary>
        /// Показывает, что документ импортируется из Мобильного приложения.
        /// </summary>
        private bool isFromMobile = false;

        /// <summary>
        /// Датасет с номенклатурами, которым может назначаться Банковская учетная ставка.
        /// </summary>
        private DataSet dsNomClasses = null;

        /// <summary>
        /// Показывает, что документ валютный.
        /// </summary>
        private bool isCurrency = false;

        /// <summary>
        /// Номер входящего документа.
        /// </summary>
        private string sIncomeNum = "";

        /// <summary>
        /// Дополнительный контроль. Должен быть True перед сохранением документа.
        /// </summary>
        private bool isLoaded = false;

        /// <summary>
        /// Категория реализованного товара. Если Category в таблице Expense равно этому значению - расходная является реализацией.
        /// </summary>
        private string Expense_Category = "";

        /// <summary>
        /// Акциза для реализованного товара (признака подакцизного товара). Если Exc в таблице Expense равно этому значению - расходная является реализацией подакцизных товаров.
        /// </summary>
        private string Expense_Exc = "";

        /// <summary>
        /// Код операции, в Расходной, др Реализация.
        /// </summary>
        private string Expense_Operation_Code = "";

        private IContainer components = null;

        public dlgChargeAsk()
        {
            // The three RBRCOM value labels are emptied after the designer has built them, so they
            // start blank; for a new document Setup then hides two of them along with their
            // captions.
            InitializeComponent();
            this.lRBRCOM1.Text = "";
            this.lRBRCOM2.Text = "";
            this.lRBRCOM3.Text = "";
        }

        /// <summary>
        /// Функция очистки СУММАРНЫХ локальных переменных TSum. Сформированы по признаку "Сумм">.
        /// /// </summary>
        private void ClearTSum()
        {
            // All four total labels take the same Functions.MakeDouble(0) value, so the totals
            // panel shows zero until line data fills it.
            lSum.Text = Functions.MakeDouble(0);
            lIsCountedSum.Text = Functions.MakeDouble(0);
            lNDS.Text = Functions.MakeDouble(0);
            lVsego.Text = Functions.MakeDouble(0);
        }

        /// <summary>
        /// Функция очистки НЕСУММАРНЫХ локальных переменных.
        /// /// </summary>
        private void ClearOtherDataFromForm()
        {
        }

        private void dlgChargeAsk_Shown(object sender, EventArgs e)
        {
            // The captions of both print menu items go through the language translator each time
            // the form is shown.
            tpIncomeDocBase.Text = pLanguageClass.lngMain.TranslateOneValue("Накладная");
            tpAccForm.Text = pLanguageClass.lngMain.TranslateOneValue("Документ об исполнении работ");
            // Setup has already run by this point, so for a new document the title gets the inCode
            // of the inserted row, not -1.
            SetTitle(recID, copyID);
            // When the document number box is empty, focus goes there so the number is entered
            // first; otherwise it goes to the partner combo.
            if (docBase.tb.Text == "")
            {
                docBase.tb.Focus();
            }
            else
            {
                cpartner.Focus();
            }
            // The barcode control is bound to the same recID, which is the freshly inserted key
            // for a new document.
            ucBarCode1.Setup(SettingsFromDB.BarcodeType, recID, GV.gv.Edition_Type_MarkedGoods);
        }

        /// <summary>
        /// Подготовка формы: создает новый документ или загружает существующий.
        /// </summary>
        /// <param name="id">ID записи </param>
        /// <param name="isSent">Для Исходящих/Входящих: если TRUE - то это исходящие, если FALSE - входящие</param>
        /// <param name="isCurrency">Валютный документ</param>
        /// <returns>0 при успехе, -1 при ошибке</returns>
        public int Setup(int id, bool isSent, bool isCurrency)
        {
            // An id of -1 means "create a new document". isNew is taken before recID is replaced
            // by the inserted key, so it keeps showing that the row was created during this Setup
            // call.
            recID = id;
            this.isNew = (recID == -1);
            this.isSent = isSent;
            this.isCurrency = isCurrency;

            ClearFields();

            // IsFromSetup stays true until the finally block, which resets it on every exit,
            // including the early returns of -1 and the exception path.
            IsFromSetup = true;
            // This runs outside the try block. GetCodeNDS filters this data set later, so it stays
            // null if Setup is never called.
            dsNomClasses = GetData_NomC();

            //Переведем диалоги
            foreach (System.Windows.Forms.DataGridViewColumn c in gv.Columns)
            {
                // The header text currently in the column is used as the key for translation.
                c.HeaderText = pLanguageClass.lngMain.TranslateOneValue(c.HeaderText);
            }
            gv.WrapTitle = GV.gv.UserData.HeadersMultiline;

            ClearTSum();

            try
            {
                // The combos are filled before any SelectedValue is assigned below or while the
                // row is being loaded, so the values set later have items to match.
                SysEnums.Fill_PurchaseInvoice_Status(cStatus, false, true);

                Functions.FillMultiColumnCombo(cpartner, "Num", "Barcode", Functions.GetPartnerListWithNumber(false, true, false).dataSet, false, true);
                Functions.FillCombo(cbState_Code, "Name", "Code", SysEnums.seGTD_Status, false, true);
                Functions.FillCombo(cbStateLoaded_TheirDate, "Name", "Code", SysEnums.DocsChangingStatus_WithNonChange, false, true);
                Functions.FillCombo(cbCurrency_Code, "NAME", "CODE", SysEnums.seCurrency, false, true);
                Functions.FillMultiColumnCombo(cDTFromCDate, "DIRECTORS_FIO", "DIR_ID", dsDTGLSign.dataSet, false, true);
                Functions.FillMultiColumnCombo(cCallist, ssBARCODE, ssCRYPTO, dsCalUsers, false, true);
                Functions.FillMultiColumnCombo(cRespDoc, "UR_LICO", "COMPID", dsCompaniesExt, false, true);
                Functions.FillCombo(cbService_Contract_Active, "Name", "Code", SysEnums.seContract_Active, false, true);

                //Начинаем работать с моделью
                docBase.Setup(NoSeriesNew.DocType.chargeask);

                // New document: set default values, insert the header row, then load the form from
                // it.
                if (recID == -1)
                {
                    lblRBRCOM2.Visible = false;
                    lRBRCOM2.Visible = false;
                    lblRBRCOM3.Visible = false;
                    lRBRCOM3.Visible = false;

                    // Status starts as "claim"; it is assigned again once the row has been
                    // inserted.
                    cStatus.SelectedValue = SysEnums.sePurchaseInvoice_Status.claim.ToString();
                    //Дату по Контракту ставим как для накладной
                    llDateC.Value = GV.gv.ServerDate.date_int;
                    // All three dates get the server date, and the insert below stores them
                    // through parameters.
                    llDateUchet.Value = GV.gv.ServerDate.date_int;
                    lldate.Value = GV.gv.ServerDate.date_int;

                    // The new number is drawn for the server's current year.
                    this.docBase.NewNumber(GV.gv.ServerDate.date.Year, -2);


                    //Простановка контрагента по умолчанию
                    //чтобы комбик не пустой появлялся, а подставлялся последний документ
                    int idPartner = -1;
                    // The partner of the row with the highest inCode becomes the default. If the
                    // table is empty, Rows[0] throws; if idPartner is NULL, Convert throws. In
                    // both cases the exception is swallowed, idPartner stays -1, and the combo is
                    // left unchanged.
                    TDataSetStruct dsLast = DBUtils.GetDataSet("SELECT TOP 1 idPartner FROM IncomeHeader ORDER BY inCode DESC");
                    try { idPartner = Convert.ToInt32(dsLast.dataSet.Tables[0].Rows[0]["idPartner"]); }
                    catch
                    { }
                    if (idPartner != -1) Functions.SetComboValue(cpartner, idPartner);

                    // The insert command is created on the shared data adapter and fills its
                    // parameters from the dates just set.
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    DbCommand dbCommand = DBUtils.dbDataAdapter.InsertCommand;
                    // The new inCode is computed inside the statement: if the highest inCode is
                    // 41, the row gets 42. The partner fields copy the column maximums of the
                    // existing rows, and the sums start at zero. status is 1 when
                    // company.transf_ikp is 0 and 2 otherwise. ReturnType follows
                    // setup.ReturnTypeForSet: 3 gives 10, 4 gives 20, and any value other than 1–4
                    // gives NULL, because the CASE has no ELSE.
                    dbCommand.CommandText =
                        " declare @date_AddedUtc datetime  " +
                        " set @date_AddedUtc = GETUTCDATE() "
                        + ""
                        + " INSERT INTO IncomeHeader ("
                        + "			mobGUID , "
                        + "			[DateIncomeC],DateUchet, "
                        + "			[date_added], "
                        + "			[use_plan], "
                        + "			pretension_count, "
                        + "			[inCode], "
                        + " 		idpartner,PartnerCompany,PartnerFilial,"
                        + "			[Isupd], "
                        + "			Sted_sum, "
                        + " 		Vat_sum, "
                        + " 		itogo, "
                        + " 		isOver, "
                        + "			status, "
                        + " 		[binvoiceDate]," +
                        "           [call_TheirNumber]," +
                        "           [GDispKname]," +
                        "           GDispWork," +
                        "           GDispTime," +
                        "           pr_ret," +
                        "           isSent," +
                        "           confirmation_type, " +
                        "           ReturnType " +
                        "               ) " +
                        "			VALUES ("
                        + "			NEWID(), @prmDateIncomeC, @prmDateUchet,"
                        + "			@date_AddedUtc, "
                        + "			Null, "
                        + "			0, "
                        + "			(Select max (INCODE+1) from IncomeHeader), "
                        + "       (select max(idPartner) from IncomeHeader), "
                        + "       (select max(PartnerCompany) from IncomeHeader), "
                        + "       (select max(PartnerFilial) from IncomeHeader), "
                        + "			0,0,0,0, 1,"
                        + "             case when" +
                        "                   (Select top 1 transf_ikp from company) = 0 " +
                        "                   THEN 1 " +
                        "                   ELSE 2 " +
                        "                   END," +
                        "           @prmbinvoiceDate,"
                        + "		    @prmcall_TheirNumber,"
                        + "         'гл. бух.',"
                        + "         'Бухгалтерия', " +
                        "           GETDATE(),"
                        + "           0," +
                        "             0, " +
                        "             0, " +
                        "             case when (SELECT ReturnTypeForSet FROM setup) = 1" +
                        "             THEN (SELECT MAX(RETURN_TYPE) RETURN_TYPE FROM CLASS WHERE COUNTRY = 'РΦ' AND NAME <> 'НДС БЕЗ 0% и 18%')" +
                        "             WHEN (SELECT ReturnTypeForSet FROM setup) = 2 THEN (SELECT NAME FROM retvat_type WHERE CODE = -99)" +
                        "             WHEN (SELECT ReturnTypeForSet FROM setup) = 3 THEN 10" +
                        "             WHEN (SELECT ReturnTypeForSet FROM setup) = 4 THEN 20" +
                        "             END" +
                        "       )";

                    // Only these four values come from the form; everything else in the row is
                    // fixed or computed by the server.
                    dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@prmDateIncomeC", llDateC.Value));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@prmDateUchet", llDateUchet.Value));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamDate("@prmbinvoiceDate", lldate.Value));
                    dbCommand.Parameters.Add(DBUtils.GetDBParamString("@prmcall_TheirNumber", tbcall_TheirNumber.Text));

                    // The command is enlisted in the transaction before it executes, so the insert
                    // and the key lookup below share one transaction.
                    DBUtils.BeginTransaction();
                    dbCommand.Transaction = DBUtils.dbTransaction;
                    int countrowf = dbCommand.ExecuteNonQuery();
                    // recID is replaced by the key of the row just inserted, and every later step
                    // works on that row.
                    recID = DBUtils.ReturnPK("IncomeHeader", "inCode");

                    // The commit makes the row permanent before the grid is initialised and the
                    // editability check runs.
                    TBaseStruct commit = DBUtils.Commit();
                    //Баг. Без вызова dsData будет пустым. Пример: разместил сантехнику, перешел в "накл на сторону" - там датагрид не инициализируется.
                    int tag = 0; tbDocBase_Enter(out tag);

                    // The check runs against the newly inserted row. A false result ends Setup
                    // with -1, and the finally block still clears IsFromSetup.
                    if (!CheckDocumentEditable()) { return -1; }

                    //Флажок: при закрытии удалить уже введенную накладную
                    DelRecOnExit = true;

                    cStatus.SelectedValue = SysEnums.sePurchaseInvoice_Status.claim.ToString();
                }
                else //(recID != -1)  - редактирование существующей записи
                {
                    // Existing document: the header row is read by inCode with the lock timeout. A
                    // non-zero Result ends Setup with -1.
                    TDataSetStruct ds = new TDataSetStruct();
                    ds = DBUtils.GetDataSet("SELECT " + GV.gv.IMA_MainDBName + ".dbo.IncomeHeader.* FROM " + GV.gv.IMA_MainDBName + ".dbo.IncomeHeader"
                        + " WHERE " + GV.gv.IMA_MainDBName + ".dbo.IncomeHeader.[inCode]=" + recID, DBUtils.CustomCommandTimeOut_Lock);
                    if (ds.BasePackage.Result != 0) return -1;
                    // If no row matches, Rows[0] throws. The catch block then logs the error,
                    // calls Rollback and returns -1.
                    DataRow dr0 = ds.dataSet.Tables[0].Rows[0];

                    FillFieldsFromDataRow(dr0);

                    if (!CheckDocumentEditable()) { return -1; }
                    IsFromSetup = true;
                }

                // Both paths meet here. The form fields are turned into the string state, and only
                // then is visibility applied, so data loading cannot undo it.
                InitStringFromFields();

                SetViewFields_BeforeShown();
                SetViewFields_AfterShown();

                return 0;
            }
            catch (Exception ex)
            {
                // Any exception inside the try is logged with its message, followed by Rollback
                // and a return of -1. For example, a failing insert leaves the transaction rolled
                // back.
                FileUtils.WriteInLogIMA("ERROR in Setup: " + ex.Message);

                DBUtils.Rollback();
                return -1;
            }
            finally
            {
                IsFromSetup = false;
            }
        }

        /// <summary>
        /// Номенклатуры, которым может назначаться Банковская учетная ставка.
        /// </summary>
        private DataSet GetData_NomC()
        {
            // The whole nom_classes table is loaded. GetCodeNDS filters it in memory instead of
            // querying the database for each call.
            return DBUtils.GetDataSet("SELECT * FROM nom_classes").dataSet;
        }

        /// <summary>
        /// Возвращает Код НДС. (для коротких записей, использующих по 1 раз)
        /// </summary>
        /// <param name="nds"></param>
        /// <returns>-1, если ошибка чтения</returns>
        private int GetCodeNDS(int nds)
        {
            try
            {
                // For example, nds = 20 builds the filter "Con=20" and returns the RaznCode field
                // of the first matching row. It returns -1 if there is no match (ndsRows[0]
                // throws), if dsNomClasses is null, or if the field cannot be converted to an int.
                DataRow[] ndsRows = dsNomClasses.Tables[0].Select("Con=" + nds);
                return Convert.ToInt32(ndsRows[0][SQLite_Class._field_RaznCode]);
            }
            catch { return -1; }
        }

        /// <summary>
        /// Устанавливает состояние элементов перед показом всей формы
        /// </summary>
        private void SetViewFields_BeforeShown()
        {
            // Only non-currency documents hide the currency fields and the five currency grid
            // columns; for currency documents these keep the visibility set in the designer.
            if (!isCurrency)
            {
                lblCurrency.Visible = false;
                lblExchangeRate.Visible = false;
                cbCurrency_Code.Visible = false;
                tbExchangeRate.Visible = false;
                gv.Columns["gv_currency_code"].Visible = false;
                gv.Columns["gv_currency_code_req"].Visible = false;
                gv.Columns["gv_currencyCount"].Visible = false;
                gv.Columns["gv_currencyCount_req"].Visible = false;
                gv.Columns["gv_AmCurr"].Visible = false;
            }

            gv.Columns["gv_SubSectionName"].ReadOnly = true;    //Это не редактируемое поле, это получается после выбора номенклатуры
            // The division name is read-only for the same reason as the subsection name above.
            gv.Columns["gv_DivisionName"].ReadOnly = true;
        }

        /// <summary>
        /// Скрывает колонки ГЛА, если это задано в настройках пользователя.
        /// </summary>
        private void SetViewFields_AfterShown()
        {
            // This per-user setting hides the two GLA columns, whichever document type is open.
            if (GV.gv.UserData.User_HideGLA)
            {
                gv.Columns["gv_ReadyGLA__Naimen"].Visible = false;
                gv.Columns["gv_ReadyGLA_Naimen_Model"].Visible = false;
            }
        }
    }
}
