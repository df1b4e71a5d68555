/*
 * Rent and lease panel: revenue and costs drive the read-only income and loss through Wylicz, with
 * advances paid entered on their own.
 */
using System.Collections.Generic;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// Rent and lease outside business: revenue, costs, income or loss and advances.
    /// </summary>
    public class NajemDzierzawaPanel : DochodPanel
    {
        public CurrentyControl przychodEdit;
        public CurrentyControl kosztyUzyskaniaEdit;
        public CurrentyControl dochodEdit;
        public CurrentyControl strataEdit;
        public CurrentyControl zaliczkaEdit;

        public NajemDzierzawaPanel()
        {
            przychodEdit = Kwota("Przychód z najmu, podnajmu, dzierżawy");
            kosztyUzyskaniaEdit = Kwota("Koszty uzyskania przychodów");
            dochodEdit = Kwota("Dochód");
            strataEdit = Kwota("Strata");
            zaliczkaEdit = Kwota("Zaliczki wpłacone");
            // Wylicz ties only revenue and costs; the advance takes no part, so revenue 2400 and
            // costs 600 give income 1800 whatever advance is entered.
            Wylicz(przychodEdit, kosztyUzyskaniaEdit, dochodEdit, strataEdit);
        }

        public List<CurrentyControl> GetInputItems()
        {
            return new List<CurrentyControl> { przychodEdit, kosztyUzyskaniaEdit, dochodEdit, strataEdit, zaliczkaEdit };
        }
    }
}
