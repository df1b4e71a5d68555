using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT28
{
    /// <summary>
    /// PIT-28 deductions from revenue: social insurance, losses, other deductions.
    /// </summary>
    public class OdliczeniaPrzychodPanel : PanelBase
    {
        public CurrentyControl poz62Edit;
        public CurrentyControl poz63Edit;
        public CurrentyControl poz64Edit;

        public OdliczeniaPrzychodPanel()
        {
            poz62Edit = Wiersz("Składki na ubezpieczenia społeczne (poz. 62)", new CurrentyControl { NumerPola = "62" });
            poz63Edit = Wiersz("Straty z lat ubiegłych (poz. 63)", new CurrentyControl { NumerPola = "63" });
            poz64Edit = Wiersz("Inne odliczenia od przychodu (poz. 64)", new CurrentyControl { NumerPola = "64" });
        }
    }
}
