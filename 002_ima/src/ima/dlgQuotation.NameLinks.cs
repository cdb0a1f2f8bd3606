using System;
using System.Windows.Forms;
using pComponents;

namespace ima
{
    /// <summary>
    /// What the quotation's pieces call and no piece holds: the members that .PagesAndGrids.cs and .ItemsAndPartners.cs name under other or hidden
    /// names, joined to the controls that dlgQuotation.cs declares for the same place (.cs and .ItemsAndPartners.cs focus them on the
    /// same pages), the lists' loaders and handlers that .cs calls, the price lines' query, and the numbers of the
    /// texts .SaveAndLines.cs reads through the language.
    /// </summary>
    public partial class dlgQuotation
    {
        #region other and hidden names joined to the members that hold them

        // The Designer's container (the same name in every class).
        private System.ComponentModel.IContainer c26b9f2ee37d7f5930c8883513c4e98ab { get { return components; } }
        // .PagesAndGrids.cs's page control and its left menu.
        private pTabControl TabControlMain { get { return tcMain; } }
        private pPanel MenuPanel { get { return pnlLeftMenu; } }
        // The number series and the number box that takes the focus when the series can't (.cs and .ItemsAndPartners.cs alike).
        private UserControls.ucNoSeries ucDocNumber { get { return ucNoSeries1; } }
        private pTextBox c7bb3630e8ace395eeeca96504c24b9b9 { get { return tb_Nr; } }
        // The subject partner, the addressee and its sub-address (focused on the subject and addressee pages).
        private pMultiColumnCombo c6af1c17261a6971bd067ff007c604c5a { get { return cb_Searchterm1; } }
        private pMultiColumnCombo cbAddressee { get { return cb_AddresseeIDNr; } }
        private pMultiColumnCombo cbAddresseeAddress { get { return cb_Subaddress; } }
        // The texts focused on the payment, guarantee and price response pages.
        private ucRichEdit cd2dcc209d1e0e17768008c75cea7309e { get { return ucre_PaymentTerms; } }
        private ucRichEdit rteGuarantee { get { return ucre_Warranty; } }
        private ucRichEdit cf61f17f362f60b58d118e5e69e5d204c { get { return ucre_Quotation; } }
        // The validity: its first and last day (focused on the validity page) and the days between them.
        private pSpecialDateTimePicker c4d04b56bdaf6a20e900a938fba70265f { get { return dtp_Date; } }
        private pSpecialDateTimePicker c5f976bde1e3aafaed7ed62c0839d25c2 { get { return dtp_Till; } }
        private pNumericUpDown c6ca291f33aa9c83c88a934b932527416 { get { return nud_Value; } }

        #endregion

        // Whether the note of the quotation was already closed (.SaveAndLines.cs's save closes it once).
        private bool noteClosed = false;
        // .PagesAndGrids.cs: a price line is being edited.
        private bool EditingPriceLine = false;
        // .PagesAndGrids.cs: the key column of the price lines' grids.
        private const string SelectedTable = "id";
        // .SaveAndLines.cs: the separator between the parts of an address.
        private const string DEF_STREET_SEPARATOR = ", ";

        /// <summary>.PagesAndGrids.cs's price line lists, by their menu label's tag: {0} the line type, {1} the quotation.</summary>
        private static class SQLIxdarexSelect
        {
            public static string getSelectQuery(string key)
            {
                return "SELECT * FROM quotationpriceline WHERE lineType = {0} AND quotationID = {1}";
            }
        }

        /// <summary>The numbers of the texts and queries .SaveAndLines.cs reads through the language (GV.gv.lng).</summary>
        private static class pEnums
        {
            public enum MessageBoxID { ComboBoxEmpty = 1246, EmptyBody = 1247, EmptyOfferPrice = 1248, EmptyValidity = 1249 }
            public enum SqlPackages { posta506 = 506, posta1587 = 1587, offertLines700 = 700, Error29220 = 29220 }
        }

        // The record's lists, loaded after its data: the quotation's items.
        private void LoadSubData(int id)
        {
            Nav_dgvMain(id);
        }

        // The main addressee chosen: its addresses fill the sub-address combo (FillBasicData then picks the stored one).
        private void cb_Searchterm1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dsAddressAddresse = Contact.PartnerAddressDataSet(Functions.ComboSelValue(cb_Searchterm1), false);
            Functions.FillMultiColumnCombo(cb_Subaddress, "NAME", "ID", dsAddressAddresse, false, true);
        }

        // The delivery addressee chosen: the address button follows the sub-address, as .ItemsAndPartners.cs's partner change sets it.
        private void cb_AddresseeIDNr_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnEditSupplier.Enabled = Functions.ComboSelValue(cb_Subaddress) != -1;
        }

        // The e-mail item of the left menu (.cs opens it on the price response page): no piece holds what it shows.
        private void imgLeftMenu_Click(object sender, EventArgs e)
        {
        }

        // The invoicing box (dlgContractEngImpl's cbInvoiceChanged), run by .ItemsAndPartners.cs on the price response page: no piece
        // tells what it changes.
        private void cbInvoiceChanged(object sender, EventArgs e)
        {
        }

        // .SaveAndLines.cs's second list, reloaded after the lines: no piece holds its query.
        private void refreshGrid1()
        {
        }
    }
}

namespace PDialog
{
    /// <summary>The texts of the dialogs' messages that dlgQuotation shows.</summary>
    public static class Translate
    {
        public static class dTranslate
        {
            public static string msgGDGesperrt = "Keine Berechtigung!";
        }
    }
}
