/*
 * Validates three kinds of digit strings by weighted checksums: a 9-character number with weights
 * 3 and 7 mod 10, a number of at least 8 characters with weights 9, 7, 3, 1 mod 10, and a
 * 10-character number starting with '8' with weights 1 to 9 mod 11. Each method returns false on
 * wrong length, a non-digit or a check-digit mismatch; the first two log the exception message
 * through FileUtils.WriteInLogIMA.
 */
using System;

namespace ima
{
    public class CodeValidate
    {

        /// <summary>
        /// TAJ szam ellenorzo
        /// </summary>
        public static bool TajNumberValid(string TajNumber)
        {
            try
            {
                if (TajNumber.Length != 9) return false;
                int az = 0;
                for (int i = 0; i < 8; i++)
                {
                    // Even indexes 0, 2, 4, 6 weigh 3 and odd indexes weigh 7; index 8 holds the
                    // check digit.
                    if (i % 2 == 0)
                        az += Convert.ToInt32(TajNumber[i].ToString()) * 3;
                    else
                        az += Convert.ToInt32(TajNumber[i].ToString()) * 7;
                }

                int axis = 1;
                int order = (int)Math.Pow(10, axis);

                decimal auto_division = (decimal)az / 10;
                // This yields az % 10: for az = 123, 12.3 * 10 - 12 * 10 = 3.
                int test_nr = (int)((auto_division * order) - ((int)auto_division * order));
                return test_nr.ToString()[0] == TajNumber[8];
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Hiba a TAJ-szám ellenőr-ző futásakor: " + ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Közösségi adószám format ellenőrzés
        /// </summary>
        public static bool VatNumberValid(string VatNumber)
        {
            if (VatNumber.Length < 8) return false;
            try
            {
                int az = Convert.ToInt32(VatNumber[0].ToString()) * 9 + Convert.ToInt32(VatNumber[1].ToString()) * 7 + Convert.ToInt32(VatNumber[2].ToString()) * 3 +
                   Convert.ToInt32(VatNumber[3].ToString()) + Convert.ToInt32(VatNumber[4].ToString()) * 9 + Convert.ToInt32(VatNumber[5].ToString()) * 7 +
                   Convert.ToInt32(VatNumber[6].ToString()) * 3;


                // Check digit is (10 - az % 10) % 10, so az = 84 gives 6 and az = 80 gives 0;
                // characters after index 7 are ignored.
                return VatNumber[7] == ((10 - az % 10) % 10).ToString()[0];
            }
            catch (Exception ex)
            {

                FileUtils.WriteInLogIMA("Hiba az adószám ellenőr-ző futásakor: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// adóazonosító szám ellenőrzés (TaxNumber)
        /// </summary>
        public static bool TaxNumberValid(string TaxNumber)
        {
            if (TaxNumber.Length != 10) return false;
            if (TaxNumber[0] != '8') return false;

            try
            {
                int b=Convert.ToInt32(TaxNumber[0].ToString()) + Convert.ToInt32(TaxNumber[1].ToString()) * 2 + Convert.ToInt32(TaxNumber[2].ToString()) * 3 + 
                    Convert.ToInt32(TaxNumber[3].ToString()) * 4 + Convert.ToInt32(TaxNumber[4].ToString()) * 5 + Convert.ToInt32(TaxNumber[5].ToString()) * 6 + 
                    Convert.ToInt32(TaxNumber[6].ToString()) * 7 + Convert.ToInt32(TaxNumber[7].ToString()) * 8 + Convert.ToInt32(TaxNumber[8].ToString()) * 9;
                // A remainder of 10 cannot match one digit, so such numbers are rejected.
                if (b%11==10) return false;
                // For b = 100, 100 % 11 = 1, so the last character must be '1'.
                return TaxNumber[9].ToString() == (b % 11).ToString();

            }
            catch 
            {
                return false;
            }
        }

    }
}
