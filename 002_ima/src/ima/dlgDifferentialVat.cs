/*
 * Computes a differential VAT amount for a chosen year and period, and can record it as a
 * settlement. Picking a year or period fills two hidden date values. The calculation then reads
 * the sales lines, a cost figure and the 'NOR' tax rate for that range, and shows the result in
 * lblAmount. Saving writes a marginssummary row and a linked margins row inside one transaction.
 * The settlement button is enabled only by a calculation that yields a positive amount, and any
 * period or year change disables it again, so the amount saved belongs to the range that was
 * calculated.
 */
#pragma warning disable 162, 429, 219
namespace ima {
public class dlgDifferentialVat : Repository.dlgBase
{
        private pComponents.pNumericUpDown numYear;
        private pComponents.pLabel lblYear;
        private pComponents.pComboBox cbPeriod;
        private pComponents.pLabel lblPeriod;
        private pComponents.pLabel lblDateTo;
        private pComponents.pLabel lblDateFrom;
        /// <summary>
        /// Both pickers are disabled and hidden in the designer and start at -1. Only
        /// cbPeriod_SelectedIndexChanged sets them, to integers from gf.DateToInt, and the queries
        /// and inserts read them back as the bounds of the range.
        /// </summary>
        private pComponents.pSpecialDateTimePicker dtpDateTo;
        private pComponents.pSpecialDateTimePicker dtpDateFrom;
        private pComponents.pButton btnCalculate;
        private pComponents.pLabel lblAmountCaption;
        private pComponents.pLabel lblAmount;
        private pComponents.pButton btnCreateSettlement;

        /// <summary>
        /// Stays -1 until btnCreateSettlement_Click inserts a summary row. It then holds that row's
        /// pkid, set right after the marginssummary insert, and the caller can read it once the
        /// dialog returns.
        /// </summary>
        public int new_id = -1;

        private System.ComponentModel.IContainer components = null;
        
        public dlgDifferentialVat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the year from the server date and selects index 16 (1º Semestre), so the range
        /// starts as the first half of the server year. Until a period is selected, both dates keep
        /// the designer's -1.
        /// </summary>
        public void Setup()
        {
            numYear.Value = GV.gv.ServerDate.date.Year;
            cbPeriod.SelectedIndex = 16;
            // Clears the designer placeholder text so no amount shows before Calculate runs.
            lblAmount.Text = "";
        }

        private void cbPeriod_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A new range invalidates the last calculation, so saving stays blocked until
            // Calculate runs again for the new dates.
            btnCreateSettlement.Enabled = false;
            int year = GV.gv.ServerDate.date.Year;
            // If the year box value cannot be converted, the server year read above is kept.
            try
            {
            year = System.Convert.ToInt32(numYear.Value);
			}
			catch{}
			
            // Indices follow the combo's item order: 0 to 11 are the months, 12 to 15 the
            // quarters, 16 and 17 the semesters, and 18 the whole year. Any other index, such as
            // -1 with nothing selected, leaves both dates as they were. Each end date is the first
            // day of the following month minus one day, so February of a leap year ends on March 1
            // minus one day, the 29th.
            switch (cbPeriod.SelectedIndex)
            {
                case 0:// Janeiro
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,1,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,1+1,1).AddDays(-1));
						break;
						
