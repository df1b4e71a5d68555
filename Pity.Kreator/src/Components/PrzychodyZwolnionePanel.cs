using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Revenue exempt under the relief for the young: from employment and from contracts of
    /// mandate. The field numbers are the taxpayer's (36, 38); the spouse's panel gets 37 and 39.
    /// </summary>
    public class PrzychodyZwolnionePanel : PanelBase
    {
        public CurrentyControl przychodyZPracyEdit;
        public CurrentyControl przychodyZUmowEdit;

        public PrzychodyZwolnionePanel()
        {
            przychodyZPracyEdit = Wiersz("Przychody zwolnione ze stosunku pracy", new CurrentyControl { NumerPola = "36" });
            przychodyZUmowEdit = Wiersz("Przychody zwolnione z umów zlecenia", new CurrentyControl { NumerPola = "38" });
        }
    }
}
