using System;
using System.Linq;
using System.Windows.Forms;

namespace ima.Tests
{
    /// <summary>
    /// Answers the modal dialogs (forms and message boxes) that a job opens: a timer running in the dialog's
    /// own message loop closes it with the given answer and counts it.
    /// </summary>
    static class Dialogs
    {
        public static T Answer<T>(DialogResult answer, out int shown, Func<T> job)
        {
            int count = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.DialogResult == DialogResult.None);
                    if (dialog == null) return;
                    count++;
                    dialog.DialogResult = answer;
                };
                timer.Start();
                T result = job();
                shown = count;
                return result;
            }
        }
    }
}
