using System.Collections.Generic;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Employment income: revenue and costs, with the copyright part taxed with 50% costs, the
    /// income or loss and the advances paid.
    /// </summary>
    public class WynagrodzeniePanel : DochodPanel
    {
        public CurrentyControl przychodWynagrEdit;
        public CurrentyControl kosztyUzyskaniaPrzychEdit;
        public CurrentyControl przychodPrawaAutEdit;
        public CurrentyControl kosztyPrawaAutEdit;
        public CurrentyControl pracaDochodEdit;
        public CurrentyControl pracaStrataEdit;
        public CurrentyControl zaliczkaWynagrEdit;

        public decimal Przychod { get { return przychodWynagrEdit.Wartosc; } }
        public decimal KosztyUzyskaniaPrzychodow { get { return kosztyUzyskaniaPrzychEdit.Wartosc; } }
        public decimal PrzychodPrawaAutorskie { get { return przychodPrawaAutEdit.Wartosc; } }
        public decimal KosztyUzyskaniaPrzychodowPrawaAutorskie { get { return kosztyPrawaAutEdit.Wartosc; } }
        public decimal Zaliczka { get { return zaliczkaWynagrEdit.Wartosc; } }

        public WynagrodzeniePanel()
        {
            przychodWynagrEdit = Kwota("Przychód z wynagrodzeń (PIT-11)");
            kosztyUzyskaniaPrzychEdit = Kwota("Koszty uzyskania przychodów");
            przychodPrawaAutEdit = Kwota("w tym przychód z praw autorskich (koszty 50%)");
            kosztyPrawaAutEdit = Kwota("Koszty uzyskania przychodów z praw autorskich");
            pracaDochodEdit = Kwota("Dochód");
            pracaStrataEdit = Kwota("Strata");
            zaliczkaWynagrEdit = Kwota("Zaliczka pobrana przez płatnika");
            Wylicz(przychodWynagrEdit, kosztyUzyskaniaPrzychEdit, pracaDochodEdit, pracaStrataEdit);
        }

        /// <summary>
        /// Builds a new list on each call, in the same order as the editors are created on the
        /// page.
        /// </summary>
        public List<CurrentyControl> GetInputItems()
        {
            return new List<CurrentyControl> { przychodWynagrEdit, kosztyUzyskaniaPrzychEdit, przychodPrawaAutEdit, kosztyPrawaAutEdit, pracaDochodEdit, pracaStrataEdit, zaliczkaWynagrEdit };
        }
    }
}
