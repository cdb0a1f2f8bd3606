using pCommon;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// pLanguage.TranslateOneValue, behind gf.tr for every message and caption: a text's entry in the loaded
    /// language (the first entry of a text wins), a label's colon kept, [cur] as the main currency, an unknown text
    /// as it is; and the column titles of the grid settings (GridFunctions, dlgColumnProperties) in the user's own
    /// wording or the language's text; gf.trm's line breaks (the change question of dlgDocumentFolder).
    /// </summary>
    public class RulesTranslationTests
    {
        static pLanguage Language()
        {
            var lng = new pLanguage { mainCurrency = "EUR" };
            lng.ClearTranslations();
            lng.AddOnetranslation(new TLanguageElement { strPRG = "Name", strLNG = "Név", strUD = "Megnevezés" });
            lng.AddOnetranslation(new TLanguageElement { strPRG = "Name", strLNG = "Titel", strUD = "Titel" });
            lng.AddOnetranslation(new TLanguageElement { strPRG = "Amount", strLNG = "Összeg [cur]", strUD = "Összeg" });
            return lng;
        }

        [Fact]
        public void ATextGetsItsEntryKeepingItsColonAndTheCurrency()
        {
            pLanguage lng = Language();
            Assert.Equal("Név", lng.TranslateOneValue("Name"));
            Assert.Equal("Név:", lng.TranslateOneValue("Name:"));
            Assert.Equal("Összeg EUR", lng.TranslateOneValue("Amount"));
            Assert.Equal("Datum:", lng.TranslateOneValue("Datum:"));
            Assert.Equal("", lng.TranslateOneValue(null));
        }

        [Fact]
        public void ATextsBracketedSuffixFollowsItsTranslationOnce()
        {
            pLanguage lng = Language();
            Assert.Equal("Név [ 3 z 5 ]", lng.TranslateOneValue("Name [ 3 z 5 ]"));
        }

        [Fact]
        public void AColumnTitleTakesTheUsersOwnWordingOrTheLanguagesText()
        {
            pLanguage lng = Language();
            Assert.Equal("Megnevezés:", lng.ReturnUDTOneValue("Name:"));
            Assert.Equal("Név", lng.ReturnLngOneValue("Name"));
            Assert.Equal("Datum", lng.ReturnUDTOneValue("Datum"));
        }

        [Fact]
        public void ALineBreakWrittenInTheTextBecomesTheGivenSeparator()
        {
            Assert.Equal("Zeile 1\r\nZeile 2", Utils.gf.trm(@"Zeile 1\r\nZeile 2"));
            Assert.Equal("Wirklich ändern?: {0}", Utils.gf.trm(@"Wirklich ändern?\r\n{0}", ": "));
        }
    }
}
