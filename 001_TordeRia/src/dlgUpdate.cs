using System.Drawing;
using TordeRia.UtilClasses;

namespace TordeRia
{
    /// <summary>
    /// Shown instead of the main window when the company database's version (DBVersion) is not the
    /// program's: it names both versions. No update steps for TordeRia's database are in the sources.
    /// </summary>
    public class dlgUpdate : Repository.dlgBase
    {
        public int DBVersion = -1;
        private pComponents.pLabel lblVersions;

        public dlgUpdate()
        {
            this.lblVersions = new pComponents.pLabel();
            this.lblVersions.Location = new Point(12, 12);
            this.lblVersions.Size = new Size(380, 60);
            this.ClientSize = new Size(413, 120);
            this.Controls.Add(this.lblVersions);
            this.Name = "dlgUpdate";
            this.Text = "Update";
            this.Load += (s, e) => lblVersions.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("The database and the program are of different versions!") +
                "\r\nDB: " + Functions.FormatVersion(DBVersion, false) + "\r\nProgram: " + Functions.FormatVersion(GlobalValues.ExeVersion, false);
        }
    }
}