                case 1:// Fevereiro
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,2,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,2+1,1).AddDays(-1));
						break;
						
                case 2:// Março
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,3,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,3+1,1).AddDays(-1));
						break;
						
                case 3:// Abril
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,4,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,4+1,1).AddDays(-1));
						break;
						
                case 4:// Maio
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,5,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,5+1,1).AddDays(-1));
						break;
						
                case 5:// Junho
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,6,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,6+1,1).AddDays(-1));
						break;
						
                case 6:// Julho
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,7,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,7+1,1).AddDays(-1));
						break;
						
                case 7:// Agosto
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,8,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,8+1,1).AddDays(-1));
						break;
						
                case 8:// Setembro
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,9,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,9+1,1).AddDays(-1));
						break;
						
                case 9:// Outubro
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,10,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,10+1,1).AddDays(-1));
						break;
						
                case 10:// Novembro
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,11,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,11+1,1).AddDays(-1));
						break;
						
                case 11:// Dezembro
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,12,1));
						// Month 13 does not exist, so December's end rolls into January 1 of the
						// next year and steps back one day to December 31.
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year+1,1,1).AddDays(-1));
						break;
						
                case 12:// 1º TRIMESTRE
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,1,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,3+1,1).AddDays(-1));
						break;
						
                case 13:// 2º TRIMESTRE
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,4,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,6+1,1).AddDays(-1));
						break;
						
                case 14:// 3º TRIMESTRE
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,7,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,9+1,1).AddDays(-1));
						break;
						
                case 15:// 4º TRIMESTRE
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,10,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year+1,1,1).AddDays(-1));
						break;
						
                case 16:// 1º SEMESTRE
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,1,1));
						// January 1 plus six months is July 1, and one day less gives June 30.
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,1,1).AddMonths(6).AddDays(-1));
						break;
						
                case 17:// 2º SEMESTRE
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,7,1));
						// July 1 plus six months lands on January 1 of the next year, so the end
						// is December 31.
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year,7,1).AddMonths(6).AddDays(-1));
						break;
						
                case 18:// ANUAL
                        dtpDateFrom.Value = global::Utils.gf.DateToInt(new System.DateTime(year,1,1));
						dtpDateTo.Value = global::Utils.gf.DateToInt(new System.DateTime(year+1,1,1).AddDays(-1));
						break;						
						
            }			
          
        }

        private void numYear_ValueChanged(object sender, System.EventArgs e)
        {
            // Recomputes the range for the new year with the current period. The handler ignores
            // the null arguments.
            cbPeriod_SelectedIndexChanged(null, null);

        }

        private void btnCalculate_Click(object sender, System.EventArgs e)
        {
            // Refuses to calculate when margins already holds rows dated inside the range. The
            // save step dates its margins row with the end date, so a saved period blocks a later
            // calculation for any range that contains that day.
            if (DatabaseUtils.DBUtils.GetDataSet("select m.* from margins as m where m.timestamp between '" + dtpDateFrom.Value + "' and '" + dtpDateTo.Value + "';").dataSet.Tables[0].Rows.Count > 0) {
                System.Windows.Forms.DialogResult answer = global::Utils.gf.pMessage("Não pode fazer o apuramento do iva diferencial pois já existem margens de lucro para estes mesmos dias", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            // Stays 0 if no 'NOR' rate row is found, because the exception is swallowed, and the
            // divisor below then becomes 1.
            decimal vatRate = 0;
            global::Utils.Definitions.TDataSetStruct rateData = DatabaseUtils.DBUtils.GetDataSet("select montanted from articlestaxesmonths as am, articlestaxes as a where a.id=am.id_articlestaxes and a.sagtkcode='NOR' limit 1");
            try { vatRate = FinFunc.GetObjValDecimal(rateData.dataSet.Tables[0].Rows[0]["montanted"],0); } catch { }

            // Each row is one sale line from a 'V' document dated in the range, paired with its
            // article's id_custo and the line quantity.
            global::Utils.Definitions.TDataSetStruct salesData = DatabaseUtils.DBUtils.GetDataSet("select a.id_custo, md.quantity from doc as d, docmtdetail as md, articles as a where d.no_doc=md.no_doc and d.type_doc='V' and d.doc_date between '" + dtpDateFrom.Value + "' and '" + dtpDateTo.Value + "' and md.id_articles=a.id;");
            if (salesData.dataSet.Tables[0].Rows.Count > 0)
            {
			   // The id_custo values are joined into a comma list, for example "3, 7, 3", for the
			   // IN clause below. Duplicates are kept, and grouping in that query collapses them.
			   string lista_custos="";
               decimal isento_iva=0;				
				
               foreach(System.Data.DataRow row in salesData.dataSet.Tables[0].Rows)
			   {
                  if (lista_custos=="")   
                     lista_custos=""+row["id_custo"].ToString();
                  else
                     lista_custos=lista_custos+", "+row["id_custo"].ToString();
				  
                  // Sums the quantity of every sale line, with 0 passed as the fallback value.
                  isento_iva+=FinFunc.GetObjValDecimal(row["quantity"],0);				  
			   }
               // Grouping by c_icms returns one row per distinct value. Only the first row's value
               // is used.
               global::Utils.Definitions.TDataSetStruct costsData = DatabaseUtils.DBUtils.GetDataSet("select c.c_icms from costs as c where c.pkid in ("+lista_custos+") group by c.c_icms;");                 
               decimal custoIva =  FinFunc.GetObjValDecimal(costsData.dataSet.Tables[0].Rows[0]["c_icms"],0);			   				 

               // Subtracts the cost from the summed amount and takes the VAT out of the
               // difference. For example, with isento_iva 1230, custoIva 1000 and a rate of 23,
               // the result is 230 / 1.23, about 186.99.
               decimal vatAmount = (((isento_iva - custoIva) * 1)/((vatRate/100)+1));                                                                  
               
               

                    lblAmount.Text = Functions.MakeDouble(vatAmount) + " " + GV.gv.MainCurrency;
                    // Enables saving from the amount parsed back out of the label text, so a zero
                    // or negative result keeps the button disabled.
                    btnCreateSettlement.Enabled = (FinFunc.GetObjValDecimal(lblAmount.Text.Replace(" " + GV.gv.MainCurrency, ""),0) > 0);
            }
            else {
                // With no sales in the range, the amount shows as zero, and 0 > 0 leaves the
                // button disabled.
                lblAmount.Text = Functions.MakeDouble(0d) + " " + GV.gv.MainCurrency;
                btnCreateSettlement.Enabled = (FinFunc.GetObjValDecimal(lblAmount.Text.Replace(" " + GV.gv.MainCurrency, ""),0) > 0);
                return;

            }            
        }

        private void btnCreateSettlement_Click(object sender, System.EventArgs e)
{
    // Reads one configuration row for operation regime 'D' by joining the tax, incidence and
    // deduction-rule tables. Its id and three further fields fill both inserts below.
    global::Utils.Definitions.TDataSetStruct configData = DatabaseUtils.DBUtils.GetDataSet("select ati.id, atibe.incidencia, atibe.deducao, atibe.iva_entregar from articlestaxes as ati, articlestaxesincidence as atibe, articlestaxesdeductionrules as atir where ati.id=atibe.id_articlestaxes and ati.id=atir.id_articlestaxes and atir.operation_regime='D' limit 1;");

    System.Data.DataRow configRow = configData.dataSet.Tables[0].Rows.Count > 0 ? configData.dataSet.Tables[0].Rows[0] : null;
    int id = configRow == null ? -1 : FinFunc.GetObjValInt(configRow["id"],-1);
    int incidencia = configRow == null ? -1 : FinFunc.GetObjValInt(configRow["incidencia"],-1);
    int deducao = configRow == null ? -1 : FinFunc.GetObjValInt(configRow["deducao"],-1);
    int iva_entregar = configRow == null ? -1 : FinFunc.GetObjValInt(configRow["iva_entregar"],-1);
    // A missing row, or any field read as the -1 fallback, stops here, before a transaction is
    // opened.
    if (id==-1 || incidencia==-1 || deducao==-1 || iva_entregar==-1) {
        System.Windows.Forms.DialogResult answer = global::Utils.gf.pMessage("Tem de efetuar primeiro a configuração de iva diferencial. Consulte a ajuda para saber o porquê", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        return;
    }

    // Both inserts run in one transaction, so the summary and its margins row are committed or
    // rolled back together.
    DatabaseUtils.DBUtils.BeginTransaction();

    try
    {

        MySql.Data.MySqlClient.MySqlCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
        cmd.CommandText = "insert into marginssummary(timestampini, timestampend, _year, articlestax)values(?timestampini, ?timestampend, ?_year, ?articlestax);";

        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("?timestampini", dtpDateFrom.Value));
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("?timestampend", dtpDateTo.Value));
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?_year", numYear.Value));
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?articlestax", id));

        global::Utils.Definitions.TDataSetStruct yearData = DatabaseUtils.DBUtils.GetDataSet("select max(pkid) as pkid from marginssummary where _year="+FinFunc.GetObjValInt(numYear.Value,-1)+";");                 
        int iva_number = FinFunc.GetObjValInt(yearData.dataSet.Tables[0].Rows[0]["pkid"],0) + 1;
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?iva_number", iva_number));
        cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
        cmd.ExecuteNonQuery();
        // The new summary's pkid goes into new_id and later into id_apuramento, which links the
        // margins row to this summary.
        new_id = DatabaseUtils.DBUtils.ReturnPK("marginssummary", "pkid");
		

        cmd.CommandText = "insert into margins(timestamp, id_custo, id_documento, id_apuramento, debito, deducao, credito, id_employee, id_iva, isento_iva, id_reg_iva, id_reg_deducao)values(?timestamp, ?id_custo, ?id_documento, ?id_apuramento, ?debito, ?deducao, ?credito, ?id_employee, ?id_iva, ?isento_iva, ?id_reg_iva, ?id_reg_deducao);";
        // The same command object is reused for the second insert, so the summary's parameters
        // have to be cleared first.
        cmd.Parameters.Clear();

        // The margins row is dated with the end of the range. This is the row the overlap check in
        // btnCalculate_Click later finds.
        MySql.Data.MySqlClient.MySqlParameter paramTimestamp = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("?timestamp", dtpDateTo.Value));
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?id_custo", id));
        MySql.Data.MySqlClient.MySqlParameter paramDocument = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?id_documento", incidencia));
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?deducao", System.DBNull.Value));
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?isento_iva", System.DBNull.Value));
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?id_reg_deducao", System.DBNull.Value));
        // Debit and credit both take the label text with the currency suffix removed, rather than
        // the decimal computed in btnCalculate_Click.
        MySql.Data.MySqlClient.MySqlParameter paramDebit = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?debito", lblAmount.Text.Replace(" " + GV.gv.MainCurrency, "")));
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?credito", lblAmount.Text.Replace(" " + GV.gv.MainCurrency, "")));
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?id_iva", deducao));
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?id_reg_iva", iva_entregar));

        MySql.Data.MySqlClient.MySqlParameter paramSettlement = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?id_apuramento", new_id));

        // Support users are stored with no employee, and any other user with their own ID.
        if (GV.gv.UserData.isSupport) {            
            MySql.Data.MySqlClient.MySqlParameter paramEmployee = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?id_employee", System.DBNull.Value));
        }
        else
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?id_employee", GV.gv.UserData.ID));
       
        cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
        cmd.ExecuteNonQuery();
        global::Utils.Definitions.TBaseStruct bs = DatabaseUtils.DBUtils.Commit();
        // Ends the dialog with OK once the commit has run, so the caller can pick up new_id.
        DialogResult = System.Windows.Forms.DialogResult.OK;

    }
    catch(System.Exception Ex)
    {
        // Undoes both inserts, logs the exception message and warns the user. DialogResult is not
        // set, so the dialog stays open.
        DatabaseUtils.DBUtils.Rollback();
        FileUtils.WriteInLogIMA("Base \t dlgDifferentialVat, lá por dentro do catch, resultado: " + Ex.Message);
        System.Windows.Forms.DialogResult answer = global::Utils.gf.pMessage("Erro ao inserir o iva diferencial", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
    }
}
		/// <summary>
		/// Disposes the designer container before the base class cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
        }
		#region Windows Form Designer generated code
        /// <summary>
        /// Sets up the designer layout. The date pickers are hidden and disabled, their labels are
        /// hidden, btnOK is hidden and btnCreateSettlement starts disabled. The year box allows
        /// values up to 10000, and the period items are added in the order the switch indices
        /// expect. The year and period change events and both button clicks are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDifferentialVat));
            this.numYear = new pComponents.pNumericUpDown();
            this.lblYear = new pComponents.pLabel();
            this.cbPeriod = new pComponents.pComboBox();
            this.lblPeriod = new pComponents.pLabel();
            this.lblDateTo = new pComponents.pLabel();
            this.lblDateFrom = new pComponents.pLabel();
            this.dtpDateTo = new pComponents.pSpecialDateTimePicker();
            this.dtpDateFrom = new pComponents.pSpecialDateTimePicker();
            this.btnCalculate = new pComponents.pButton();
            this.lblAmountCaption = new pComponents.pLabel();
            this.lblAmount = new pComponents.pLabel();
            this.btnCreateSettlement = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            this.SuspendLayout();
            //
            // pPanel1
            //
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 218);
            this.pPanel1.Size = new System.Drawing.Size(518, 36);
            //
            // btnOK
            //
            this.btnOK.Visible = false;
            //
            // pPanel3
            //
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(318, 1);
            //
            // imlGridMenu
            //
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Edit.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Add.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Delete.ico");
            this.imlGridMenu.Images.SetKeyName(3, "Search.ico");
            this.imlGridMenu.Images.SetKeyName(4, "refresh.ico");
            //
            // numYear
            //
            this.numYear.Location = new System.Drawing.Point(12, 38);
            this.numYear.Maximum = new decimal(new int[] {
                                                                                               10000,
                                                                                               0,
                                                                                               0,
                                                                                               0});
            this.numYear.Name = "numYear";
            this.numYear.Size = new System.Drawing.Size(79, 22);
            this.numYear.TabIndex = 19;
            this.numYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numYear.ValueChanged += new System.EventHandler(this.numYear_ValueChanged);
            //
            // lblYear
            //
            this.lblYear.AutoSize = true;
            this.lblYear.Int1 = 0;
            this.lblYear.Location = new System.Drawing.Point(12, 19);
            this.lblYear.Name = "lblYear";
            this.lblYear.pText1 = "";
            this.lblYear.pText2 = "";
            this.lblYear.pText3 = "";
            this.lblYear.Size = new System.Drawing.Size(29, 19);
            this.lblYear.TabIndex = 18;
            this.lblYear.Text = "Ano";
            this.lblYear.UseCompatibleTextRendering = true;
            //
            // cbPeriod
            //
            this.cbPeriod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPeriod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPeriod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriod.FormattingEnabled = true;
            this.cbPeriod.Items.AddRange(new object[] {
                                                                                          "Janeiro",
                                                                                          "Fevereiro",
                                                                                          "Março",
                                                                                          "Abril",
                                                                                          "Maio",
                                                                                          "Junho",
                                                                                          "Julho",
                                                                                          "Agosto",
                                                                                          "Setembro",
                                                                                          "Outubro",
                                                                                          "Novembro",
                                                                                          "Dezembro",
                                                                                          "1º Trimestre",
                                                                                          "2º Trimestre",
                                                                                          "3º Trimestre",
                                                                                          "4º Trimestre",
                                                                                          "1º Semestre",
                                                                                          "2º Semestre",
                                                                                          "Anual"});
            this.cbPeriod.Location = new System.Drawing.Point(112, 37);
            this.cbPeriod.Name = "cbPeriod";
            this.cbPeriod.SearchValueResetInterval = 2000D;
            this.cbPeriod.Size = new System.Drawing.Size(121, 23);
            this.cbPeriod.TabIndex = 17;
            this.cbPeriod.TranslateIt = true;
            this.cbPeriod.SelectedIndexChanged += new System.EventHandler(this.cbPeriod_SelectedIndexChanged);
            //
            // lblPeriod
            //
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Int1 = 0;
            this.lblPeriod.Location = new System.Drawing.Point(112, 19);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.pText1 = "";
            this.lblPeriod.pText2 = "";
            this.lblPeriod.pText3 = "";
            this.lblPeriod.Size = new System.Drawing.Size(47, 19);
            this.lblPeriod.TabIndex = 15;
            this.lblPeriod.Text = "Período";
            this.lblPeriod.UseCompatibleTextRendering = true;
            //
            // lblDateTo
            //
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Int1 = 0;
            this.lblDateTo.Location = new System.Drawing.Point(389, 18);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.pText1 = "";
            this.lblDateTo.pText2 = "";
            this.lblDateTo.pText3 = "";
            this.lblDateTo.Size = new System.Drawing.Size(51, 19);
            this.lblDateTo.TabIndex = 16;
            this.lblDateTo.Text = "Até dia";
            this.lblDateTo.UseCompatibleTextRendering = true;
            this.lblDateTo.Visible = false;
            //
            // lblDateFrom
            //
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Int1 = 0;
            this.lblDateFrom.Location = new System.Drawing.Point(274, 18);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.pText1 = "";
            this.lblDateFrom.pText2 = "";
            this.lblDateFrom.pText3 = "";
            this.lblDateFrom.Size = new System.Drawing.Size(60, 19);
            this.lblDateFrom.TabIndex = 13;
            this.lblDateFrom.Text = "A partir de";
            this.lblDateFrom.UseCompatibleTextRendering = true;
            this.lblDateFrom.Visible = false;
            //
            // dtpDateTo
            //
            this.dtpDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateTo.Enabled = false;
            this.dtpDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateTo.Location = new System.Drawing.Point(389, 39);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(107, 22);
            this.dtpDateTo.TabIndex = 14;
            this.dtpDateTo.UseShortTimeFormat = false;
            this.dtpDateTo.Value = -1;
            this.dtpDateTo.Visible = false;
            //
            // dtpDateFrom
            //
            this.dtpDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateFrom.Enabled = false;
            this.dtpDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateFrom.Location = new System.Drawing.Point(274, 39);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(107, 22);
            this.dtpDateFrom.TabIndex = 12;
            this.dtpDateFrom.UseShortTimeFormat = false;
            this.dtpDateFrom.Value = -1;
            this.dtpDateFrom.Visible = false;
            //
            // btnCalculate
            //
            this.btnCalculate.Location = new System.Drawing.Point(12, 86);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(116, 30);
            this.btnCalculate.TabIndex = 20;
            this.btnCalculate.Text = "Calcular";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            //
            // lblAmountCaption
            //
            this.lblAmountCaption.AutoSize = true;
            this.lblAmountCaption.Int1 = 0;
            this.lblAmountCaption.Location = new System.Drawing.Point(12, 136);
            this.lblAmountCaption.Name = "lblAmountCaption";
            this.lblAmountCaption.pText1 = "";
            this.lblAmountCaption.pText2 = "";
            this.lblAmountCaption.pText3 = "";
            this.lblAmountCaption.Size = new System.Drawing.Size(42, 19);
            this.lblAmountCaption.TabIndex = 21;
            this.lblAmountCaption.Text = "Montante";
            this.lblAmountCaption.UseCompatibleTextRendering = true;
            //
            // lblAmount
            //
            this.lblAmount.AutoSize = true;
            this.lblAmount.Int1 = 0;
            this.lblAmount.Location = new System.Drawing.Point(89, 136);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.pText1 = "";
            this.lblAmount.pText2 = "";
            this.lblAmount.pText3 = "";
            this.lblAmount.Size = new System.Drawing.Size(42, 19);
            this.lblAmount.TabIndex = 22;
            this.lblAmount.Text = "Montante";
            this.lblAmount.UseCompatibleTextRendering = true;
            //
            // btnCreateSettlement
            //
            this.btnCreateSettlement.Enabled = false;
            this.btnCreateSettlement.Location = new System.Drawing.Point(12, 175);
            this.btnCreateSettlement.Name = "btnCreateSettlement";
            this.btnCreateSettlement.Size = new System.Drawing.Size(253, 30);
            this.btnCreateSettlement.TabIndex = 23;
            this.btnCreateSettlement.Text = "Criar Apuramento";
            this.btnCreateSettlement.UseVisualStyleBackColor = true;
            this.btnCreateSettlement.Click += new System.EventHandler(this.btnCreateSettlement_Click);
            //
            // dlgDifferentialVat
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 254);
            ControlBox = true;
            this.Controls.Add(this.btnCreateSettlement);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblAmountCaption);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.numYear);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.cbPeriod);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Name = "dlgDifferentialVat";
            this.Text = "dlgDifferentialVat";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.dtpDateTo, 0);
            this.Controls.SetChildIndex(this.lblDateFrom, 0);
            this.Controls.SetChildIndex(this.lblDateTo, 0);
            this.Controls.SetChildIndex(this.lblPeriod, 0);
            this.Controls.SetChildIndex(this.cbPeriod, 0);
            this.Controls.SetChildIndex(this.lblYear, 0);
            this.Controls.SetChildIndex(this.numYear, 0);
            this.Controls.SetChildIndex(this.btnCalculate, 0);
            this.Controls.SetChildIndex(this.lblAmountCaption, 0);
            this.Controls.SetChildIndex(this.lblAmount, 0);
            this.Controls.SetChildIndex(this.btnCreateSettlement, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
}
}
#pragma warning restore 162, 429, 219
