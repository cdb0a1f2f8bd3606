namespace ima
{
    /// <summary>
    /// The language texts that forms read by index through GV.gv.Translations.
    /// </summary>
    public class cLanguage
    {
        public enum TextIndex
        {
            cLic__GRAUTOSORT,
            cIMA__DBQUERYERROR,
            cIMA__SAVEERROR,
            cIMA__QDELETE,
            cIMA__DELGROUPPOSIEMESSAGE,
            cIMA__MUSTSELECTITEMGROUP
        }
    }
}
