using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT28
{
    /// <summary>
    /// PIT-28 deductions from revenue (part F), which the form shares out over the rates: social
    /// insurance, losses, other deductions.
    /// </summary>
    public class OdliczeniaPrzychodPanel : PanelBase
    {
        public CurrentyControl poz62Edit;
        public CurrentyControl poz63Edit;
        public CurrentyControl poz64Edit;

        public OdliczeniaPrzychodPanel()
        {
            poz62Edit = Wiersz("Składki na ubezpieczenia społeczne (poz. 72)", new CurrentyControl { NumerPola = "72" });
            poz63Edit = Wiersz("Straty z lat ubiegłych (poz. 73)", new CurrentyControl { NumerPola = "73" });
            poz64Edit = Wiersz("Inne odliczenia od przychodu (poz. 75)", new CurrentyControl { NumerPola = "75" });
        }
    }
}
