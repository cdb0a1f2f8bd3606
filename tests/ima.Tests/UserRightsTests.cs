using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>A user's rights, as the login loads those of their right group: the pages' rights and a copy catalog.</summary>
    public class UserRightsTests : StartSchema
    {
        /// <summary>frmMain opens the country list (menu code 100) and its Insert is pressed; gives the modal forms that opened.</summary>
        static string[] InsertCountry()
        {
            var shown = new List<string>();
            using (var main = new frmMain())
            using (var timer = new Timer { Interval = 100 })
            {
                Dialogs.Answer(DialogResult.Cancel, out int messages, () => { main.Show(); return 0; });
                main.StartChildForm("frmcCountry", "100");
                timer.Tick += delegate
                {
                    Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.DialogResult == DialogResult.None);
                    if (open == null) return;
                    shown.Add(open is dlgCountry ? "dlgCountry" : "message");
                    open.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                main.MdiChildren.Single().Controls.Find("tsMain", true).OfType<ToolStrip>().Single().Items["tbbInsert"].PerformClick();
            }
            return shown.ToArray();
        }

        [Fact]
        public void AUserHasThePageRightsThatTheRowsOfTheirGroupGiveAndTheCountryListsInsertAsksThem()
        {
            Sql("INSERT INTO rightitems (id, ri_pagecode, ri_canview, ri_caninsert, ri_canedit, ri_candelete) VALUES (3, 'countries', 1, 1, 1, 0)");
            Sql(string.Format("INSERT INTO userrights (rg_id, ri_id, owner) VALUES (5, 3, '{0}'), (6, 1, '{0}')", schema));
            Sql(string.Format("INSERT INTO users (ID, Login, Password, FirstName, RightGroupID, LanguageID) VALUES (8, 'ohne', '{0}', 'Ohne', 6, 1)",
                Utils.EncodeDecode.EncryptNew("geheim", GV.gv.EncodePwd)));

            Assert.True(LogIn("tester", "geheim", out int messages));
            Assert.True(Functions.GetRightValue("countries", Functions.RightValues.CanInsert));
            Assert.False(Functions.GetRightValue("countries", Functions.RightValues.CanDelete));
            Assert.False(Functions.GetRightValue("cities", Functions.RightValues.CanInsert));
            TakeDataCatalog(0);
            GV.gv.Company = Functions.GetCompanyInfo();
            MenuFunctions.GetMenuDataSet_New();
            Assert.Equal(new[] { "dlgCountry" }, InsertCountry());

            Assert.True(LogIn("ohne", "geheim", out messages)); // group 6: the list's row, none for the page countries
            Assert.Equal(new[] { "message", "message" }, InsertCountry()); // no permission, then the list's insert error
        }

        [Fact]
        public void OnACopyCatalogThatANonSupportUserPicksTheAddAndDeleteRightsAreCleared()
        {
            Sql("UPDATE userrights SET AddProp = 1, AddRegister = 1, DeleteProp = 1");
            Sql(string.Format("INSERT INTO maincompany (DataCatalog, DBName, IsCompanyForCopy) VALUES ('{0}', '{0}', 1)", schema));
            Sql("UPDATE cstusertenants SET Deleted = 0 WHERE TenantID = 2"); // a second catalog, so the user picks in dlgSelectCompany
            Assert.True(LogIn("tester", "geheim", out int messages));
            try
            {
                TakeDataCatalog(0);
                Assert.Equal(new object[] { schema, true }, new object[] { GV.gv.DataCatalog_Current, GV.gv.IsCompanyForCopy });
                Assert.Equal(new object[] { 0, 0, 0 }, GV.gv.dtUserRights.Rows.Cast<DataRow>().SelectMany(r => new[] { r["AddProp"], r["AddRegister"], r["DeleteProp"] }).ToArray());
            }
            finally
            {
                GV.gv.IsCompanyForCopy = false;
            }
        }
    }
}
