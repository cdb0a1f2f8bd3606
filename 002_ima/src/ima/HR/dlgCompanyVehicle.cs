/*
 * Edits one company vehicle row. Setup loads the category list and, for an existing id, copies the
 * row into the controls. Save writes the controls back as an update or an insert inside a
 * transaction. The brand list depends on the chosen category, so ToForm and the category change
 * handler refill it, while BloqueoEventos keeps that handler quiet during bulk fills. The two add
 * buttons open child dialogs, then reload a list and select the child dialog's recID. Setup has to
 * run before the dialog is shown so that its lists and fields are filled.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;

namespace ima.HR {

  public partial class dlgCompanyVehicle : Repository.dlgBase {
    /// <summary>
    /// -1 marks a new record. Setup sets it, and after a successful insert Save replaces it with
    /// the key read back, so a second Save on the same dialog updates instead of inserting.
    /// </summary>
    public int recID = -1;
    /// <summary>
    /// While true, cboCatVeh_SelectedValueChanged returns at once, so filling or setting the
    /// category combo does not also refill the brand list.
    /// </summary>
    private bool BloqueoEventos = false;

    public dlgCompanyVehicle()
    {
      InitializeComponent();

      // These controls go to the required-field check at the start of Save; Save stops without
      // writing when that check returns true.
      this.lstControles = new System.Collections.Generic.List<Control>();
      this.lstControles.Add(this.txtAsset);
      this.lstControles.Add(this.txtPlate);
      this.lstControles.Add(this.txtDescription);
      this.lstControles.Add(this.cboCatVeh);
      this.lstControles.Add(this.cboBrand);

    }

    #region > Formulario
		private void dlgCompanyVehicle_Load(object sender, EventArgs e)
		{
			SetTitle(recID, -1);
			//selecciona el primero de la lista de textos
			this.txtAsset.Focus();
		}

		/// <summary>
		/// Returns 0 on success and -1 when the query reports a nonzero result or anything throws;
		/// callers show the dialog only on 0, as btnAddBrand_Click does. The category list is
		/// filled first so ToForm can select the stored category in it. For a new record (id -1)
		/// the query still runs but only its result code is used. If an existing id matches no row,
		/// Rows[0] throws and the catch returns -1.
		/// </summary>
		public int Setup(int id)
		{
      this.recID = id;
      BloqueoEventos = true;
			try
			{
				//llena los combos antes que los datos
        Functions.FillCombo(cboCatVeh, "pk_vhctp_id", "vhctp_description", "Select pk_vhctp_id,vhctp_description From company_vehicle_type Where vhctp_row_status=1 Order by vhctp_description;", false, true);

        global::Utils.Definitions.TDataSetStruct SetupPackage = new global::Utils.Definitions.TDataSetStruct();
        SetupPackage = DBUtils.GetDataSet("Select * From company_vehicle Where pk_vh_id=" + recID, DBUtils.CustomCommandTimeOut_Lock);
				if(SetupPackage.BasePackage.Result != 0 )
				{
					//errores de permiso y otros: desde la Base;
					return -1;
				}

				//RECUPERACION DE DATOS
				//verifica si es una nueva forma registro
				if(recID != -1)
				{
          DataRow r = SetupPackage.dataSet.Tables[0].Rows[0];
          ToForm(r);

				}
        BloqueoEventos = false;
				return 0;
			}catch(Exception f)
			{
				FileUtils.WriteInLogIMA("/*Forma*/     " + f.Message);			
				DBUtils.Rollback();
				return -1;
			}
    }

    /// <summary>
    /// The category must be set before the brand list is filled, because the brand query is
    /// filtered by the selected category. The change handler is blocked during Setup, so the refill
    /// is done here. With no category selected, catID is -1 and the brand query uses
    /// fk_vehctp_id=-1.
    /// </summary>
    private void ToForm(DataRow r)
    {
      this.txtAsset.Text = r["vh_code"].ToString(); ;
      this.txtPlate.Text = r["vh_plate"].ToString();
      this.txtDescription.Text = r["vh_description"].ToString();
      Functions.SetComboValue(this.cboCatVeh, r["fk_vhctp_id"]);
      int catID = this.cboCatVeh.SelectedValue == DBNull.Value || this.cboCatVeh.SelectedValue == null ? -1 : Convert.ToInt32(this.cboCatVeh.SelectedValue);
      Functions.FillCombo(this.cboBrand, "pk_vehbr_id", "vehbr_description", "Select pk_vehbr_id,vehbr_description From company_vehicle_brand Where vehbr_row_status=1 And fk_vehctp_id=" + catID + " Order by vehbr_description;", false, true);
      Functions.SetComboValue(this.cboBrand, r["fk_vehbr_brand"]);
    }

    // guarda los cambios al registro
    private void btnOK_Click(object sender, EventArgs e)
    {
      if (!Save())        return;

      this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Returns true only after a commit; on false, btnOK_Click leaves the dialog open.
    /// </summary>
    private bool Save()
    {
      if (A.RequiredFields.CheckRequiredControls(lstControles)) return false;

      DbCommand cmd = null;

      if (recID != -1)
      {
        cmd = DBUtils.CommandUpdate();
        cmd.CommandText = "Update company_vehicle Set vh_code=@vh_code, " +
          "fk_vhctp_id=@fk_vhctp_id, "+ 
          "fk_vehbr_brand=@fk_vehbr_brand, "+ 
          "vh_plate=@vh_plate, " +
          "vh_description=@vh_description " +
          " Where pk_vh_id=" + recID ;
      }
      else
      {
        cmd = DBUtils.CommandInsert();
        cmd.CommandText =
          " Insert Into company_vehicle ( " +
            " vh_code, " +
            " fk_vhctp_id, " +
            " fk_vehbr_brand, " +
            " vh_plate, " +
            " vh_description " +
            " ) VALUES ( " +
              "@vh_code,"+
              "@fk_vhctp_id,"+
              "@fk_vehbr_brand," +
              "@vh_plate,"+
              "@vh_description)";
      }
      cmd.Parameters.Add(DBUtils.GetDBParamString("@vh_code", this.txtAsset.Text));
      cmd.Parameters.Add(DBUtils.GetDBParamString("@fk_vhctp_id", this.cboCatVeh.SelectedValue));
      cmd.Parameters.Add(DBUtils.GetDBParamString("@fk_vehbr_brand", this.cboBrand.SelectedValue));
      // The plate box is an integer edit, so its text goes in as an Int32 parameter.
      cmd.Parameters.Add(DBUtils.GetDBParamInt32("@vh_plate", this.txtPlate.Text));
      cmd.Parameters.Add(DBUtils.GetDBParamString("@vh_description", this.txtDescription.Text));

      try
      {
        DBUtils.BeginTransaction();
        cmd.Transaction = DBUtils.dbTransaction;
        int res = cmd.ExecuteNonQuery();
        // For an insert, the new key is read before Commit, while the transaction is still open;
        // for an update, the key stays as it was.
        int newID = recID == -1 ? DBUtils.ReturnPK("company_vehicle", "pk_vh_id") : recID;
        global::Utils.Definitions.TBaseStruct baseResult = DBUtils.Commit();
        recID = newID;
        DelRecOnExit = false;
        return true;
      }
      catch (Exception f)
      {
        // Any failure rolls back. A duplicate message moves focus to the code box so the user can
        // change the value.
        DBUtils.Rollback();
        if (Functions.IsDuplicate(f.Message)) this.txtAsset.Focus();
        FileUtils.WriteInLogIMA("/*Forma*/     " + f.Message);
        return false;
      }
    }
    #endregion Formulario

    #region > Eventos
    private void cboCatVeh_SelectedValueChanged(object sender, EventArgs e)
    {
      //Para que no se ejecute limpiar el registro en el load
      if (BloqueoEventos) return;
      // Refills the brands for the newly chosen category; no selection or DBNull gives catID -1.
      int catID = this.cboCatVeh.SelectedValue == null || this.cboCatVeh.SelectedValue == DBNull.Value ? -1 : Convert.ToInt32(this.cboCatVeh.SelectedValue);
      Functions.FillCombo(this.cboBrand, "pk_vehbr_id", "vehbr_description", "Select pk_vehbr_id,vehbr_description From company_vehicle_brand Where vehbr_row_status=1 And fk_vehctp_id=" + catID + " Order by vehbr_description;", false, true);
    }

    /// <summary>
    /// SyncGrid is off while the child dialog runs, and the finally block restores it and disposes
    /// the dialog on every path. A Setup result of -1 shows the insert error; other nonzero results
    /// show nothing here.
    /// </summary>
    private void btnAddBrand_Click(object sender, EventArgs e)
    {
      dlgVehBrand f = new dlgVehBrand();
      try
      {
        SyncGrid = false;
        int retval = f.Setup(-1);
        if (retval == 0)
        {
          f.ShowDialog();
          if (f.DialogResult == DialogResult.OK)
          {
            // The refill runs with events blocked. The SelectedValue assignment after unblocking
            // can then fire the category handler, which refills the brand list.
            BloqueoEventos = true;
            Functions.FillCombo(cboCatVeh, "pk_vhctp_id", "vhctp_description", "Select pk_vhctp_id,vhctp_description From company_vehicle_type Where vhctp_row_status=1 Order by vhctp_description;", false, true);
            BloqueoEventos = false;
            cboCatVeh.SelectedValue = f.recID;
          }
        }
        else
        {
          if (retval == -1) Functions.ShowInsertError();
          //otros errores fueron considerados en el SetUp
        }
      }
      catch (Exception f2)
      {
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;
        result = global::Utils.gf.pMessage("AA0001P", buttons, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("/*dlgComVeh*/      " + f2.Message);
      }
      finally
      {
        SyncGrid = true;
        f.Dispose();
      }
    }

    private void btnAddCatVeh_Click(object sender, EventArgs e)
    {
      dlgVehType f = new dlgVehType();
      try
      {
        SyncGrid = false;
        // The cast needs a non-null category value. The button starts disabled, and
        // cboBrand_SelectedValueChanged enables it only when a category is selected.
        int retval = f.Setup(-1,(int)cboCatVeh.SelectedValue);
        if (retval == 0)
        {
          f.ShowDialog();
          if (f.DialogResult == DialogResult.OK)
          {
            // Reloads the brands for the current category, then selects the child dialog's recID.
            Functions.FillCombo(cboBrand, "pk_vehbr_id", "vehbr_description", "Select pk_vehbr_id,vehbr_description From company_vehicle_brand Where vehbr_row_status=1 And fk_vehctp_id=" + cboCatVeh.SelectedValue.ToString() + " Order by vehbr_description;", false, true);
            cboBrand.SelectedValue = f.recID;
          }
        }
        else
        {
          if (retval == -1) Functions.ShowInsertError();
          //otros errores fueron considerados en el SetUp
        }
      }
      catch (Exception f2)
      {
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;
        result = global::Utils.gf.pMessage("AA0001P", buttons, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("/*dlgComVeh*/      " + f2.Message);
      }
      finally
      {
        SyncGrid = true;
        f.Dispose();
      }
    }

    private void cboBrand_SelectedValueChanged(object sender, EventArgs e)
    {
      btnAddCatVeh.Enabled = (this.cboCatVeh.SelectedValue != null && this.cboCatVeh.SelectedValue != DBNull.Value);
    }

    #endregion  Eventos

  }

}
