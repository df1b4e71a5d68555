using System;

namespace PitScan.OCR
{
    /// <summary>
    /// Sprawdza poprawnoœæ numeru NIP i PESEL
    /// </summary>
    public class Validators
    {
        /// <summary>
        /// Oblicza sumê kontroln¹
        /// </summary>
        /// <param name="input">tablica znaków sumy kontrolnej</param>
        /// <param name="weights">wygi</param>
        /// <param name="offset">offset</param>
        /// <returns>suma kontrola</returns>
        private static Int32 CalculateControlSum(string input, int[] weights, int offset = 0)
        {
            int controlSum = 0;
            // Skips the last character, which is the check digit. weights must have at least
            // input.Length - 1 + offset entries, and a non-digit makes Int32.Parse throw
            // FormatException.
            for (int i = 0; i < input.Length - 1; i++)
                controlSum += weights[i + offset] * Int32.Parse(input[i].ToString());
            return controlSum;
        }
        /// <summary>
        /// Sprawdza czy numer NIP jest poprawny
        /// </summary>
        /// <param name="input">sprawdzany ciak¹g znaków</param>
        /// <returns>NIP poprawny - true</returns>
        public static bool IsValidNIP(string input)
        {
            int[] weights = new int[] { 6, 5, 7, 2, 3, 4, 5, 6, 7 };

            bool output = false;

            // The length and the digits are checked before parsing. Example: for "1234563218" the weighted
            // sum is 6+10+21+8+15+24+15+12+7 = 118, and 118 % 11 = 8 matches the last digit, so it
            // is valid.
            if (input.Length == 10 && long.TryParse(input, System.Globalization.NumberStyles.None, null, out _))
            {
                int count = CalculateControlSum(input, weights);
                int remainder = count % 11;

                if (remainder == 10)
                    remainder = 0;

                int lastDigit = Int32.Parse(input[input.Length - 1].ToString());

                output = (remainder == lastDigit);
            }

            return output;
        }
        /// <summary>
        /// Sprawdza czy numer PESEL jest poprawny
        /// </summary>
        /// <param name="szPesel">sprawdzany ciag znaków</param>
        /// <returns>PESEL poprawny - true</returns>
        /// <remarks>http://www.paragonempolem.com.pl/wp-content/uploads/2015/07/Interpretacja-PESEL-HP_-bez-dat.pdf
        /// https://pl.wikipedia.org/wiki/PESEL
        /// http://pl.ec-projekt.com.pl/testpesel.html</remarks>
        public static bool ValidatePesel(string szPesel)
        {
            // The first ten digits times these weights, summed mod 10, must equal the eleventh.
            // Example: "90010100009" gives 81+0+0+1+0+7+0+0+0+0 = 89, and 89 % 10 = 9 is the last
            // digit.
            byte[] arrayInputDigits = new byte[] { 9, 7, 3, 1, 9, 7, 3, 1, 9, 7 };
            byte[] arrayNumbers = new byte[] { 0x30, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39 };
            bool ret = false;
            int nTotalValue = 0;
            int nCheckSum = 0;
            szPesel = szPesel.Trim();
            if (szPesel.Length == 11)
            {
                //sprawdzam czy to  same cyfry
                foreach (char ch in szPesel)
                {
                    // Convert.ToByte throws OverflowException for characters above 255, so such
                    // characters are rejected before the conversion.
                    if (ch > 0xFF || Array.IndexOf(arrayNumbers, Convert.ToByte(ch)) == -1)
                        return false;
                }
                // pobieram sume kontrolna
                nCheckSum = Convert.ToInt32(szPesel[10].ToString());

                // obliczam sume kontrona
                for (int i = 0; i < 10; i++)
                    nTotalValue += arrayInputDigits[i] * Convert.ToInt32(szPesel[i].ToString());
                //wyliczam liczbe porpwana - czy suma jest poprawna, czy suma kontrolna maojaka przyszla
                ret = (nTotalValue % 10) == nCheckSum;

                // The month digits carry the century: 01–12 is the 1900s, +20 the 2000s, +40 the
                // 2100s, +60 the 2200s and +80 the 1800s. Example: "90010100009" gives 1990-01-01.
                if (ret)
                { //wyciagam date
                    int nRocznik = 0;
                    int nDzieñ = Convert.ToInt32(szPesel[4].ToString()) * 10 + Convert.ToInt32(szPesel[5].ToString());
                    int nMiesiac = 0;

                    if (szPesel[2] == '0' || szPesel[2] == '1') //XX wiek
                    {
                        nRocznik = 1900;
                        nMiesiac = Convert.ToInt32(szPesel[2].ToString()) * 10 + Convert.ToInt32(szPesel[3].ToString());
                    }
                    else if (szPesel[2] == '2' || szPesel[2] == '3')
                    {
                        nRocznik = 2000;
                        nMiesiac = Convert.ToInt32(szPesel[2].ToString()) * 10 + Convert.ToInt32(szPesel[3].ToString()) - 20;
                    }
                    else if (szPesel[2] == '4' || szPesel[2] == '5')
                    {
                        nRocznik = 2100;
                        nMiesiac = Convert.ToInt32(szPesel[2].ToString()) * 10 + Convert.ToInt32(szPesel[3].ToString()) - 40;
                    }
                    else if (szPesel[2] == '6' || szPesel[2] == '7')
                    {
                        nRocznik = 2200;
                        nMiesiac = Convert.ToInt32(szPesel[2].ToString()) * 10 + Convert.ToInt32(szPesel[3].ToString()) - 60;
                    }
                    else if (szPesel[2] == '8' || szPesel[2] == '9')
                    {
                        nRocznik = 1800;
                        nMiesiac = Convert.ToInt32(szPesel[2].ToString()) * 10 + Convert.ToInt32(szPesel[3].ToString()) - 80;
                    }
                    nRocznik += Convert.ToInt32(szPesel[0].ToString()) * 10 + Convert.ToInt32(szPesel[1].ToString());

                    string sz_date = nRocznik.ToString() + "-" + (nMiesiac < 10 ? "0" + nMiesiac.ToString() : nMiesiac.ToString()) 
                        + "-" + (nDzieñ < 10 ? "0" + nDzieñ.ToString() : nDzieñ.ToString());
                    
                    // A number with a valid checksum still fails if the date does not exist, such
                    // as month 00 or 31 April.
                    ret = DateTime.TryParse(sz_date, out DateTime dt);
                }
            }
            else return false;  //nie 11 cyfr

            return ret;
        }

    }
}
