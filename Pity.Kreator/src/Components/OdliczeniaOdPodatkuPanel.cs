/*
 * Two health-insurance amount rows exposed as decimals; the foreign one can be shown or hidden by
 * callers.
 */
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Health insurance contributions deducted from tax, with the optional part paid abroad.
    /// </summary>
    public class OdliczeniaOdPodatkuPanel : PanelBase
    {
        public CurrentyControl zdrowotneEdit;
        public CurrentyControl zdrowotneZagraniczneEdit;

        public decimal Zdrowotne { get { return zdrowotneEdit.Wartosc; } }
        public decimal ZdrowotneZagraniczne { get { return zdrowotneZagraniczneEdit.Wartosc; } }

        public bool ZdrowotneZagraniczneVisible
        {
            // The getter reads the editor's Visible, which WinForms reports as false whenever a
            // parent control is hidden, so reading it back can differ from the last value set.
            get { return zdrowotneZagraniczneEdit.Visible; }
            set { WierszVisible(zdrowotneZagraniczneEdit, value); }
        }

        public OdliczeniaOdPodatkuPanel()
        {
            zdrowotneEdit = Wiersz("Składki na ubezpieczenie zdrowotne (7,75%)", new CurrentyControl());
            zdrowotneZagraniczneEdit = Wiersz("Składki na ubezpieczenie zdrowotne zapłacone za granicą", new CurrentyControl());
        }
    }
}
