/*
 * Twelve monthly interest rows, one per calendar month, each tied to a form box by NumerPola.
 */
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// Interest charged on unpaid advances, month by month (PIT-36 part N: 367-378 for the
    /// taxpayer, 379-390 for the spouse).
    /// </summary>
    public class OdsetkiNaliczonePanel : PanelBase
    {
        public CurrentyControl poz235Edit, poz236Edit, poz237Edit, poz238Edit, poz239Edit, poz240Edit,
            poz241Edit, poz242Edit, poz243Edit, poz244Edit, poz245Edit, poz246Edit;

        /// <summary>
        /// Internal, so other classes in the assembly can read the month labels; the order must
        /// stay January to December because the index picks the box.
        /// </summary>
        internal static readonly string[] miesiace = { "styczeń", "luty", "marzec", "kwiecień", "maj", "czerwiec", "lipiec", "sierpień", "wrzesień", "październik", "listopad", "grudzień" };

        public OdsetkiNaliczonePanel()
        {
            CurrentyControl[] pola = new CurrentyControl[12];
            // Box number is 235 plus the month index, so January (i = 0) is box 235 and December
            // (i = 11) is 246.
            for (int i = 0; i < 12; i++)
                pola[i] = Wiersz("Odsetki naliczone - " + miesiace[i], new CurrentyControl { NumerPola = (235 + i).ToString() });
            // Copies the array into the named fields in month order.
            poz235Edit = pola[0]; poz236Edit = pola[1]; poz237Edit = pola[2]; poz238Edit = pola[3];
            poz239Edit = pola[4]; poz240Edit = pola[5]; poz241Edit = pola[6]; poz242Edit = pola[7];
            poz243Edit = pola[8]; poz244Edit = pola[9]; poz245Edit = pola[10]; poz246Edit = pola[11];
        }
    }
}
