/*
 * Two social-insurance amount rows, the second of which callers can show or hide through
 * SpoleczneZagraniczneVisible.
 */
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Social insurance contributions deducted from income, with the optional part paid abroad.
    /// </summary>
    public class OdliczeniaOdDochoduPanel : PanelBase
    {
        public CurrentyControl spoleczneEdit;
        public CurrentyControl spoleczneZagraniczneEdit;

        public decimal Spoleczne { get { return spoleczneEdit.Wartosc; } }
        public decimal SpoleczneZagraniczne { get { return spoleczneZagraniczneEdit.Wartosc; } }

        public bool SpoleczneZagraniczneVisible
        {
            // Reads the editor's own Visible, which WinForms reports as false while any parent is
            // hidden, so it can differ from the last value set.
            get { return spoleczneZagraniczneEdit.Visible; }
            set { WierszVisible(spoleczneZagraniczneEdit, value); }
        }

        public OdliczeniaOdDochoduPanel()
        {
            spoleczneEdit = Wiersz("Składki na ubezpieczenia społeczne", new CurrentyControl());
            spoleczneZagraniczneEdit = Wiersz("Składki na ubezpieczenia społeczne zapłacone za granicą", new CurrentyControl());
        }
    }
}
