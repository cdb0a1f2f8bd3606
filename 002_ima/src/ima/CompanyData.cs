using System;
using System.Data;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    /// <summary>The active company's data, read once on first use and then kept.</summary>
    public static class CompanyData
    {
        private static TDataSetStruct current;

        /// <summary>The companyinfo row valid today, the one Functions.GetCompanyInfo reads, with ComName decrypted as there.</summary>
        public static TDataSetStruct Current
        {
            get
            {
                if (current.dataSet == null || current.BasePackage.Result != 0)
                {
                    current = DBUtils.GetDataSet("SELECT * FROM companyinfo t WHERE t.ci_datefrom <= @today AND (t.ci_dateto = 0 OR t.ci_dateto >= @today) ORDER BY company_id DESC LIMIT 1",
                        new MySqlParameter[] { new MySqlParameter("@today", gf.DateToInt(DateTime.Now)) });
                    if (current.BasePackage.Result == 0)
                        foreach (DataRow row in current.dataSet.Tables[0].Rows)
                            row["ComName"] = EncodeDecode.DecryptNew(row["ComName"].ToString(), GV.gv.EncodePwd);
                }
                return current;
            }
        }
    }
}
