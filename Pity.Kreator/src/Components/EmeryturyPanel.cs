/*
 * Pension panel where the income editor mirrors the revenue one-to-one and the advance stands
 * apart from both.
 */
using System.Collections.Generic;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Pensions: revenue (equal to the income, there are no costs) and advances paid.
    /// </summary>
    public class EmeryturyPanel : DochodPanel
    {
        public CurrentyControl przychodEmeryturyEdit;
        public CurrentyControl emeryturaDochodEdit;
        public CurrentyControl zaliczkaEmeryturyEdit;

        public decimal Przychod { get { return przychodEmeryturyEdit.Wartosc; } }
        public decimal Zaliczki { get { return zaliczkaEmeryturyEdit.Wartosc; } }

        public EmeryturyPanel()
        {
            przychodEmeryturyEdit = Kwota("Przychód z emerytur i rent (PIT-40A/11A)");
            emeryturaDochodEdit = Kwota("Dochód");
            zaliczkaEmeryturyEdit = Kwota("Zaliczka pobrana przez organ rentowy");
            // No Wylicz here: with no costs there is no loss, so a revenue of 3000 shows an income
            // of 3000, and a negative revenue is copied as it is.
            przychodEmeryturyEdit.TextChanged += (s, e) => emeryturaDochodEdit.Wartosc = przychodEmeryturyEdit.Wartosc;
            emeryturaDochodEdit.ReadOlny = true;
        }

        /// <summary>
        /// Fresh list on each call, in row order.
        /// </summary>
        public List<CurrentyControl> GetInputItems()
        {
            return new List<CurrentyControl> { przychodEmeryturyEdit, emeryturaDochodEdit, zaliczkaEmeryturyEdit };
        }
    }
}
