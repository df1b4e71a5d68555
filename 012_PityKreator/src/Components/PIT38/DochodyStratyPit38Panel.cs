using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT38
{
    /// <summary>
    /// PIT-38 part C: revenue and costs of selling securities and derivatives, income or loss.
    /// </summary>
    public class DochodyStratyPit38Panel : DochodPanel
    {
        public CurrentyControl poz20Edit, poz21Edit, poz22Edit, poz23Edit;

        public DochodyStratyPit38Panel()
        {
            poz20Edit = Wiersz("Przychód (poz. 20)", new CurrentyControl { NumerPola = "20" });
            poz21Edit = Wiersz("Koszty uzyskania przychodów (poz. 21)", new CurrentyControl { NumerPola = "21" });
            poz22Edit = Wiersz("Dochód (poz. 22)", new CurrentyControl { NumerPola = "22" });
            poz23Edit = Wiersz("Strata (poz. 23)", new CurrentyControl { NumerPola = "23" });
            Wylicz(poz20Edit, poz21Edit, poz22Edit, poz23Edit);
        }
    }
}
