using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT38
{
    /// <summary>
    /// PIT-38 other revenue (e.g. sale of shares in companies): revenue, costs of the year and of
    /// past years, income, and costs not yet deducted.
    /// </summary>
    public class DochodKosztyPanel : DochodPanel
    {
        public CurrentyControl przychodEdit, kosztyEdit, kosztyPoprzEdit, dochodEdit, kosztyPotraconeEdit;

        public DochodKosztyPanel()
        {
            przychodEdit = Wiersz("Przychód (poz. 24)", new CurrentyControl { NumerPola = "24" });
            kosztyEdit = Wiersz("Koszty uzyskania przychodów (poz. 25)", new CurrentyControl { NumerPola = "25" });
            kosztyPoprzEdit = Wiersz("Koszty z lat poprzednich (poz. 26)", new CurrentyControl { NumerPola = "26" });
            dochodEdit = Wiersz("Dochód (poz. 27)", new CurrentyControl { NumerPola = "27" });
            kosztyPotraconeEdit = Wiersz("Koszty do rozliczenia w latach następnych (poz. 29)", new CurrentyControl { NumerPola = "29" });
            CurrentyControl koszty = new CurrentyControl();
            System.EventHandler suma = (s, e) => koszty.Wartosc = kosztyEdit.Wartosc + kosztyPoprzEdit.Wartosc;
            kosztyEdit.TextChanged += suma;
            kosztyPoprzEdit.TextChanged += suma;
            Wylicz(przychodEdit, koszty, dochodEdit, kosztyPotraconeEdit);
        }
    }
}
