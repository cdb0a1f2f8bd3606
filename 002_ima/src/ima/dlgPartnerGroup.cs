/*
 * A dialog that creates or edits one ar_partner_group row, which holds a name and two discount
 * rates. Setup loads an existing row by id into the text boxes and remembers the loaded rates. On
 * OK, the name is saved with an UPDATE or INSERT inside a transaction. A rate whose text now
 * differs from the remembered value is then pushed through dlgCodRateDisc, optionally also to
 * active partners after a Yes/No prompt. The caller should call Setup before showing the dialog,
 * because recID of -1 means a new record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Data;
using System.Data.Common;
using Utils;
using Utils.Definitions;
using ima;
using pComponents;
using DatabaseUtils;

namespace ima
{
public class dlgPartnerGroup : Repository.dlgBase
{
    /// <summary>
    /// Row id being edited; -1 until Setup or a successful insert assigns one.
    /// </summary>
    public int recID;
    public int copyID;
    /// <summary>
    /// Rates as loaded from the row; -1 when nothing was loaded, so that with negative input
    /// disallowed in the boxes any entered rate counts as changed.
    /// </summary>
    decimal paDollarRateDisc;
    decimal paMileRateDisc;

    System.ComponentModel.IContainer components = null;

    public dlgPartnerGroup()
	{
        recID = -1;
        copyID = -1;
        paDollarRateDisc = -1;
        paMileRateDisc   = -1;

        InitializeComponent();
	}

    /// <summary>
    /// Returns 0 for a new record or a loaded row, and -1 on a query failure or exception; a query
    /// returning no rows throws at Rows[0] and lands in the catch.
    /// </summary>
    public int Setup(int id)
    {
        recID = id;
        try
        {
            if (recID == -1)
                return 0;

            TDataSetStruct tdsWork = new TDataSetStruct();
            tdsWork = DBUtils.GetDataSet(
                String.Format("SELECT * FROM ar_partner_group WHERE id = {0} LIMIT 1", recID.ToString()), DBUtils.CustomCommandTimeOut_Lock);
            if (tdsWork.BasePackage.Result != 0)
                return -1;

            DataRow r = tdsWork.dataSet.Tables[0].Rows[0];

            FormToData(r);

            return 0;
        }
        catch (Exception Ex)
        {
            FileUtils.WriteInLogIMA("ModPartnerGroup.Setup exception: " + Ex.Message);
            DBUtils.Rollback();
            return -1;
        }

    }

    #region Utilities

    /// <summary>
    /// Copies the row into the controls and the remembered rates; a DBNull rate leaves both the box
    /// and the -1 marker untouched.
    /// </summary>
    private void FormToData(DataRow p)
    {
        pName.Text = p["pg_name"].ToString();

        if (p["rate_disc_mile"] != System.DBNull.Value)
        {
            pMileRateDisc.Text = Functions.MakeDouble(p["rate_disc_mile"]);
            paMileRateDisc = FinFunc.GetObjValDecimal(p["rate_disc_mile"]);
        }

        if (p["rate_disc_dollar"] != System.DBNull.Value)
        {
            pDollarRateDisc.Text = Functions.MakeDouble(p["rate_disc_dollar"]);
            paDollarRateDisc = FinFunc.GetObjValDecimal(p["rate_disc_dollar"]);
        }
    }

    #endregion


    #region Events
    private void dlgDepartment_Load(object sender, EventArgs e)
    {
        SetTitle(recID, copyID);

        pName.Focus();
    }

    private void pOK_Click(object sender, EventArgs e)
    {
        if (pName.Text.Trim() == "")
        {
            gf.pMessage("Значеието на това поле е задължително!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            pName.Focus();
            return;
        }

        // BEGIN TRANSACTION
        DbCommand com = null;
        // An existing id updates only pg_name; an insert passes null for id and relies on ReturnPK
        // to read the generated key.
        if (recID != -1)
        {
            com = DBUtils.CommandUpdate();
            com.CommandText = "UPDATE ar_partner_group SET  " +
                " pg_name  = @pg_name  " +
            " WHERE id = " + recID.ToString();
        }
        else
        {
            com = DBUtils.CommandInsert();
            com.CommandText = " INSERT INTO ar_partner_group (id, pg_name) " +
            " VALUES (null, " +
            " @pg_name )";
        }

        com.Parameters.Add(DBUtils.GetDBParamString("pg_name", pName.Text));

        // Kept so a rolled-back insert restores -1, and a retry inserts again instead of updating
        // a key that was never committed.
        int oldRecID = recID;
        try
        {
            TTransactionStruct retCom = DBUtils.BeginTransaction();
            com.Transaction = DBUtils.dbTransaction;

            int i = com.ExecuteNonQuery();

            // The new key must be known before the discount updates below, which run in the same
            // transaction and need the group id.
            if (recID == -1)
                recID = DBUtils.ReturnPK("ar_partner_group", "id");

            // BEGIN Update Discount
            if (paDollarRateDisc != FinFunc.GetObjValDecimal(pDollarRateDisc.Text))
            {
                dlgCodRateDisc.UpdatePartner_RateDisc(recID, -1, -1, -1, pDollarRateDisc.Text, 7); // 7 - type (dollar)

                if (gf.pMessage("Стойността е променена! Съгласни ли сте да приложите наценката и за активните контрагенти?",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    dlgCodRateDisc.UpdateActivePartners(recID, 8);
            }

            if (paMileRateDisc != FinFunc.GetObjValDecimal(pMileRateDisc.Text))
            {
                dlgCodRateDisc.UpdatePartner_RateDisc(recID, -1, -1, -1, pMileRateDisc.Text, 2); // 2 - km

                if (gf.pMessage("Стойността е променена! Съгласни ли сте да приложите наценката и для активните контрагенти?",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    dlgCodRateDisc.UpdateActivePartners(recID, 3);
            }
            // END Update Discount

            TBaseStruct res = DBUtils.Commit();

            // Cleared only after Commit succeeds; it is a flag of the base dialog.
            DelRecOnExit = false;
        }
        catch (Exception e1)
        {
            TBaseStruct retRoll = DBUtils.Rollback();
            recID = oldRecID;
            // A duplicate-name failure keeps the dialog open for correction; any other failure is
            // logged and also keeps the dialog open.
            if (Functions.IsDuplicate(e1.Message))
            {
                pName.Focus();
                return;
            }
            FileUtils.WriteInLogIMA("ModPartnerGroup pSave button error: " + e1.Message);
            return;
        }
        // END TRANSACTION
        DialogResult = DialogResult.OK;
    }
    #endregion

    /// <summary>
    /// Releases designer components, if any, before base disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Form Designer

        private pLabel label9;
        private pTextBox pName;
        private pLabel pCodLabel1;
        private pLabel pCodLabel3;
        private pTextBox pDollarRateDisc;
        private pLabel pCodLabel2;
        private pLabel label3;
        private pTextBox pMileRateDisc;

    /// <summary>
    /// Places the name box and the two float-only rate boxes, which reject negatives, and wires OK
    /// and Load to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPartnerGroup));
        label9 = new pLabel();
        pName = new pTextBox();
        pCodLabel1 = new pLabel();
        pCodLabel3 = new pLabel();
        pCodLabel2 = new pLabel();
        label3 = new pLabel();
        pDollarRateDisc = new pTextBox();
        pMileRateDisc = new pTextBox();
        pPanel1.SuspendLayout();
        pPanel3.SuspendLayout();
        SuspendLayout();
        // 
        // pPanel1
        // 
        pPanel1.Location = new System.Drawing.Point(0, 106);
        pPanel1.Size = new System.Drawing.Size(375, 36);
        pPanel1.TabIndex = 3;
        btnOK.Click += new System.EventHandler(pOK_Click);
        // 
        // pPanel3
        // 
        pPanel3.Location = new System.Drawing.Point(175, 1);
        pPanel3.TabIndex = 0;
        // 
        // imlGridMenu
        // 
        imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
        imlGridMenu.Images.SetKeyName(0, "page_new.png");
        imlGridMenu.Images.SetKeyName(1, "page_copy.png");
        imlGridMenu.Images.SetKeyName(2, "page_edit.png");
        imlGridMenu.Images.SetKeyName(3, "page_delete.png");
        imlGridMenu.Images.SetKeyName(4, "printer.png");
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Int1 = 0;
        label9.Location = new System.Drawing.Point(12, 8);
        label9.Name = "label9";
        label9.pText1 = "";
        label9.pText2 = "";
        label9.pText3 = "";
        label9.Size = new System.Drawing.Size(77, 19);
        label9.TabIndex = 7;
        label9.Text = "pg_name";
        label9.UseCompatibleTextRendering = true;
        // 
        // pName
        // 
        pName.BackColor = System.Drawing.Color.White;
        pName.DefaultValue = double.NaN;
        pName.Font = new System.Drawing.Font("Tahoma", 9F);
        pName.Location = new System.Drawing.Point(12, 30);
        pName.MaxLength = 255;
        pName.Name = "pName";
        pName.pColor = System.Drawing.Color.White;
        pName.pFont = new System.Drawing.Font("Tahoma", 9F);
        pName.pNegativeColor = System.Drawing.Color.MistyRose;
        pName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
        pName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
        pName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
        pName.pText1 = "";
        pName.pText2 = "";
        pName.pText3 = "";
        pName.pType = TEditType.etText;
        pName.Size = new System.Drawing.Size(358, 22);
        pName.TabIndex = 0;
        pName.Value = "";
        // 
        // pCodLabel1
        // 
        pCodLabel1.AutoSize = true;
        pCodLabel1.Int1 = 0;
        pCodLabel1.Location = new System.Drawing.Point(231, 82);
        pCodLabel1.Name = "pCodLabel1";
        pCodLabel1.pText1 = "";
        pCodLabel1.pText2 = "";
        pCodLabel1.pText3 = "";
        pCodLabel1.Size = new System.Drawing.Size(17, 19);
        pCodLabel1.TabIndex = 11;
        pCodLabel1.Text = "%";
        pCodLabel1.UseCompatibleTextRendering = true;
        // 
        // pCodLabel3
        // 
        pCodLabel3.AutoSize = true;
        pCodLabel3.Int1 = 0;
        pCodLabel3.Location = new System.Drawing.Point(143, 59);
        pCodLabel3.Name = "pCodLabel3";
        pCodLabel3.pText1 = "";
        pCodLabel3.pText2 = "";
        pCodLabel3.pText3 = "";
        pCodLabel3.Size = new System.Drawing.Size(50, 19);
        pCodLabel3.TabIndex = 10;
        pCodLabel3.Text = "$ Profit";
        pCodLabel3.UseCompatibleTextRendering = true;
        // 
        // pDollarPrice
        // 
        pDollarRateDisc.BackColor = System.Drawing.Color.White;
        pDollarRateDisc.DefaultValue = double.NaN;
        pDollarRateDisc.Font = new System.Drawing.Font("Tahoma", 9F);
        pDollarRateDisc.Location = new System.Drawing.Point(143, 79);
        pDollarRateDisc.MaxLength = 255;
        pDollarRateDisc.Name = "pDollarPrice";
        pDollarRateDisc.pAllowNegative = false;
        pDollarRateDisc.pColor = System.Drawing.Color.White;
        pDollarRateDisc.pFont = new System.Drawing.Font("Tahoma", 9F);
        pDollarRateDisc.pNegativeColor = System.Drawing.Color.MistyRose;
        pDollarRateDisc.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
        pDollarRateDisc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
        pDollarRateDisc.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
        pDollarRateDisc.pText1 = "";
        pDollarRateDisc.pText2 = "";
        pDollarRateDisc.pText3 = "";
        pDollarRateDisc.pType = TEditType.etFloat;
        pDollarRateDisc.Size = new System.Drawing.Size(82, 22);
        pDollarRateDisc.TabIndex = 2;
        pDollarRateDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        pDollarRateDisc.Value = null;
        // 
        // pCodLabel2
        // 
        pCodLabel2.AutoSize = true;
        pCodLabel2.Int1 = 0;
        pCodLabel2.Location = new System.Drawing.Point(100, 82);
        pCodLabel2.Name = "pCodLabel2";
        pCodLabel2.pText1 = "";
        pCodLabel2.pText2 = "";
        pCodLabel2.pText3 = "";
        pCodLabel2.Size = new System.Drawing.Size(17, 19);
        pCodLabel2.TabIndex = 14;
        pCodLabel2.Text = "%";
        pCodLabel2.UseCompatibleTextRendering = true;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Int1 = 0;
        label3.Location = new System.Drawing.Point(12, 59);
        label3.Name = "label3";
        label3.pText1 = "";
        label3.pText2 = "";
        label3.pText3 = "";
        label3.Size = new System.Drawing.Size(103, 19);
        label3.TabIndex = 13;
        label3.Text = "tz_discountRate_km";
        label3.UseCompatibleTextRendering = true;
        // 
        // pMileRate
        // 
        pMileRateDisc.BackColor = System.Drawing.Color.White;
        pMileRateDisc.DefaultValue = double.NaN;
        pMileRateDisc.Font = new System.Drawing.Font("Tahoma", 9F);
        pMileRateDisc.Location = new System.Drawing.Point(12, 79);
        pMileRateDisc.MaxLength = 255;
        pMileRateDisc.Name = "pMileRate";
        pMileRateDisc.pAllowNegative = false;
        pMileRateDisc.pColor = System.Drawing.Color.White;
        pMileRateDisc.pFont = new System.Drawing.Font("Tahoma", 9F);
        pMileRateDisc.pNegativeColor = System.Drawing.Color.MistyRose;
        pMileRateDisc.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
        pMileRateDisc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
        pMileRateDisc.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
        pMileRateDisc.pText1 = "";
        pMileRateDisc.pText2 = "";
        pMileRateDisc.pText3 = "";
        pMileRateDisc.pType = TEditType.etFloat;
        pMileRateDisc.Size = new System.Drawing.Size(82, 22);
        pMileRateDisc.TabIndex = 1;
        pMileRateDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        pMileRateDisc.Value = null;
        // 
        // dlgPartnerGroup
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(375, 142);
        ControlBox = true;
        Controls.Add(pCodLabel2);
        Controls.Add(label3);
        Controls.Add(pMileRateDisc);
        Controls.Add(pCodLabel1);
        Controls.Add(pCodLabel3);
        Controls.Add(pDollarRateDisc);
        Controls.Add(label9);
        Controls.Add(pName);
        Name = "dlgPartnerGroup";
        Text = "pt:Групи партньрори";
        Load += new System.EventHandler(dlgDepartment_Load);
        Controls.SetChildIndex(pPanel1, 0);
        Controls.SetChildIndex(pName, 0);
        Controls.SetChildIndex(label9, 0);
        Controls.SetChildIndex(pDollarRateDisc, 0);
        Controls.SetChildIndex(pCodLabel3, 0);
        Controls.SetChildIndex(pCodLabel1, 0);
        Controls.SetChildIndex(pMileRateDisc, 0);
        Controls.SetChildIndex(label3, 0);
        Controls.SetChildIndex(pCodLabel2, 0);
        pPanel1.ResumeLayout(false);
        pPanel3.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
}
