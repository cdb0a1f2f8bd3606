/*
 * Lets the user link one employee to an address. Setup must run before the dialog is shown: it
 * stores the address and partner ids and fills the combo with candidate employees. Load sets the
 * title and focuses the combo. OK checks that an employee is chosen, then inserts the
 * employee–address row inside a transaction and closes only after the commit succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using pComponents;
using Repository;
using MySql.Data.MySqlClient;
using System.Data.Common;
using System.Data.SqlClient;
using System.ServiceModel;

namespace ima
{
    public partial class dlgLinkEmployeeToAddress : dlgBase
    {
        #region Variables

        /// <summary>
        /// Stays -1 until the first successful insert, after which it holds the key of the new link
        /// row.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        private pLabel pLabel75;
        private pMultiColumnCombo cbPartSel;

        public int addressID = -1;
        public int partnerID = -1;


        #endregion Variables

        #region Initialization

        public dlgLinkEmployeeToAddress() : base()
        {
            InitializeComponent();

        }




        #endregion Initialization



        private void dlgLinkEmployeeToAddress_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            cbPartSel.Focus(); 
        }

        #region Functions

        /// <summary>
        /// Returns 0 once the combo is filled, or -1 after logging any exception; on failure the
        /// combo may be left empty.
        /// </summary>
        public int Setup(int AddressID, int PartnerID)
        {
            try
            {
                addressID = AddressID;
                partnerID = PartnerID;

                string SelectEmployees;
                string OrderBy;
                string Filter;

                SelectEmployees = "SELECT * FROM " + Consts.TableEmployees;

                OrderBy = Consts.TableEmployees + "." + Consts.AShortName;

                // Keeps only active employees of the given partner who are not yet linked to this
                // address. For example, with partnerID 5 and addressID 12, an active employee of
                // partner 5 appears only if no link row already pairs them with address 12. The
                // ids are ints, so they are written straight into the SQL text.
                Filter = " (" + Consts.TableEmployees + "." + Consts.APartnerID + " = " + partnerID + ") AND "
                                + " (" + Consts.TableEmployees + "." + Consts.ARecordState + " = " + (int)Definitions.DBRecordState.Active + ") AND "
                                + " (" + Consts.TableEmployees + "." + Consts.AID + " NOT IN ("
                                + " SELECT " + Consts.AEmployeeID 
                                + " FROM " + Consts.TableEmployeeAddress 
                                + " WHERE (" + Consts.AAddressID + " = " + addressID + "))"
                                + ")";

                Functions.FillMultiColumnCombo(cbPartSel, SelectEmployees, OrderBy, Filter, false, true);

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Error dlgLinkEmployeeToAddress.Setup" + ex.Message);
                return -1;
            }

        }


        #endregion Functions



        private void btnOK_Click(object sender, EventArgs e)
        { 
            // A selected value below 1 counts as no choice, so the dialog warns and stays open.
            if (Functions.ComboSelValue(cbPartSel) < 1)
            {
                DialogResult DR = gf.pMessage("Zvolte zaměstnance", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbPartSel.Focus(); return;
            }

            

            DbCommand CMD = null;

            CMD = DBUtils.CommandInsert();
            CMD.CommandText = "INSERT INTO " + Consts.TableEmployeeAddress + " SET " 
                + ( "EmployeeID") + " = @EmployeeID"
                + ", " + ( "AddressID") + " = @AddressID"
                ;
            CMD.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@" + ( "EmployeeID"), Functions.ComboSelValue(cbPartSel)));
            CMD.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@" + ( "AddressID"), addressID));

            
            // The insert and the key read-back share one transaction. On any exception it rolls
            // back, logs the error and returns without setting DialogResult, so the dialog stays
            // open.
            try
            {
                Definitions.TTransactionStruct TStruc = DBUtils.BeginTransaction();

                CMD.Transaction = DBUtils.dbTransaction;


                int retVal = CMD.ExecuteNonQuery();
                // The key is read only while recID is still -1, so a value set earlier is kept.
                if (recID == -1) { recID = (int)DBUtils.ReturnPK(Consts.TableEmployeeAddress, Consts.AID); }
                Definitions.TBaseStruct BTStruc = DBUtils.Commit();
                // Cleared only after the commit succeeds.
                DelRecOnExit = false;

            }
            catch (Exception ex)
            {
                Definitions.TBaseStruct BStruc = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error dlgLinkEmployeeToAddress.btnOK_Click" + ex.Message);
                return;
            }

            // Reached only after a successful commit, so OK means that the link was saved.
            DialogResult = DialogResult.OK;
            

        }





        #region Designer

        private System.ComponentModel.IContainer components = null;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgLinkEmployeeToAddress));
            pLabel75 = new pLabel();
            cbPartSel = new pMultiColumnCombo();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Location = new Point(0, 59);
            pPanel1.Size = new Size(400, 36);
            // 
            // btnOK
            // 
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // pPanel3
            // 
            pPanel3.Location = new Point(200, 1);
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            imlGridMenu.Images.SetKeyName(0, "");
            imlGridMenu.Images.SetKeyName(1, "");
            imlGridMenu.Images.SetKeyName(2, "");
            imlGridMenu.Images.SetKeyName(3, "");
            imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pLabel75
            // 
            pLabel75.Int1 = 0;
            pLabel75.Location = new Point(5, 9);
            pLabel75.Name = "pLabel75";
            pLabel75.pText1 = "";
            pLabel75.pText2 = "";
            pLabel75.pText3 = "";
            pLabel75.Size = new Size(383, 14);
            pLabel75.TabIndex = 134;
            pLabel75.Text = "Zaměstnanec";
            pLabel75.UseCompatibleTextRendering = true;
            // 
            // cbPartSel
            // 
            cbPartSel.AutoCompleteMode = AutoCompleteMode.Append;
            cbPartSel.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbPartSel.columnNames = (System.Collections.Specialized.StringCollection)resources.GetObject("cbPartSel.columnNames");
            cbPartSel.DrawMode = DrawMode.OwnerDrawVariable;
            cbPartSel.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPartSel.FormattingEnabled = true;
            cbPartSel.Location = new Point(5, 26);
            cbPartSel.Name = "cbPartSel";
            cbPartSel.Size = new Size(383, 23);
            cbPartSel.TabIndex = 133;
            // 
            // dlgLinkEmployeeToAddress
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 95);
            ControlBox = true;
            Controls.Add(pLabel75);
            Controls.Add(cbPartSel);
            Name = "dlgLinkEmployeeToAddress";
            Text = "Vazba zaměstnance na adresu";
            Load += new EventHandler(dlgLinkEmployeeToAddress_Load);
            Controls.SetChildIndex(pPanel1, 0);
            Controls.SetChildIndex(cbPartSel, 0);
            Controls.SetChildIndex(pLabel75, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion Designer




    }
}
