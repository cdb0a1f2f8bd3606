using System;
using System.Collections;
using System.Data;
using System.Net.Mail;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Checks and notices about the appliance templates (ApplianceTemplate) and the appliances built on
    /// them (appliences.Template).
    /// </summary>
    public static class DBUtilsCommon
    {
        /// <summary>
        /// True when an appliance is built on the template.
        /// </summary>
        public static bool IsApplianceTemplateUsed(int templateID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT COUNT(*) AS cnt FROM appliences WHERE Template = @id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", templateID) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("IsApplianceTemplateUsed: " + ds.BasePackage.LogMessage);
                return false;
            }
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["cnt"], 0) > 0;
        }

        /// <summary>
        /// Tells the creators of the appliances built on the changed template (their e-mail address,
        /// users.RaportEmailAddress) that it changed, through the program's mail server. The data set
        /// holds the template's row as saved. Nothing is sent when the template is not used or nobody
        /// has an address.
        /// </summary>
        public static void ApplianceTemplate_SendEmailForChange(DataSet template)
        {
            if (template == null || template.Tables.Count == 0 || template.Tables[0].Rows.Count == 0)
                return;
            DataRow row = template.Tables[0].Rows[0];
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT DISTINCT u.RaportEmailAddress FROM appliences a INNER JOIN users u ON u.ID = a.Creator" +
                " WHERE a.Template = @id AND IFNULL(u.RaportEmailAddress, '') <> ''",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", FinFunc.GetObjValInt(row["ApplianceTemplateID"], -1)) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ApplianceTemplate_SendEmailForChange: " + ds.BasePackage.LogMessage);
                return;
            }
            ArrayList to = new ArrayList();
            foreach (DataRow r in ds.dataSet.Tables[0].Rows)
                to.Add(r["RaportEmailAddress"].ToString());
            if (to.Count == 0)
                return;
            string name = row["ApplianceTemplateNm"].ToString();
            TBaseStruct res = EmailUtils.SendEmail(SettingsFromDB.sett_e_invoice_email_from_address, SettingsFromDB.sett_e_invoice_email_from_address, to,
                SettingsFromDB.sett_e_invoice_email_server_address, SettingsFromDB.sett_e_invoice_email_server_username, SettingsFromDB.sett_e_invoice_email_server_password,
                MailPriority.Normal, null, pLanguageClass.lngMain.TranslateOneValue("Appliance template changed") + ": " + name,
                pLanguageClass.lngMain.TranslateOneValue("The appliance template was changed") + ": " + name,
                SettingsFromDB.sett_e_invoice_email_server_port, SettingsFromDB.sett_e_invoice_email_server_tls);
            if (res.Result != 0)
                FileUtils.WriteInLogIMA("ApplianceTemplate_SendEmailForChange: " + res.LogMessage);
        }
    }
}
