using System;
using System.Linq;
using System.Text;

namespace Pity.Base.Classes
{
    /// <summary>
    /// Sprawdza poprawność numerów identyfikacyjnych: REGON, NIP, PESEL i numeru rachunku bankowego.
    /// </summary>
    public static class Validators
    {
        private static string Digits(string input)
        {
            return (input ?? string.Empty).Replace("-", "").Replace(" ", "").Trim();
        }

        /// <summary>
        /// Weighted sum of the digits before the check digit, mod 11; a remainder of 10 counts as 0.
        /// </summary>
        private static bool CheckMod11(string number, int[] weights)
        {
            int sum = 0;
            for (int i = 0; i < weights.Length; i++)
                sum += weights[i] * (number[i] - '0');
            int control = sum % 11;
            if (control == 10)
                control = 0;
            return control == number[number.Length - 1] - '0';
        }

        /// <summary>
        /// REGON of 9 or 14 digits; dashes and spaces are ignored. A 14-digit number must also
        /// start with a valid 9-digit one.
        /// </summary>
        public static bool RegonValidate(string regon)
        {
            string r = Digits(regon);
            if (!r.All(char.IsDigit))
                return false;
            if (r.Length == 9)
                return CheckMod11(r, new[] { 8, 9, 2, 3, 4, 5, 6, 7 });
            if (r.Length == 14)
                return CheckMod11(r.Substring(0, 9), new[] { 8, 9, 2, 3, 4, 5, 6, 7 })
                    && CheckMod11(r, new[] { 2, 4, 8, 5, 0, 9, 7, 3, 6, 1, 2, 4, 8 });
            return false;
        }

        /// <summary>
        /// NIP of 10 digits; dashes and spaces are ignored. A remainder of 10 is never a valid NIP.
        /// </summary>
        public static bool NipValidate(string nip)
        {
            string n = Digits(nip);
            if (n.Length != 10 || !n.All(char.IsDigit))
                return false;
            int[] weights = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            int sum = 0;
            for (int i = 0; i < 9; i++)
                sum += weights[i] * (n[i] - '0');
            int control = sum % 11;
            return control != 10 && control == n[9] - '0';
        }

        /// <summary>
        /// PESEL of 11 digits: the check digit and the encoded birth date (the month carries the
        /// century: +80 for the 1800s, +0, +20, +40, +60 for the 1900s to the 2200s) must both hold.
        /// </summary>
        public static bool PeselValidate(string pesel)
        {
            string p = (pesel ?? string.Empty).Trim();
            if (p.Length != 11 || !p.All(c => c >= '0' && c <= '9'))
                return false;
            int[] weights = { 9, 7, 3, 1, 9, 7, 3, 1, 9, 7 };
            int sum = 0;
            for (int i = 0; i < 10; i++)
                sum += weights[i] * (p[i] - '0');
            if (sum % 10 != p[10] - '0')
                return false;
            return PeselBirthDate(p).HasValue;
        }

        /// <summary>
        /// Birth date encoded in a PESEL, or null when the date does not exist.
        /// </summary>
        public static DateTime? PeselBirthDate(string pesel)
        {
            int year = int.Parse(pesel.Substring(0, 2));
            int month = int.Parse(pesel.Substring(2, 2));
            int day = int.Parse(pesel.Substring(4, 2));
            int[] centuries = { 1900, 2000, 2100, 2200, 1800 };
            year += centuries[month / 20];
            month %= 20;
            if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
                return null;
            return new DateTime(year, month, day);
        }

        /// <summary>
        /// Bank account as an IBAN ([country code][number], e.g. PL and 26 digits); a bare 26-digit
        /// Polish NRB is read as PL. Spaces and dashes are ignored. The check digits must give
        /// remainder 1 mod 97 (ISO 13616).
        /// </summary>
        public static bool ValidateBankAccount(string account)
        {
            string a = Digits(account).ToUpperInvariant();
            if (a.Length == 26 && a.All(char.IsDigit))
                a = "PL" + a;
            if (a.Length < 15 || a.Length > 34 || !char.IsLetter(a[0]) || !char.IsLetter(a[1]) || !char.IsDigit(a[2]) || !char.IsDigit(a[3]))
                return false;
            if (a.StartsWith("PL") && a.Length != 28)
                return false;
            if (!a.All(c => (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z')))
                return false;

            string rearranged = a.Substring(4) + a.Substring(0, 4);
            var numeric = new StringBuilder();
            foreach (char c in rearranged)
            {
                if (char.IsDigit(c))
                    numeric.Append(c);
                else
                    numeric.Append(c - 'A' + 10);
            }

            int remainder = 0;
            foreach (char c in numeric.ToString())
                remainder = (remainder * 10 + (c - '0')) % 97;
            return remainder == 1;
        }
    }
}
