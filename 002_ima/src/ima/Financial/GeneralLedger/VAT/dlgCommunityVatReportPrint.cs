/*
 * Fills a FastReport template with four data sets (product and service sales and purchases) and a
 * date range, then previews it, or, with Ctrl held and a password dialog accepted, opens the
 * report designer. Callers set the public data sets and dBegin/dEnd first; Setup runs the same
 * path as the print button.
 */
using System;
using System.Windows.Forms;
using Repository;
using Utils;

namespace ima.Financial.GeneralLedger.VAT
{
  public partial class dlgCommunityVatReportPrint : dlgRepPreview
  {
    public System.Data.DataSet dsTermekEladas, dsSzolgaltatasEladas, dsTermekVetel, dsSzolgaltatasVetel;
    private pComponents.pButton pButton1;
    /// <summary>
    /// Integer dates that gf.IntToDate turns into the printed period, so set them before Setup or a
    /// click.
    /// </summary>
    public int dBegin = -1, dEnd = -1;
    
    public dlgCommunityVatReportPrint()
    {
      InitializeComponent();
    }
    
    public int Setup()
    {      
      pButton1_Click(null, null);  
      return 0;
    }  

    private void pButton1_Click(object sender, EventArgs e)
    {
      dlgLoadDataMsg dldm = new dlgLoadDataMsg();      
      try
      {
        dldm.Show();
        dldm.Refresh();
        FastReport.Report report = new FastReport.Report();
        report.Preview = reppreview;
        report.Load(Functions.ReportPath() + "//Financial//GeneralLedger//Vat//rep_CommunityVatReport.frx");

        report.RegisterData(dsSzolgaltatasEladas, "Eladas_Szolgaltatas");
        report.RegisterData(dsSzolgaltatasVetel,  "Vetel_Szolgaltatas");
        report.RegisterData(dsTermekEladas,       "Eladas_Termek");
        report.RegisterData(dsTermekVetel,        "Vetel_Termek");
        report.SetParameterValue("NotShowPrntedAtFromRepository", chbShowPrintedAtFromRepository.Checked);

        // feltüntetjük a nyomtatáson az előírt időintervallumot
        FastReport.TextObject t = (FastReport.TextObject)report.FindObject("txtIdoszak");
        // A template without txtIdoszak simply prints no period.
        if (t != null)
          t.Text = gf.IntToDate(dBegin).ToShortDateString() + " - " + gf.IntToDate(dEnd).ToShortDateString(); 

        // The loading message closes before the preview opens; the finally block still disposes it
        // if loading throws.
        dldm.Close();
       
        //ha control nyomva van, megnyitjuk a designert
        if (Control.ModifierKeys == Keys.Control)
        {
          dlgReportPassword dp = new dlgReportPassword();
          DialogResult r = dp.ShowDialog();
          // If the password dialog is not accepted, neither the designer nor the preview opens.
          if (dp.DialogResult == DialogResult.OK)
            report.Design();
        }
        else
          report.Show();
      }
      finally
      {
        dldm.Dispose();
      }
    }
  }
}
