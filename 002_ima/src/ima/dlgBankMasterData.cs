/*
 * A dialog for creating or editing one row of bank_master_data, made of a bank code and a bank
 * name. Callers run Setup before showing it: Setup checks the insert right and, for an existing
 * id, loads that row into the two text boxes. On OK, btnOK_Click validates the fields and the
 * code's uniqueness, then runs an update or an insert inside a transaction. It closes with
 * DialogResult.OK after that save path completes. The shared recID field, where -1 means a new
 * record, selects the title, the load, the duplicate check and which statement is run.
 */
using DatabaseUtils;
using pComponents;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgBankMasterData : Repository.dlgBase
    {
        pComponents.pLabel pLabel4;
        pComponents.pTextBox peNazivBanke;
        pComponents.pLabel pLabel1;
        pComponents.pTextBox peSifraBanke;

        /// <summary>
        /// Key of the edited row, or -1 for a new one. After a successful insert it holds the key
        /// read back from the database.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgBankMasterData()
        {
            InitializeComponent();
        }

        private void dlgBankMasterData_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            peSifraBanke.Focus();  
        }

        /// <summary>
        /// Returns -3 when the user lacks the insert right, which is checked even when editing, and
        /// -1 when the query fails or throws. Otherwise it returns 0, with the fields filled when
        /// id is not -1.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                bool right = Functions.GetRightValue("bank_master_data", Functions.RightValues.CanInsert);
                if (!right)
                {
                    gf.pMessage("Nemate prava za dodavanje novog kontakta !",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                if (recID == -1)
                    return 0;

                // The id is concatenated into the SQL. If no row matches, Rows[0] throws, the
                // catch logs it and Setup returns -1.
                TDataSetStruct dbResult = DBUtils.GetDataSet("select * from bank_master_data s where s.id=" + recID, DBUtils.CustomCommandTimeOut_Lock);

                if (dbResult.BasePackage.Result != 0)
                    return -1;

                //--Ok, now fill the data 
                DataRow dr = dbResult.dataSet.Tables[0].Rows[0];
                FillData(dr);
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgContact.Setup : " + ex.Message); return -1;
            }
        }

        private void FillData(DataRow dr)
        {
            peSifraBanke.Text = dr["ce_banka_sifra"].ToString();
            peNazivBanke.Text = dr["ce_banka_naziv"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // Checks run in order (name, code, duplicate code). The first failure focuses its
            // field and leaves the dialog open without saving.
            if (peNazivBanke.Text.Trim() == "")
            {
                gf.pMessage(
                     "Zadajte naziv banke !",
                     MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                peNazivBanke.Focus();
            }
            else if (peSifraBanke.Text.Trim() == "")
            {
                gf.pMessage(
                    "Zadajte sifru banke !",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                peSifraBanke.Focus();
            }
            else if (Functions.CheckDuplicateRecords("bank_master_data", "id", "ce_banka_sifra", peSifraBanke.Text, false, recID, "", true)) // postavlja i forcusira ukoliko vecp postoji 
            {
                peSifraBanke.Focus();
            }
            else
            {

                DbCommand command = null;
                if (recID != -1)//ispravka postojeceg - update 
                {
                    command = DBUtils.CommandUpdate();
                    command.CommandText = "update bank_master_data set ce_banka_sifra=@1,ce_banka_naziv=@2 where id=" + recID;
                }
                else // unos novog - insert 
                {
                    command = DBUtils.CommandInsert();
                    // The not-exists guard makes the insert affect zero rows, without raising an
                    // error, when the code already exists at execution time.
                    command.CommandText = "insert into bank_master_data(ce_banka_sifra,ce_banka_naziv) select  @1,@2 where not exists(select 1 from bank_master_data where ce_banka_sifra=@1)";
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("pnTrenutniKorisnikID", GV.gv.UserData.ID));
                }

                // Added after the branch so both statements share @1 (code) and @2 (name). The
                // update's id is part of the command text instead.
                command.Parameters.Add(DBUtils.GetDBParamString("@1", peSifraBanke.Text));
                command.Parameters.Add(DBUtils.GetDBParamString("@2", peNazivBanke.Text));

                //--sve proslo ok, potvrdili smo i zatvaramo proozr
                int prevRecID = recID;
                try
                {
                    TTransactionStruct pT = DBUtils.BeginTransaction();
                    command.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    int pnRes = command.ExecuteNonQuery();
                    // Read before Commit, inside the same transaction as the insert.
                    if (recID == -1)
                        recID = DBUtils.ReturnPK("bank_master_data", "id");
                    TBaseStruct pB = DBUtils.Commit();
                }
                catch (Exception pEx)
                {
                    // A failed save is rolled back, logged and reported, and the dialog stays open.
                    TBaseStruct pR = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("dlgContact - SaveChanges : " + pEx.Message);
                    // Restores -1 for a failed new record, so a retry inserts again instead of
                    // updating a key that was never committed.
                    recID = prevRecID;
                    gf.pMessage("Greška prilikom snimanja podataka !",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    return;
                }

                // Reached only when execution and commit threw nothing. Setting it closes the
                // modal dialog.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base dialog's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBankMasterData));
            this.pLabel4 = new pComponents.pLabel();
            this.peSifraBanke = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.peNazivBanke = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 68);
            this.pPanel1.Size = new System.Drawing.Size(596, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(396, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "i_newgrid_add");
            this.imlGridMenu.Images.SetKeyName(1, "i_newgrid_dodaj");
            this.imlGridMenu.Images.SetKeyName(2, "grid_copy");
            this.imlGridMenu.Images.SetKeyName(3, "i_newgrid_ispravi");
            this.imlGridMenu.Images.SetKeyName(4, "i_newgrid_obrisi");
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 6);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(101, 18);
            this.pLabel4.TabIndex = 3;
            this.pLabel4.Text = "Šifra banke";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // peSifraBanke
            // 
            this.peSifraBanke.BackColor = System.Drawing.Color.White;
            this.peSifraBanke.DefaultValue = double.NaN;
            this.peSifraBanke.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.peSifraBanke.Location = new System.Drawing.Point(12, 27);
            this.peSifraBanke.MaxLength = 50;
            this.peSifraBanke.Name = "peSifraBanke";
            this.peSifraBanke.pColor = System.Drawing.Color.White;
            this.peSifraBanke.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.peSifraBanke.pNegativeColor = System.Drawing.Color.MistyRose;
            this.peSifraBanke.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.peSifraBanke.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.peSifraBanke.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.peSifraBanke.pText1 = "";
            this.peSifraBanke.pText2 = "";
            this.peSifraBanke.pText3 = "";
            this.peSifraBanke.pType = TEditType.etText;
            this.peSifraBanke.Size = new System.Drawing.Size(101, 22);
            this.peSifraBanke.TabIndex = 4;
            this.peSifraBanke.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(119, 6);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(292, 18);
            this.pLabel1.TabIndex = 5;
            this.pLabel1.Text = "Naziv banke";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // peNazivBanke
            // 
            this.peNazivBanke.BackColor = System.Drawing.Color.White;
            this.peNazivBanke.DefaultValue = double.NaN;
            this.peNazivBanke.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.peNazivBanke.Location = new System.Drawing.Point(119, 27);
            this.peNazivBanke.MaxLength = 50;
            this.peNazivBanke.Name = "peNazivBanke";
            this.peNazivBanke.pColor = System.Drawing.Color.White;
            this.peNazivBanke.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.peNazivBanke.pNegativeColor = System.Drawing.Color.MistyRose;
            this.peNazivBanke.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.peNazivBanke.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.peNazivBanke.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.peNazivBanke.pText1 = "";
            this.peNazivBanke.pText2 = "";
            this.peNazivBanke.pText3 = "";
            this.peNazivBanke.pType = TEditType.etText;
            this.peNazivBanke.Size = new System.Drawing.Size(465, 22);
            this.peNazivBanke.TabIndex = 6;
            this.peNazivBanke.Value = "";
            // 
            // dlgBankMasterData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 104);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.peNazivBanke);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.peSifraBanke);
            this.Name = "dlgBankMasterData";
            this.Text = "BANKA";
            this.Load += new System.EventHandler(this.dlgBankMasterData_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.peSifraBanke, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.peNazivBanke, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
