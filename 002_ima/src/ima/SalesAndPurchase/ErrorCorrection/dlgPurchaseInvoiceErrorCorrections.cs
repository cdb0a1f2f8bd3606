/*
 * A correction dialog for one purchase invoice, identified by PH_ID, that the caller sets before
 * either button is used. The activate button reads the header only while it is inactive, then
 * reactivates the header, its rows and the linked production lot in one transaction, rolling back
 * if a lot update fails. The delete button removes the invoice's header, rows, transactions and
 * production records in one transaction, rolling back and showing the error on any exception.
 * ProdFunc joins whichever transaction is open, so it runs only between BeginTransaction and
 * Commit or Rollback.
 */
using DatabaseUtils;
using pCommon;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima.SalesAndPurchase.ErrorCorrection
{
    public class dlgPurchaseInvoiceErrorCorrections : Repository.dlgBase
    {
        /// <summary>
        /// Both click handlers read this key at click time and put it into their SQL.
        /// </summary>
        public int PH_ID;
        private pComponents.pLabel pLabel1;
        private IContainer components = null;
        private pComponents.pButton btnProdActivate;
        private pComponents.pButton btnDelete;

        public dlgPurchaseInvoiceErrorCorrections()
        {
          this.InitializeComponent();
        }

        private static class ProdFunc
        {
          /// <summary>
          /// Reactivates the production lot of an invoice header (in the open transaction), with
          /// the header's production date; false when the update fails.
          /// </summary>
          public static bool ProductActivate(DataRow header, int productionLotID, object productionDate)
          {
            try
            {
              MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandUpdate();
              cmd.CommandText = "UPDATE TIMAPRODUCTION SET ACTIVE = 1, PRODUCTIONDATE = @PRODUCTIONDATE WHERE PP_ID = @PP_ID AND PH_ID = @PH_ID";
              cmd.Parameters.Add(DBUtils.GetDBParamDateTime("@PRODUCTIONDATE", productionDate));
              cmd.Parameters.Add(DBUtils.GetDBParamInt32("@PP_ID", productionLotID));
              cmd.Parameters.Add(DBUtils.GetDBParamInt32("@PH_ID", header["PH_ID"]));
              // Binding to the open transaction makes the lot update commit or roll back together
              // with the header and row updates made by the caller.
              cmd.Transaction = DBUtils.dbTransaction;
              cmd.ExecuteNonQuery();
              return true;
            }
            catch (Exception ex)
            {
              // The error is logged and turned into false, so the caller decides to roll back.
              FileUtils.WriteInLogIMA("ProductActivate: " + ex.Message);
              return false;
            }
          }
        }

        private void btnProdActivate_Click(object sender, EventArgs e)
        {
          // The select runs before the transaction and matches only while the header's ACTIVE is
          // null or 0. If the header is already active, no rows come back, so only the two updates
          // run and no lot is touched.
          TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM TIMAPURCHASEHEADER WHERE IFNULL(ACTIVE,0) =0 AND PH_ID=" + PH_ID);           
          TTransactionStruct ts = DBUtils.BeginTransaction();
          DBUtils.RunOneSQLwException("UPDATE TIMAPURCHASEHEADER SET ACTIVE=1 WHERE PH_ID=" + PH_ID, false);
          DBUtils.RunOneSQLwException("UPDATE TIMAPURCHASEROW SET ACTIVE=1 WHERE PH_ID=" + PH_ID, false);
          // A null PP_ID becomes 0 through GetObjValInt. The first failing lot update rolls back
          // everything and leaves the handler without a message.
          foreach (DataRow r in ds.dataSet.Tables[0].Rows)
          { if (!ProdFunc.ProductActivate(r, FinFunc.GetObjValInt(r["PP_ID"],0),r["PRODUCTIONDATE"])) { TBaseStruct bs1 = DBUtils.Rollback(); return; } }

          //commit
          TBaseStruct bs = DBUtils.Commit();
          // Shown only after a successful commit.
          DialogResult dr = gf.pMessage("1xXTT9031(XL1xX6Cd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
          try
          {
            // All four deletes share one transaction, so an exception from any of them undoes the
            // deletes already run.
            TTransactionStruct ts = DBUtils.BeginTransaction();
            DBUtils.RunOneSQLwException("DELETE FROM TIMAPURCHASEHEADER WHERE PH_ID=" + PH_ID, false);
            DBUtils.RunOneSQLwException("DELETE FROM TIMAPURCHASEROW WHERE PH_ID=" + PH_ID, false);
            DBUtils.RunOneSQLwException("DELETE FROM TIMATRANSACTIONS WHERE PH_ID=" + PH_ID, false);
            DBUtils.RunOneSQLwException("DELETE FROM TIMAPRODUCTION WHERE PH_ID=" + PH_ID        , false);
            TBaseStruct bs = DBUtils.Commit();

          }
          catch (Exception ex)
          {
            // The rollback comes before the message, so the user sees the error only after the
            // data is restored.
            TBaseStruct bs = DBUtils.Rollback();
            DialogResult dr = gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
          if( disposing && (components != null) )
          {
            components.Dispose();
          }
          base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPurchaseInvoiceErrorCorrections));
          this.pLabel1 = new pComponents.pLabel();
          this.btnProdActivate = new pComponents.pButton();
          this.btnDelete = new pComponents.pButton();
          this.pPanel1.SuspendLayout();
          this.pPanel3.SuspendLayout();
          this.SuspendLayout();
          // 
          // pPanel1
          // 
          this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
          this.pPanel1.Size = new System.Drawing.Size(812, 36);
          // 
          // btnOK
          // 
          this.btnOK.Visible = false;
          // 
          // pPanel3
          // 
          this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
          this.pPanel3.Location = new System.Drawing.Point(612, 1);
          // 
          // imlGridMenu
          // 
          this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
          this.imlGridMenu.Images.SetKeyName(0, "iconButton_Close_16x16-Gray.png");
          this.imlGridMenu.Images.SetKeyName(1, "iconButton_Approve_16x16-green.png");
          this.imlGridMenu.Images.SetKeyName(2, "iconButton_Save_16x16.png");
          this.imlGridMenu.Images.SetKeyName(3, "iconButton_Design.png");
          this.imlGridMenu.Images.SetKeyName(4, "iconButton_New_16x16.png");
          // 
          // pLabel1
          // 
          this.pLabel1.ForeColor = System.Drawing.Color.OrangeRed;
          this.pLabel1.Int1 = 0;
          this.pLabel1.Location = new System.Drawing.Point(12, 9);
          this.pLabel1.Name = "pLabel1";
          this.pLabel1.pText1 = "";
          this.pLabel1.pText2 = "";
          this.pLabel1.pText3 = "";
          this.pLabel1.Size = new System.Drawing.Size(788, 31);
          this.pLabel1.TabIndex = 1;
          this.pLabel1.Text = "Use the following options with caution.\r\nThese options should be used only by sys" +
    "tem administrators for correction purposes, after having spoken with the software" +
    " provider.";
          this.pLabel1.UseCompatibleTextRendering = true;
          // 
          // btnProdActivate
          // 
          this.btnProdActivate.Enabled = false;
          this.btnProdActivate.Location = new System.Drawing.Point(12, 55);
          this.btnProdActivate.Name = "btnProdActivate";
          this.btnProdActivate.Size = new System.Drawing.Size(726, 23);
          this.btnProdActivate.TabIndex = 2;
          this.btnProdActivate.Text = "Activate production lots based on invoice (reactivate production)";
          this.btnProdActivate.UseVisualStyleBackColor = true;
          this.btnProdActivate.Click += new System.EventHandler(this.btnProdActivate_Click);
          // 
          // btnDelete
          // 
          this.btnDelete.Location = new System.Drawing.Point(12, 84);
          this.btnDelete.Name = "btnDelete";
          this.btnDelete.Size = new System.Drawing.Size(726, 42);
          this.btnDelete.TabIndex = 3;
          this.btnDelete.Text = "Remove invoice completely (NOTE: Use this option only if the transactions have not" +
    " yet been recorded in bank or any other financial transfer).";
          this.btnDelete.UseVisualStyleBackColor = true;
          this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
          // 
          // dlgPurchaseInvoiceErrorCorrections
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(812, 483);
          this.ControlBox = true;
          this.Controls.Add(this.btnDelete);
          this.Controls.Add(this.btnProdActivate);
          this.Controls.Add(this.pLabel1);
          this.Name = "dlgPurchaseInvoiceErrorCorrections";
          this.Text = "Technical Corrections of Purchase Invoice";
          this.Controls.SetChildIndex(this.pPanel1, 0);
          this.Controls.SetChildIndex(this.pLabel1, 0);
          this.Controls.SetChildIndex(this.btnProdActivate, 0);
          this.Controls.SetChildIndex(this.btnDelete, 0);
          this.pPanel1.ResumeLayout(false);
          this.pPanel3.ResumeLayout(false);
          this.ResumeLayout(false);

        }
    }
}
