using System.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.Common;
using Utils;

namespace ima
{
    public class dlgLabelLeaf : Repository.dlgBase

    {
        // zmienne
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox pTextBoxName;
        private pComponents.pLabel pLabel_Description;
        private pComponents.pTextBox pTextBoxRodzaj;
        private pComponents.pCheckBox chkSticker;
        private pComponents.pCheckBox chkPrintable;


        // id - do rozrozniania nowy rekord/istniejacy
        public int recID = -1;

        // id sa wypelniane przy kopiowaniu rekordu
        public int copyID = -1;

        public dlgLabelLeaf()
        {
            InitializeComponent();
        }

        // setup dlg - przepisz dane z bazy
        public int Setup(int id)
        {
            try
            {
                recID = id;

                Definitions.TDataSetStruct s;
                DataRow r;

                // prawo wstawiania nowego?
                if (Functions.GetRightValue("SkLeafDefinitions", Functions.RightValues.CanInsert) == false) // dotyczy zmieniania definicji
                {
                    gf.pMessage("Nie posiadasz uprawnień do wykonania operacji. Rozwiązanie problemu: w zakładce 'Dostęp' uaktualnij uprawnienia dla Twojego loginu do tabel aplikacji wykorzystywanych przez to okno. Wykonanie tej operacji wymaga uprawnień administratora. Jeżeli należysz do grupy, poinformuj grupę o konieczności nadania praw. Prawa w ramach grupy dla ochrony integralności danych może nadać Administrator.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return -3;
                }

                // update
                if (recID != -1)
                {
                    s = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM SkLeafDefinitions WHERE ID = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (s.BasePackage.Result != 0) return -1;

                    r = s.dataSet.Tables[0].Rows[0];

                    // przepisz pola
                    SetupInterface(r);

                }

                return 0;
            }
            catch (System.Exception x)
            {
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Odczyt z [dbo].[SkLeafDefinitions]: " + x.Message);
                return -1;
            }
        }

        private void SetupInterface(DataRow r)
        {
            // podstawowe
            pTextBoxName.Text = r["name"].ToString();

            // opis
            pTextBoxRodzaj.Text = r["description"].ToString();

            // wybór
            chkSticker.Checked = (r["sticker_flag"].ToString() == GV.gv.TrueText);

            chkPrintable.Checked = (r["do_wydruku_flag"].ToString() == GV.gv.TrueText);
        }

        private void btnOK_Click(object sender, EventArgs e)

        {
            // zapisz
            if (pTextBoxName.Text.Trim() == "")
            {
                gf.pMessage("Bież niepoprawne wartości. To pole musi być wypełnione.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                pTextBoxName.Focus();
                return;

            }

            // sprawdz duplikaty
            if (Functions.CheckDuplicateRecords(
                "SkLeafDefinitions", // tabela
                "ID", // kolumna
                "name", // kolumna
                    pTextBoxName.Text,
                    false,
                    recID)) // rekord jest duplikatem, wyjdz
            {
                pTextBoxName.Focus();
                return;
            }


            // inicjalizuj dla update i insert
            DbCommand c = null;

            // update
            if (recID != -1)
            {

                // execute
                c = DatabaseUtils.DBUtils.CommandUpdate();
                c.CommandText = "UPDATE SkLeafDefinitions SET " +
                    "name = @name," + // 1
                    "description = @description, " +

                    "sticker_flag = @sticker_flag," +
                    "do_wydruku_flag = @do_wydruku_flag" +

                    " WHERE ID = " + recID.ToString();
            }
            else
            {
                // execute
                c = DatabaseUtils.DBUtils.CommandInsert();
                c.CommandText = "INSERT INTO SkLeafDefinitions " +
                    "(name, sticker_flag, description, do_wydruku_flag) VALUES " +

                    "(@name," + // 1

                    "@sticker_flag," + // 12
                    "@description," + // 12

                    "@do_wydruku_flag" +
                    ")";
            }

            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@name", pTextBoxName.Text));

            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@description", pTextBoxRodzaj.Text));


            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@sticker_flag", chkSticker.Checked));

            c.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("@do_wydruku_flag", chkPrintable.Checked));

            // data
            try
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                c.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                int r = c.ExecuteNonQuery();

                if (recID == -1) recID = DatabaseUtils.DBUtils.ReturnPK("SkLeafDefinitions", "ID");

                var x = DatabaseUtils.DBUtils.Commit();

                DelRecOnExit = false;
            }

            catch (System.Exception x)
            {
                DatabaseUtils.DBUtils.Rollback();

                // check for duplicate
                if (Functions.IsDuplicate(x.Message) == true)

                {
                    pTextBoxName.Focus();
                    return;
                }

                FileUtils.WriteInLogIMA("Zapisywanie w [dbo].[SkLeafDefinitions]: " + x.Message);
            }

            DialogResult = DialogResult.OK;

        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLabelLeaf));
            this.pLabel1 = new pComponents.pLabel();
            this.pTextBoxName = new pComponents.pTextBox();
            this.pLabel_Description = new pComponents.pLabel();
            this.pTextBoxRodzaj = new pComponents.pTextBox();
            this.chkSticker = new pComponents.pCheckBox();
            this.chkPrintable = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 370);
            this.pPanel1.Size = new System.Drawing.Size(669, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(459, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Layout_Scheme16x16.gif");
            this.imlGridMenu.Images.SetKeyName(1, "calc100.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Delete_16.gif");
            this.imlGridMenu.Images.SetKeyName(3, "bullet_triangle_grey.gif");
            this.imlGridMenu.Images.SetKeyName(4, "xenon.ico");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(180, 15);
            this.pLabel1.TabIndex = 7;
            this.pLabel1.Text = "Nazwa";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pTextBoxName
            // 
            this.pTextBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pTextBoxName.BackColor = System.Drawing.Color.White;
            this.pTextBoxName.DefaultValue = double.NaN;
            this.pTextBoxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxName.Location = new System.Drawing.Point(12, 27);
            this.pTextBoxName.MaxLength = 255;
            this.pTextBoxName.Name = "pTextBoxName";
            this.pTextBoxName.pColor = System.Drawing.Color.White;
            this.pTextBoxName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBoxName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBoxName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxName.pText1 = "";
            this.pTextBoxName.pText2 = "";
            this.pTextBoxName.pText3 = "";
            this.pTextBoxName.pType = TEditType.etText;
            this.pTextBoxName.Size = new System.Drawing.Size(647, 22);
            this.pTextBoxName.TabIndex = 0;
            this.pTextBoxName.Value = "";
            // 
            // pLabel_Description
            // 
            this.pLabel_Description.Int1 = 0;
            this.pLabel_Description.Location = new System.Drawing.Point(12, 97);
            this.pLabel_Description.Name = "pLabel_Description";
            this.pLabel_Description.pText1 = "";
            this.pLabel_Description.pText2 = "";
            this.pLabel_Description.pText3 = "";
            this.pLabel_Description.Size = new System.Drawing.Size(180, 15);
            this.pLabel_Description.TabIndex = 7;
            this.pLabel_Description.Text = "Opis";
            this.pLabel_Description.UseCompatibleTextRendering = true;
            // 
            // pTextBoxRodzaj
            // 
            this.pTextBoxRodzaj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pTextBoxRodzaj.BackColor = System.Drawing.Color.White;
            this.pTextBoxRodzaj.DefaultValue = double.NaN;
            this.pTextBoxRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxRodzaj.Location = new System.Drawing.Point(12, 115);
            this.pTextBoxRodzaj.Multiline = true;
            this.pTextBoxRodzaj.Name = "pTextBoxRodzaj";
            this.pTextBoxRodzaj.pColor = System.Drawing.Color.White;
            this.pTextBoxRodzaj.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxRodzaj.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBoxRodzaj.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxRodzaj.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBoxRodzaj.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxRodzaj.pText1 = "";
            this.pTextBoxRodzaj.pText2 = "";
            this.pTextBoxRodzaj.pText3 = "";
            this.pTextBoxRodzaj.pType = TEditType.etText;
            this.pTextBoxRodzaj.Size = new System.Drawing.Size(647, 245);
            this.pTextBoxRodzaj.TabIndex = 4;
            this.pTextBoxRodzaj.Value = "";
            // 
            // chkSticker
            // 
            this.chkSticker.Location = new System.Drawing.Point(12, 55);
            this.chkSticker.Name = "chkSticker";
            this.chkSticker.Size = new System.Drawing.Size(254, 24);
            this.chkSticker.TabIndex = 2;
            this.chkSticker.Text = "etykieta indywidualna";
            this.chkSticker.UseVisualStyleBackColor = true;
            // 
            // chkPrintable
            // 
            this.chkPrintable.Location = new System.Drawing.Point(272, 55);
            this.chkPrintable.Name = "chkPrintable";
            this.chkPrintable.Size = new System.Drawing.Size(254, 24);
            this.chkPrintable.TabIndex = 3;
            this.chkPrintable.Text = "etykieta do wydruku na karcie wydania";
            this.chkPrintable.UseVisualStyleBackColor = true;
            // 
            // dlgLabelLeaf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 406);
            this.ControlBox = true;
            this.Controls.Add(this.chkPrintable);
            this.Controls.Add(this.chkSticker);
            this.Controls.Add(this.pLabel_Description);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pTextBoxRodzaj);
            this.Controls.Add(this.pTextBoxName);
            this.Name = "dlgLabelLeaf";
            this.Text = "Oznaczenie na drzewie definicji ";
            this.Load += new System.EventHandler(this.dlgLabelLeaf_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pTextBoxName, 0);
            this.Controls.SetChildIndex(this.pTextBoxRodzaj, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel_Description, 0);
            this.Controls.SetChildIndex(this.chkSticker, 0);
            this.Controls.SetChildIndex(this.chkPrintable, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void dlgLabelLeaf_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            pTextBoxName.Focus();
        }
    }
}
