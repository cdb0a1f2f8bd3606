using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The schema of 002_ima/db/ima.sql, loaded whole into the scratch schema (the main database and the data
    /// catalog at once), with a test user, rights, data catalogs, company and menu of the tests' own.
    /// </summary>
    public abstract class StartSchema : ScratchSchema
    {
        protected StartSchema()
        {
            foreach (string statement in ImaSql.Split(';'))
                if (statement.Trim() != "") Sql(statement);
            Sql(string.Format("INSERT INTO users (ID, Login, Password, FirstName, RightGroupID, LanguageID) VALUES (7, 'tester', '{0}', 'Test', 5, 1)",
                EncodeDecode.EncryptNew("geheim", GV.gv.EncodePwd)));
            Sql("INSERT INTO rightitems (id, ri_pagecode, ri_canview, ri_caninsert, ri_canedit, ri_candelete) VALUES (1, '100', 1, 1, 0, 0), (2, '200', 1, 1, 1, 1)");
            Sql(string.Format("INSERT INTO userrights (rg_id, ri_id, owner) VALUES (5, 1, '{0}'), (6, 2, '{0}'), (5, 2, 'other')", schema));
            Sql("INSERT INTO companies VALUES (1, 'Testfirma'), (2, 'Zweitfirma')");
            Sql(string.Format("INSERT INTO csttenants (ID, CompanyID, DBName, Deleted) VALUES (1, 1, '{0}', 0), (2, 2, 'zweit', 0), (3, 2, 'alt', 1)", schema));
            Sql("INSERT INTO cstusertenants (TenantID, ce_UserID, Deleted) VALUES (1, 7, 0), (2, 7, 1), (3, 7, 0), (2, 8, 0)");
            Sql("INSERT INTO systemform_menuitems (IMI_ID, IMI_PARENTID, IMI_FORMNAME, IMI_ITEMIDX, IMI_MENUCODE, IMI_MENUTITLE, IMI_SUBSYSTEMID, IMI_IconPath, IMI_Image) " +
                "VALUES (1, 0, '', 1, 'S', 'Stammdaten', 1, 'Stammdaten', 0x89504e470d0a1a0a0000000d4948445200000001000000010802000000907753de0000000c49444154789c63f8ffff3f0005fe02fe0def46b80000000049454e44ae426082), (2, 1, 'frmCountry', 1, 'S1', 'Länder', 1, NULL, NULL)");
            Sql("INSERT INTO systemform_rights VALUES (1, 5, 1, NULL), (2, 5, 2, NULL)");
            Sql(string.Format("INSERT INTO companyinfo (ci_datefrom, ComName) VALUES (20000101, '{0}')", EncodeDecode.EncryptNew("Testfirma GmbH", GV.gv.EncodePwd)));
            GV.gv.BuildMenuFromSubSystemID = "";
        }

        /// <summary>ADMIN's password, kept (encrypted) in stammdaten row 3315, as Program reads it at the start (getCurrentPassWord).</summary>
        protected static void KeepAdminPassword(string password)
        {
            Sql(string.Format("UPDATE stammdaten SET M638 = '{0}' WHERE StammMenuID = 3315", EncodeDecode.EncryptNew(password, GV.gv.EncodePwd)));
            GV.gv.admpass = (string)typeof(frmMain).Assembly.GetType("ima.Program").GetMethod("getCurrentPassWord", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        /// <summary>dlgLogin's OK with the given name and password; the messages it shows are answered.</summary>
        protected static bool LogIn(string name, string password, out int messages)
        {
            using (var dlg = new dlgLogin())
            {
                dlg.Show();
                dlg.Controls.Find("edtUsername", true).Single().Text = name;
                dlg.Controls.Find("edtPassword", true).Single().Text = password;
                return Dialogs.Answer(DialogResult.OK, out messages, () => { dlg.btnOK.PerformClick(); return dlg.canLogin; });
            }
        }

        /// <summary>
        /// What Program.openSplash does after the login with the data catalogs that GetCompanies gives: it notes the own
        /// company; one catalog it takes, of more dlgSelectCompany's OK takes the one in the given row; then it connects to it.
        /// </summary>
        protected static void TakeDataCatalog(int row)
        {
            Utils.Definitions.TDataSetStruct dscomp = Functions.GetCompanies();
            foreach (DataRow dr in dscomp.dataSet.Tables[0].Rows)
                if (gf.GetBoolValue(dr["IsOwnCompany"]))
                {
                    GV.gv.OwnCompanyID = Convert.ToInt32(dr["ID"]);
                    GV.gv.OwnComapny_DbName = dr["DbName"].ToString();
                    break;
                }
            if (dscomp.dataSet.Tables[0].Rows.Count > 1)
                using (var dlg = new dlgSelectCompany())
                {
                    dlg.Setup(dscomp);
                    dlg.Show();
                    var grid = dlg.Controls.Find("grdCompanies", true).OfType<DataGridView>().Single();
                    grid.CurrentCell = grid.Rows[row].Cells["C_NAZWA"];
                    dlg.btnOK.PerformClick();
                }
            else
            {
                DataRow dr = dscomp.dataSet.Tables[0].Rows[0];
                GV.gv.DataCatalog_Current = dr["DbName"].ToString();
                GV.gv.DataCatalogID_Current = Convert.ToInt32(dr["ID"]);
                GV.gv.SelectedCompanyName = dr["Name"].ToString();
                GV.gv.IsCompanyForCopy = gf.GetBoolValue(dr["IsCompanyForCopy"]);
                GV.gv.IsOwnCompany = gf.GetBoolValue(dr["IsOwnCompany"]);
            }
            DBUtils.DisconnectFromDataBase();
            Assert.Equal(0, DBUtils.ConnectToDataBase_1(GV.gv.DataCatalog_Current, GV.gv.IMA_ClientMainDBServerName, GV.gv.LicenseInfo_1.MySqlUserName,
                GV.gv.LicenseInfo_1.MySqlPassword, GV.gv.LicenseInfo_1.Port, 150).Result);
        }
    }

    /// <summary>The start-up steps behind the licence (Program.openSplash): the login and what follows it.</summary>
    public class StartTests : StartSchema
    {
        [Fact]
        public void TheLoginTakesTheUserAndTheRightsOfTheirGroupAndRefusesAWrongPassword()
        {
            Assert.False(LogIn("tester", "falsch", out int messages));
            Assert.Equal(1, messages);

            Assert.True(LogIn("Tester", "geheim", out messages));
            Assert.Equal(0, messages);
            Assert.Equal(7, GV.gv.UserData.ID);
            Assert.Equal("tester", GV.gv.UserData.Name);
            Assert.Equal(new object[] { "100" }, GV.gv.dtUserRights.Rows.Cast<System.Data.DataRow>().Select(r => r["ri_pagecode"]).ToArray());
        }

        [Fact]
        public void AfterTheLoginTheUsersDataCatalogsTheCompanyTheMenuAndTheSettingsAreRead()
        {
            Assert.True(LogIn("tester", "geheim", out int messages));

            Assert.Equal(new object[] { "Testfirma, " + schema },
                Functions.GetCompanies().dataSet.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["CompanyName"]).ToArray());
            GV.gv.UserData.isSupport = true;
            Assert.Equal(2, Functions.GetCompanies().dataSet.Tables[0].Rows.Count);
            GV.gv.UserData.isSupport = false;

            Assert.Equal("Testfirma GmbH", Functions.GetCompanyInfo().Name);

            MenuFunctions.GetMenuDataSet_New();
            Assert.Equal(new object[] { "frmCountry" }, MenuFunctions.dsNewMenuStructure.Tables[0].Rows.Cast<System.Data.DataRow>()
                .Select(r => r["IMI_FORMNAME"]).Where(f => f.ToString() != "").ToArray());

            SettingsFromDB.GetSettingsFromDB();
        }

        [Fact]
        public void ADMINLogsInWithThePasswordOfTheMainDatabaseAsTheSupportAndAdminAndAWrongPasswordIsRefused()
        {
            KeepAdminPassword("admin26");

            Assert.False(LogIn("ADMIN", "admin25", out int messages));
            Assert.Equal(1, messages);

            Assert.True(LogIn("admin", "admin26", out messages));
            Assert.Equal(0, messages);
            Assert.Equal(-1, GV.gv.UserData.ID);
            Assert.True(GV.gv.UserData.isAdmin && GV.gv.UserData.isSupport);
        }
    }
}
