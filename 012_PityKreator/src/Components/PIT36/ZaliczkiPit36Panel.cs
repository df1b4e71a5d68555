using System.Collections.Generic;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// Business income of one person as the return shows it: revenue and costs (taken from the
    /// PIT/B page), income or loss, and the advances paid. Serves PIT-36 and, after
    /// <see cref="SetPit36LItems"/>, PIT-36L (fields 20-24).
    /// </summary>
    public class ZaliczkiPit36Panel : DochodPanel
    {
        public CurrentyControl przychodEdit;
        public CurrentyControl kosztyUzyskaniaEdit;
        public IntControl dochodEdit;
        public IntControl strataEdit;
        public CurrentyControl poz58Edit;
        public CurrentyControl zaliczkaEdit;

        public ZaliczkiPit36Panel()
        {
            przychodEdit = Kwota("Przychód z działalności gospodarczej");
            kosztyUzyskaniaEdit = Kwota("Koszty uzyskania przychodów");
            dochodEdit = Wiersz("Dochód", new IntControl());
            strataEdit = Wiersz("Strata", new IntControl());
            poz58Edit = Wiersz("Dochód zwolniony / z innego tytułu (poz. 78)", new CurrentyControl { NumerPola = "78", ReadOlny = true });
            zaliczkaEdit = Wiersz("Suma zaliczek wpłaconych za rok podatkowy", new CurrentyControl { NumerPola = "77" });
            przychodEdit.ReadOlny = true;
            kosztyUzyskaniaEdit.ReadOlny = true;
            Wylicz(przychodEdit, kosztyUzyskaniaEdit, dochodEdit, strataEdit);
        }

        /// <summary>
        /// The computed income and loss, carrying their form fields.
        /// </summary>
        public List<IntControl> ZaliczkiControl()
        {
            return new List<IntControl> { dochodEdit, strataEdit };
        }

        /// <summary>
        /// Switches to the PIT-36L fields: revenue 20, costs 21, income 22, loss 23, advances 24.
        /// </summary>
        public void SetPit36LItems()
        {
            przychodEdit.NumerPola = "20";
            kosztyUzyskaniaEdit.NumerPola = "21";
            dochodEdit.NumerPola = "22";
            strataEdit.NumerPola = "23";
            zaliczkaEdit.NumerPola = "24";
            poz58Edit.NumerPola = string.Empty;
            WierszVisible(poz58Edit, false);
        }
    }
}
