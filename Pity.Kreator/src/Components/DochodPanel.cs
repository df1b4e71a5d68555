using System;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Common part of the income-source panels: revenue and costs give the income (dochód) or the
    /// loss (strata), shown in read-only editors and recomputed on every change.
    /// </summary>
    public class DochodPanel : PanelBase
    {
        /// <summary>
        /// Shows revenue - costs in the income editor, or costs - revenue in the loss editor.
        /// </summary>
        protected void Wylicz(CurrentyControl przychod, CurrentyControl koszty, CurrentyControl dochod, CurrentyControl strata)
        {
            EventHandler licz = (s, e) =>
            {
                decimal roznica = przychod.Wartosc - koszty.Wartosc;
                dochod.Wartosc = roznica > 0 ? roznica : 0m;
                if (strata != null) strata.Wartosc = roznica < 0 ? -roznica : 0m;
            };
            przychod.TextChanged += licz;
            koszty.TextChanged += licz;
            dochod.ReadOlny = true;
            if (strata != null) strata.ReadOlny = true;
        }

        protected CurrentyControl Kwota(string opis)
        {
            return Wiersz(opis, new CurrentyControl());
        }
    }
}
