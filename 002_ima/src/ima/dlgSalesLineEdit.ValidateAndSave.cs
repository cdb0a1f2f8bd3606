/*
 * Checks and saves the sales line edited in this dialog, and handles its closing and two combo
 * selection changes. DataValid runs a fixed chain of checks on the controls. A failing check shows
 * a message and returns false, usually after moving focus to the control at fault; the Yes/No
 * questions let the save go on when answered Yes. Once all checks pass, it builds one
 * parameterized update for the row with id recID, runs it in a transaction with an optional second
 * statement keyed by DLLID, and commits. The closing handler deletes the recID row when
 * DelRecOnExit is set, and each selection handler refills a dependent combo and then restores a
 * chosen value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;

using pComponents;

using Utils;
using Utils.Definitions;
using DatabaseUtils;


namespace ima
{
    public partial class dlgSalesLineEdit : Repository.dlgBase
    {
        /// <summary>
        /// Returns true only after every check passes and the update commits. Checks run in order
        /// and the first failure stops the method, so at most one message is shown per call. A No
        /// answer to a Yes/No question also stops it.
        /// </summary>
        bool DataValid()
        {
            // Focus is moved here first so that a check that returns without focusing a control
            // still leaves focus on this control.
            bool focused = c03fe369c5930095eac16268995921084.Focus();
            // The two date values must both be -1 or both be set. For example, a start of -1 with
            // an end set fails here and focus moves to cf54faf0fa0662d0b4cf71d732ad2b5c9.
            if ((c63857865562e117f6cfe1f783ddff5a3.Value == -1 && cf54faf0fa0662d0b4cf71d732ad2b5c9.Value != -1)
                || (c63857865562e117f6cfe1f783ddff5a3.Value != -1 && cf54faf0fa0662d0b4cf71d732ad2b5c9.Value == -1))
            {
                DialogResult dialogResult = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3304940), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                focused = cf54faf0fa0662d0b4cf71d732ad2b5c9.Focus();
                return false;
            }

            // A line may use the storno document type only when HeaderType is itself storno. Any
            // other combination, including a storno header with a non-storno line, passes.
            if ((HeaderType != SysEnums.seInvoiecDocType.storno.ToString() && Functions.ComboSelValueStr(cbxDocType) == SysEnums.seInvoiecDocType.storno.ToString()))
            {
                DialogResult dialogResult = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3304598), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbxDocType.Focus();
                return false;
            }

            // A zero value in c77f117344dfa4b14ac53796b9fb323a5 is rejected. Later this value is
            // used as a multiplier and is saved as entered.
            if (FinFunc.GetObjValDecimal(c77f117344dfa4b14ac53796b9fb323a5.Text) == 0)
            {
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(978040), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                focused = c77f117344dfa4b14ac53796b9fb323a5.Focus();
                return false;
            }

            // Values above 7777777777777 are rejected. Negative values are not checked here.
            if (FinFunc.GetObjValDecimal(c77f117344dfa4b14ac53796b9fb323a5.Text, decimal.MinValue) > 7777777777777m)
            {
                DialogResult dialogResult = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2183211), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                focused = c77f117344dfa4b14ac53796b9fb323a5.Focus();
                return false;
            }

            // Both price questions apply only to stock lines, and only while the checkbox
            // cea521891cecbfc5eab4556f712f312b0 is visible. They warn when the net price and the
            // checkbox disagree: a zero price while unchecked, or a non-zero price while checked.
            if (IsForStock && cea521891cecbfc5eab4556f712f312b0.Visible)
            {
                // Answering Yes accepts the zero price and goes on to the next check. Answering No
                // sends the user back to the price field.
                if (FinFunc.GetObjValDecimal(txtUnitPriceNet.Text) == 0 && !cea521891cecbfc5eab4556f712f312b0.Checked)
                    if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3318133), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                    {
                        focused = txtUnitPriceNet.Focus();
                        return false;
                    }

                // This is the reverse case. The box is checked but a price was entered, and Yes
                // keeps both as they are.
                if (FinFunc.GetObjValDecimal(txtUnitPriceNet.Text) != 0 && cea521891cecbfc5eab4556f712f312b0.Checked)
                    if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3318331), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                    {
                        focused = txtUnitPriceNet.Focus();
                        return false;
                    }
            }

            // When a column of the row selected in c05eea4e3ffeb39d5dbbcc45dc989a9e7 holds the
            // marked value, a selection in cbxSpendPlace becomes mandatory. A selected value below
            // 1 counts as no selection.
            if (Functions.GetOneColFromCombo(c05eea4e3ffeb39d5dbbcc45dc989a9e7, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(181502), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(139770)) == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52059) && Functions.ComboSelValue(cbxSpendPlace) < 1)
            {
                DialogResult dialogResult = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(181547), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                focused = cbxSpendPlace.Focus();
                return false;
            }

            // This follows the same rule as above, but a different column of the same row makes
            // cbxWorkNumber mandatory.
            if (Functions.GetOneColFromCombo(c05eea4e3ffeb39d5dbbcc45dc989a9e7, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(181658), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(139770)) == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52059) && Functions.ComboSelValue(cbxWorkNumber) < 1)
            {
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(181703), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbxWorkNumber.Focus();
                return false;
            }

            // The visible value is rounded with MyRound and must come to at least 1. An
            // unparseable or empty text falls back to -1, so it fails. While the control is
            // hidden, this check is skipped.
            if (cbee816b8593dd8aca701b9def68736c8.Visible)
                if (Functions.MyRound(FinFunc.GetObjValDecimal(cbee816b8593dd8aca701b9def68736c8.Text, -1), true) < 1)
                {
                    // Rejects a value below 1, such as 0.4 if MyRound rounds it down to 0.
                    DialogResult dialogResult = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3318527), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    cbee816b8593dd8aca701b9def68736c8.Focus();
                    return false;
                }

            // For a VAT key with a positive rate and a matching marker column, a zero amount in
            // c5fd715dc4c21b699b74233efdb0c7e6e asks for confirmation. Answering No returns false
            // without moving focus.
            if ((FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxVatKeys, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(816379), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(434561))) > 0 && Functions.GetOneColFromCombo(cbxVatKeys, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(761410), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(434561)) == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(455716))
                && FinFunc.GetObjValDecimal(c5fd715dc4c21b699b74233efdb0c7e6e.Text) == 0)
                if (gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3305346), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                    return false;

            // From here on, all checks have passed and the update for the row is built. recID is
            // appended directly to the command text, and the other values go in as parameters.
            DbCommand cmd = null;
            cmd = DBUtils.CommandUpdate();
            cmd.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3318598) + recID.ToString();
            // This string parameter joins one column of the cbxSpendPlace row with one column of
            // the ce86fdf712edfb9ee20a9286e5d8d1c34 row, with no separator.
            cmd.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3321414), Functions.GetOneColFromCombo(cbxSpendPlace, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167922), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167901)) + Functions.GetOneColFromCombo(ce86fdf712edfb9ee20a9286e5d8d1c34, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189637), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134797))));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3316820), Functions.ComboSelValue(cbdb1b5141b99fd47d967e9d07c07c50c)));
            // With nothing selected (a value of 0 or less), this parameter is stored as a database
            // null instead of a column of the combo row.
            if (Functions.ComboSelValue(cbdb1b5141b99fd47d967e9d07c07c50c) <= 0)
                cmd.Parameters.Add(DBUtils.GetDBParameter(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3316841), DbType.String, DBNull.Value));
            else
                cmd.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3316841), Functions.GetOneColFromCombo(cbdb1b5141b99fd47d967e9d07c07c50c, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3300251), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3300236))));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3316740), cea521891cecbfc5eab4556f712f312b0.Checked));

            // The field keeps its earlier value when the combo has no positive selection. A
            // previously chosen id therefore survives a cleared combo.
            if (Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115) > 0)
                c7774b00e60bcbcf9383abc2ba4845a71 = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);
            // The id is saved only while cd2ebda5b7c04f483edc0bdc7ed6dc7ce is checked. Otherwise
            // -1, which is not greater than zero, is passed instead.
            if (cd2ebda5b7c04f483edc0bdc7ed6dc7ce.Checked)
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3321451), c7774b00e60bcbcf9383abc2ba4845a71));
            else
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3321451), -1));
            // Both date values are saved as they stand, including the both -1 case accepted by the
            // first check.
            cmd.Parameters.Add(DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2206717), c63857865562e117f6cfe1f783ddff5a3.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2206752), cf54faf0fa0662d0b4cf71d732ad2b5c9.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3321488), cd2ebda5b7c04f483edc0bdc7ed6dc7ce.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3321531), ce468dfccdd248552dc40e4376bb72b5d.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3321572), c460f23abe0c50a61aef97291763348b7.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1406922), Functions.ComboSelValueStr(cbxDocType)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2346331), cbItem.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2206665), ce86fdf712edfb9ee20a9286e5d8d1c34.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407261), c05eea4e3ffeb39d5dbbcc45dc989a9e7.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3321603), cea6ab183c75491b783004e4e29506b6d.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1406945), c03fe369c5930095eac16268995921084.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1406979), txtItemName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407147), cbxVatKeys.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407035), c77f117344dfa4b14ac53796b9fb323a5.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2206630), cd7ab7fcda3958ed1553df9b02a659a02.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407060), txtUnitPriceNet.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407085), cda0117f9a56cb4c174dbaa8f38cb4ccf.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407526), tbUnitCostGross.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407561), c5b115a55eae20220546546bbe33a76da.Text));
            // Each of these amounts is rounded to amountDecimals decimals,
            // rounding halves away from zero. For example, 2.345 rounded to 2 places gives 2.35.
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407344), Math.Round(FinFunc.GetObjValDecimal(c8679755fe9b73a74797640d964dc889c.Text), amountDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407365), Math.Round(FinFunc.GetObjValDecimal(c060feae08f15540ff8dfabefa4b7f9cb.Text), amountDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407394), Math.Round(FinFunc.GetObjValDecimal(c5fd715dc4c21b699b74233efdb0c7e6e.Text), amountDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407421), Math.Round(FinFunc.GetObjValDecimal(c97d3c0cf0a9455548b17a11f6c42adab.Text), amountDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407456), Math.Round(FinFunc.GetObjValDecimal(tbAmountGross.Text), amountDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407487), Math.Round(FinFunc.GetObjValDecimal(cadd5aeb51a7a389370df23f0b527a7fa.Text), amountDecimals, MidpointRounding.AwayFromZero)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1507465), cbxWorkNumber.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2206690), cbxSpendPlace.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407280), cc9751dc064882b4327f869c790f6321e.SelectedValue));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407118), tbVatRate.Text));
            // While the control is hidden, an empty string is passed for this parameter in place
            // of its text.
            if (cbee816b8593dd8aca701b9def68736c8.Visible)
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3316791), cbee816b8593dd8aca701b9def68736c8.Text));
            else
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3316791), ""));

            // The saved amount is the entered value times the coefficient plus the constant, both
            // read from the row selected in cd7ab7fcda3958ed1553df9b02a659a02. Unparseable columns
            // fall back to 1 and 0. For example, 10 × 2.5 + 1 = 26.
            var sum = FinFunc.GetObjValDecimal(c77f117344dfa4b14ac53796b9fb323a5.Text);
            var coef = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cd7ab7fcda3958ed1553df9b02a659a02, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2346304), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283922)), 1);
            var const_ = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cd7ab7fcda3958ed1553df9b02a659a02, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2673749), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283922)), 0);
            // With the fallbacks of 1 and 0, sum stays equal to the entered value.
            sum = sum * coef + const_;
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407166), sum));

            // This is the net price spread over sum and scaled by the entered value. For example,
            // a price of 100 with sum 26 and a value of 10 gives 100 / 26 × 10 ≈ 38.46. If sum is
            // 0, the division throws, the empty catch swallows it and the amount stays 0.
            decimal vat_amountZCU = 0;
            try { vat_amountZCU = (FinFunc.GetObjValDecimal(txtUnitPriceNet.Text) / sum) * FinFunc.GetObjValDecimal(c77f117344dfa4b14ac53796b9fb323a5.Text); }
            catch { }
            // This is the same calculation converted with ExchangeRate before dividing. With a
            // rate of 2, the example above gives about 76.92, and a zero sum again leaves 0.
            decimal vat_amountCOM = 0;
            try { vat_amountCOM = (FinFunc.GetObjValDecimal(txtUnitPriceNet.Text) * ExchangeRate / sum) * FinFunc.GetObjValDecimal(c77f117344dfa4b14ac53796b9fb323a5.Text); }
            catch { }
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407195), vat_amountZCU));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407224), vat_amountCOM));

            // The update and the optional second statement share one transaction, so either both
            // are committed or neither is.
            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int val = cmd.ExecuteNonQuery();
                // The second statement runs only when DLLID is set. Its format string receives
                // DLLID and the checkbox state as 1 or 0.
                if (DLLID != -1)
                    DBUtils.RunOneSQLwException(string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3316862), DLLID, Convert.ToInt32(cea521891cecbfc5eab4556f712f312b0.Checked)), false);
                TBaseStruct struc = DBUtils.Commit();
                // true is returned only after the commit.
                return true;
            }
            catch (Exception exc)
            {
                // On failure the transaction is rolled back, the exception message is logged and
                // the insert error is shown. The dialog stays open because false is returned.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3321628) + exc.Message);
                Functions.ShowInsertError();
                return false;
            }
        }

        /// <summary>
        /// This runs on every close, whatever the reason, and deletes the row with id recID while
        /// DelRecOnExit is set. Whether a close should keep the record depends on that flag being
        /// cleared.
        /// </summary>
        void CObjDlgSalesLineEditFormClosing(object sender, FormClosingEventArgs e)
        {
            if (DelRecOnExit)
                DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407604), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1174246), recID, false, false, true);
        }

        /// <summary>
        /// A value of -1 from the call means there is nothing to restore, and the combo is left
        /// untouched.
        /// </summary>
        void cbxDocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selvalu = A.cd95fab540509c6bb4d5037b4fa761253.cabfd6160feb2f115589b6b8feeeb115a();
            if (selvalu != -1)
            {
                // The data set is refreshed first. Then ce86fdf712edfb9ee20a9286e5d8d1c34 is
                // refilled from it, and the display column is chosen by the user's setting for
                // searching by title code.
                c4f01976c7f2f0664043f979c1eb271e6();
                if (GV.gv.UserData.User_UseTitleCodeForSearch)
                    Functions.FillMultiColumnCombo(ce86fdf712edfb9ee20a9286e5d8d1c34, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134797), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(189637), ca3c245ecac5467ff0e36c94428174554.dataSet, false, true);
                else
                    Functions.FillMultiColumnCombo(ce86fdf712edfb9ee20a9286e5d8d1c34, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134797), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(255001), ca3c245ecac5467ff0e36c94428174554.dataSet, false, true);
                // The value is put back after the refill, because refilling gives the combo new
                // rows.
                Functions.SetComboValue(ce86fdf712edfb9ee20a9286e5d8d1c34, selvalu);
            }
        }

        /// <summary>
        /// A value of -1 means nothing to restore. Otherwise c05eea4e3ffeb39d5dbbcc45dc989a9e7 is
        /// refilled and then set to that value. The two checks above read this combo's selected
        /// row.
        /// </summary>
        void cbxPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selvalu = A.cd95fab540509c6bb4d5037b4fa761253.c5a82b4c3dd5c06e2f2b452257ffd867d();
            if (selvalu != -1)
            {
                Functions.FillMultiColumnCombo(c05eea4e3ffeb39d5dbbcc45dc989a9e7, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(139770), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2176669), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2178831));
                Functions.SetComboValue(c05eea4e3ffeb39d5dbbcc45dc989a9e7, selvalu);
            }
        }
    }
}
