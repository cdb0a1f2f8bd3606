using Utils;

namespace ima
{
    /// <summary>
    /// Asks for the reason of a change before History writes it: the one-line text dialog of
    /// dlgNewLicenseKey, which gives OK only when something was typed into tb.
    /// </summary>
    public class dlgHistoryReason : GeneralForms.dlgNewLicenseKey
    {
        public dlgHistoryReason()
        {
            Text = pLanguageClass.lngMain.TranslateOneValue("Reason");
        }
    }
}
