/*
 * Looks up a partner by the first eight digits of its taxpayer number at a remote JSON service,
 * fills the dialog's fields from the reply, and on save writes those fields to the partner's
 * Common_Customers row. Load fills the street-type list and both combos, then runs the same lookup
 * the Check button runs, so the combos already hold rows when the reply selects items in them. The
 * lookup colors and titles the result panel by processState, and btnOK_Click reads that title back
 * to decide whether to ask before saving. Saving runs in one transaction: it updates the customer,
 * finds or inserts a zip-code row and a city row, links them, then commits, or rolls back and
 * reports the error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net;
using Newtonsoft.Json;
using Utils;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;
using System.Drawing;
using DatabaseUtils;

namespace ima
{
    public partial class dlgCheckPartnerPKAPI : Repository.dlgBase
    {
        /// <summary>
        /// Set by the caller before showing the dialog; together with PartnerID it decides in Load
        /// whether btnOK is shown.
        /// </summary>
        public bool isNew = false;
        /// <summary>
        /// Key of the Common_Customers row that btnOK_Click updates; -1 means no row, and Load then
        /// hides btnOK.
        /// </summary>
        public int PartnerID = -1;
        /// <summary>
        /// Street-type words searched for in the reply's address, filled once in Load and read in
        /// list order by ApiCallforPartnerData.
        /// </summary>
        List<String> AddressParts = new List<string>();

        public dlgCheckPartnerPKAPI()
        {
            InitializeComponent();
        }

        private void btnCheckPartner_Click(object sender, EventArgs e)
        {
            ApiCallforPartnerData();
        }

        /// <summary>
        /// Does nothing unless the taxpayer box holds at least eight characters once dashes are
        /// removed. For a fully typed "12345678-2-42" the dashes go, leaving "12345678242" (11
        /// characters), and Substring(0, 8) sends "12345678".
        /// </summary>
        private void ApiCallforPartnerData()
        {
            if (tbVatRegHun.Text.Replace("-", "").Length >= 8)
            {
                try
                {
                    // The outer try ends in an empty catch, so any failure after the download
                    // leaves the fields filled so far and shows no message.
                    System.Net.WebClient wc = new System.Net.WebClient();
                    wc.Headers.Add("User-Agent", "Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; WOW64; Trident/5.0)");
                    wc.Headers.Add("apikey", "YOUR_API_KEY");
                    wc.Headers.Add("apipass", "YOUR_API_PASSWORD");
                    wc.Encoding = System.Text.Encoding.UTF8;

                    string s = "";

                    try
                    {
                        s = wc.DownloadString(string.Format("https://quergies.nav.gov.hu/partnerinfo/{0}", tbVatRegHun.Text.Replace("-", "").Substring(0, 8)));
                    }
                    catch (Exception ex)
                    {
                        // A failed download is logged to both logs and ends the call, so the panel
                        // keeps its previous title and colors.
                        FunDB.SavePostaSendLogError(true, tbVatRegHun.Text.Replace("-", "").Substring(0, 8) + " error while algorithm shows link for downloading: " + ex.Message);
                        FileUtils.WriteInLogIMA("error while algorithm shows link for downloading: " + ex.Message);
                        return;
                    }
                    // The same log call also runs after a successful download, with only the
                    // eight-digit number.
                    FunDB.SavePostaSendLogError(true, tbVatRegHun.Text.Replace("-", "").Substring(0, 8));
                    string prettyStr = JsonConvert.DeserializeObject(s).ToString();
                    string[] jsStrLine = prettyStr.Split(new[] { Environment.NewLine }, StringSplitOptions.None);

                    // The JObject indexer returns null for a missing key, so a reply without
                    // processState, quergiesId or vatRegHun throws here or below, and the outer
                    // catch stops the fill.
                    JObject json = JObject.Parse(s);

                    // Only the exact string SUCCESS counts as valid; any other state gives the red
                    // panel whose title btnOK_Click later compares against.
                    if (json["processState"].ToString() == "SUCCESS")
                    {
                        pCollapsePanel2.TitleGradientStartColor = Color.FromArgb(211, 248, 211);
                        pCollapsePanel2.TitleGradientEndColor = Color.LightGreen;
                        pCollapsePanel2.TitleFontColor = Color.Green;
                        pCollapsePanel2.Title = pLanguageClass.lngMain.TranslateOneValue("Valid data returned.");
                    }
                    else
                    {
                        pCollapsePanel2.TitleGradientStartColor = Color.FromArgb(252, 228, 228);
                        pCollapsePanel2.TitleGradientEndColor = Color.FromArgb(248, 190, 190);
                        pCollapsePanel2.TitleFontColor = Color.Red;
                        pCollapsePanel2.Title = pLanguageClass.lngMain.TranslateOneValue("Invalid data returned. Check the ID you entered");
                    }
                    // Load hides the panel, so it first appears after a download that returns a
                    // reply.
                    pCollapsePanel2.Visible = true;

                    // tbName takes quergiesId and tbEmail takes taxpayerId; further down tbAddress
                    // takes taxpayerName and tbCity takes foundationDate, and the save writes
                    // those boxes to the matching Common_Customers columns.
                    tbName.Text = json["quergiesId"].ToString();
                    try
                    {
                        tbEmail.Text = json["taxpayerId"].ToString();
                    }
                    catch
                    {
                    }
                    // Replaces the typed number with the reply's value, which then passes through
                    // the box's mask.
                    tbVatRegHun.Text = json["vatRegHun"].ToString();
                    try
                    {
                        tbVatRegEu.Text = json["vatRegEu"].ToString();
                    }
                    catch { }
                    try
                    {
                        tbAddress.Text = json["taxpayerName"].ToString();
                    }
                    catch { }
                    try
                    {
                        // Keeps the text before the first '(' so "X (Y)" becomes "X "; a value
                        // without '(' is kept whole.
                        tbCity.Text = json["foundationDate"].ToString().Split('(')[0];
                    }
                    catch { }
                    try
                    {
                        tbLevel.Text = json["tghtLevel"].ToString();
                    }
                    catch { }

                    try
                    {
                        // Expects "ZIP Word, Street Type Number". For "1234 Town, Main utca 5."
                        // the zip box gets "1234" and cmbTypes is set to the item whose Name is
                        // "Town".
                        string s1 = json["mainAddress"].ToString();
                        tbZipCode.Text = s1.Split(' ')[0];
                        Functions.SetComboValueItem_DataRow(cmbTypes, s1.Split(' ')[1].Split(',')[0], "Name");

                        // The text after the first comma, with leading spaces removed; for the
                        // example above, "Main utca 5.".
                        string fullAddress = s1.Split(',')[1].TrimStart(' ');
                        // The first entry in list order that matches wins, and break stops the
                        // search; when none matches, the street fields and street-type combo keep
                        // their values.
                        foreach (string item in AddressParts)
                        {
                            // Contains is case-sensitive, which is why both casings of several
                            // words are in the list; the spaces require the word to stand alone.
                            if (fullAddress.Contains(" " + item + " "))
                            {
                                // In the example the split on "utca" gives "Main " and " 5.", so
                                // the street and house number keep their surrounding spaces.
                                tbStreetName.Text = fullAddress.Split(new string[] { item }, StringSplitOptions.None)[0].ToString();
                                tbHouseNumber.Text = fullAddress.Split(new string[] { item }, StringSplitOptions.None)[1].ToString();

                                // The matched word selects the street-type combo by its
                                // ComSSLanguageName column; two combined entries are mapped to a
                                // single word first.
                                string Type = item;
                                if (Type == "Kerület KRT.") Type = "Kerület";
                                if (Type == "Utca KRT.") Type = "Utca";
                                Functions.SetComboValueItem_DataRow(ComSSLanguage_Int, Type, "ComSSLanguageName");
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Missing activityState leaves the label at its designer text "-"; any
                        // state other than SUCCESS shows the translated NO.
                        if (json["activityState"].ToString() == "SUCCESS")
                        {
                            lblActivityValue.Text = pLanguageClass.lngMain.TranslateOneValue("YES");
                        }
                        else
                        {
                            lblActivityValue.Text = pLanguageClass.lngMain.TranslateOneValue("NO");
                        }
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Each step below must happen before the final lookup: the list and combos are what the
        /// reply's values are matched against.
        /// </summary>
        private void dlgCheckPartner_Load(object sender, EventArgs e)
        {
            AddressParts.Add("Kerület");
            AddressParts.Add("KRT.");
            AddressParts.Add("utca");
            AddressParts.Add("Sétány");
            AddressParts.Add("Krt.");
            AddressParts.Add("Út");
            AddressParts.Add("útja");
            AddressParts.Add("tér");
            AddressParts.Add("Köz");
            AddressParts.Add("Pincesor");
            AddressParts.Add("Gyalogút");
            AddressParts.Add("Park");
            AddressParts.Add("Presszó");
            AddressParts.Add("Tere");
            AddressParts.Add("tere");
            AddressParts.Add("Rakpart");
            AddressParts.Add("Rkp.");
            AddressParts.Add("Kút");
            AddressParts.Add("Kútja");
            AddressParts.Add("Tanya");
            AddressParts.Add("Város");
            AddressParts.Add("Ház");
            AddressParts.Add("Köze");
            AddressParts.Add("Vízmű-telep");
            AddressParts.Add("Üdülőtelep");
            AddressParts.Add("tanya");
            AddressParts.Add("Sor");
            AddressParts.Add("Átjáró");
            AddressParts.Add("Hrsz");
            AddressParts.Add("Földút");
            AddressParts.Add("Hegy");
            AddressParts.Add("Telep");
            AddressParts.Add("Erdő");
            AddressParts.Add("Navoda");
            AddressParts.Add("Zug");
            AddressParts.Add("Lejtő");
            AddressParts.Add("Vár");
            AddressParts.Add("Major");
            AddressParts.Add("Liget");
            AddressParts.Add("Szállás");
            AddressParts.Add("körút");
            AddressParts.Add("Csárda");
            AddressParts.Add("Dűlő");
            AddressParts.Add("Gát");
            AddressParts.Add("Domb");
            AddressParts.Add("Lépcső");
            AddressParts.Add("KRT");
            AddressParts.Add("Küllő");
            AddressParts.Add("Passzázs");
            AddressParts.Add("Gazdaság");
            AddressParts.Add("Szeg");
            AddressParts.Add("Kiserdő");
            AddressParts.Add("Lépcsőház");
            AddressParts.Add("Flat");
            AddressParts.Add("Utca");
            AddressParts.Add("Utca KRT.");
            AddressParts.Add("Kerület KRT.");
            AddressParts.Add("Utca KRT.");
            // Hidden until a lookup returns a reply, so the title btnOK_Click checks is not yet
            // one of the two result titles.
            pCollapsePanel2.Visible = false;
            // Saving is offered only when the caller marked the dialog as new and gave a real
            // partner key.
            btnOK.Visible = isNew && PartnerID != -1;
            // Lists visible street types for the current main database; the item picked from the
            // reply is later saved as its Text.
            Functions.FillCombo(ComSSLanguage_Int, "ComSSLanguageName", "ComSSLanguageName", "SELECT ComSSLanguage_Int, ComSSLanguageName FROM ComSSLanguage WHERE ComSSLanguageVisible = 1 AND DataBaseName='" + GV.gv.IMA_MainDBName + "' ORDER BY ComSSLanguageName", false, true);
            FillFinalGuaranteeType();
            // Runs the lookup at once with whatever number the caller put in tbVatRegHun; under
            // eight digits nothing happens.
            ApiCallforPartnerData();
        }

        /// <summary>
        /// Fills cmbTypes from Common_MyTypes rows of one Tipus; the save uses the selected value
        /// as the zip code's CommonCountry_Int.
        /// </summary>
        private void FillFinalGuaranteeType()
        {
            Functions.FillCombo(cmbTypes, "Common_MyTypes_Int", "Name", "SELECT Common_MyTypes_Int, Name FROM Common_MyTypes WHERE isDeleted=0 and Tipus = 222034 ORDER BY Name", false, true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The failed-check state is recognised by comparing the panel title with the same
            // translated text set on failure; after a failed download the title stays "Result" and
            // no question is asked.
            if (pCollapsePanel2.Title == pLanguageClass.lngMain.TranslateOneValue("Invalid data returned. Check the ID you entered"))
            {
                if (gf.pMessage("Are you shure that you want to save the entered data?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                    return;
            }
            try
            {
                // Every command below is bound to DBUtils.dbTransaction, so the partial updates
                // are kept only if Commit is reached.
                global::Utils.Definitions.TTransactionStruct TS = DBUtils.BeginTransaction();

                // First write: name, taxpayer number and email from the boxes onto the partner row
                // picked by PartnerID.
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "Update Common_Customers SET Name = @Name, TaxpayerNumber = @TaxpayerNumber, Email =@Email" +
                                  " WHERE Common_Customers_Int = " + PartnerID;
                cmd.Parameters.Add(DBUtils.GetDBParamString("Name", tbName.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("TaxpayerNumber", tbVatRegHun.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("Email", tbEmail.Text));
                cmd.Transaction = DBUtils.dbTransaction;
                int PKResult = cmd.ExecuteNonQuery();

                #region Zip code Insert or Update
                // Stays -1 unless a matching zip row is found or inserted; -1 sends the save to
                // the plain ZipCode branch.
                int level_int = -1;
                // The zip row is looked up only when a cmbTypes item is selected and a zip code
                // was entered. The selected value is the zip row's CommonCountry_Int.
                if (Functions.ComboSelValue(cmbTypes) != -1)
                {
                    if (tbZipCode.Text != "")
                    {
                        // The first matching row supplies the key; with several rows of the same
                        // name and country the others are ignored.
                        global::Utils.Definitions.TDataSetStruct dataSetZD = DBUtils.GetDataSet(string.Format("SELECT * FROM Common_ZipCodes WHERE Common_ZipCodes_Int <> -1 AND Name = '{0}' AND CommonCountry_Int = {1} ORDER BY Name", MySqlHelper.EscapeString(tbZipCode.Text), Functions.ComboSelValue(cmbTypes)));
                        if (dataSetZD.dataSet.Tables[0].Rows.Count > 0)
                            level_int = FinFunc.GetObjValInt(dataSetZD.dataSet.Tables[0].Rows[0]["Common_ZipCodes_Int"], -1);

                        // No row found, so a new zip row is inserted and its key is read back with
                        // ReturnPK.
                        if (level_int == -1)
                        {
                            MySqlCommand cmdAdd = DBUtils.CommandInsert();
                            cmdAdd.CommandText = "INSERT INTO Common_ZipCodes(Name, CommonCountry_Int) VALUES (@XSPName, @TaxNumber)";
                            cmdAdd.Parameters.Clear();
                            cmdAdd.Parameters.Add(DBUtils.GetDBParamString("XSPName", tbZipCode.Text));
                            cmdAdd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("TaxNumber", (object)Functions.ComboSelValue(cmbTypes)));
                            cmdAdd.Transaction = DBUtils.dbTransaction;
                            cmdAdd.ExecuteNonQuery();
                            level_int = DBUtils.ReturnPK("Common_ZipCodes", "Common_ZipCodes_Int");
                        }
                    }
                }

                // With a zip key, the partner gets the key, country, street type, house number and
                // street; without one only the raw zip text is stored and the street fields are
                // not written.
                if (Functions.ComboSelValue(cmbTypes) != -1 && level_int != -1)
                {
                    cmd.CommandText = "UPDATE Common_Customers SET Common_ZipCodes_Int = @Level, COMMON_COUNTRY_INT = @Common_Country_Int, StreetType = @StreetType, " +
                    "HouseNumber = @HouseNumber, Street = @Street WHERE Common_Customers_Int = @PartnerID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(DBUtils.GetDBParamString("StreetType", ComSSLanguage_Int.Text));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("HouseNumber", tbHouseNumber.Text));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("Street", tbStreetName.Text));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Common_Country_Int", (object)Functions.ComboSelValue(cmbTypes)));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("Level", (object)level_int));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PartnerID", (object)PartnerID));
                    cmd.Transaction = DBUtils.dbTransaction;
                    int cmdLevelOfCustomerResult = cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "UPDATE Common_Customers SET ZipCode = @ZipCode " +
                                      "WHERE Common_Customers_Int = @PartnerID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(DBUtils.GetDBParamString("ZipCode", tbZipCode.Text));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PartnerID", (object)PartnerID));
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                }
                #endregion

                #region City Insert or Update
                // The same find-or-insert pattern as the zip block, keyed only on the city name;
                // an empty tbCity is looked up and inserted like any other name.
                int Common_City_Int = -1;
                string City = tbCity.Text;
                global::Utils.Definitions.TDataSetStruct dataSetCity = DBUtils.GetDataSet(string.Format("SELECT * FROM Common_City WHERE Common_City_Int <> -1 AND Name = '{0}' ORDER BY Name", MySqlHelper.EscapeString(City)));
                if (dataSetCity.dataSet.Tables[0].Rows.Count > 0)
                    Common_City_Int = FinFunc.GetObjValInt(dataSetCity.dataSet.Tables[0].Rows[0]["Common_City_Int"], -1);

                if (Common_City_Int == -1)
                {
                    cmd.CommandText = "INSERT INTO Common_City(Name) VALUES (@City)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(DBUtils.GetDBParamString("City", City));
                    cmd.Transaction = DBUtils.dbTransaction;
                    int cityResult = cmd.ExecuteNonQuery();
                    Common_City_Int = DBUtils.ReturnPK("Common_City", "Common_City_Int");
                }
                #endregion

                // Links the partner to the found or new city and stores the address box; this runs
                // on every save, whatever the zip branch did.
                cmd.CommandText = "UPDATE Common_Customers SET " +
                "COMMON_CITY_INT= @Common_City_Int, ADDRESS = @Address" +
                " WHERE Common_Customers_Int = @PartnerID";
                cmd.Parameters.Clear();
                cmd.Parameters.Add(DBUtils.GetDBParamString("Address", tbAddress.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("Common_City_Int", (object)Common_City_Int));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("PartnerID", (object)PartnerID));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                // Setting DialogResult closes the dialog and gives the caller OK only after the
                // commit succeeded.
                DBUtils.Commit();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failed step undoes all the writes above, shows the translated error with the
                // exception text, and leaves the dialog open.
                global::Utils.Definitions.TBaseStruct SaveResult = DBUtils.Rollback();
                DialogResult res = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Error while saving data!") + Environment.NewLine + Environment.NewLine + ex.Message);
            }
        }
    }
}
