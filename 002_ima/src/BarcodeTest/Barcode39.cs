/*
 * Encodes the inherited Text as a Code 39 pattern string made of '1' and '0' characters.
 * GetEncoded looks up each character in a static table through IndexOfStandardFormat and wraps the
 * result in '*' start and stop patterns, with a '0' gap after each symbol except the last. When
 * the inherited CalcCheckSum is set, it adds a modulo 43 check symbol before the stop pattern. The
 * constructor only sets the inherited Margin and Scale.
 */
namespace BarcodeTest
{
    /// <summary>
    /// Cлeдeт oтмeтить oднy ocoбeннocть вычиcлeния кoнтpoльнoй cyммы штpиxкoдa. Этa cyммa вычиcляeтcя тoлькo для знaчeний элeмeнтa —
    /// бeз cтapт-и cтoп-элeмeнтa, бeз пpoбeлoв между элeмeнтaми.Кoнeчнoй тoчки нe cyщecтвyeт, т.e.знaчeние oфopмляeтcя тoлькo пocлe нaбopa
    /// вceгo знaчeния штpиx-кoдa.
    /// </summary>
    public class Barcode39 : LinearBarcodeBase
    {
        /// <summary>
        /// Each entry pairs a 12-character pattern with its character and a checksum weight. The
        /// weights run from 0 to 42 across 43 symbols, and '*' reuses weight 0.
        /// </summary>
        private static readonly
            BarcodeStandardFormat[]
            s_standardFormats =
            {
                new BarcodeStandardFormat("101001101101", "0", 0),
                new BarcodeStandardFormat("110100101011", "1", 1),
                new BarcodeStandardFormat("101100101011", "2", 2),
                new BarcodeStandardFormat("110110010101", "3", 3),
                new BarcodeStandardFormat("101001101011", "4", 4),
                new BarcodeStandardFormat("110100110101", "5", 5),
                new BarcodeStandardFormat("101100110101", "6", 6),
                new BarcodeStandardFormat("101001011011", "7", 7),
                new BarcodeStandardFormat("110100101101", "8", 8),
                new BarcodeStandardFormat("101100101101", "9", 9),
                new BarcodeStandardFormat("110101001011", "A", 10),
                new BarcodeStandardFormat("101101001011", "B", 11),
                new BarcodeStandardFormat("110110100101", "C", 12),
                new BarcodeStandardFormat("101011001011", "D", 13),
                new BarcodeStandardFormat("110101100101", "E", 14),
                new BarcodeStandardFormat("101101100101", "F", 15),
                new BarcodeStandardFormat("101010011011", "G", 16),
                new BarcodeStandardFormat("110101001101", "H", 17),
                new BarcodeStandardFormat("101101001101", "I", 18),
                new BarcodeStandardFormat("101011001101", "J", 19),
                new BarcodeStandardFormat("110101010011", "K", 20),
                new BarcodeStandardFormat("101101010011", "L", 21),
                new BarcodeStandardFormat("110110101001", "M", 22),
                new BarcodeStandardFormat("101011010011", "N", 23),
                new BarcodeStandardFormat("110101101001", "O", 24),
                new BarcodeStandardFormat("101101101001", "P", 25),
                new BarcodeStandardFormat("101010110011", "Q", 26),
                new BarcodeStandardFormat("110101011001", "R", 27),
                new BarcodeStandardFormat("101101011001", "S", 28),
                new BarcodeStandardFormat("101011011001", "T", 29),
                new BarcodeStandardFormat("110010101011", "U", 30),
                new BarcodeStandardFormat("100110101011", "V", 31),
                new BarcodeStandardFormat("110011010101", "W", 32),
                new BarcodeStandardFormat("100101101011", "X", 33),
                new BarcodeStandardFormat("110010110101", "Y", 34),
                new BarcodeStandardFormat("100110110101", "Z", 35),
                new BarcodeStandardFormat("100101011011", "-", 36),
                new BarcodeStandardFormat("110010101101", ".", 37),
                new BarcodeStandardFormat("100110101101", " ", 38),
                new BarcodeStandardFormat("100101101101", "*", 0),
                new BarcodeStandardFormat("100100100101", "$", 39),
                new BarcodeStandardFormat("100100101001", "/", 40),
                new BarcodeStandardFormat("100101001001", "+", 41),
                new BarcodeStandardFormat("101001001001", "%", 42)
            };

        public Barcode39()
        {
            Margin = 2;
            Scale = 3;
        }

        public override bool IsNumeric => false;

        /// <summary>
        /// Linear search by string equality that returns the first matching table index, or -1 if
        /// there is none. Lookups are case-sensitive, so lowercase letters return -1.
        /// </summary>
        private int IndexOfStandardFormat(string character)
        {
            int c = 0;
            while (c < s_standardFormats.Length)
            {
                if (character == s_standardFormats[c].Character) return c;

                c++;
            }

            return -1;
        }

        internal override string GetEncoded()
        {
            int weightedSum = 0;
            // Start pattern followed by a '0' gap. The table contains '*', so this index is never
            // -1.
            string result = s_standardFormats[IndexOfStandardFormat("*")].EncodedValue + '0';

            // For example, Text "AB" adds weights 10 and 11, giving a sum of 21.
            foreach (char character in Text)
            {
                int index = IndexOfStandardFormat(character.ToString());
                // Characters that are not in the table are dropped silently and add nothing to the
                // checksum.
                if (index < 0) continue;

                result += s_standardFormats[index].EncodedValue + '0';
                weightedSum += s_standardFormats[index].ChecksumWeightedValue;
            }

            if (CalcCheckSum)
            {
                // The remainder is 0 to 42, and every such weight appears in the table, so a check
                // symbol is always appended. For "AB", 21 selects "L". A remainder of 0 selects
                // "0" rather than "*", because the scan stops at the first match.
                weightedSum %= 43;
                foreach (var standardFormat in s_standardFormats)
                {
                    if (weightedSum != standardFormat.ChecksumWeightedValue)
                        continue;

                    result += standardFormat.EncodedValue + '0';
                    break;
                }
            }

            // The stop pattern gets no trailing gap. With empty Text, the output is the start
            // pattern, then the "0" check symbol if enabled, then the stop pattern.
            result += s_standardFormats[IndexOfStandardFormat("*")].EncodedValue;

            return result;
        }


        private struct BarcodeStandardFormat
        {
            public string Character;
            public string EncodedValue;
            public short ChecksumWeightedValue;

            /// <summary>
            /// The parameter order differs from the field order: pattern first, then character,
            /// then weight.
            /// </summary>
            public BarcodeStandardFormat(string encodedValue, string character, short checksumWeightedValue)
            {
                EncodedValue = encodedValue;
                Character = character;
                ChecksumWeightedValue = checksumWeightedValue;
            }
        }
    }
}
