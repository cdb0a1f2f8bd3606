using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An edit dialog driven as its list form drives it (Setup, then its controls, then OK), on the tables of
    /// 002_ima/db/ima.sql that the test class names, as a user with every right (UserData.isSupport).
    /// </summary>
    public abstract class DialogTest : ScratchSchema, IDisposable
    {
        protected DialogTest(params string[] tables) : base(tables.Select(t =>
            Regex.Match(ImaSql, @"CREATE TABLE IF NOT EXISTS (" + t + @" \(.*\));", RegexOptions.IgnoreCase).Groups[1].Value).ToArray())
        {
            GV.gv.UserData.isSupport = true;
            GV.gv.UserData.ID = 5;
        }

        /// <summary>Creates the named view from its CREATE OR REPLACE VIEW line in ima.sql.</summary>
        protected static void View(string name) => Sql(Regex.Match(ImaSql, "CREATE OR REPLACE VIEW " + name + " [^;]*").Value);

        /// <summary>Sets the named controls (a check or radio box's Checked, a combo's index, else Text), presses OK; returns the messages it showed.</summary>
        protected static int Ok(Repository.dlgBase dlg, params object[] nameValue)
        {
            dlg.Show();
            Dialogs.Paint(dlg);
            for (int i = 0; i < nameValue.Length; i += 2)
            {
                Control c = dlg.Controls.Find((string)nameValue[i], true).Single();
                if (c is CheckBox box) box.Checked = (bool)nameValue[i + 1];
                else if (c is RadioButton radio) radio.Checked = (bool)nameValue[i + 1];
                else if (c is ComboBox combo && nameValue[i + 1] is int index) combo.SelectedIndex = index;
                else c.Text = nameValue[i + 1].ToString();
            }
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            return shown;
        }

        protected static string Text(Form dlg, string name) => dlg.Controls.Find(name, true).Single().Text;

        /// <summary>What the report stand-in's preview shows: the report's parameters, texts and data rows.</summary>
        protected static string Preview(Form dlg) => dlg.Controls.Find("reppreview", true).Single().Controls[0].Text;

        /// <summary>The named date picker of the dialog.</summary>
        protected static pComponents.pSpecialDateTimePicker Picker(Form dlg, string name) => dlg.Controls.Find(name, true).OfType<pComponents.pSpecialDateTimePicker>().Single();

        /// <summary>The rows that the SELECT gives, each as "col|col|…".</summary>
        protected static string[] Table(string sql) => Rows(sql).Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();

        void IDisposable.Dispose()
        {
            // Every form a test has shown is painted before it goes, so that a form that can't paint fails its test.
            try
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray()) Dialogs.Paint(f);
            }
            finally
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
                GV.gv.UserData.isSupport = false;
                Dispose();
            }
        }
    }
}
