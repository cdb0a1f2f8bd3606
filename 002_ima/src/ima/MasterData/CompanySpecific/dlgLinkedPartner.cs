/*
 * Shows a pick list of partners and links the chosen one to a master partner. The caller sets
 * current_partner_id, master_partner_id and master_partner_code, then calls Setup before showing
 * the dialog, which fills the combo through cargaPartner. The new-partner button opens dlgPartner,
 * then reloads the list and selects the new record. OK writes master_id and master_partner_code
 * onto the selected partner inside a transaction and closes the dialog with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Repository;
using pComponents;

namespace ima.MasterData.CompanySpecific
{
    public partial class dlgLinkedPartner : Repository.dlgBase
    {
        /// <summary>
        /// Partner left out of the list by the p.ID != {0} filter; with the default -1 the filter
        /// reads p.ID != -1.
        /// </summary>
        public int current_partner_id = -1;
        /// <summary>
        /// Written as master_id onto the selected partner in btnOK_Click, together with
        /// master_partner_code.
        /// </summary>
        public int master_partner_id = -1;
        public string master_partner_code = "";

        public dlgLinkedPartner() {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the partners for the combo. For NATURAL partners whose SURNAME and NAME2 are both
        /// non-empty, the name is NAME, NAME2 and SURNAME joined by spaces, so "Ana", "María",
        /// "Ruiz" gives "Ana María Ruiz". Any other partner shows NAME alone. Rows are sorted by
        /// this name before the address is added.
        /// </summary>
        void cargaPartner() { 
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"
               SELECT
                    p.*,
                    IF(p.PARTNER_TYPE != 'NATURAL', p.NAME,IF(p.SURNAME != '' AND p.NAME2 !='',CONCAT_WS(' ', p.NAME, p.NAME2, p.SURNAME),p.NAME)) AS PARTNER_NAME
                FROM
                    partners p
                WHERE 
                    p.ID != {0}
                ORDER BY
                    PARTNER_NAME", current_partner_id));

            // Rows are changed in place in the DataSet, so the combo binds to the edited text.
            foreach (System.Data.DataRow r in ds.dataSet.Tables[0].Rows)
            {
                Contact.ReturnedAddress ra = new Contact.ReturnedAddress();
                ra.City = r["CITY"].ToString();
                ra.Country = r["CONTRY"].ToString();
                ra.PostCode = r["POST_CODE"].ToString();
                ra.StreetAndNumber = r["STREET"].ToString() + " " + r["STREET_NO"].ToString();
                ra.State = r["STATE"].ToString();
                ra.Building = r["BUILDING"].ToString();
                ra.Staircase = r["STAIRCASE"].ToString();
                ra.Floor = r["FLOOR"].ToString();
                ra.Door = r["DOOR"].ToString();
                ra.Identification = r["IDENTIFICATION"].ToString();
                ra.PoBox = r["PO_BOX"].ToString();
                ra.ManualAddress = r["MANUAL_ADDR"].ToString();
                ra.Addr_GeoNo = r["ADDR_GEO_NO"].ToString();

                // This appends the formatted address to the SQL-computed PARTNER_NAME, so the
                // combo shows name and address text under the PARTNER_NAME column.
                r["PARTNER_NAME"] = r["PARTNER_NAME"].ToString() + " - " + Contact.FormatAddressWithSpaces(ra, false, false);
            }

            // ID is the combo value and PARTNER_NAME the display text; ComboSelValue and
            // SetComboValue work on ID.
            Functions.FillMultiColumnCombo(cbxPartner, "ID", "PARTNER_NAME", ds.dataSet, false, false);
        }

        /// <summary>
        /// The constructor loads nothing, so the combo stays empty until this is called.
        /// </summary>
        public void Setup() {
            cargaPartner();
        }

        private void btnNewPartner_Click(object sender, EventArgs e)
        {
            dlgPartner f = new dlgPartner();
            try
            {
                // Grid syncing is off while the child dialog runs, and the finally block turns it
                // back on even after an exception.
                SyncGrid = false;
                // 0 opens the dialog and -1 reports an insert error; any other result does
                // nothing.
                int r = f.Setup(-1);
                if (r == 0)
                {
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        // Reloading first puts the new partner's ID in the list, so SetComboValue
                        // can find it.
                        cargaPartner();
                        Functions.SetComboValue(cbxPartner, f.recID);
                    }
                }

                else if (r == -1) Functions.ShowInsertError();

            }
            catch (Exception ex)
            {
                DialogResult r = Utils.gf.pMessage("Error al guardar", MessageBoxButtons.OK, MessageBoxIcon.Error, "");

                FileUtils.WriteInLogIMA("Error:"+ ex.Message);
            }
            finally
            {
                SyncGrid = true;
                f.Dispose();
            }

        }    

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A value below 1 counts as no selection.
            if (Functions.ComboSelValue(cbxPartner) < 1)
            {
                DialogResult r = Utils.gf.pMessage("Debe seleccionar un elemento de la lista", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                bool b = cbxPartner.Focus();
                return;
            }

            try
            {
                // Actualizo los codigos de los partner linkeados
                MySqlCommand command = DatabaseUtils.DBUtils.CommandUpdate();
                command.CommandText = "UPDATE partners SET master_id =  ?PARTNER_ID" + ", master_partner_code = ?MASTER_PARTNER_CODE" + " WHERE id = " + Functions.ComboSelValue(cbxPartner);

                MySqlParameter pMASTER_PARTNER_ID = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?PARTNER_ID", master_partner_id));
                MySqlParameter pMASTER_PARTNER_CODE = command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?MASTER_PARTNER_CODE", master_partner_code));

                // The transaction begins after the parameters are bound, and the command then
                // joins DBUtils.dbTransaction.
                Utils.Definitions.TTransactionStruct transaction = DatabaseUtils.DBUtils.BeginTransaction();
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                int iRes = command.ExecuteNonQuery();

                DatabaseUtils.DBUtils.Commit();
                // Setting DialogResult closes the modal dialog, and this happens only after the
                // commit succeeds.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the update is rolled back and logged, and the dialog stays open for
                // another try.
                DatabaseUtils.DBUtils.Rollback();

                FileUtils.WriteInLogIMA("Error al guardar datos del partner :" + ex.Message);
                Utils.gf.pMessage("Error al guardar datos del partner", MessageBoxButtons.OK, MessageBoxIcon.Warning, ex.Message);
            }
        }
    }
}
