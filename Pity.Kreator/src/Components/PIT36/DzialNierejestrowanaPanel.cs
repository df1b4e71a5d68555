/*
 * Unregistered-activity panel: revenue and costs drive the read-only income and loss through
 * Wylicz, and there is no advance row.
 */
using System.Collections.Generic;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// Unregistered business activity: revenue, costs, income or loss.
    /// </summary>
    public class DzialNierejestrowanaPanel : DochodPanel
    {
        public CurrentyControl przychodEdit;
        public CurrentyControl kosztyUzyskaniaEdit;
        public CurrentyControl dochodEdit;
        public CurrentyControl strataEdit;

        public DzialNierejestrowanaPanel()
        {
            przychodEdit = Kwota("Przychód z działalności nierejestrowanej");
            kosztyUzyskaniaEdit = Kwota("Koszty uzyskania przychodów");
            dochodEdit = Kwota("Dochód");
            strataEdit = Kwota("Strata");
            // Example: revenue 1500 and costs 400 give income 1100 and loss 0.
            Wylicz(przychodEdit, kosztyUzyskaniaEdit, dochodEdit, strataEdit);
        }

        /// <summary>
        /// Returns the four editors in row order as a new list on each call, derived income and
        /// loss included.
        /// </summary>
        public List<CurrentyControl> GetInputItems()
        {
            return new List<CurrentyControl> { przychodEdit, kosztyUzyskaniaEdit, dochodEdit, strataEdit };
        }
    }
}
