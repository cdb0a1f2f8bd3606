/*
 * Opens an edit dialog for one new lookup record and returns the id it was saved under, so a
 * caller can add an entry and use it at once. Each method sets its dialog up for a new record with
 * -1, shows it modally, and returns the dialog's recID only when it closes with OK. Every other
 * path, including a setup failure or an exception, returns -1, and exceptions show a message and
 * are logged with a method-specific prefix. AddDepPanel differs by inserting the typed name itself
 * and reading the new key back.
 */
using ImaRemoteObjects;
using System;
using System.Windows.Forms;
using ima;
using Utils;
using System.Data.SqlClient;

namespace A
{
    class QuickAddDialogs
    {
        /// <summary>
        /// A setup result of 0 shows the dialog, and -1 shows the insert error. Any other non-zero
        /// value returns -1 without a message. The finally block disposes the dialog on every path,
        /// including the early return of recID.
        /// </summary>
        public static int AddGLAccount()
        {
            dlgGLAccount dialog = new dlgGLAccount();
            try
            {
                int setupResult = dialog.Setup(-1);
                if (setupResult == 0)
                {
                    DialogResult dialogResult = dialog.ShowDialog();
                    // The dialog's DialogResult property is checked rather than the local returned
                    // by ShowDialog; both carry how the dialog was closed.
                    if (dialog.DialogResult == DialogResult.OK)
                        return dialog.recID;
                }
                else if (setupResult == -1) ima.Functions.ShowInsertError();
                return -1;
            }
            catch (Exception ex)
            {
                DialogResult messageResult = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3813555) + ex.Message);
                return -1;
            }
            finally
            {
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Unlike AddGLAccount, any non-zero setup result shows the insert error, not only -1.
        /// </summary>
        public static int AddTitle()
        {
            dlgTitles dialog = new dlgTitles();
            try
            {
                int newId = -1;
                if (dialog.Setup(newId) == 0)
                {
                    DialogResult dialogResult = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        return dialog.recID;

                    }
                }
                else ima.Functions.ShowInsertError();
                return -1;
            }
            catch (Exception ex)
            {
                gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3813610) + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Follows the same flow as AddGLAccount, including disposal in finally, with its own log
        /// prefix.
        /// </summary>
        public static int AddWorkNumber()
        {
            dlgWorkNumber dialog = new dlgWorkNumber();
            try
            {
                int setupResult = dialog.Setup(-1);
                if (setupResult == 0)
                {
                    DialogResult dialogResult = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                        return dialog.recID;
                }
                else if (setupResult == -1) ima.Functions.ShowInsertError();
                return -1;
            }
            catch (Exception ex)
            {
                DialogResult messageResult = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3813669) + ex.Message);
                return -1;
            }
            finally
            {
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Follows the same flow as AddGLAccount; the modal result is read only from the dialog's
        /// DialogResult property.
        /// </summary>
        public static int AddSpendPlace()
        {
            dlgSpendPlace dialog = new dlgSpendPlace();
            try
            {
                int setupResult = dialog.Setup(-1);
                if (setupResult == 0)
                {
                    dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                        return dialog.recID;
                }
                else if (setupResult == -1) ima.Functions.ShowInsertError();
                return -1;
            }
            catch (Exception ex)
            {
                DialogResult messageResult = gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3813738) + ex.Message);
                return -1;
            }
            finally
            {
                dialog.Dispose();
            }
        }

        /// <summary>
        /// A new accounting manager (tblMngs, as the delivery line's manager combo lists them): its name is
        /// asked for in the text dialog; the new fldID, or -1 when nothing was given.
        /// </summary>
        public static int AddDepPanel()
        {
            dlgTextFieldGlobal dialog = new dlgTextFieldGlobal();
            try
            {
                // The dialog gets the table, the name and key columns, -1 for a new row, and a
                // translated caption. Any non-zero setup result counts as a failure and returns
                // -1.
                if (dialog.Setup("tblMngs", "mngName", "fldID", -1, pLanguageClass.lngMain.TranslateOneValue("lngAccountingManager"), true) != 0)
                {
                    ima.Functions.ShowInsertError();
                    return -1;
                }
                // Cancel or a blank trimmed name returns -1 before anything is written, so no
                // empty manager row is created.
                if (dialog.ShowDialog() != DialogResult.OK || dialog.reText.rtbDoc.Text.Trim() == "")
                    return -1;
                // The trimmed name goes in as a command parameter, so quotes in it need no
                // escaping. ReturnPK is then given the table and key column names to read the new
                // id back.
                System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO tblMngs (mngName) VALUES (@mngName)";
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@mngName", dialog.reText.rtbDoc.Text.Trim()));
                cmd.ExecuteNonQuery();
                return DatabaseUtils.DBUtils.ReturnPK("tblMngs", "fldID");
            }
            catch (Exception ex)
            {
                gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA("AddDepPanel: " + ex.Message);
                return -1;
            }
            finally
            {
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Follows the same flow as AddTitle: any non-zero setup result shows the insert error, and
        /// only OK returns recID.
        /// </summary>
        public static int AddTransportationMode()
        {
            dlgTransportationMode dialog = new dlgTransportationMode();
            try
            {
                int newId = -1;
                if (dialog.Setup(newId) == 0)
                {
                    DialogResult dialogResult = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        return dialog.recID;

                    }
                }
                else ima.Functions.ShowInsertError();
                return -1;
            }
            catch (Exception ex)
            {
                gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3813807) + ex.Message);
                return -1;
            }
        }
    }


}
