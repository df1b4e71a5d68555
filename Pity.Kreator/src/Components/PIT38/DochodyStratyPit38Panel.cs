using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT38
{
    /// <summary>
    /// PIT-38 part C: revenue and costs of selling securities and derivatives, from PIT-8C
    /// (20, 21) and other (22, 23); the form computes the income or the loss.
    /// </summary>
    public class DochodyStratyPit38Panel : PanelBase
    {
        public CurrentyControl poz20Edit, poz21Edit, poz22Edit, poz23Edit;

        public DochodyStratyPit38Panel()
        {
            poz20Edit = Wiersz("Przychód (poz. 20)", new CurrentyControl { NumerPola = "20" });
            poz21Edit = Wiersz("Koszty uzyskania przychodów (poz. 21)", new CurrentyControl { NumerPola = "21" });
            poz22Edit = Wiersz("Inne przychody (poz. 22)", new CurrentyControl { NumerPola = "22" });
            poz23Edit = Wiersz("Inne koszty uzyskania przychodów (poz. 23)", new CurrentyControl { NumerPola = "23" });
        }
    }
}
