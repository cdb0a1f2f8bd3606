/*
 * Lists employees returned by a stored procedure for a given value, lets the user tick rows, and
 * totals their leave days. Setup stores that value, fills default day counts and loads the grid.
 * Each cell click flips the row's SEL flag and recomputes days, which the caller reads after OK.
 * The grid layout is loaded and saved under the form's Name.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using pComponents;


namespace ima
{
  public partial class dlgSelectPaidLeaves : Repository.dlgBase
  {
    public dlgSelectPaidLeaves()
    {
      InitializeComponent();
      dbgListing.Language = pLanguageClass.lngMain;
    }

    private int CurrentSick = 0;
    public int days = 0;

    public int Setup(int Age, int Year)
    {

      CurrentSick = Age;
      tbEmplWR_BaseSickLeave.Text = AppConsts.BaseSickLeaveInPaidDays.ToString();
      tbEmplWR_BasePaidLeave.Text = AppConsts.BasePaidLeaveInPaidDays.ToString();
      // Заполнение таблицы
      LoadData_periods();


      // Placeholder {0} takes Year and {1} takes CurrentSick, so the translated string decides
      // where each appears.
      Text = string.Format(gf.tr("В_т.ч. тр.стаж - {1}, отпуск - {0} день"), Year, CurrentSick);

      // Returns 0 in every case.
      return 0;
    }

    private void LoadData_periods()
    {
      TDataSetStruct DS = DBUtils.GetDataSet("EXEC [" + GV.gv.IMA_MainDBName + "].[dbo].[wp_PaidLeave_GetEmpls] " + CurrentSick + " ");
      if (DS.BasePackage.Result == 0)
      {
        // Настройка грида
        GridFunctions.GetGridProperties(dbgListing, Name);
        dbgListing.Setup(DS.dataSet, "", GV.gv.UserData.HeadersMultiline);
        dbgListing.Columns["Сотрудник"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      } else
      {
        FileUtils.WriteInLogIMA("Ошибка при загрузке списка сотрудников с отпуском!\r\n" + DS.BasePackage.LogMessage);
      }
      // Runs whether or not the load succeeded, and replaces the value Setup wrote from AppConsts.
      tbEmplWR_BasePaidLeave.Text = Presence.GetBaseVacation(CurrentSick).ToString();
    }

    private void dlgSelectPaidLeaves_FormClosing(object sender, FormClosingEventArgs e)
    {
      GridFunctions.SaveGridProperties(dbgListing, Name);
    }

    private void dbgListing_pOnPropChangeClick(object sender, EventArgs e)
    {
      GridFunctions.EditGridProperties(dbgListing, Name);
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    private void dbgListing_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // Header clicks have row index -1 and no SEL cell.
      if (e.RowIndex == -1) return;
      DataGridViewCell Cell = dbgListing.Rows[e.RowIndex].Cells["SEL"]; 
      // A null value converts to false, so an unset cell becomes ticked.
      Cell.Value = !Convert.ToBoolean(Cell.Value);
      dbgListing.Invalidate();
      // The total is rebuilt from all rows on every click. For example, ticked rows with 5 and 3
      // days give 8.
      days = 0;
      foreach (DataGridViewRow r in dbgListing.Rows)
      {
        if (Convert.ToBoolean(r.Cells["SEL"].Value)) days += FinFunc.GetObjValInt(r.Cells["Отпуск, дней"].Value,0);
      }
      tbEmplWR_AdditionalPaidLeave.Text = days.ToString();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
