using System.Collections.Generic;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT28
{
    /// <summary>
    /// PIT-28 parts K-L: the lump sum due and the monthly (or quarterly) payments.
    /// </summary>
    public class CzescKLPanel : PanelBase
    {
        public CurrentyControl poz109Edit;

        /// <summary>
        /// The monthly payments, January to December (fields K.1 to K.12).
        /// </summary>
        public List<IntControl> Items { get; } = new List<IntControl>();

        private static readonly string[] miesiace = { "styczeń", "luty", "marzec", "kwiecień", "maj", "czerwiec", "lipiec", "sierpień", "wrzesień", "październik", "listopad", "grudzień" };

        public CzescKLPanel()
        {
            // The return computes the lump sum due; shown here, written nowhere.
            poz109Edit = Wiersz("Ryczałt należny (poz. 118)", new CurrentyControl { ReadOlny = true });
            Naglowek("Ryczałt zapłacony za poszczególne miesiące");
            for (int i = 0; i < miesiace.Length; i++)
                Items.Add(Wiersz(miesiace[i], new IntControl { NumerPola = "K." + (i + 1) }));
        }
    }
}
