using System.Text.RegularExpressions;
using System.Windows.Forms;
using ima.Home.LoginHistory;
using ima.MasterData.CompanySpecific;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The one-name master-data dialogs of the lists (address types, contact categories, countries, …): a record added
    /// through Setup(-1) and OK hands back its new id, is reopened by it and edited in place; empty and duplicate names refused.
    /// </summary>
    public class MasterDataDialogsTests : DialogTest
    {
        public MasterDataDialogsTests() : base("tAddressType", "ContactCategories", "countries", "delivery_letter_types", "ErrorReportNatures",
            "ErrorReportTypes", "at_transportation_mode", "login_history_type", "citizenship", "genpurposetype", "bank_master_data", "crm_case_type", "CRM_Sts", "IndexValue", "tbl_Feast")
        {
        }

        [Fact]
        public void AnAddressTypeIsSavedWithItsFilterFlagAndEditedInPlace()
        {
            var dlg = new dlgAddressType();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "ebName", "Lieferadresse", "chkExcludeFromFilters", true));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgAddressType();
            Assert.Equal(0, dlg.Setup(1));
            Assert.True(((CheckBox)dlg.Controls.Find("chkExcludeFromFilters", true)[0]).Checked);
            Assert.Equal(0, Ok(dlg, "ebName", "Rechnungsadresse"));
            Assert.Equal(new[] { "1|Rechnungsadresse|True" }, Table("SELECT PLKey, PDescription, PExcludeFromFilters FROM tAddressType"));
        }

        [Fact]
        public void AnAddressTypeWithoutNameOrWithAnothersNameInOtherCaseIsRefused()
        {
            Sql("INSERT INTO tAddressType (PDescription) VALUES ('Lieferadresse')");
            var dlg = new dlgAddressType();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "ebName", ""));
            Assert.Equal(1, Ok(dlg, "ebName", "LIEFERADRESSE "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM tAddressType"));
        }

        [Fact]
        public void AContactCategoryIsSavedOnceAndEditedInPlace()
        {
            var dlg = new dlgContactCategory();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtDescription", "Kunde"));
            Assert.Equal(1, dlg.recID);
            dlg = new dlgContactCategory();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txtDescription", "Kunde"));

            dlg = new dlgContactCategory();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Kunde", Text(dlg, "txtDescription"));
            Ok(dlg, "txtDescription", "Stammkunde");
            Assert.Equal(new[] { "1|Stammkunde" }, Table("SELECT ID, Description FROM ContactCategories"));
        }

        [Fact]
        public void ACountryNeedsCodeAndNameBothUniqueAndIsEditedInPlace()
        {
            Sql("INSERT INTO countries (Code, SVName) VALUES ('AT', 'Österreich')");
            var dlg = new dlgCountry();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "tCode", "", "tSVName", "Deutschland"));
            Assert.Equal(1, Ok(dlg, "tCode", "DE", "tSVName", ""));
            Assert.Equal(1, Ok(dlg, "tCode", "at", "tSVName", "Deutschland"));
            Assert.Equal(1, Ok(dlg, "tCode", "DE", "tSVName", "österreich"));
            Assert.Equal(0, Ok(dlg, "tSVName", "Deutschland", "tShortName", "D", "cbDefaultValue", true));
            Assert.Equal(2, dlg.recID);

            dlg = new dlgCountry();
            Assert.Equal(0, dlg.Setup(2));
            Assert.True(((CheckBox)dlg.Controls.Find("cbDefaultValue", true)[0]).Checked);
            Assert.Equal(0, Ok(dlg, "tShortName", "DEU"));
            Assert.Equal(new[] { "1|AT|Österreich||False", "2|DE|Deutschland|DEU|True" }, Table("SELECT ID, Code, SVName, ShortName, DefaultValue FROM countries"));
        }

        [Fact]
        public void ADeliveryLetterTypeIsSavedWithItsUserAndFixedAddressAndEditedInPlace()
        {
            var dlg = new dlgDeliveryLetterType();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "txtName", ""));
            Assert.Equal(0, Ok(dlg, "txtName", "Retour", "chkHasFixedAddress", true));

            dlg = new dlgDeliveryLetterType();
            Assert.Equal(0, dlg.Setup(1));
            Assert.True(((CheckBox)dlg.Controls.Find("chkHasFixedAddress", true)[0]).Checked);
            Ok(dlg, "txtName", "Rücksendung");
            Assert.Equal(new[] { "1|Rücksendung|True|5" }, Table("SELECT id, name, has_fixed_address, employee FROM delivery_letter_types"));
        }

        [Fact]
        public void AnErrorReportNatureIsSavedWithItsNewIdAndEditedInPlace()
        {
            var dlg = new dlgErrorReportNature();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtName", "Absturz"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgErrorReportNature();
            Assert.Equal(0, dlg.Setup(1));
            Ok(dlg, "txtName", "Programmabsturz");
            Assert.Equal(new[] { "1|Programmabsturz" }, Table("SELECT ID, Name FROM ErrorReportNatures"));
        }

        [Fact]
        public void AnErrorReportTypeIsSavedWithItsNewIdAndEditedInPlace()
        {
            var dlg = new dlgErrorReportType();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtName", "Fehler"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgErrorReportType();
            Assert.Equal(0, dlg.Setup(1));
            Ok(dlg, "txtName", "Wunsch");
            Assert.Equal(new[] { "1|Wunsch" }, Table("SELECT ID, Name FROM ErrorReportTypes"));
        }

        [Fact]
        public void ATransportationModeIsSavedOnceAndEditedInPlace()
        {
            var dlg = new MasterData.CompanySpecific.dlgTransportationMode();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtName", "Bahn"));
            dlg = new MasterData.CompanySpecific.dlgTransportationMode();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txtName", "bahn"));

            dlg = new MasterData.CompanySpecific.dlgTransportationMode();
            Assert.Equal(0, dlg.Setup(1));
            Ok(dlg, "txtName", "Schiene");
            Assert.Equal(new[] { "1|Schiene" }, Table("SELECT ID, Name FROM at_transportation_mode"));
        }

        [Fact]
        public void ALoginHistoryTypeIsSavedInTheMainDatabaseAndEditedInPlace()
        {
            var dlg = new dlgLoginHistoryType();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtName", "Anmeldung"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgLoginHistoryType();
            Assert.Equal(0, dlg.Setup(1));
            Ok(dlg, "txtName", "Abmeldung");
            Assert.Equal(new[] { "1|Abmeldung" }, Table("SELECT pk_id, name FROM login_history_type"));
        }

        [Fact]
        public void ACitizenshipIsUniqueAmongTheUndeletedAndEditedInPlace()
        {
            Sql("INSERT INTO citizenship (citi_name, DELETED) VALUES ('Deutsch', 1), ('Polnisch', 0)");
            var dlg = new dlgCitizenship();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "txt_Name", "polnisch"));
            Assert.Equal(0, Ok(dlg, "txt_Name", "Deutsch", "cb_Present", true));

            dlg = new dlgCitizenship();
            Assert.Equal(0, dlg.Setup(3));
            Assert.True(((CheckBox)dlg.Controls.Find("cb_Present", true)[0]).Checked);
            Ok(dlg, "txt_Name", "Deutsch (DE)");
            Assert.Equal("3|Deutsch (DE)|True", Table("SELECT citi_id, citi_name, citi_flag FROM citizenship ORDER BY citi_id")[2]);
        }

        [Fact]
        public void ABankNeedsNameAndCodeAndIsSavedOncePerCodeAndEditedInPlace()
        {
            var dlg = new dlgBankMasterData();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "peSifraBanke", "12000", "peNazivBanke", ""));
            Assert.Equal(1, Ok(dlg, "peSifraBanke", "", "peNazivBanke", "Bank Austria"));
            Assert.Equal(0, Ok(dlg, "peSifraBanke", "12000"));
            Assert.Equal(1, dlg.recID);
            dlg = new dlgBankMasterData();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "peSifraBanke", "12000", "peNazivBanke", "Zweitbank"));

            dlg = new dlgBankMasterData();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Bank Austria", Text(dlg, "peNazivBanke"));
            Ok(dlg, "peNazivBanke", "UniCredit Bank Austria");
            Assert.Equal(new[] { "1|12000|UniCredit Bank Austria" }, Table("SELECT id, ce_banka_sifra, ce_banka_naziv FROM bank_master_data"));
        }

        [Fact]
        public void ACrmCaseTypeIsSavedOnceWithItsUserAndEditedInPlace()
        {
            var dlg = new ima.CRM.dlgCrmCaseType();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "edName", "Reklamation"));
            dlg = new ima.CRM.dlgCrmCaseType();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "edName", "Reklamation"));

            dlg = new ima.CRM.dlgCrmCaseType();
            Assert.Equal(0, dlg.Setup(1));
            Ok(dlg, "edName", "Beschwerde");
            Assert.Equal(new[] { "1|Beschwerde|5" }, Table("SELECT ID, NAME, ID_UZIVATEL_POSL_ZMENA FROM crm_case_type"));
        }

        [Fact]
        public void ACrmStatusThatClosesAndIsNotSavedLeavesTheClosingStatusClosing()
        {
            Sql(Regex.Match(ImaSql, @"CREATE PROCEDURE IF NOT EXISTS CRM_STS_Insert[^;]*").Value);
            var dlg = new ima.CRM.dlgCrmStatus();
            Assert.Equal(0, dlg.Setup(-1));
            Ok(dlg, "txtName", "Erledigt", "chkIsClosed", true);

            // The box takes 150 characters, the column 100: the insert fails.
            dlg = new ima.CRM.dlgCrmStatus();
            dlg.Setup(-1);
            Ok(dlg, "txtName", new string('x', 101), "chkIsClosed", true);
            Assert.Equal(new[] { "1|Erledigt|True" }, Table("SELECT ID, Name, IsClosed FROM CRM_Sts"));

            dlg = new ima.CRM.dlgCrmStatus();
            dlg.Setup(-1);
            Ok(dlg, "txtName", "Storniert", "chkIsClosed", true);
            Assert.Equal(new[] { "1|Erledigt|False", "2|Storniert|True" }, Table("SELECT ID, Name, IsClosed FROM CRM_Sts"));
        }

        [Fact]
        public void AUserPhoneTypeIsSavedOnceAmongTheActiveWithItsNewIdAndEditedInPlace()
        {
            Sql("INSERT INTO IndexValue (active, indexType, defineValue) VALUES (0, 1001, 'Mobil')");
            var dlg = new dlgUserPhoneType();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtDescription", "Mobil"));
            Assert.Equal(2, dlg.recID);
            dlg = new dlgUserPhoneType();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txtDescription", "Mobil"));

            dlg = new dlgUserPhoneType();
            Assert.Equal(0, dlg.Setup(2));
            Ok(dlg, "txtDescription", "Handy");
            Assert.Equal(new[] { "1|Mobil|False", "2|Handy|True" }, Table("SELECT indexValueID, defineValue, active FROM IndexValue"));
        }

        [Fact]
        public void AFeastNeedsNameWeekDaysAndUnlessChristianItsDaysBeforeAndIsEditedInPlace()
        {
            var dlg = new dlgFeastDays();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "txtName", "Ostern", "txtNrOfDays", "2"));
            Assert.Equal(1, Ok(dlg, "cmbWeek", 1, "txtNrOfDays", ""));
            Assert.Equal(1, Ok(dlg, "txtNrOfDays", "2"));
            Assert.Equal(0, Ok(dlg, "chkChristianFeast", true));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgFeastDays();
            Assert.Equal(0, dlg.Setup(1));
            Assert.True(((CheckBox)dlg.Controls.Find("chkChristianFeast", true)[0]).Checked);
            Ok(dlg, "txtNrOfDays", "3");
            Assert.Equal(new[] { "1|Ostern|2|3|True" }, Table("SELECT Feast_ID, Feast_Name, Feast_Week, Feast_NrOfDays, Feast_Christian FROM tbl_Feast"));
        }
    }
}
