using System.Collections.Generic;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Copyright income: revenue and costs, of which the part with 50% costs, income or loss and
    /// the advances.
    /// </summary>
    public class PrawaAutorskiePanel : DochodPanel
    {
        public CurrentyControl przychodEdit;
        public CurrentyControl kosztyUzyskaniaEdit;
        public CurrentyControl przychod50Edit;
        public CurrentyControl kosztyUzyskania50Edit;
        public CurrentyControl dochodEdit;
        public CurrentyControl strataEdit;
        public CurrentyControl zaliczkaEdit;

        public decimal Przychod { get { return przychodEdit.Wartosc; } }
        public decimal KosztyUzyskania { get { return kosztyUzyskaniaEdit.Wartosc; } }
        public decimal Przychod50 { get { return przychod50Edit.Wartosc; } }
        public decimal KosztyUzyskania50 { get { return kosztyUzyskania50Edit.Wartosc; } }
        public decimal Zaliczka { get { return zaliczkaEdit.Wartosc; } }

        public PrawaAutorskiePanel()
        {
            przychodEdit = Kwota("Przychód z praw autorskich i praw pokrewnych");
            kosztyUzyskaniaEdit = Kwota("Koszty uzyskania przychodów");
            przychod50Edit = Kwota("w tym przychód z kosztami 50%");
            kosztyUzyskania50Edit = Kwota("Koszty uzyskania przychodów 50%");
            dochodEdit = Kwota("Dochód");
            strataEdit = Kwota("Strata");
            zaliczkaEdit = Kwota("Zaliczka pobrana przez płatnika");
            Wylicz(przychodEdit, kosztyUzyskaniaEdit, dochodEdit, strataEdit);
            // Costs of 50% follow the revenue they belong to.
            przychod50Edit.TextChanged += (s, e) => kosztyUzyskania50Edit.Wartosc = przychod50Edit.Wartosc / 2;
        }

        /// <summary>
        /// Builds a new list on each call, in the same order as the editors are created on the
        /// page.
        /// </summary>
        public List<CurrentyControl> GetInputItems()
        {
            return new List<CurrentyControl> { przychodEdit, kosztyUzyskaniaEdit, przychod50Edit, kosztyUzyskania50Edit, dochodEdit, strataEdit, zaliczkaEdit };
        }
    }
}
