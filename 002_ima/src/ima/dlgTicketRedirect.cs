/*
 * Moves the store-event records of one ticket onto another ticket of the same workplace. A caller
 * must run Setup after construction: it stores the source ticket ID in m_DateFrom, shows the
 * source ticket number and fills the grid with the workplace's other tickets. The OK handler needs
 * a selected row and a Yes answer. It then, in one transaction, reads the source ticket's store
 * events, re-points them, reads them again and writes history records if the two reads differ.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ImaCommonSettings;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public partial class dlgTicketRedirect : Repository.dlgBase
    {
        /// <summary>
        /// Source ticket ID from Setup, and -1 until Setup runs; the grid query and the UPDATE both
        /// key on it.
        /// </summary>
        private int m_DateFrom = -1;
        /// <summary>
        /// konstruktor; sem se patří inicializace prvků pro nový formulář
        /// </summary>
        public dlgTicketRedirect()
        {
            InitializeComponent();
            // Gives the grid the same language object the dialog's own texts are translated
            // through.
            grdTickets.Language = pLanguageClass.lngMain;
        }

        private void dlgTicketRedirect_Load(object sender, EventArgs e)
        {
            pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Pozor!") + Environment.NewLine +
                pLanguageClass.lngMain.TranslateOneValue("Nevybírejte stejné místo.");
        }

        /// <summary>
        /// vstup do formuláře
        /// </summary>
        /// <param name="TicketID">identifikační číslo lístku</param>
        /// <param name="TicketNoToredirect">číslo lístku, jehož akce se přesouvají</param>
        /// <param name="WorkPlaceAddressID">identifikace místa, jehož lístky se zobrazí</param>
        public void Setup(int TicketID, string TicketNoToredirect, int WorkPlaceAddressID)
        {
            // Must be assigned before RefreshGrdTickets, because the grid query uses it to leave
            // out the source ticket.
            m_DateFrom = TicketID;
            txtTicket.Text = TicketNoToredirect;
            RefreshGrdTickets(WorkPlaceAddressID);
        }

        private void RefreshGrdTickets(int WorkPlaceAddressID)
        {
            // With WorkPlaceAddressID 7 and m_DateFrom 42 the filter reads WorkPlaceID = 7 AND ID
            // <> 42, so the source ticket cannot be picked as its own target.
            string cmdSQL = string.Format("SELECT * FROM Table_Ticket WHERE WorkPlaceID = {0} AND ID <> {1}", WorkPlaceAddressID, m_DateFrom);
            TDataSetStruct dataSetStruct = DBUtils.GetDataSet(cmdSQL);

            // A Result of 0 means the read succeeded; otherwise only the log line is written and
            // the grid is not reloaded.
            if (dataSetStruct.BasePackage.Result == 0)
            {
                foreach (DataRow row in dataSetStruct.dataSet.Tables[0].Rows)
                {
                    // Fills the TicketStateText column in memory from the numeric state; values
                    // outside 0 to 6 match no case and keep whatever the query loaded.
                    switch (FinFunc.GetObjValInt(row["TicketStateID"], 0))
                    {
                        case 0: row["TicketStateText"] = pLanguageClass.lngMain.TranslateOneValue("Naplánován");
                            break;
                        case 1: row["TicketStateText"] = pLanguageClass.lngMain.TranslateOneValue("Spuštěn");
                            break;
                        case 2: row["TicketStateText"] = pLanguageClass.lngMain.TranslateOneValue("Pozastven");
                            break;
                        case 3: row["TicketStateText"] = pLanguageClass.lngMain.TranslateOneValue("Ukončen");
                            break;
                        case 4: row["TicketStateText"] = pLanguageClass.lngMain.TranslateOneValue("Upozorněn");
                            break;
                        case 5: row["TicketStateText"] = pLanguageClass.lngMain.TranslateOneValue("Vystáven");
                            break;
                        case 6: row["TicketStateText"] = pLanguageClass.lngMain.TranslateOneValue("Přerušen");
                            break;
                    }
                }
                GridFunctions.GetGridProperties(grdTickets, this.Name);
                grdTickets.Setup(dataSetStruct.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                // These four columns are expected in the query result and take up the grid's spare
                // width.
                grdTickets.Columns["No"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdTickets.Columns["TicketStateText"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdTickets.Columns["JobText"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdTickets.Columns["Notice"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA("DatabaseUtils.GetDataTable: " + dataSetStruct.BasePackage.LogMessage);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // -1 means no row is selected; returning leaves the dialog open.
            if (grdTickets.CurrentID == -1)
            {
                return;
            }
            if (gf.pMessage("Do you really want do records from ticket in list to selected ticket?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            try
            {
                DBUtils.BeginTransaction();
                //udělat history pro záznamové akce Table_StoreEvents
                DataSet dataSetActions = History.GetOneDataRec("Table_StoreEvents", "TicketID", "ID", m_DateFrom).dataSet;
                DBUtils.RunOneSQLwException(string.Format("UPDATE Table_StoreEvents SET TicketID = {0} " +
                                                          "WHERE TicketID = {1}", grdTickets.CurrentID, m_DateFrom), false);
                // Read again with the same arguments after the UPDATE, so the before and after
                // snapshots can be compared.
                TDataSetStruct dataSetStruct = History.GetOneDataRec("Table_StoreEvents", "TicketID",
                        "ID", m_DateFrom);
                DataSet dataSetActionsUpdate = dataSetStruct.dataSet;

                // History rows are written inside the same transaction, so they commit or roll
                // back together with the UPDATE.
                if (History.IsHistRecNecessary(dataSetActions, dataSetActionsUpdate))
                {
                    History.InsertHistoryRecords("Table_StoreEvents", dataSetActions,
                                                     dataSetActionsUpdate, m_DateFrom);
                }
                DBUtils.Commit();
                // Setting DialogResult closes a modally shown dialog with OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception dbException)
            {
                // Any exception from the reads, UPDATE or history insert rolls back the whole
                // transaction; the rollback result is not checked and the dialog stays open.
                TBaseStruct results = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("DatabaseUtils.DBUtils.RunOneSQLwException: " + dbException.Message);
            }
        }
    }
}
