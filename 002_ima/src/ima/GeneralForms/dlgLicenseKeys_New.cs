using System;
using System.Data;
using System.IO;
using Utils;

namespace ima.GeneralForms
{
    /// <summary>
    /// The key list of dlgLicenseKeys_API for the licence file that LicenseUtil.GenerateLicenseFile_1
    /// writes: one row per key of ImaLicense.dat ("company~server~port~database~user~password"), the
    /// whole key in the column Licenta, so that one can be picked.
    /// </summary>
    public class dlgLicenseKeys_New : dlgLicenseKeys_API
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DataTable dt = new DataTable();
            dt.Columns.Add("Company", typeof(string));
            dt.Columns.Add("Licenta", typeof(string));
            string file = GV.gv.AppDataFolder + "ImaLicense.dat";
            if (File.Exists(file))
            {
                string[] fields = EncodeDecode.DecryptNew(File.ReadAllLines(file)[0], GV.gv.EncodePwd).Split('~');
                if (fields.Length > 1)
                    foreach (string key in fields[1].Split('|'))
                        dt.Rows.Add(key.Split('~')[0], key);
            }
            DataSet ds = new DataSet("ds");
            ds.Tables.Add(dt);
            grd.Setup(ds, "");
            btnOK.Enabled = grd.RowCount > 0;
        }
    }
}
