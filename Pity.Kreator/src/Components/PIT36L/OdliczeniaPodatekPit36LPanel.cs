using System.Collections.Generic;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36L
{
    /// <summary>
    /// PIT-36L deductions from tax and amounts paid (poz. 37-52).
    /// </summary>
    public class OdliczeniaPodatekPit36LPanel : PanelBase
    {
        public CurrentyControl poz37Edit, poz38Edit, poz40Edit, poz41Edit, poz49Edit, poz50Edit, poz51Edit;

        public OdliczeniaPodatekPit36LPanel()
        {
            poz37Edit = Pole("Podatek zapłacony za granicą (poz. 37)", "37");
            poz38Edit = Pole("Składki na ubezpieczenie zdrowotne (poz. 52)", "52");
            poz40Edit = Pole("Kwota ulgi na dzieci (poz. 40)", "40");
            poz41Edit = Pole("Inne odliczenia od podatku (poz. 41)", "41");
            poz49Edit = Pole("Suma zaliczek wpłaconych (poz. 49)", "49");
            // The advances are typed once, on the deductions page (24); the return adds 49 to the tax.
            WierszVisible(poz49Edit, false);
            poz50Edit = Pole("Zaniechany pobór podatku (poz. 50)", "50");
            poz51Edit = Pole("Podatek zapłacony przez płatnika (poz. 51)", "51");
            // The 2019 form has no field for a child relief or other tax deductions, takes 50 from
            // PIT/ZG and computes 51; the payer's advances are typed as 29.
            WierszVisible(poz40Edit, false);
            WierszVisible(poz41Edit, false);
            WierszVisible(poz50Edit, false);
            WierszVisible(poz51Edit, false);
        }

        private CurrentyControl Pole(string opis, string nrPola)
        {
            return Wiersz(opis, new CurrentyControl { NumerPola = nrPola });
        }

        public List<CurrentyControl> GetInputItems()
        {
            return new List<CurrentyControl> { poz37Edit, poz38Edit, poz40Edit, poz41Edit, poz49Edit, poz50Edit, poz51Edit };
        }
    }
}
