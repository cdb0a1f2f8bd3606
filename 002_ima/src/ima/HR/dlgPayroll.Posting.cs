/*
 * Posts the current payroll record from a menu click: once the pre-save check passes and the
 * record queried by RecID is not locked, it sets the payroll state, locks the page, clears
 * DelRecOnExit, reloads data and buttons. It also formats amounts with the main currency and
 * disposes designer components.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ima.UserControls;
using Repository;

namespace ima.HR
{
  public partial class dlgPayroll : Repository.dlgLeftMenuBase
  {
        private string getSL(Object val)
        {
            return Functions.MakeDouble(val) + GV.gv.Msg(96732) + GV.gv.MainCurrency;
        }
      
        private void mnuPost_Click(object sender, EventArgs e)
        {

            if (!OnBeforeSave()) return;

            GV.hr.PayrollData row = GV.hr.QueryPayroll(RecID, false,false);
            // A locked record exits here, after OnBeforeSave already ran.
            if (row.IsLocked()) return;

            payrollPosted = true;

            // This receives the old value of c43e7157a314e3b3ed550aab769b075e6, which only becomes
            // true afterwards.
            GV.hr.SetPayrollState(RecID, true, c43e7157a314e3b3ed550aab769b075e6, true);
            PageLockChanged(true);

            DelRecOnExit = false;

            c43e7157a314e3b3ed550aab769b075e6 = true;
            ca55dcc78ff618c7c5c3ee56767647d03.GetData(c7a267730f08d29d9e3cdfd5d7ed133a8);
            SetButtons(); 
            c5766fc494374539292001cb93daca670.GetData(-1);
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
