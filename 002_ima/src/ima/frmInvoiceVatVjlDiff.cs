/*
 * Lists invoices whose two handling dates, read from the current action rows with IsCurrent 2 and
 * IsCurrent 3, differ, limited to an invoice date range and optionally to one partner. The Load
 * handler fills in default dates for the server's current year and fills the partner combo.
 * Nothing is queried until the refresh button calls PreLoadData, which checks the filters, builds
 * and runs the SQL, relabels and reformats rows, then binds the result to grdMain. A separate
 * toolbar button, shown only to support users, opens dlgInverseVatJFix as a modal dialog.
 */
using DatabaseUtils;
using ima.Financial.GeneralLedger.ErrorFix;
using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace ima
{
    public partial class frmInvoiceVatVjlDiff : Repository.frmChildBase
    {
        /// <summary>
        /// InitializeComponent must run first, because the language object and the toolbar
        /// translation act on grdMain and pToolStripGlass, which only exist after it has run.
        /// </summary>
        public frmInvoiceVatVjlDiff()
        {
            InitializeComponent();
            grdMain.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStripGlass);
        }

        #region Private functions

        /// <summary>
        /// Builds one or two identical-shaped queries, picks or combines them from the two check
        /// boxes, and fills grdMain. Every early exit shows a translated warning and leaves the
        /// grid's previous contents in place.
        /// </summary>
        private void PreLoadData()
        {
            try
            {
                // A picker value of -1 means no date is set, which is how the designer initialises
                // both. Both ends are required because they go straight into a BETWEEN clause.
                if (!((fInvoiceDateFromX.Value != -1) && (fInvoiceDateToX.Value != -1)))
                {
                    gf.pMessage(GF.Translate(209576), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    fInvoiceDateFromX.Focus();
                    return;
                }

                if (!(filterPerson.Checked || filterEnterprise.Checked))
                {
                    gf.pMessage(GF.Translate(501965), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                string qryMainFilterID = "";
                string qryMainFilterAX = "";
                // Only a selected value above 0 narrows the result. Two clauses are built because
                // the enterprise query aliases the partner table as p and the person query as pa.
                if (Functions.ComboSelValue(fInvoicePartnerIDX) > 0)
                {
                    qryMainFilterID = " AND p.PartnerID=" + Functions.ComboSelValue(fInvoicePartnerIDX).ToString();
                    qryMainFilterAX = " AND pa.PartnerID=" + Functions.ComboSelValue(fInvoicePartnerIDX).ToString();
                }

                // Sc9 negates sc1 minus sc2, so it equals sc2 minus sc1. Sc10 divides Sc9 by
                // ROUND(viitteellinen_kate, 10), casts to DECIMAL(18,2) and multiplies by 100.
                // Example: sc1 = 10, sc2 = 15 and viitteellinen_kate = 20 give Sc9 = 5 and Sc10 =
                // 0.25 * 100 = 25. The INNER JOINs keep only invoices that have both action rows.
                // The picker integers are written into the SQL text as they are, and BETWEEN
                // includes both ends.
                string qryArchive = string.Format(@"
                        SELECT
		                        f.InvoiceID,
		                        f.InvoiceGUID,
		                        f.InvoiceSerie,
		                        f.InvoiceNumber,
		                        f.InvoiceDate,
		                        f.PaymentDate AS paymentDate,
		                        f.InvoiceTermValue,
		                        sc1.rowModified,
		                        sc2.rowModified AS rowModified1,
		                        ((sc1.rowModified - sc2.rowModified) * (-1)) AS Sc9,
		                        ((CAST((((sc1.rowModified - sc2.rowModified) * (-1)) / ROUND(viitteellinen_kate, 10)) AS DECIMAL(18, 2)) * 100)) AS Sc10,
		                        eo.InvoiceTypeID,
		                        (SELECT fIt.InvoiceTypeValue FROM qryInvoiceTypeActive fIt WHERE(fIt.InvoiceTypeID = eo.InvoiceTypeID)) AS invvvType,
		                        p.PartnerName,
		                        p.PartnerCode,
		                        f.InvoiceCreatorType,
		                        (Case when f.InvoiceCreatorType=1 THEN 'Auto' ELSE 'User' END) AS eodStr,
		                        f.Modified AS eodModified,
		                        f.Created AS eodCreated,
		                        (SELECT coalesce(SUM(e.Rows_incl_tax),0) FROM qryInvoiceProductSelect e WHERE e.InvoiceID = f.InvoiceID AND (e.ProductID<>-999999997) ) AS invoiceAreaM2,
                                (SELECT coalesce(SUM(e.Costs),0) FROM qryInvoiceProductSelect e WHERE e.InvoiceID = f.InvoiceID AND (e.ProductID<>-999999997) ) AS invoiceAmount,
		                        f.RowTaxAmountZeroCase AS invoiceEAmount
	                        FROM tblInvoice f
	                        INNER JOIN tblPartner p ON p.PartnerID = f.PartnerID
	                        LEFT JOIN tblEnterpriseOffer eo ON f.ReferenceID = eo.EnterpriseOfferID
	                        INNER JOIN
	 	                        (
	 		                        SELECT ax.InvoiceID, (SELECT d.HandlingDate FROM tblInvoiceActionData d WHERE d.InvoiceActionID = ax.InvoiceActionID) as rowModified
	 		                        FROM tblInvoiceAction ax WHERE ax.Deleted = 0 AND ax.IsCurrent = 2
	                        ) sc1 ON f.InvoiceID = sc1.InvoiceID
	                        INNER JOIN 
	                        (
		                        SELECT ax.InvoiceID, (SELECT d.HandlingDate FROM tblInvoiceActionData d WHERE d.InvoiceActionID = ax.InvoiceActionID) as rowModified
		                        FROM tblInvoiceAction ax WHERE ax.Deleted = 0 AND ax.IsCurrent = 3
	                        ) sc2 ON f.InvoiceID = sc2.InvoiceID
	                        LEFT JOIN tblProject pr ON f.ReferenceID=pr.ProjectID 
	                        WHERE
		                        sc1.rowModified <> sc2.rowModified
		                        AND ((sc1.rowModified - sc2.rowModified)* (-1))<>0
                                {0}
		                        AND f.InvoiceDate BETWEEN {1} AND {2}
		                        AND f.isVAT<>2
	                        ", qryMainFilterID, fInvoiceDateFromX.Value, fInvoiceDateToX.Value
                );

                string qryArchivePerson = string.Format(@"
                        SELECT
		                        f.InvoiceID,
		                        f.InvoiceGUID,
		                        f.InvoiceSerie,
		                        f.InvoiceNumber,
		                        f.InvoiceDate,
		                        f.PaymentDate AS paymentDate,
		                        f.InvoiceTermValue,
		                        sc1.rowModified,
		                        sc2.rowModified AS rowModified1,
		                        ((sc1.rowModified - sc2.rowModified) * (-1)) AS Sc9,
		                        ((CAST((((sc1.rowModified - sc2.rowModified) * (-1)) / ROUND(viitteellinen_kate, 10)) AS DECIMAL(18, 2)) * 100)) AS Sc10,
		                        eo.InvoiceTypeID,
		                        (SELECT fIt.InvoiceTypeValue FROM qryInvoiceTypeActive fIt WHERE(fIt.InvoiceTypeID = eo.InvoiceTypeID)) AS invvvType,
		                        pa.PartnerName,
		                        pa.PartnerCode,
		                        f.InvoiceCreatorType,
		                        (Case when f.InvoiceCreatorType=1 THEN 'Auto' ELSE 'User' END) AS eodStr,
		                        f.Modified AS eodModified,
		                        f.Created AS eodCreated,
		                        (SELECT coalesce(SUM(e.Rows_incl_tax),0) FROM qryInvoiceProductSelect e WHERE e.InvoiceID = f.InvoiceID AND (e.ProductID<>-999999997) ) AS invoiceAreaM2,
                                (SELECT coalesce(SUM(e.Costs),0) FROM qryInvoiceProductSelect e WHERE e.InvoiceID = f.InvoiceID AND (e.ProductID<>-999999997) ) AS invoiceAmount,
		                        f.RowTaxAmountZeroCase AS invoiceEAmount
	                        FROM tblInvoice f
	                        INNER JOIN tblPartner pa ON pa.PartnerID = f.PartnerID
	                        LEFT JOIN tblEnterpriseOffer eo ON f.ReferenceID = eo.EnterpriseOfferID
	                        INNER JOIN
	 	                        (
	 		                        SELECT ax.InvoiceID, (SELECT d.HandlingDate FROM tblInvoiceActionData d WHERE d.InvoiceActionID = ax.InvoiceActionID) as rowModified
	 		                        FROM tblInvoiceAction ax WHERE ax.Deleted = 0 AND ax.IsCurrent = 2
	                        ) sc1 ON f.InvoiceID = sc1.InvoiceID
	                        INNER JOIN 
	                        (
		                        SELECT ax.InvoiceID, (SELECT d.HandlingDate FROM tblInvoiceActionData d WHERE d.InvoiceActionID = ax.InvoiceActionID) as rowModified
		                        FROM tblInvoiceAction ax WHERE ax.Deleted = 0 AND ax.IsCurrent = 3
	                        ) sc2 ON f.InvoiceID = sc2.InvoiceID
	                        LEFT JOIN tblProject pr ON f.ReferenceID=pr.ProjectID 
	                        WHERE
		                        sc1.rowModified <> sc2.rowModified
		                        AND ((sc1.rowModified - sc2.rowModified)* (-1))<>0
                                {0}
		                        AND f.InvoiceDate BETWEEN {1} AND {2}
		                        AND f.isVAT<>2
	                        ", qryMainFilterAX, fInvoiceDateFromX.Value, fInvoiceDateToX.Value
                );

            // The ORDER BY and LIMIT apply inside this wrapper, so each part is capped at 15000
            // rows on its own. It puts invvvType in descending order, then sorts by invoice date
            // and number.
            string finalQryEnterprise = string.Format(@"
                    SELECT
                        aa.InvoiceID,
		                aa.InvoiceGUID,
		                aa.InvoiceSerie,
		                aa.InvoiceNumber,
		                aa.InvoiceDate,
		                aa.paymentDate,
		                aa.InvoiceTermValue,
		                aa.rowModified,
		                aa.rowModified1,
		                aa.Sc9,
		                aa.Sc10,
		                aa.InvoiceTypeID,
		                aa.invvvType,
		                aa.PartnerName,
		                aa.PartnerCode,
		                aa.InvoiceCreatorType,
		                aa.eodStr,
		                aa.eodModified,
		                aa.eodCreated,
		                aa.invoiceAreaM2,
                        aa.invoiceAmount,
		                aa.invoiceEAmount
                    FROM (
                        {0}
                    ) aa
                    ORDER BY
                        invvvType DESC,
                        aa.InvoiceDate,
                        aa.InvoiceNumber
                    LIMIT 15000
                ", qryArchive);

            // Same wrapper as finalQryEnterprise, applied to the person query.
            string finalQryPerson = string.Format(@"
                    SELECT
                        aa.InvoiceID,
		                aa.InvoiceGUID,
		                aa.InvoiceSerie,
		                aa.InvoiceNumber,
		                aa.InvoiceDate,
		                aa.paymentDate,
		                aa.InvoiceTermValue,
		                aa.rowModified,
		                aa.rowModified1,
		                aa.Sc9,
		                aa.Sc10,
		                aa.InvoiceTypeID,
		                aa.invvvType,
		                aa.PartnerName,
		                aa.PartnerCode,
		                aa.InvoiceCreatorType,
		                aa.eodStr,
		                aa.eodModified,
		                aa.eodCreated,
		                aa.invoiceAreaM2,
                        aa.invoiceAmount,
		                aa.invoiceEAmount
                    FROM (
                        {0}
                    ) aa
                    ORDER BY
                        invvvType DESC,
                        aa.InvoiceDate,
                        aa.InvoiceNumber
                    LIMIT 15000
                ", qryArchivePerson);

            // With both boxes ticked, UNION joins the two parenthesised parts and removes rows
            // that are duplicated between them. The combined result has no outer ORDER BY.
            string qryFinal = "";
            if (filterEnterprise.Checked && filterPerson.Checked)
                qryFinal = string.Format(@"({0}) UNION ({1})", finalQryEnterprise, finalQryPerson);
            else if (filterPerson.Checked)
                qryFinal = finalQryPerson;
            else
                qryFinal = finalQryEnterprise;

            // A Result other than 0 counts as failure. The log line and the translated message are
            // the only reporting.
            global::Utils.Definitions.TDataSetStruct dsx = DBUtils.GetDataSet(qryFinal);
            if (dsx.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("++InvoiceVatKateset Istunto#920-VJC+++ Index Error : " + dsx.BasePackage.LogMessage);
                gf.pMessage(GF.Translate(108844), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            if (dsx.BasePackage.Result == 0)
            {
                foreach (DataRow rx in dsx.dataSet.Tables[0].Rows)
                {
                    // A missing value reads as -1. Codes 1 and 2 are replaced by translated
                    // labels. Any other code stays as it came from the database.
                    switch (FinFunc.GetObjValInt(rx["invvvType"], -1))
                    {
                        case 1:
                            rx["invvvType"] = pLanguageClass.lngMain.TranslateOneValue("Hyvityslasku");
                            break;
                        case 2:
                            rx["invvvType"] = pLanguageClass.lngMain.TranslateOneValue("Lasku");
                            break;
                    }

                    // Zero amounts are left numeric so the grid can hide them through ShowZeros =
                    // false; non-zero values are rounded to four decimals.
                    if (FinFunc.GetObjValDecimal(rx["invoiceAreaM2"], 0)!=0)
                        rx["invoiceAreaM2"]   =Functions.MakeDouble(FinFunc.GetObjValDecimal(rx["invoiceAreaM2"], 0), 4);
                    // The same zero rule applies to invoiceAmount. invoiceEAmount is not
                    // reformatted here.
                    if (FinFunc.GetObjValDecimal(rx["invoiceAmount"], 0)!=0)
                        rx["invoiceAmount"]   =Functions.MakeDouble(FinFunc.GetObjValDecimal(rx["invoiceAmount"], 0), 4);
                }
                // Wrapping the table in a DataView only serves to read back that same table's
                // name. After Setup, the three lookups below depend on the SQL aliases. If an
                // alias is renamed without updating them, the missing column throws into the
                // catch, which only logs.
                grdMain.Setup(dsx.dataSet, (new DataView(dsx.dataSet.Tables[0])).Table.TableName, GV.gv.UserData.HeadersMultiline);
                grdMain.Columns["invoiceAreaM2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                grdMain.Columns["invoiceEAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                grdMain.Columns["invoiceAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

            }
            }
            catch (Exception exx)
            {
                // Exceptions, including SQL or binding errors, are only written to the log. The
                // user sees no message, and the grid keeps whatever it showed before.
                FileUtils.WriteInLogIMA("++InvoiceVatKateset Istunto#1186-VJC+++ Index : " + exx.Message );
            }
        }
        #endregion
        #region Event functions

        /// <summary>
        /// This is the only place PreLoadData is called, so the grid stays empty after load until
        /// this button is pressed.
        /// </summary>
        private void imaToolStripButton2_Click(object sender, EventArgs e)
        {
            PreLoadData();
        }

        private void frmInvoiceVatVjlDiff_Load(object sender, EventArgs e)
        {
            // The button is visible only when the user data marks a support user.
            killallvjlcharges.Visible = GV.gv.UserData.isSupport;

            // The pickers hold dates as yyyyMMdd integers. year * 10000 + 101 puts 0101 (January
            // 1) after the year, and year * 10000 + 1200 + 31 puts 1231 (December 31), so the
            // default range covers the server's current year.
            fInvoiceDateFromX.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
            fInvoiceDateToX.Value = GV.gv.ServerDate.date.Year * 10000 + 1200 + 31;
            // The combo values come from prt_PartnerID and show prt_Name. Selecting index 0 makes
            // ComboSelValue read the first entry, and only a value above 0 adds the partner
            // clause.
            Functions.FillCombo(fInvoicePartnerIDX, "prt_PartnerID", "prt_Name", Functions.GetPartnerList(true, true).dataSet, true, false);
            fInvoicePartnerIDX.SelectedIndex = 0;
        }

        /// <summary>
        /// The dialog runs modally and is disposed after it closes. Its result is not read, and the
        /// grid is not refreshed afterwards.
        /// </summary>
        private void killallvjlcharges_Click(object sender, EventArgs e)
        {
            dlgInverseVatJFix frm = new dlgInverseVatJFix();
            frm.ShowDialog();

            frm.Dispose();
        }
        #endregion
    }
}
