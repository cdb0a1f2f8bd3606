/*
 * Handles the pricing side of the item dialog: extra unit-of-measure prices, partner prices, group
 * prices, fixed partner catalogue prices and field history. Every child dialog and query is keyed
 * by the item's recID. Each editor dialog is opened modally and disposed afterwards, and the
 * matching grid is then reloaded. The New and Modify buttons share one handler, and the sender
 * decides whether an existing row or a new one (-1) is edited. The suppressEvents flag stops the
 * combo handlers from overwriting fields while the dialog fills them itself.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Repository;
using DatabaseUtils;
using Utils.Definitions;
using Utils;
using ima.StockForms;
using ima.StockForms.Pricing;

namespace ima
{
    public partial class dlgItemNew : dlgLeftMenuBase
    {
        /// <summary>
        /// All three buttons need a positive selected value in combo
        /// cd7ab7fcda3958ed1553df9b02a659a02 and checkbox c966dd782a73b957506288c6199e04681
        /// unchecked. New also works on a locked item if the user may edit used items or is
        /// support. Edit and Delete need at least one row in grid
        /// c6f6c0a80c17512d8a9ee05cbaf93eb7b. Delete stays off on a locked item whatever the user's
        /// rights.
        /// </summary>
        void UpdateExtraPriceButtons()
        {
            btnExtraUnitNew.Enabled = Functions.ComboSelValue(cd7ab7fcda3958ed1553df9b02a659a02) > 0
                                                        && (!isItemLocked || GV.gv.UserData.CanEditUsedItems || GV.gv.UserData.isSupport)
                                                        && !c966dd782a73b957506288c6199e04681.Checked;
            btnExtraUnitEdit.Enabled = c6f6c0a80c17512d8a9ee05cbaf93eb7b.Rows.Count > 0
                                                        && Functions.ComboSelValue(cd7ab7fcda3958ed1553df9b02a659a02) > 0
                                                        && !c966dd782a73b957506288c6199e04681.Checked;
            btnExtraUnitDelete.Enabled = c6f6c0a80c17512d8a9ee05cbaf93eb7b.Rows.Count > 0
                                                        && Functions.ComboSelValue(cd7ab7fcda3958ed1553df9b02a659a02) > 0
                                                        && !isItemLocked
                                                        && !c966dd782a73b957506288c6199e04681.Checked;
        }

        private void mnuHistory_Click(object sender, EventArgs e)
        {
            dlgHistory frmHistory = new dlgHistory();
            // Uses the Tag of the control that opened cmsHistory, so that control must carry a
            // non-null Tag or ToString throws.
            frmHistory.Setup(recID, true, cmsHistory.SourceControl.Tag.ToString(), "Item", "Item");
            frmHistory.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            frmHistory.Dispose();
        }

        private void btnDelExtraPrice_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The delete and the price recalculation share one transaction, so a failed
                    // recalculation also undoes the delete and stored prices keep matching the
                    // remaining rows.
                    DBUtils.BeginTransaction();
                    DBUtils.DeleteRecord("ItemPrices", "ID", c6f6c0a80c17512d8a9ee05cbaf93eb7b.CurrentID, false, false, false);
                    if (!StockFunctions.RecalcItemPrices(recID))
                    {
                        DBUtils.Rollback();
                        gf.pMessage("Gabim gjatë fshirjes së çmimit!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    DBUtils.Commit();
                    // Reloads the extra-unit grid only after a successful commit.
                    GetExtraUnitOfMeasures(-1);
                }
                catch
                {
                    // Any exception rolls back and is swallowed without a message, and the grid is
                    // not reloaded.
                    DBUtils.Rollback();
                }
            }
        }

        /// <summary>
        /// Returns the text of c8e0c29b6500b69e773babf00cb3785f5 followed by each template field's
        /// ReturnValue, in control order. For example, text "A" with fields returning "x" and "y"
        /// gives "Axy". Every child of ucFields must be a ucItemTemplateField, or the cast gives
        /// null and the call throws.
        /// </summary>
        string getExtraFieldsValues()
        {
            string ItemTemplateValues = "";
            for (int i = 0; i < ucFields.Controls.Count; i++)
            {
                ItemTemplateValues += (ucFields.Controls[i] as ucItemTemplateField).ReturnValue();
            }
            if (ItemTemplateValues == "")
                ItemTemplateValues = "";
            //
            return c8e0c29b6500b69e773babf00cb3785f5.Text + ItemTemplateValues;
        }

        private void ItemNewForm_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        private bool IsCanInsert()
        {
            return false;
        }

        private void lnkItemGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dlgSelectItemGroup frmSelectItemGroup = new dlgSelectItemGroup();
            frmSelectItemGroup.Setup(false);
            if (frmSelectItemGroup.ShowDialog() == DialogResult.OK)
            {
                // Group ID and name change only on OK, so cancelling keeps the previous group.
                selectedGroupID = frmSelectItemGroup.getTreeSelectedID();
                c34d2fae8172c9c10be16e2ade7f81cea.Text = frmSelectItemGroup.getTreeSelectedName();
            }
        }

        private void cmbExtraUnitMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the ConvertValue column for the ID selected in combo
            // cda16ea862eee06ac08d78abcac7d661f, converts it to decimal and stores it as text in
            // cd1bfa82d74baf32c2b65d98177b5b3a2.
            cd1bfa82d74baf32c2b65d98177b5b3a2 = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cda16ea862eee06ac08d78abcac7d661f, "ConvertValue", "ID"), 0, false).ToString();
        }

        private void btnNewPartnerPricing_Click(object sender, EventArgs e)
        {
            dlgItemPartnerPrice frmItemPartnerPrice = new dlgItemPartnerPrice();
            //
            if (c562af13c4d3ae1169d60df1d1bc2ca3f.RowCount > 0)
            {
                // The current row's currency is handed to the dialog only when the grid has rows,
                // and -1 is passed when CurrencyID cannot be read.
                frmItemPartnerPrice.currencyID = FinFunc.GetObjValInt(c562af13c4d3ae1169d60df1d1bc2ca3f.MyCurrentRow.Cells["CurrencyID"].Value, -1);
                frmItemPartnerPrice.lblCurrency.Text = c562af13c4d3ae1169d60df1d1bc2ca3f.MyCurrentRow.Cells["CurrencyCode"].Value.ToString();
            }
            //
            if ((sender as ToolStripButton) == btnModifyPartnerPricing)
            {
                Int32 itemPartnerPricingID = frmItemPartnerPrice.Setup(recID, c562af13c4d3ae1169d60df1d1bc2ca3f.CurrentID);
            }
            else frmItemPartnerPrice.Setup(recID, -1);
            frmItemPartnerPrice.isNew = !((sender as ToolStripButton) == btnModifyPartnerPricing);
            if (frmItemPartnerPrice.ShowDialog() == DialogResult.OK)
            {
                // Reloads with the dialog's itemID so the grid can locate the saved row.
                RefreshPartnerPricing(frmItemPartnerPrice.itemID);
            }
            frmItemPartnerPrice.Dispose();
        }

        private void btnEditPartnerPricing_Click(object sender, EventArgs e)
        {
            // Only reloads the partner pricing grid, positioned at its current row.
            RefreshPartnerPricing(c562af13c4d3ae1169d60df1d1bc2ca3f.CurrentID);
        }

        private void btnPricingForm_Click(object sender, EventArgs e)
        {
            dlgPricingProcessOneItem frm = new dlgPricingProcessOneItem();
            frm.GetItems(recID);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void cmbPartnerLink_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips the update while the dialog sets the combo itself.
            if (suppressEvents)
                return;
            // The rate can be edited only when the selected entry's ExchangeRateType is "1".
            // Otherwise the stored rate is shown, with 1 passed as the fallback argument.
            tbExchangeRate.Enabled = Functions.GetOneColFromCombo(cd7ab7fcda3958ed1553df9b02a659a02, "ExchangeRateType", "Code") == "1";
            if (!tbExchangeRate.Enabled)
                tbExchangeRate.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cd7ab7fcda3958ed1553df9b02a659a02, "ExchangeRate", "Code"), 1, false));
        }

        private void dlgItemNew_Load(object sender, EventArgs e)
        {
            // Attaches files and photos to this item and fills each pricing tab. The -1 arguments
            // ask for no particular row to be selected.
            btnTemplate.Enabled = false;
            ucFiles.Setup("Item", recID, true, false, false, -1, false);
            ucPhotos.Setup("Item", recID, true);
            GetPartnerLinkData(-1);
            GetPartnerCatalogData();
            tabExtraPriceLinks_GetData(-1);
            GetExtraUnitOfMeasures(-1);
            
        }

        private void cmbLinkedName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!suppressEvents)
                c68ca394996304bda8e62c316486eb310.Text = cc816fbda9b4448bc4120b1d95ad47115.Text;
        }

        private void btnPartnerCatalogo_Pricing_Click(object sender, EventArgs e)
        {
            ima.StockForms.dlgItemFixedPrices frmItemUnitPrices = new ima.StockForms.dlgItemFixedPrices();

            try
            {
                // A nonzero result from Setup counts as failure: an error is shown and the method
                // returns, while finally still disposes the form.
                if (frmItemUnitPrices.Setup(recID) != 0)
                {
                    Functions.ShowInsertError();
                    return;
                }
                DialogResult ddd = frmItemUnitPrices.ShowDialog();
                // Reloads the catalogue grid whatever the dialog result was.
                RefreshPartnerCatalogo(c10477cdb3a5534b376dd469833a22afb.CurrentID);
            }
            catch (Exception ex)
            {
                DialogResult result2 = gf.pMessage("Problem me shkrim çmimesh te bashkëpunëtorit", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Problem insert itemPartnerLink: " + ex.Message);
            }
            finally
            {
                frmItemUnitPrices.Dispose();
            }
        }

        private void tabDocTypeGrPricing_GetData(int fillID)
        {
            // Reads every group price row for the current item. A nonzero Result is logged, and
            // the grid keeps its old contents.
            TDataSetStruct result = DBUtils.GetDataSet(string.Format("SELECT * from VIEW_ItemPricesGr where ItemID = {0}", recID));
            if (result.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Error in tabDocTypeGrPricing_GetData" + result.BasePackage.LogMessage);
                return;
            }
            foreach (DataRow row in result.dataSet.Tables[0].Rows)
            {
                // Fills the display name from PriceType: 0 Fixed, 1 Percentage, 2 None. An
                // unreadable value counts as 2, and any other number leaves PriceTypeName
                // unchanged.
                switch (FinFunc.GetObjValInt(row["PriceType"], 2))
                {
                    case 0:
                        row["PriceTypeName"] = pLanguageClass.lngMain.TranslateOneValue("Fixed");
                        break;
                    case 1:
                        row["PriceTypeName"] = pLanguageClass.lngMain.TranslateOneValue("Percentage");
                        break;
                    case 2:
                        row["PriceTypeName"] = pLanguageClass.lngMain.TranslateOneValue("None");
                        break;
                }
            }
            grdPartnerPricingGr.Setup(result.dataSet, "VIEW_ItemPricesGr", GV.gv.UserData.HeadersMultiline);
            // Passing -1 skips relocating the grid to a particular row.
            if (fillID != -1) grdPartnerPricingGr.Locate("VIEW_ItemPricesGr", fillID);
            btnNewPartnerPricingGr.Enabled = GV.gv.pageRight.canInsert;
            // Modify is enabled only with edit rights and at least one row.
            btnModifyPartnerPricingGr.Enabled = GV.gv.pageRight.canEdit & grdPartnerPricingGr.Rows.Count > 0;

        }

        private void btnNewPartnerPricingGr_Click(object sender, EventArgs e)
        {

            ima.StockForms.Pricing.dlgItemPartnerGrPrice frmItemPartnerGrPrice = new ima.StockForms.Pricing.dlgItemPartnerGrPrice();

            // Same shared New/Modify pattern as the partner pricing handler, but for group prices.
            if ((sender as ToolStripButton) == btnModifyPartnerPricingGr)
            {
                Int32 itemPartnerPricingID = frmItemPartnerGrPrice.Setup(recID, grdPartnerPricingGr.CurrentID);
            }
            else
            {
                Int32 itemPartnerPricingID = frmItemPartnerGrPrice.Setup(recID, -1);
            }
            frmItemPartnerGrPrice.isNew = !((sender as ToolStripButton) == btnModifyPartnerPricingGr);
            if (frmItemPartnerGrPrice.ShowDialog() == DialogResult.OK)
            {
                tabDocTypeGrPricing_GetData(frmItemPartnerGrPrice.itemID);
            }
            frmItemPartnerGrPrice.Dispose();
        }

        private void btnEditPartnerPricingGr_Click(object sender, EventArgs e)
        {
            tabDocTypeGrPricing_GetData(grdPartnerPricingGr.CurrentID);
        }

        private void btnDelPartnerPricing_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletes the partner pricing row selected in grid
                // c562af13c4d3ae1169d60df1d1bc2ca3f by its ID, then reloads the grid with no row
                // selected.
                DBUtils.RunOneSQLwException(string.Format(
                                                          "delete from itemPartnerLinksPricing where id = {1} "
                                                          , recID
                                                          , c562af13c4d3ae1169d60df1d1bc2ca3f.CurrentID), true);

                RefreshPartnerPricing(-1);
                //
            }
        }

        private void btnDelPartnerPricingGr_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The delete is limited to both this item and the selected row ID, so a row
                // belonging to another item is not removed.
                DBUtils.RunOneSQLwException(string.Format(
                                                          "delete from ItemPricesGr where ItemID = {0} and ID = {1}"
                                                          , recID
                                                          , grdPartnerPricingGr.CurrentID), true);

                tabDocTypeGrPricing_GetData(-1);
                //
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
