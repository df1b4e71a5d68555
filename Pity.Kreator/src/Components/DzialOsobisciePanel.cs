/*
 * Collects amounts for activity performed in person and keeps the income and loss in step with
 * them. The constructor adds seven amount rows, then joins the two revenue editors and the two
 * cost editors into running sums held in two controls that are never placed on the panel, and
 * hands those sums to Wylicz, which derives income or loss from them.
 */
using System.Collections.Generic;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Activity performed in person (contracts of mandate, boards): two revenue and cost pairs,
    /// income or loss of both, and the advances.
    /// </summary>
    public class DzialOsobisciePanel : DochodPanel
    {
        public CurrentyControl przychodEdit;
        public CurrentyControl kosztyUzyskaniaEdit;
        public CurrentyControl przychod2Edit;
        public CurrentyControl kosztyUzyskania2Edit;
        public CurrentyControl dochodEdit;
        public CurrentyControl strataEdit;
        public CurrentyControl zaliczkaEdit;

        public decimal Przychod { get { return przychodEdit.Wartosc; } }
        public decimal KosztyUzyskania { get { return kosztyUzyskaniaEdit.Wartosc; } }
        public decimal Zaliczki { get { return zaliczkaEdit.Wartosc; } }

        public DzialOsobisciePanel()
        {
            przychodEdit = Kwota("Przychód");
            kosztyUzyskaniaEdit = Kwota("Koszty uzyskania przychodów");
            przychod2Edit = Kwota("Przychód (umowy z kosztami 50%)");
            kosztyUzyskania2Edit = Kwota("Koszty uzyskania przychodów (50%)");
            dochodEdit = Kwota("Dochód");
            strataEdit = Kwota("Strata");
            zaliczkaEdit = Kwota("Zaliczka pobrana przez płatnika");
            CurrentyControl przychody = new CurrentyControl();
            CurrentyControl koszty = new CurrentyControl();
            // Recomputes both sums from scratch on any of the four edits: revenues 5000 and 2000
            // with costs 1000 and 1000 give sums 7000 and 2000, so income 5000 and loss 0.
            System.EventHandler suma = (s, e) =>
            {
                przychody.Wartosc = przychodEdit.Wartosc + przychod2Edit.Wartosc;
                koszty.Wartosc = kosztyUzyskaniaEdit.Wartosc + kosztyUzyskania2Edit.Wartosc;
            };
            przychodEdit.TextChanged += suma;
            przychod2Edit.TextChanged += suma;
            kosztyUzyskaniaEdit.TextChanged += suma;
            kosztyUzyskania2Edit.TextChanged += suma;
            Wylicz(przychody, koszty, dochodEdit, strataEdit);
        }

        /// <summary>
        /// Returns a new list on each call, in the order the rows appear, with the read-only income
        /// and loss included.
        /// </summary>
        public List<CurrentyControl> GetInputItems()
        {
            return new List<CurrentyControl> { przychodEdit, kosztyUzyskaniaEdit, przychod2Edit, kosztyUzyskania2Edit, dochodEdit, strataEdit, zaliczkaEdit };
        }
    }
}
