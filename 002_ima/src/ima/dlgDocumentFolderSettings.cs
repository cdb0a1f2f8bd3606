/*
 * Creates or edits one row of obd_DocumentFolder, holding the folder name, a priority number and
 * two flags. A caller first calls Setup with a record ID, where -1 means a new record. Setup
 * checks the user's right and, when editing, copies the stored row into the controls through
 * FillFromRow. On OK, btnOKClick checks the name, builds an update or an insert with parameters,
 * runs it inside the shared DBUtils transaction, stores any new key in recID and closes the dialog
 * with OK. The field recID is the state that links Setup, the title set on load and the save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Data.Common;

using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Occurs when user is editing doc folder settings.
    /// </summary>
    public class dlgDocumentFolderSettings : Repository.dlgBase
    {
        #region Fields (6)

        // Design code:
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox cDocumentFolderName;
        private pComponents.pLabel pLabel13;
        private pComponents.pLabel pLabel15;
        private pComponents.pTextBox cTextDocumentFolderID;
        private pComponents.pCheckBox cSharedDocFolder;
        private pComponents.pCheckBox cDefaultOfficeIntegrationDocFolder;
        /// <summary>
        /// Base variable containing this form's record ID.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Base variable containing record ID to copy from.
        /// </summary>
        public int copyID = -2;
        private System.ComponentModel.IContainer components = null; //required for designer

        #endregion Fields
        #region Constructors (1)

        /// <summary>
        /// Constructor.
        /// </summary>
        public dlgDocumentFolderSettings()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods (7)


        // Protected methods (1) 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        // Private methods (6) 

        /// <summary>
        /// Occurs when form is loaded.
        /// </summary>
        private void dlgDocumentProperties_Load(object sender, EventArgs e)
        {

            // Uses recID as Setup left it. Nothing in this class assigns copyID, so it stays -2
            // unless a caller sets it.
            SetTitle(recID, copyID);

            //Set focus
            cDocumentFolderName.Focus();
        }

        /// <summary>
        /// Occurs when user is entering form.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id; // formular shall be used for insert or update data and is connected to grid by ID
                TDataSetStruct dsSource;
                DataRow drData;
                // The CanInsert right is checked for edits as well as for new records. Without it
                // the method returns -3, which callers can tell apart from -1 (load error) and 0
                // (ready).
                if (!Functions.GetRightValue("obd_DocumentFolder", Functions.RightValues.CanInsert))
                {
                    DialogResult dr = gf.pMessage(GV.gv.DialogNoPermission, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                    return -3;
                }

                // If update than load record, editing - update
                if (recID != -1)
                {
                    // recID is an int, so only digits are joined into the SQL text.
                    dsSource = DBUtils.GetDataSet("select * from obd_DocumentFolder where obd_DocumentFolderID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A nonzero result returns -1 and leaves the controls empty.
                    if (dsSource.BasePackage.Result != 0) return -1;
                    // When no row matches, this indexing throws, and the catch below rolls back,
                    // logs the error and returns -1.
                    drData = dsSource.dataSet.Tables[0].Rows[0];

                    FillFromRow(drData);

                }
                return 0;
            }
            catch (System.Exception exc)
            {
                TBaseStruct Results = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgDocumentProperties - Open: " + exc.Message);
                return -1;
            }
        }


        /// <summary>
        /// A DBNull name or priority turns into an empty string through ToString, so a missing
        /// priority leaves the box blank. GetBoolVal turns the flag columns into checkbox states.
        /// </summary>
        private void FillFromRow(DataRow drData)
        {
            cDocumentFolderName.Text = drData["obd_DocumentFolderName"].ToString();
            cTextDocumentFolderID.Text = drData["obd_PriorityFolderID"].ToString();
            cSharedDocFolder.Checked = gf.GetBoolVal(drData["obd_SharedDocFolder"]);
            cDefaultOfficeIntegrationDocFolder.Checked = gf.GetBoolVal(drData["obd_DefaultOfficeIntegrationDocFolder"]);
        }


        /// <summary>
        /// Occurs when user submits form.
        /// Form for update / insert
        /// </summary>
        private void btnOKClick(object sender, EventArgs e)
        {
            // Trim makes a name of only spaces count as empty, so it is rejected before any
            // database work.
            if (cDocumentFolderName.Text.Trim() == "")
            {
                DialogResult dr = gf.pMessage(GV.gv.RequiredFieldsInputMessage, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                cDocumentFolderName.Focus();
                return;
            }

            //check for duplicate names
            if (Functions.CheckDuplicateRecords("obd_DocumentFolder", "obd_DocumentFolderID", "obd_DocumentFolderName", cDocumentFolderName.Text, false, recID))
            {
                // When a duplicate name is reported, focus goes back to the name box and nothing
                // is written.
                cDocumentFolderName.Focus();
                return;
            }

            // Update
            DbCommand dbCommand = null;
            // recID -1 chooses an insert. Any other value updates the row with that key.
            if (recID != -1)
            {
                dbCommand = DBUtils.CommandUpdate();
                // An update leaves obd_UserID unchanged. Only the insert below fills it, with the
                // current user's ID.
                dbCommand.CommandText = @"update obd_DocumentFolder set
                                    obd_DocumentFolderName = @obd_DocumentFolderName,
                                    obd_PriorityFolderID = @obd_PriorityFolderID,
                                    obd_SharedDocFolder = @obd_SharedDocFolder,
                                    obd_DefaultOfficeIntegrationDocFolder = @obd_DefaultOfficeIntegrationDocFolder
                                    where obd_DocumentFolderID = " + recID.ToString();
            }
            // Insert new record
            else
            {
                dbCommand = DBUtils.CommandInsert();
                dbCommand.CommandText = "insert into obd_DocumentFolder (obd_DocumentFolderName, obd_UserID,  obd_PriorityFolderID, obd_SharedDocFolder, obd_DefaultOfficeIntegrationDocFolder)";
                dbCommand.CommandText += " values (@obd_DocumentFolderName, @obd_UserID,  @obd_PriorityFolderID, @obd_SharedDocFolder, @obd_DefaultOfficeIntegrationDocFolder)";
                dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@obd_UserID", GV.gv.UserData.ID));

            }
            // Common actions
            dbCommand.Parameters.Add(DBUtils.GetDBParamString("@obd_DocumentFolderName", cDocumentFolderName.Text));
            // The priority is read from the integer-only, non-negative text box. On edit, that box
            // was filled from the folder's priority column.
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@obd_PriorityFolderID", cTextDocumentFolderID.Text));
            // Both flags are stored exactly as the checkboxes show them. An unchecked box saves
            // false.
            dbCommand.Parameters.Add(DBUtils.GetDBParamBool("@obd_SharedDocFolder", cSharedDocFolder.Checked));
            dbCommand.Parameters.Add(DBUtils.GetDBParamBool("@obd_DefaultOfficeIntegrationDocFolder", cDefaultOfficeIntegrationDocFolder.Checked));

            try
            {
                // The command joins the open transaction, so the insert and the key lookup that
                // follows both see the uncommitted row.
                DBUtils.BeginTransaction();
                dbCommand.Transaction = DBUtils.dbTransaction;
                //execute the query
                int iRowsAffected = dbCommand.ExecuteNonQuery();

                // After a successful insert recID holds the new key. If an exception comes before
                // this line, recID stays -1, so another OK click tries an insert again.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("obd_DocumentFolder", "obd_DocumentFolderID");

                TBaseStruct Results = DBUtils.Commit();

                // DelRecOnExit is cleared only after a successful commit.
                DelRecOnExit = false;
            }
            catch (Exception exc)
            {
                // Every failure rolls back. A duplicate-key error just returns focus to the name
                // box without logging. Other errors are logged. In both cases DialogResult stays
                // unset, so the dialog stays open.
                TBaseStruct Results = DBUtils.Rollback();

                // Duplicate entry error, kod chyby pre mysql a SQL
                if (Functions.IsDuplicate(exc.Message))
                {
                    cDocumentFolderName.Focus();
                    return;
                }

                FileUtils.WriteInLogIMA("dlgDocumentProperties - OKClick, error:" + exc.Message);
                return;
            }
            // This line is reached only after a commit. Setting DialogResult on a modal form
            // closes it and gives OK to the caller.
            DialogResult = DialogResult.OK;
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDocumentFolderSettings));
            this.pLabel1 = new pComponents.pLabel();
            this.cDocumentFolderName = new pComponents.pTextBox();
            this.pLabel13 = new pComponents.pLabel();
            this.pLabel15 = new pComponents.pLabel();
            this.cTextDocumentFolderID = new pComponents.pTextBox();
            this.cSharedDocFolder = new pComponents.pCheckBox();
            this.cDefaultOfficeIntegrationDocFolder = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 124);
            this.pPanel1.Size = new System.Drawing.Size(418, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOKClick);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(218, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "1.33.gif");
            this.imlGridMenu.Images.SetKeyName(1, "1.36.gif");
            this.imlGridMenu.Images.SetKeyName(2, "1.55.gif");
            this.imlGridMenu.Images.SetKeyName(3, "1.64.gif");
            this.imlGridMenu.Images.SetKeyName(4, "1.68.gif");
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(36, 19);
            this.pLabel1.TabIndex = 11;
            this.pLabel1.Text = "Názov";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cDocumentFolderName
            // 
            this.cDocumentFolderName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cDocumentFolderName.BackColor = System.Drawing.Color.White;
            this.cDocumentFolderName.DefaultValue = double.NaN;
            this.cDocumentFolderName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cDocumentFolderName.Location = new System.Drawing.Point(12, 31);
            this.cDocumentFolderName.MaxLength = 255;
            this.cDocumentFolderName.Name = "cDocumentFolderName";
            this.cDocumentFolderName.pColor = System.Drawing.Color.White;
            this.cDocumentFolderName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cDocumentFolderName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cDocumentFolderName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cDocumentFolderName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cDocumentFolderName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cDocumentFolderName.pText1 = "";
            this.cDocumentFolderName.pText2 = "";
            this.cDocumentFolderName.pText3 = "";
            this.cDocumentFolderName.pType = TEditType.etText;
            this.cDocumentFolderName.Size = new System.Drawing.Size(395, 22);
            this.cDocumentFolderName.TabIndex = 0;
            this.cDocumentFolderName.Value = "";
            // 
            // pLabel13
            // 
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(352, 94);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(76, 16);
            this.pLabel13.TabIndex = 15;
            this.pLabel13.Text = "QG3 spis";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // pLabel15
            // 
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(246, 71);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(158, 16);
            this.pLabel15.TabIndex = 16;
            this.pLabel15.Text = "Priorita Digitálneho repozitára";
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // cTextDocumentFolderID
            // 
            this.cTextDocumentFolderID.BackColor = System.Drawing.Color.White;
            this.cTextDocumentFolderID.DefaultValue = double.NaN;
            this.cTextDocumentFolderID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cTextDocumentFolderID.Location = new System.Drawing.Point(246, 91);
            this.cTextDocumentFolderID.Name = "cTextDocumentFolderID";
            this.cTextDocumentFolderID.pAllowNegative = false;
            this.cTextDocumentFolderID.pColor = System.Drawing.Color.White;
            this.cTextDocumentFolderID.pDecimalPlaces = 0;
            this.cTextDocumentFolderID.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cTextDocumentFolderID.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cTextDocumentFolderID.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cTextDocumentFolderID.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cTextDocumentFolderID.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cTextDocumentFolderID.pText1 = "";
            this.cTextDocumentFolderID.pText2 = "";
            this.cTextDocumentFolderID.pText3 = "";
            this.cTextDocumentFolderID.pType = TEditType.etInteger;
            this.cTextDocumentFolderID.Size = new System.Drawing.Size(100, 22);
            this.cTextDocumentFolderID.TabIndex = 14;
            this.cTextDocumentFolderID.Value = null;
            // 
            // cSharedDocFolder
            // 
            this.cSharedDocFolder.Location = new System.Drawing.Point(12, 95);
            this.cSharedDocFolder.Name = "cSharedDocFolder";
            this.cSharedDocFolder.Size = new System.Drawing.Size(228, 18);
            this.cSharedDocFolder.TabIndex = 13;
            this.cSharedDocFolder.Text = "Zdieľaný priečinok";
            this.cSharedDocFolder.UseVisualStyleBackColor = true;
            // 
            // cDefaultOfficeIntegrationDocFolder
            // 
            this.cDefaultOfficeIntegrationDocFolder.Location = new System.Drawing.Point(12, 71);
            this.cDefaultOfficeIntegrationDocFolder.Name = "cDefaultOfficeIntegrationDocFolder";
            this.cDefaultOfficeIntegrationDocFolder.Size = new System.Drawing.Size(228, 18);
            this.cDefaultOfficeIntegrationDocFolder.TabIndex = 12;
            this.cDefaultOfficeIntegrationDocFolder.Text = "Priečinok pre Office integráciu";
            this.cDefaultOfficeIntegrationDocFolder.UseVisualStyleBackColor = true;
            // 
            // dlgDocumentFolderSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 160);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel13);
            this.Controls.Add(this.pLabel15);
            this.Controls.Add(this.cTextDocumentFolderID);
            this.Controls.Add(this.cSharedDocFolder);
            this.Controls.Add(this.cDefaultOfficeIntegrationDocFolder);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.cDocumentFolderName);
            this.Name = "dlgDocumentFolderSettings"; //elektronické úložisko dokumentov, každý user ich môže zadať a nastaviť
            this.Text = "Digitálny repozitár – nastavenia priečinka";
            this.Load += new System.EventHandler(this.dlgDocumentProperties_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cDocumentFolderName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.cDefaultOfficeIntegrationDocFolder, 0);
            this.Controls.SetChildIndex(this.cSharedDocFolder, 0);
            this.Controls.SetChildIndex(this.cTextDocumentFolderID, 0);
            this.Controls.SetChildIndex(this.pLabel15, 0);
            this.Controls.SetChildIndex(this.pLabel13, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion Methods

    }
}
