/*
 * A dialog that loads, edits and saves one work-time row belonging to a service document. Setup
 * picks the mode: with id -1 it starts a new entry with the first type selected; otherwise it
 * reads the row by id and fills the date and time pickers, remark, duration and type from it. The
 * OK handler builds an UPDATE or an INSERT from the control values and runs it in a transaction.
 * For an insert it then fetches the new key, refreshes the document's start time and commits; the
 * dialog closes with OK only if all of this succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DatabaseUtils;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
  public class dlgServiceDocumentTime : dlgBase
  {
    #region Controls desingner generated

    private pComponents.pLabel plabel7;
    private pComponents.pTextBox ptxt3;
    private pComponents.pLabel plabel5;
    private pComponents.pLabel plabel4;
    private pComponents.pLabel plabel3;
    private pComponents.pLabel plabel1;
    private pComponents.pTextBox ptxt2;
    private pComponents.pLabel plabel2;
    private pComponents.pComboBox pcbo1;
    public pSpecialDateTimePicker dtpDate;
    public pSpecialDateTimePicker dtpEnd;
    private pComponents.pLabel plabel9;
    private pComponents.pTimePicker pTimePicker2;
    public pTimePicker dtpFrom;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container ();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (dlgServiceDocumentTime));
      this.plabel7 = new pComponents.pLabel ();
      this.ptxt3 = new pComponents.pTextBox ();
      this.dtpDate = new pComponents.pSpecialDateTimePicker ();
      this.plabel5 = new pComponents.pLabel ();
      this.plabel4 = new pComponents.pLabel ();
      this.plabel3 = new pComponents.pLabel ();
      this.plabel1 = new pComponents.pLabel ();
      this.ptxt2 = new pComponents.pTextBox ();
      this.plabel2 = new pComponents.pLabel ();
      this.pcbo1 = new pComponents.pComboBox ();
      this.dtpEnd = new pComponents.pSpecialDateTimePicker ();
      this.plabel9 = new pComponents.pLabel ();
      this.dtpFrom = new pComponents.pTimePicker (this.components);
      this.pTimePicker2 = new pComponents.pTimePicker (this.components);
      this.pPanel1.SuspendLayout ();
      this.pPanel3.SuspendLayout ();
      this.SuspendLayout ();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point (0, 181);
      this.pPanel1.Size = new System.Drawing.Size (531, 36);
      this.pPanel1.TabIndex = 7;
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler (this.btnOKClick);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point (331, 1);
      this.pPanel3.TabIndex = 0;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject ("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName (0, "");
      this.imlGridMenu.Images.SetKeyName (1, "");
      this.imlGridMenu.Images.SetKeyName (2, "");
      this.imlGridMenu.Images.SetKeyName (3, "");
      this.imlGridMenu.Images.SetKeyName (4, "");
      // 
      // plabel7
      // 
      this.plabel7.AutoSize = true;
      this.plabel7.Int1 = 0;
      this.plabel7.Location = new System.Drawing.Point (12, 112);
      this.plabel7.Name = "plabel7";
      this.plabel7.pText1 = "";
      this.plabel7.pText2 = "";
      this.plabel7.pText3 = "";
      this.plabel7.Size = new System.Drawing.Size (72, 19);
      this.plabel7.TabIndex = 1;
      this.plabel7.Text = "Megjegyzés";
      this.plabel7.UseCompatibleTextRendering = true;
      // 
      // ptxt3
      // 
      this.ptxt3.BackColor = System.Drawing.Color.White;
      this.ptxt3.DefaultValue = double.NaN;
      this.ptxt3.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F);
      this.ptxt3.Location = new System.Drawing.Point (11, 134);
      this.ptxt3.MaxLength = 255;
      this.ptxt3.Name = "ptxt3";
      this.ptxt3.pColor = System.Drawing.Color.White;
      this.ptxt3.pFont = new System.Drawing.Font ("Microsoft Sans Serif", 9F);
      this.ptxt3.pNegativeColor = System.Drawing.Color.MistyRose;
      this.ptxt3.pNegativeFont = new System.Drawing.Font ("Microsoft Sans Serif", 9F);
      this.ptxt3.pReadOnlyColor = System.Drawing.Color.FromArgb (((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.ptxt3.pReadOnlyFont = new System.Drawing.Font ("Microsoft Sans Serif", 9F);
      this.ptxt3.pText1 = "";
      this.ptxt3.pText2 = "";
      this.ptxt3.pText3 = "";
      this.ptxt3.pType = TEditType.etText;
      this.ptxt3.Size = new System.Drawing.Size (343, 22);
      this.ptxt3.TabIndex = 5;
      this.ptxt3.Value = "";
      // 
      // dtpDate
      // 
      this.dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
      this.dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.dtpDate.Location = new System.Drawing.Point (12, 80);
      this.dtpDate.Name = "dtpDate";
      this.dtpDate.Size = new System.Drawing.Size (110, 22);
      this.dtpDate.TabIndex = 1;
      this.dtpDate.UseShortTimeFormat = false;
      this.dtpDate.Value = -1;
      this.dtpDate.Enter += new System.EventHandler (this.dtpDate_Enter);
      this.dtpDate.Leave += new System.EventHandler (this.dtpDate_Leave);
      // 
      // plabel5
      // 
      this.plabel5.AutoSize = true;
      this.plabel5.Int1 = 0;
      this.plabel5.Location = new System.Drawing.Point (12, 62);
      this.plabel5.Name = "plabel5";
      this.plabel5.pText1 = "";
      this.plabel5.pText2 = "";
      this.plabel5.pText3 = "";
      this.plabel5.Size = new System.Drawing.Size (92, 19);
      this.plabel5.TabIndex = 7;
      this.plabel5.Text = "Kezdődátum";
      this.plabel5.UseCompatibleTextRendering = true;
      // 
      // plabel4
      // 
      this.plabel4.AutoSize = true;
      this.plabel4.Int1 = 0;
      this.plabel4.Location = new System.Drawing.Point (128, 62);
      this.plabel4.Name = "plabel4";
      this.plabel4.pText1 = "";
      this.plabel4.pText2 = "";
      this.plabel4.pText3 = "";
      this.plabel4.Size = new System.Drawing.Size (90, 19);
      this.plabel4.TabIndex = 7;
      this.plabel4.Text = "Kezdő idő";
      this.plabel4.UseCompatibleTextRendering = true;
      // 
      // plabel3
      // 
      this.plabel3.AutoSize = true;
      this.plabel3.Int1 = 0;
      this.plabel3.Location = new System.Drawing.Point (367, 62);
      this.plabel3.Name = "plabel3";
      this.plabel3.pText1 = "";
      this.plabel3.pText2 = "";
      this.plabel3.pText3 = "";
      this.plabel3.Size = new System.Drawing.Size (81, 19);
      this.plabel3.TabIndex = 7;
      this.plabel3.Text = "Vége ideje";
      this.plabel3.UseCompatibleTextRendering = true;
      // 
      // plabel1
      // 
      this.plabel1.AutoSize = true;
      this.plabel1.Int1 = 0;
      this.plabel1.Location = new System.Drawing.Point (367, 112);
      this.plabel1.Name = "plabel1";
      this.plabel1.pText1 = "";
      this.plabel1.pText2 = "";
      this.plabel1.pText3 = "";
      this.plabel1.Size = new System.Drawing.Size (93, 19);
      this.plabel1.TabIndex = 1;
      this.plabel1.Text = "Időtartam (ó)";
      this.plabel1.UseCompatibleTextRendering = true;
      // 
      // ptxt2
      // 
      this.ptxt2.BackColor = System.Drawing.Color.White;
      this.ptxt2.DefaultValue = double.NaN;
      this.ptxt2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F);
      this.ptxt2.Location = new System.Drawing.Point (366, 134);
      this.ptxt2.MaxLength = 255;
      this.ptxt2.Name = "ptxt2";
      this.ptxt2.pColor = System.Drawing.Color.White;
      this.ptxt2.pFont = new System.Drawing.Font ("Microsoft Sans Serif", 9F);
      this.ptxt2.pNegativeColor = System.Drawing.Color.MistyRose;
      this.ptxt2.pNegativeFont = new System.Drawing.Font ("Microsoft Sans Serif", 9F);
      this.ptxt2.pReadOnlyColor = System.Drawing.Color.FromArgb (((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.ptxt2.pReadOnlyFont = new System.Drawing.Font ("Microsoft Sans Serif", 9F);
      this.ptxt2.pText1 = "";
      this.ptxt2.pText2 = "";
      this.ptxt2.pText3 = "";
      this.ptxt2.pType = TEditType.etFloat;
      this.ptxt2.Size = new System.Drawing.Size (110, 22);
      this.ptxt2.TabIndex = 6;
      this.ptxt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.ptxt2.Value = null;
      // 
      // plabel2
      // 
      this.plabel2.AutoSize = true;
      this.plabel2.Int1 = 0;
      this.plabel2.Location = new System.Drawing.Point (12, 8);
      this.plabel2.Name = "plabel2";
      this.plabel2.pText1 = "";
      this.plabel2.pText2 = "";
      this.plabel2.pText3 = "";
      this.plabel2.Size = new System.Drawing.Size (31, 19);
      this.plabel2.TabIndex = 8;
      this.plabel2.Text = "Típus";
      this.plabel2.UseCompatibleTextRendering = true;
      // 
      // pcbo1
      // 
      this.pcbo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.pcbo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.pcbo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.pcbo1.FormattingEnabled = true;
      this.pcbo1.Items.AddRange (new object[] {
            "Szerviz költség",
            "Indulás szerelőnél",
            "Túlóra"});
      this.pcbo1.Location = new System.Drawing.Point (12, 26);
      this.pcbo1.Name = "pcbo1";
      this.pcbo1.SearchValueResetInterval = 2000D;
      this.pcbo1.Size = new System.Drawing.Size (150, 22);
      this.pcbo1.TabIndex = 0;
      this.pcbo1.TranslateIt = true;
      this.pcbo1.SelectedIndexChanged += new System.EventHandler (this.pcbo1_SelectedIndexChanged);
      // 
      // dtpEnd
      // 
      this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
      this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.dtpEnd.Location = new System.Drawing.Point (251, 80);
      this.dtpEnd.Name = "dtpEnd";
      this.dtpEnd.Size = new System.Drawing.Size (110, 22);
      this.dtpEnd.TabIndex = 3;
      this.dtpEnd.UseShortTimeFormat = false;
      this.dtpEnd.Value = -1;
      this.dtpEnd.Leave += new System.EventHandler (this.dtpEnd_Leave);
      // 
      // plabel9
      // 
      this.plabel9.AutoSize = true;
      this.plabel9.Int1 = 0;
      this.plabel9.Location = new System.Drawing.Point (251, 62);
      this.plabel9.Name = "plabel9";
      this.plabel9.pText1 = "";
      this.plabel9.pText2 = "";
      this.plabel9.pText3 = "";
      this.plabel9.Size = new System.Drawing.Size (82, 19);
      this.plabel9.TabIndex = 10;
      this.plabel9.Text = "Záró dátum";
      this.plabel9.UseCompatibleTextRendering = true;
      // 
      // dtpFrom
      // 
      this.dtpFrom.Location = new System.Drawing.Point (128, 80);
      this.dtpFrom.Name = "dtpFrom";
      this.dtpFrom.Size = new System.Drawing.Size (57, 22);
      this.dtpFrom.TabIndex = 2;
      this.dtpFrom.Value = -1;
      // 
      // pTimePicker2
      // 
      this.pTimePicker2.Location = new System.Drawing.Point (367, 80);
      this.pTimePicker2.Name = "pTimePicker2";
      this.pTimePicker2.Size = new System.Drawing.Size (57, 22);
      this.pTimePicker2.TabIndex = 4;
      this.pTimePicker2.Value = -1;
      // 
      // dlgServiceDocumentTime
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size (531, 217);
      this.ControlBox = true;
      this.Controls.Add (this.pTimePicker2);
      this.Controls.Add (this.dtpFrom);
      this.Controls.Add (this.dtpEnd);
      this.Controls.Add (this.plabel9);
      this.Controls.Add (this.pcbo1);
      this.Controls.Add (this.plabel2);
      this.Controls.Add (this.dtpDate);
      this.Controls.Add (this.ptxt3);
      this.Controls.Add (this.ptxt2);
      this.Controls.Add (this.plabel7);
      this.Controls.Add (this.plabel1);
      this.Controls.Add (this.plabel5);
      this.Controls.Add (this.plabel3);
      this.Controls.Add (this.plabel4);
      this.Name = "dlgServiceDocumentTime";
      this.Text = "Munkaidő";
      this.Load += new System.EventHandler (this.dlgVAT_Load);
      this.Controls.SetChildIndex (this.plabel4, 0);
      this.Controls.SetChildIndex (this.plabel3, 0);
      this.Controls.SetChildIndex (this.plabel5, 0);
      this.Controls.SetChildIndex (this.plabel1, 0);
      this.Controls.SetChildIndex (this.plabel7, 0);
      this.Controls.SetChildIndex (this.ptxt2, 0);
      this.Controls.SetChildIndex (this.ptxt3, 0);
      this.Controls.SetChildIndex (this.dtpDate, 0);
      this.Controls.SetChildIndex (this.pPanel1, 0);
      this.Controls.SetChildIndex (this.plabel2, 0);
      this.Controls.SetChildIndex (this.pcbo1, 0);
      this.Controls.SetChildIndex (this.plabel9, 0);
      this.Controls.SetChildIndex (this.dtpEnd, 0);
      this.Controls.SetChildIndex (this.dtpFrom, 0);
      this.Controls.SetChildIndex (this.pTimePicker2, 0);
      this.pPanel1.ResumeLayout (false);
      this.pPanel3.ResumeLayout (false);
      this.ResumeLayout (false);
      this.PerformLayout ();

    }
    #endregion
    #region Private constants

    #endregion

    #region Private variables
    #endregion

    #region Public properties

    #endregion

    #region Public functions

    /// <summary>
    /// -1 marks a new entry; after a successful insert btnOKClick replaces it with the generated
    /// key, so a later save updates that row.
    /// </summary>
    public int recID= -1;
    public int copyID= -1;
    public int docID = -1;
    /// <summary>
    /// Start-date text captured when the picker gains focus, so the Leave handler can tell whether
    /// the user changed it.
    /// </summary>
    string sdate = "";

    public dlgServiceDocumentTime ()
    {
      InitializeComponent ();
    }
    #endregion

    #region Ablakműveletek

    private void dlgVAT_Load(object sender, EventArgs e)
    {
      SetTitle (recID, copyID);
      dtpDate.Focus ();
    }

    /// <summary>
    /// Returns 0 on success and -1 when the query reports a nonzero result or throws. On an
    /// exception it also rolls back and logs. Call it before showing the dialog so the Load
    /// handler's SetTitle sees the id.
    /// </summary>
    public int Setup(int id, int DocID)
    {
      try
      {
        recID = id;
        docID = DocID;
        if (recID == -1)
        {
          pcbo1.SelectedIndex = 0;
        }
        else
        {
          TDataSetStruct ds = DBUtils.GetDataSet ("SELECT * FROM " + IMASys.SDOCTIMECTable + " WHERE " + IMASys.SDOCTIME_ID + " = " + recID.ToString (), DBUtils.CustomCommandTimeOut_Lock);
          if (ds.BasePackage.Result != 0)
            return -1;

          // If no row has this id, Rows[0] throws and the catch returns -1.
          DataRow dr = ds.dataSet.Tables[0].Rows[0];
          FillControls (dr);
        }

        return 0;
      }
      catch (Exception e)
      {
        TBaseStruct bs = DBUtils.Rollback ();
        FileUtils.WriteInLogIMA (NumUtils.ExMessage (e));
        return -1;
      }
    }

    private void FillControls(DataRow dr)
    {
      // Null columns leave the picker at its designer value of -1.
      if (dr [IMASys.SDOCTIME_DATE] != DBNull.Value)
        dtpDate.Value = Convert.ToInt32 (dr [IMASys.SDOCTIME_DATE]);
      if (dr [IMASys.SDOCTIME_ENDDATE] != DBNull.Value)
        dtpEnd.Value = Convert.ToInt32 (dr [IMASys.SDOCTIME_ENDDATE]);
      if (dr [IMASys.SDOCTIME_FROM] != DBNull.Value)
        dtpFrom.Value = Convert.ToInt32 (dr [IMASys.SDOCTIME_FROM]);
      if (dr [IMASys.SDOCTIME_TO] != DBNull.Value)
        pTimePicker2.Value = Convert.ToInt32 (dr [IMASys.SDOCTIME_TO]);
      ptxt3.Text = dr [IMASys.SDOCTIME_REMARK].ToString ();
      if (dr [IMASys.SDOCTIME_DURATION] != DBNull.Value)
        ptxt2.Value = Convert.ToDouble (dr [IMASys.SDOCTIME_DURATION]);
      pcbo1.SelectedIndex = FinFunc.GetObjValInt(dr [IMASys.SDOCTIME_DOCTIMETYPEINDEX],0);
    }


    private void btnOKClick(object sender, EventArgs e)
    {
      DbCommand dmnd = null;

      if (recID != -1)
      {
        dmnd = DBUtils.CommandUpdate ();
        dmnd.CommandText = "UPDATE " + IMASys.SDOCTIMECTable + " SET " + IMASys.SDOCTIME_UpdateSet + " WHERE " + IMASys.SDOCTIME_ID + " = " + recID.ToString ();
      }
      else
      {
        dmnd = DBUtils.CommandInsert ();
        dmnd.CommandText = "INSERT INTO " + IMASys.SDOCTIMECTable + " (" + IMASys.SDOCTIME_InsertColumns;
        // Only inserts carry the document id parameter; an update keeps the row's existing link.
        dmnd.Parameters.Add (DBUtils.GetDBParamInt32BiggerThan0 (IMASys.SDOCTIME_SERVDOC_ID, docID));
      }

      int datepr = dmnd.Parameters.Add (DBUtils.GetDBParamDate (IMASys.SDOCTIME_DATE, dtpDate.Value));
      dmnd.Parameters.Add (DBUtils.GetDBParamDate (IMASys.SDOCTIME_ENDDATE, dtpEnd.Value));
      // A picker value of 240000 is saved as 0. The picker is reset too, so the form shows what
      // was stored.
      if (dtpFrom.Value == 240000)
        dtpFrom.Value = 0;
      if (pTimePicker2.Value == 240000)
        pTimePicker2.Value = 0;
      dmnd.Parameters.Add (DBUtils.GetDBParamInt32 (IMASys.SDOCTIME_FROM, dtpFrom.Value));
      dmnd.Parameters.Add (DBUtils.GetDBParamInt32 (IMASys.SDOCTIME_TO, pTimePicker2.Value));
      int pcbo1pr = dmnd.Parameters.Add (DBUtils.GetDBParamInt32 (IMASys.SDOCTIME_DOCTIMETYPEINDEX, pcbo1.SelectedIndex));
      dmnd.Parameters.Add (DBUtils.GetDBParamString (IMASys.SDOCTIME_REMARK, ptxt3.Text));
      dmnd.Parameters.Add (DBUtils.GetDBParamDecimal (IMASys.SDOCTIME_DURATION, ptxt2.Value));

      // Restored on failure, so that after a rolled-back insert a retry inserts again instead of
      // updating a key that no longer exists.
      int oldRecID = recID;
      try
      {
        TTransactionStruct ts = DBUtils.BeginTransaction ();
        dmnd.Transaction = DBUtils.dbTransaction;
        int rows = dmnd.ExecuteNonQuery ();
        if (recID == -1)
          recID = DBUtils.ReturnPK (IMASys.SDOCTIMECTable, IMASys.SDOCTIME_ID);

        // Runs before Commit inside the same transaction, so the start-time change is rolled back
        // together with the row if anything fails.
        ServiceDocs.UpdateStartTime (docID);
        TBaseStruct bs = DBUtils.Commit ();
        DelRecOnExit = false;
      }
      catch (Exception ex)
      {
        TBaseStruct bs = DBUtils.Rollback ();
        FileUtils.WriteInLogIMA (NumUtils.ExMessage (ex));
        recID = oldRecID;
        // Leaves DialogResult unset, so the dialog stays open for the user to retry.
        return;
      }
      DialogResult = DialogResult.OK;
    }

    private void dtpDate_Enter(object sender, EventArgs e)
    {
      sdate = dtpDate.Value.ToString ();
    }

    /// <summary>
    /// The end date follows the start date only when the start date was changed during this focus;
    /// an untouched start date leaves a hand-set end date alone.
    /// </summary>
    private void dtpDate_Leave(object sender, EventArgs e)
    {
      if (sdate != dtpDate.Value.ToString ())
        dtpEnd.Value = dtpDate.Value;
    }


    /// <summary>
    /// An empty end date (-1) is filled from the start date, so every saved entry has an end date
    /// whenever a start date was entered.
    /// </summary>
    private void dtpEnd_Leave(object sender, EventArgs e)
    {
      if (dtpEnd.Value == -1)
        dtpEnd.Value = dtpDate.Value;

    }

    /// <summary>
    /// Relabels the remark caption per type: 0 cost, 1 remark, 2 overtime, each translated. It also
    /// fires when Setup sets SelectedIndex.
    /// </summary>
    private void pcbo1_SelectedIndexChanged(object sender, EventArgs e)
    {
      switch (pcbo1.SelectedIndex)
      {
      case 0:
        plabel7.Text = pLanguageClass.lngMain.TranslateOneValue ("Költség");
        break;
      case 1:
        plabel7.Text = pLanguageClass.lngMain.TranslateOneValue ("Megjegyzés");
        break;
      case 2:
        plabel7.Text = pLanguageClass.lngMain.TranslateOneValue ("Túlóra");
        break;
      }
    }

    #endregion
  }
}
