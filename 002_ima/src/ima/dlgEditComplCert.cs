/*
 * A dialog that edits one CCH row (text, date, minutes, cost) or inserts a new one. Calling Setup
 * with an id loads that row into the controls, and a recID of -1 means insert. On OK it checks
 * that the text is filled in, then runs an UPDATE or INSERT inside a transaction. After an insert,
 * recID holds the new key. The Load handler sets the title from recID and copyID.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using Utils;
using Utils.Definitions;
using FastReport;
using FastReport.Data;
using DatabaseUtils;
using Repository;
using pComponents;
using System.Linq;

namespace ima
{
	public class dlgEditComplCert : dlgBase
	{
		private System.ComponentModel.IContainer components = null;
        private pLabel lZOTDcislo;
        private pTextBox tZOTDcislo;
        private pLabel lPopis;
        private pTextBox tPocetJednotek;
        private pSpecialDateTimePicker tDatumProvedeni;
        private pLabel lDatumProvedeni;
        private pLabel lPocetJednotek;
        private pTextBox tCena;
        private pLabel lCena;
        /// <summary>
        /// The value -1 marks a new record. Setup sets it to an existing id, and btnOK_Click
        /// replaces -1 with the inserted key.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Only the insert statement reads this, to pick the CARDS row whose TXDS_ID the new row's
        /// TXDS_ID value is derived from.
        /// </summary>
        public int CCHID = -1;

		public dlgEditComplCert()
		{
			InitializeComponent();
		}

		private void dlgEditComplCert_Load(object sender, EventArgs e)
		{
            SetTitle(recID, copyID);
			tDatumProvedeni.Focus();
		}

		/// <summary>
		/// Returns 0 after loading the row, or when id is -1 and nothing is loaded. Returns -1 when
		/// the query reports a nonzero result or anything throws, for example no matching row at
		/// Rows[0]. The exception path rolls back and logs.
		/// </summary>
		public int Setup(int id)
		{
			try
			{
				recID = id;
			 	if (recID != -1)
				{
					TDataSetStruct res;
					
					res = new TDataSetStruct();
					res = DatabaseUtils.DBUtils.GetDataSet("select * from CCH where id_CHCINNOST="+recID.ToString(),DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
					
					if (res.BasePackage.Result != 0) return -1;
										
					DataRow row = res.dataSet.Tables[0].Rows[0];

					FillControlsByDataSet(row);
				}

                return 0;                
            }
			catch  (Exception e)
			{
				DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Chyba pri ulozeni dat : " + e.Message);
    			return -1;
    		}
		}
				
		private void FillControlsByDataSet(DataRow oneRow)
		{
            tZOTDcislo.Text = oneRow["TEXT"].ToString();
            // A NULL DATE_START leaves the picker at the -1 it gets in InitializeComponent.
            if (oneRow["DATE_START"] != DBNull.Value) tDatumProvedeni.Value = Convert.ToInt32(oneRow["DATE_START"]);
            tPocetJednotek.Text = Functions.MakeDouble(oneRow["MINUTES"]);
            tCena.Text = Functions.MakeDouble(oneRow["COST_SITE"]);
        }

		private void btnOK_Click(object sender, System.EventArgs e)
		{
            
            // Text that is empty or only whitespace blocks the save and returns focus to the
            // field, so the dialog stays open.
            if (tZOTDcislo.Text.Trim() == "")
            {
                DialogResult DRMess=gf.pMessage("Je nutno zadat cislo ZOTD!",MessageBoxButtons.OK,MessageBoxIcon.Warning,"");
                tZOTDcislo.Focus();
                return;
            }

            DbCommand cmd = null;

            if (recID != -1)
            {
                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = "update CCH SET TEXT=@sCislo,DATE_START=@dDatum,MINUTES=@cPocetJednotek,COST_SITE=@cCena where id_CHCINNOST=" + recID.ToString();
            }
            else
            {
                cmd = DatabaseUtils.DBUtils.CommandInsert();
                // TXDS_ID is the largest DATE_START among CCH rows whose TEXT is a CENIK name with
                // J_SKUPINA 8 and whose TXDS_ID belongs to card CCHID, plus 0.00001. For example,
                // 40000.5 becomes 40000.50001. TX_DATE is the current user's LOGIN_DATE, and
                // TIME_EMPL starts at 0.
                cmd.CommandText = "insert into CCH(TXDS_ID,TX_DATE,TEXT,DATE_START,MINUTES, COST_SITE, TIME_EMPL) "
                    + "values((select max(DATE_START)+0.00001 from CCH where TEXT in (select NAZEV FROM CENIK where J_SKUPINA=8) and TXDS_ID in(select TXDS_ID from CARDS where ID=@CCHID)),(select LOGIN_DATE FROM ADMIN_LOGIN where USER_ID=@userid),@sCislo,@dDatum,@cPocetJednotek,@cCena,0)";
            }
            
            // Parameters are added by name for both statements; CCHID and userid are only referenced
            // by the insert.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("sCislo", tZOTDcislo.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("dDatum", tDatumProvedeni.Value));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("cPocetJednotek", tPocetJednotek.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("cCena", tCena.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("CCHID", CCHID));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("userid", GV.gv.UserData.ID));

            try
            {
                TTransactionStruct tres = DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = (System.Data.Common.DbTransaction)DatabaseUtils.DBUtils.dbTransaction;

                int ar = cmd.ExecuteNonQuery();
                // The new key is read after the insert runs and before the commit.
                if (recID == -1) recID = DatabaseUtils.DBUtils.ReturnPK("CCH", "id_CHCINNOST");
                TBaseStruct tres2 = DatabaseUtils.DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                TBaseStruct tres2 = DatabaseUtils.DBUtils.Rollback();
                // On a duplicate-key error the change is rolled back and the dialog stays open
                // with focus on the text field.
                if (Functions.IsDuplicate(ex.Message))
                {
                    tZOTDcislo.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("Neprovedeno ulozeni do databaze : " + ex.Message);
            }
            
            // Reached after a commit and also after a logged failure that was not a duplicate.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Sets up the layout. The date picker has TabIndex 0 and gets focus on load, and only the
        /// text field is multiline.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEditComplCert));
            this.lZOTDcislo = new pComponents.pLabel();
            this.tZOTDcislo = new pComponents.pTextBox();
            this.lPopis = new pComponents.pLabel();
            this.tPocetJednotek = new pComponents.pTextBox();
            this.tDatumProvedeni = new pComponents.pSpecialDateTimePicker();
            this.lDatumProvedeni = new pComponents.pLabel();
            this.lPocetJednotek = new pComponents.pLabel();
            this.tCena = new pComponents.pTextBox();
            this.lCena = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 301);
            this.pPanel1.Size = new System.Drawing.Size(595, 36);
            this.pPanel1.TabIndex = 4;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(395, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // lZOTDcislo
            // 
            this.lZOTDcislo.Int1 = ((int)(0));
            this.lZOTDcislo.Location = new System.Drawing.Point(13, 62);
            this.lZOTDcislo.Name = "lZOTDcislo";
            this.lZOTDcislo.pText1 = "";
            this.lZOTDcislo.pText2 = "";
            this.lZOTDcislo.pText3 = "";
            this.lZOTDcislo.Size = new System.Drawing.Size(180, 15);
            this.lZOTDcislo.TabIndex = 18;
            this.lZOTDcislo.Text = "Číslo ZOTD";
            this.lZOTDcislo.UseCompatibleTextRendering = true;
            // 
            // tZOTDcislo
            // 
            this.tZOTDcislo.BackColor = System.Drawing.Color.White;
            this.tZOTDcislo.DefaultValue = ((double)(double.NaN));
            this.tZOTDcislo.Font = new System.Drawing.Font("Arial", 9F);
            this.tZOTDcislo.Location = new System.Drawing.Point(13, 80);
            this.tZOTDcislo.MaxLength = 255;
            this.tZOTDcislo.Multiline = true;
            this.tZOTDcislo.Name = "tZOTDcislo";
            this.tZOTDcislo.pColor = System.Drawing.Color.White;
            this.tZOTDcislo.pFont = new System.Drawing.Font("Arial", 9F);
            this.tZOTDcislo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tZOTDcislo.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tZOTDcislo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tZOTDcislo.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tZOTDcislo.pText1 = "";
            this.tZOTDcislo.pText2 = "";
            this.tZOTDcislo.pText3 = "";
            this.tZOTDcislo.pType = TEditType.etText;
            this.tZOTDcislo.Size = new System.Drawing.Size(570, 216);
            this.tZOTDcislo.TabIndex = 3;
            this.tZOTDcislo.Value = "";
            // 
            // lPopis
            // 
            this.lPopis.Int1 = ((int)(0));
            this.lPopis.Location = new System.Drawing.Point(153, 9);
            this.lPopis.Name = "lPopis";
            this.lPopis.pText1 = "";
            this.lPopis.pText2 = "";
            this.lPopis.pText3 = "";
            this.lPopis.Size = new System.Drawing.Size(88, 15);
            this.lPopis.TabIndex = 19;
            this.lPopis.Text = "Počet jednotek";
            this.lPopis.UseCompatibleTextRendering = true;
            // 
            // tPocetJednotek
            // 
            this.tPocetJednotek.BackColor = System.Drawing.Color.White;
            this.tPocetJednotek.DefaultValue = ((double)(double.NaN));
            this.tPocetJednotek.Font = new System.Drawing.Font("Arial", 9F);
            this.tPocetJednotek.Location = new System.Drawing.Point(153, 27);
            this.tPocetJednotek.MaxLength = 255;
            this.tPocetJednotek.Name = "tPocetJednotek";
            this.tPocetJednotek.pColor = System.Drawing.Color.White;
            this.tPocetJednotek.pFont = new System.Drawing.Font("Arial", 9F);
            this.tPocetJednotek.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tPocetJednotek.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tPocetJednotek.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tPocetJednotek.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tPocetJednotek.pText1 = "";
            this.tPocetJednotek.pText2 = "";
            this.tPocetJednotek.pText3 = "";
            this.tPocetJednotek.pType = TEditType.etFloat;
            this.tPocetJednotek.Size = new System.Drawing.Size(88, 22);
            this.tPocetJednotek.TabIndex = 1;
            this.tPocetJednotek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tPocetJednotek.Value = null;
            // 
            // tDatumProvedeni
            // 
            this.tDatumProvedeni.EditorBackColor = System.Drawing.SystemColors.Window;
            this.tDatumProvedeni.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.tDatumProvedeni.Location = new System.Drawing.Point(13, 27);
            this.tDatumProvedeni.Name = "tDatumProvedeni";
            this.tDatumProvedeni.Size = new System.Drawing.Size(114, 22);
            this.tDatumProvedeni.TabIndex = 0;
            this.tDatumProvedeni.UseShortTimeFormat = false;
            this.tDatumProvedeni.Value = -1;
            // 
            // lDatumProvedeni
            // 
            this.lDatumProvedeni.Int1 = ((int)(0));
            this.lDatumProvedeni.Location = new System.Drawing.Point(12, 9);
            this.lDatumProvedeni.Name = "lDatumProvedeni";
            this.lDatumProvedeni.pText1 = "";
            this.lDatumProvedeni.pText2 = "";
            this.lDatumProvedeni.pText3 = "";
            this.lDatumProvedeni.Size = new System.Drawing.Size(88, 15);
            this.lDatumProvedeni.TabIndex = 19;
            this.lDatumProvedeni.Text = "Datum provedení";
            this.lDatumProvedeni.UseCompatibleTextRendering = true;
            // 
            // lPocetJednotek
            // 
            this.lPocetJednotek.Int1 = ((int)(0));
            this.lPocetJednotek.Location = new System.Drawing.Point(266, 9);
            this.lPocetJednotek.Name = "lPocetJednotek";
            this.lPocetJednotek.pText1 = "";
            this.lPocetJednotek.pText2 = "";
            this.lPocetJednotek.pText3 = "";
            this.lPocetJednotek.Size = new System.Drawing.Size(88, 15);
            this.lPocetJednotek.TabIndex = 21;
            this.lPocetJednotek.Text = "Cena";
            this.lPocetJednotek.UseCompatibleTextRendering = true;
            // 
            // tCena
            // 
            this.tCena.BackColor = System.Drawing.Color.White;
            this.tCena.DefaultValue = ((double)(double.NaN));
            this.tCena.Font = new System.Drawing.Font("Arial", 9F);
            this.tCena.Location = new System.Drawing.Point(266, 27);
            this.tCena.MaxLength = 255;
            this.tCena.Name = "tCena";
            this.tCena.pColor = System.Drawing.Color.White;
            this.tCena.pFont = new System.Drawing.Font("Arial", 9F);
            this.tCena.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tCena.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tCena.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tCena.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tCena.pText1 = "";
            this.tCena.pText2 = "";
            this.tCena.pText3 = "";
            this.tCena.pType = TEditType.etFloat;
            this.tCena.Size = new System.Drawing.Size(132, 22);
            this.tCena.TabIndex = 2;
            this.tCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tCena.Value = null;
            // 
            // lCena
            // 
            this.lCena.Int1 = ((int)(0));
            this.lCena.Location = new System.Drawing.Point(404, 30);
            this.lCena.Name = "lCena";
            this.lCena.pText1 = "";
            this.lCena.pText2 = "";
            this.lCena.pText3 = "";
            this.lCena.Size = new System.Drawing.Size(88, 15);
            this.lCena.TabIndex = 22;
            this.lCena.Text = "Kč";
            this.lCena.UseCompatibleTextRendering = true;
            // 
            // dlgEditComplCert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 337);
            this.ControlBox = true;
            this.Controls.Add(this.lCena);
            this.Controls.Add(this.lPocetJednotek);
            this.Controls.Add(this.tCena);
            this.Controls.Add(this.tDatumProvedeni);
            this.Controls.Add(this.lZOTDcislo);
            this.Controls.Add(this.tZOTDcislo);
            this.Controls.Add(this.lDatumProvedeni);
            this.Controls.Add(this.lPopis);
            this.Controls.Add(this.tPocetJednotek);
            this.Name = "dlgEditComplCert";
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgEditComplCert_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tPocetJednotek, 0);
            this.Controls.SetChildIndex(this.lPopis, 0);
            this.Controls.SetChildIndex(this.lDatumProvedeni, 0);
            this.Controls.SetChildIndex(this.tZOTDcislo, 0);
            this.Controls.SetChildIndex(this.lZOTDcislo, 0);
            this.Controls.SetChildIndex(this.tDatumProvedeni, 0);
            this.Controls.SetChildIndex(this.tCena, 0);
            this.Controls.SetChildIndex(this.lPocetJednotek, 0);
            this.Controls.SetChildIndex(this.lCena, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
