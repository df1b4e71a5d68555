/*
 * Holds one business activity's revenue and costs, derives income or loss through Wylicz, and
 * re-raises edits of revenue and costs as its own events with the item as sender.
 */
using System;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Sole business of PIT/B: revenue and costs, income or loss.
    /// </summary>
    public class DzialalnoscGospItem : DochodPanel
    {
        public CurrentyControl przychodEdit;
        public CurrentyControl kosztyEdit;
        public CurrentyControl dochodEdit;
        public CurrentyControl strataEdit;

        public event EventHandler PrzychodChange;
        public event EventHandler KosztyChange;

        public decimal Przychod { get { return przychodEdit.Wartosc; } }
        public decimal Koszty { get { return kosztyEdit.Wartosc; } }
        public decimal Dochod { get { return dochodEdit.Wartosc; } }
        public decimal Strata { get { return strataEdit.Wartosc; } }

        public DzialalnoscGospItem()
        {
            przychodEdit = Kwota("Przychód");
            kosztyEdit = Kwota("Koszty uzyskania przychodów");
            dochodEdit = Kwota("Dochód");
            strataEdit = Kwota("Strata");
            Wylicz(przychodEdit, kosztyEdit, dochodEdit, strataEdit);
            // These handlers are subscribed after Wylicz, so when a listener runs, the income and
            // loss editors already show the new figures.
            przychodEdit.TextChanged += (s, e) => PrzychodChange?.Invoke(this, EventArgs.Empty);
            kosztyEdit.TextChanged += (s, e) => KosztyChange?.Invoke(this, EventArgs.Empty);
        }

        public bool IsAllEmpty()
        {
            // Only both amounts being exactly zero counts as empty; a negative entry makes the
            // item non-empty.
            return Przychod == 0m && Koszty == 0m;
        }

        /// <summary>
        /// True when neither amount is negative.
        /// </summary>
        public bool ValidateData()
        {
            // Zero passes, and costs above revenue are not checked here, so a loss is allowed.
            return przychodEdit.Wartosc >= 0m && kosztyEdit.Wartosc >= 0m;
        }
    }
}
