/*
 * Builds the PIT-36L income deductions as one column of amount rows, each bound to a return field
 * number through Pole, and hands the nine amount editors to callers through GetInputItems.
 */
using System.Collections.Generic;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36L
{
    /// <summary>
    /// PIT-36L deductions from income (poz. 23-33, losses of past years 38) and the years the
    /// deducted losses come from.
    /// </summary>
    public class OdliczeniaPit36LPanel : PanelBase
    {
        public CurrentyControl poz23Edit, poz24Edit, poz25Edit, poz28Edit, poz29Edit, poz30Edit, poz31Edit, poz32Edit, poz33Edit;
        public TextPitEdit stratyLataUbiegleEdit;

        public OdliczeniaPit36LPanel()
        {
            poz23Edit = Pole("Dochód z działalności w spółkach (poz. 23)", "23");
            poz24Edit = Pole("Zaliczki wpłacone (poz. 24)", "24");
            poz25Edit = Pole("Przychód z innych źródeł (poz. 25)", "25");
            poz28Edit = Pole("Strata z innych źródeł (poz. 28)", "28");
            poz29Edit = Pole("Zaliczki z innych źródeł (poz. 29)", "29");
            poz30Edit = Pole("Składki na ubezpieczenia społeczne (poz. 30)", "30");
            // No field number is set here and this editor is not in GetInputItems, so its text
            // reaches the caller only through this field.
            stratyLataUbiegleEdit = Wiersz("Lata, z których pochodzą straty", new TextPitEdit());
            // The field number, not the member name, decides the target: poz31Edit carries field
            // 38.
            poz31Edit = Pole("Straty z lat ubiegłych (poz. 38)", "38");
            poz32Edit = Pole("Wpłaty na IKZE (poz. 32)", "32");
            poz33Edit = Pole("Inne odliczenia od dochodu (poz. 33)", "33");
            // The 2019 form computes 23 (the business loss, from PIT/B) and 28 (25 less 26).
            WierszVisible(poz23Edit, false);
            WierszVisible(poz28Edit, false);
        }

        private CurrentyControl Pole(string opis, string nrPola)
        {
            return Wiersz(opis, new CurrentyControl { NumerPola = nrPola });
        }

        public List<CurrentyControl> GetInputItems()
        {
            // A new list is built on each call, in declaration order. The hidden 23 and 28 are
            // included, so any value they hold goes out too.
            return new List<CurrentyControl> { poz23Edit, poz24Edit, poz25Edit, poz28Edit, poz29Edit, poz30Edit, poz31Edit, poz32Edit, poz33Edit };
        }
    }
}
