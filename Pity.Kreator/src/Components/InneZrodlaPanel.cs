/*
 * Other-sources panel: revenue minus costs feeds the read-only income or loss through Wylicz, and
 * the advance is a free entry outside that calculation.
 */
using System.Collections.Generic;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Other sources: revenue, costs, income or loss and the advances.
    /// </summary>
    public class InneZrodlaPanel : DochodPanel
    {
        public CurrentyControl przychodEdit;
        public CurrentyControl kosztyUzyskaniaEdit;
        public CurrentyControl dochodEdit;
        public CurrentyControl strataEdit;
        public CurrentyControl zaliczkaEdit;

        public decimal Przychod { get { return przychodEdit.Wartosc; } }
        public decimal KosztyUzyskania { get { return kosztyUzyskaniaEdit.Wartosc; } }
        public decimal Zaliczka { get { return zaliczkaEdit.Wartosc; } }

        public InneZrodlaPanel()
        {
            przychodEdit = Kwota("Przychód z innych źródeł");
            kosztyUzyskaniaEdit = Kwota("Koszty uzyskania przychodów");
            dochodEdit = Kwota("Dochód");
            strataEdit = Kwota("Strata");
            zaliczkaEdit = Kwota("Zaliczka pobrana przez płatnika");
            // Example: revenue 800 and costs 1200 give income 0 and loss 400, the loss shown as a
            // positive amount.
            Wylicz(przychodEdit, kosztyUzyskaniaEdit, dochodEdit, strataEdit);
        }

        /// <summary>
        /// Returns the five editors in row order, read-only income and loss included, as a new list
        /// on each call.
        /// </summary>
        public List<CurrentyControl> GetInputItems()
        {
            return new List<CurrentyControl> { przychodEdit, kosztyUzyskaniaEdit, dochodEdit, strataEdit, zaliczkaEdit };
        }
    }
}
