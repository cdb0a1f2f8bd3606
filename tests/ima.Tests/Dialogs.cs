using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ima.Tests
{
    /// <summary>
    /// Answers the modal dialogs (forms and message boxes) that a job opens: a timer running in the dialog's
    /// own message loop closes it with the given answer and counts it.
    /// </summary>
    static class Dialogs
    {
        [ThreadStatic] static bool answering;

        /// <summary>Under an outer Answer (a test's own answer around Ok) the outer one answers alone: two timers would race for the same dialog.</summary>
        public static T Answer<T>(DialogResult answer, out int shown, Func<T> job)
        {
            if (answering) { shown = 0; return job(); }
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
                answering = true;
                try
                {
                    T result = job();
                    shown = count;
                    return result;
                }
                finally { answering = false; }
            }
        }

        /// <summary>
        /// Paints the form and its controls as Windows Forms does when it is shown; an error in painting, which
        /// reaches Application.ThreadException (without a handler Mono ends the program), is thrown here.
        /// </summary>
        public static void Paint(Form form)
        {
            Exception error = null;
            System.Threading.ThreadExceptionEventHandler caught = (sender, e) => error = error ?? e.Exception;
            Application.ThreadException += caught;
            try
            {
                form.Refresh();
                Application.DoEvents();
            }
            finally { Application.ThreadException -= caught; }
            if (error != null) throw new TargetInvocationException(form.GetType().Name + " does not paint", error);
        }
    }
}
