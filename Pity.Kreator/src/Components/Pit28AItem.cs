using System;
using System.Collections.Generic;
using Pity.Base;
using Pity.Base.Documents;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// PIT-28 revenue taxed as a lump sum, one amount per rate, from business and from rent. The
    /// amounts go into the revenue fields of the return (38-45 business, 47-54 rent), in rate
    /// order 2%, 3%, 5.5%, 8.5%, 10%, 12.5%, 17%, 20%.
    /// </summary>
    public class Pit28AItem : PanelBase
    {
        private static readonly string[] stawki = { "2%", "3%", "5,5%", "8,5%", "10%", "12,5%", "17%", "20%" };

        /// <summary>
        /// Revenue fields of the return per rate; the return sums them into 38-45 by rate.
        /// </summary>
        private static readonly string[] polaDzialalnosc = { "36", "19", "20", "21", "22", "34", "23", "24" };

        private readonly List<CurrentyControl> dzialalnosc = new List<CurrentyControl>();
        private readonly List<CurrentyControl> najem = new List<CurrentyControl>();

        /// <summary>
        /// 0 writes into the return itself.
        /// </summary>
        public int NumerZalacznika { get; set; }

        public Pit28AItem()
        {
            Naglowek("Przychody z pozarolniczej działalności gospodarczej");
            for (int i = 0; i < stawki.Length; i++)
                dzialalnosc.Add(Wiersz("Przychód opodatkowany stawką " + stawki[i], new CurrentyControl { NumerPola = polaDzialalnosc[i] }));
            Naglowek("Przychody z najmu, podnajmu, dzierżawy");
            for (int i = 0; i < stawki.Length; i++)
                najem.Add(Wiersz("Przychód opodatkowany stawką " + stawki[i], new CurrentyControl { NumerPola = (47 + i).ToString() }));
        }

        public void SetStartFocus()
        {
            dzialalnosc[0].Focus();
        }

        /// <summary>
        /// Writes the amounts into the return and recomputes it.
        /// </summary>
        public void CommitDane()
        {
            Document main = KreatorGlobals.Docs?.MainDocument;
            if (main == null) return;
            try
            {
                foreach (CurrentyControl edit in dzialalnosc) main[edit.NumerPola] = edit.Wartosc;
                foreach (CurrentyControl edit in najem) main[edit.NumerPola] = edit.Wartosc;
                main.Validate(null, true);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
