using System.Windows.Forms;

namespace ima {
  /// <summary>
  /// The main window's open child forms (its tabs). dlgGLAccount closes them all after an account is saved, so
  /// that none of them shows the account's old data.
  /// </summary>
  public static class MDITabForms {
    public static readonly TabManager tabManager = new TabManager();

    public sealed class TabManager {
      /// <summary>
      /// Closes every child form of each open MDI window. Called from a dialog, it closes them once the dialog has closed,
      /// as Mono closes no form while another one is modal.
      /// </summary>
      public void CloseAllPages3234() {
        foreach (Form dialog in Application.OpenForms) {
          if (!dialog.Modal) continue;
          Form main = dialog.Owner ?? Application.OpenForms[0];
          dialog.FormClosed += delegate { main.BeginInvoke((MethodInvoker)CloseAllPages3234); };
          return;
        }
        foreach (Form main in new System.Collections.ArrayList(Application.OpenForms)) {
          if (!main.IsMdiContainer) continue;
          foreach (Form child in main.MdiChildren) {
            child.Close();
            child.Dispose();
          }
        }
      }
    }
  }
}
