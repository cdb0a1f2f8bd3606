/*
 * Turns the inherited text into a pattern string by looking up each character in a fixed 47-entry
 * table of character/pattern pairs built once by the static constructor. GetPattern appends a
 * start string, one table pattern per character and, when CalcCheckSum is set, two check patterns,
 * then a stop string, and passes the whole to DoConvert. FindIndex is the only lookup into the
 * table, so a character's position in the table is both its pattern key and its value in the
 * checksum.
 */
namespace BarcodeTest
{
    public class Barcode93 : LinearBarcodeBase
    {
        /// <summary>
        /// Shared by all instances and filled once in the static constructor; its order matters
        /// because the index of an entry is that entry's checksum value.
        /// </summary>
        private static Code93Entry[] tabelle;

        public Barcode93()
        {
        }
        public override bool IsNumeric
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Linear search that compares the one-character string with each entry's Character and
        /// returns the first match, or -1 when the character is absent.
        /// </summary>
        private int FindIndex(string character)
        {
            for (int index = 0; index < tabelle.Length; index++)
            {
                if (character == tabelle[index].Character)
                {
                    return index;
                }
            }
            return -1;
        }
        internal override string GetPattern()
        {
            string result = StringTable.Get(4502692);
            string code = text;
            for (int pos = 0; pos < code.Length; pos++)
            {
                // Any character missing from the table aborts the build with an exception that
                // formats the whole text into its message, so no partial pattern is returned.
                // Empty text skips this loop.
                int index = FindIndex(code[pos].ToString());
                if (index < 0) throw new System.Exception(string.Format(StringTable.Get(4502705), text));
                result += tabelle[index].Pattern;
            }
            if (CalcCheckSum)
            {
                // Both sums walk the text from right to left. C weights run 1 to 20 and then wrap
                // to 1, and K weights start at 2 and wrap from 15 back to 1. Every character
                // already passed the check above, so no index here is -1.
                int checkC = 0;
                int checkK = 0;
                int weightC = 1;
                int weightK = 2;
                for (int pos = text.Length - 1; pos >= 0; pos--)
                {
                    int index = FindIndex(text[pos].ToString());
                    checkC += index * weightC;
                    checkK += index * weightK;
                    weightC++;
                    if (weightC > 20) weightC = 1;
                    weightK++;
                    if (weightK > 15) weightK = 1;
                }
                // Adding the unreduced C sum before either modulo gives the same K result as
                // adding C mod 47 at weight 1. For two characters with indices 10 then 20: C =
                // 20·1 + 10·2 = 40 and K = 20·2 + 10·3 + 40 = 110. That reduces to C = 40 and K =
                // 16.
                checkK += checkC;
                checkC %= 47;
                checkK %= 47;
                // Both remainders fall in 0..46, which is always within the 47 entries. Empty text
                // gives 0 and 0, so entry 0's pattern is appended twice.
                result = result + tabelle[checkC].Pattern + tabelle[checkK].Pattern;
            }
            result += StringTable.Get(4502748);
            return DoConvert(result);
        }
        /// <summary>
        /// Pairs one input character with its pattern string and is filled only through the
        /// constructor.
        /// </summary>
        private struct Code93Entry
        {
            public string Pattern;
            public string Character;
            public Code93Entry(string character, string pattern)
            {
                Pattern = pattern;
                Character = character;
            }
        }
        static Barcode93()
        {
            // Holds exactly 47 entries, and that count has to match the modulus 47 in GetPattern
            // for the check indices to stay in range.
            tabelle = new Code93Entry[]
            {
                new Code93Entry(StringTable.Get(52056), StringTable.Get(4502763)),
                new Code93Entry(StringTable.Get(52059), StringTable.Get(4502776)),
                new Code93Entry(StringTable.Get(41432), StringTable.Get(4502789)),
                new Code93Entry(StringTable.Get(52100), StringTable.Get(4502802)),
                new Code93Entry(StringTable.Get(728834), StringTable.Get(4502815)),
                new Code93Entry(StringTable.Get(942039), StringTable.Get(4502828)),
                new Code93Entry(StringTable.Get(942769), StringTable.Get(4502841)),
                new Code93Entry(StringTable.Get(676502), StringTable.Get(4502854)),
                new Code93Entry(StringTable.Get(1582929), StringTable.Get(4502867)),
                new Code93Entry(StringTable.Get(1582932), StringTable.Get(4502880)),
                new Code93Entry(StringTable.Get(4500012), StringTable.Get(4502893)),
                new Code93Entry(StringTable.Get(1943663), StringTable.Get(4502906)),
                new Code93Entry(StringTable.Get(1951146), StringTable.Get(4502919)),
                new Code93Entry(StringTable.Get(4500054), StringTable.Get(4502932)),
                new Code93Entry(StringTable.Get(1187300), StringTable.Get(4502945)),
                new Code93Entry(StringTable.Get(1951162), StringTable.Get(4502958)),
                new Code93Entry(StringTable.Get(2285690), StringTable.Get(4502971)),
                new Code93Entry(StringTable.Get(1187297), StringTable.Get(4502984)),
                new Code93Entry(StringTable.Get(666429), StringTable.Get(4502997)),
                new Code93Entry(StringTable.Get(129459), StringTable.Get(4503010)),
                new Code93Entry(StringTable.Get(705929), StringTable.Get(4503023)),
                new Code93Entry(StringTable.Get(4500166), StringTable.Get(4503036)),
                new Code93Entry(StringTable.Get(4500187), StringTable.Get(4503049)),
                new Code93Entry(StringTable.Get(828090), StringTable.Get(4503062)),
                new Code93Entry(StringTable.Get(4500226), StringTable.Get(4503075)),
                new Code93Entry(StringTable.Get(4500247), StringTable.Get(4503088)),
                new Code93Entry(StringTable.Get(4500268), StringTable.Get(4503101)),
                new Code93Entry(StringTable.Get(4500289), StringTable.Get(4503114)),
                new Code93Entry(StringTable.Get(4500305), StringTable.Get(4503127)),
                new Code93Entry(StringTable.Get(128604), StringTable.Get(4503140)),
                new Code93Entry(StringTable.Get(1837318), StringTable.Get(4503153)),
                new Code93Entry(StringTable.Get(1838448), StringTable.Get(4503166)),
                new Code93Entry(StringTable.Get(1950263), StringTable.Get(4503179)),
                new Code93Entry(StringTable.Get(1631214), StringTable.Get(4503192)),
                new Code93Entry(StringTable.Get(4500406), StringTable.Get(4503205)),
                new Code93Entry(StringTable.Get(4500427), StringTable.Get(4503218)),
                new Code93Entry(StringTable.Get(117298), StringTable.Get(4503231)),
                new Code93Entry(StringTable.Get(109663), StringTable.Get(4503244)),
                new Code93Entry(StringTable.Get(96732), StringTable.Get(4503257)),
                new Code93Entry(StringTable.Get(4499622), StringTable.Get(4503270)),
                new Code93Entry(StringTable.Get(1279786), StringTable.Get(4503283)),
                new Code93Entry(StringTable.Get(695079), StringTable.Get(4503296)),
                new Code93Entry(StringTable.Get(76007), StringTable.Get(4503309)),
                new Code93Entry(StringTable.Get(338217), StringTable.Get(4503322)),
                new Code93Entry(StringTable.Get(338220), StringTable.Get(4503335)),
                new Code93Entry(StringTable.Get(2296963), StringTable.Get(4503348)),
                new Code93Entry(StringTable.Get(1823548), StringTable.Get(4503361))
            };
        }
    }
}
