/*
 * Holds one partnership's data and the taxpayer's share of it. The taxpayer's revenue and costs
 * are each the partnership's amount times the share percentage, rounded to grosz away from zero,
 * and the taxpayer's income is the difference of those two rounded parts. Changes of the revenue
 * or the share raise PrzychodValueChange, changes of the costs raise KosztyUzyskaniaValueChange,
 * so a listener can recompute the totals.
 */
using System;
using System.Linq;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// One partnership of PIT/B part C: name, NIP, place of business, the taxpayer's share and
    /// the partnership's revenue and costs; the taxpayer's part follows from the share.
    /// </summary>
    public class SpolkaItem : DochodPanel
    {
        public TextPitEdit nazwaEdit;
        public TextPitEdit nipEdit;
        public TextPitEdit miejsceEdit;
        public CurrentyControl udzialEdit;
        public CurrentyControl przychodEdit;
        public CurrentyControl kosztyEdit;

        public event EventHandler PrzychodValueChange;
        public event EventHandler KosztyUzyskaniaValueChange;

        public string NazwaSpolki { get { return nazwaEdit.Text.Trim(); } }
        public decimal Udzial { get { return udzialEdit.Wartosc; } }
        /// <summary>
        /// Keeps only digits, so a NIP typed as 123-456-78-90 gives 1234567890; the 13-character
        /// limit leaves room for the three dashes.
        /// </summary>
        public string NIP { get { return new string(nipEdit.Text.Where(char.IsDigit).ToArray()); } }
        public string MiejsceProwDzialalnosci { get { return miejsceEdit.Text.Trim(); } }
        public decimal Przychod { get { return przychodEdit.Wartosc; } }
        public decimal Koszty { get { return kosztyEdit.Wartosc; } }
        /// <summary>
        /// Example: revenue 10 000.05 at a 33.33% share gives 3 333.016665, which rounds to 3
        /// 333.02.
        /// </summary>
        public decimal PrzychodPodatnika { get { return Math.Round(Przychod * Udzial / 100m, 2, MidpointRounding.AwayFromZero); } }
        public decimal KosztyPodatnika { get { return Math.Round(Koszty * Udzial / 100m, 2, MidpointRounding.AwayFromZero); } }
        public decimal DochodStrata { get { return Przychod - Koszty; } }
        public decimal DochodStrataPodatnika { get { return PrzychodPodatnika - KosztyPodatnika; } }

        public SpolkaItem()
        {
            nazwaEdit = Wiersz("Nazwa spółki", new TextPitEdit());
            nipEdit = Wiersz("NIP spółki", new TextPitEdit { MaxLength = 13 });
            miejsceEdit = Wiersz("Miejsce prowadzenia działalności", new TextPitEdit());
            udzialEdit = Wiersz("Udział podatnika w zyskach (%)", new CurrentyControl());
            przychodEdit = Kwota("Przychód spółki");
            kosztyEdit = Kwota("Koszty uzyskania przychodów spółki");
            przychodEdit.TextChanged += (s, e) => PrzychodValueChange?.Invoke(this, EventArgs.Empty);
            kosztyEdit.TextChanged += (s, e) => KosztyUzyskaniaValueChange?.Invoke(this, EventArgs.Empty);
            // A share change raises the revenue event only, not the costs event.
            udzialEdit.TextChanged += (s, e) => PrzychodValueChange?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Looks only at name, NIP, revenue and costs; a tab with just a share or a place counts as
        /// empty.
        /// </summary>
        public bool IsAllEmpty()
        {
            return NazwaSpolki.Length == 0 && NIP.Length == 0 && Przychod == 0m && Koszty == 0m;
        }

        /// <summary>
        /// True when the tab is empty or holds a name, a 10-digit NIP and a share from 0 to 100%.
        /// </summary>
        public bool ValidateData()
        {
            // An empty tab passes; otherwise every rule is checked and each failing editor is
            // marked, rather than stopping at the first failure.
            WyczyscBledy();
            if (IsAllEmpty()) return true;
            bool ok = true;
            if (NazwaSpolki.Length == 0) { Blad(nazwaEdit, "Wpisz nazwę spółki"); ok = false; }
            if (NIP.Length != 10) { Blad(nipEdit, "Wpisz poprawny NIP"); ok = false; }
            // A share of 0 fails, 100 passes and 100.01 fails.
            if (Udzial <= 0m || Udzial > 100m) { Blad(udzialEdit, "Udział musi być większy od 0 i nie większy niż 100%"); ok = false; }
            return ok;
        }
    }
}
