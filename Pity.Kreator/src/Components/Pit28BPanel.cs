using System;
using System.Linq;
using Pit.Types;
using Pity.Base;
using Pity.Base.Documents;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// PIT-28/B: the partnership the lump-sum revenue comes from (name, NIP, share) and its
    /// revenue, written into part C.1 of the PIT-28/B of the set.
    /// </summary>
    public class Pit28BPanel : PanelBase
    {
        public TextPitEdit nazwaEdit;
        public TextPitEdit nipEdit;
        public CurrentyControl udzialEdit;
        public CurrentyControl przychodEdit;

        public Pit28BPanel()
        {
            Naglowek("Spółka, z której uzyskano przychody");
            nazwaEdit = Wiersz("Nazwa spółki", new TextPitEdit { NumerPola = "C.1.7" });
            nipEdit = Wiersz("NIP spółki", new TextPitEdit { NumerPola = "C.1.8", MaxLength = 13 });
            udzialEdit = Wiersz("Udział w zyskach (%)", new CurrentyControl { NumerPola = "C.1.9" });
            przychodEdit = Wiersz("Przychód spółki", new CurrentyControl { NumerPola = "C.1.10" });
        }

        public void SetStartFocus()
        {
            nazwaEdit.Focus();
        }

        /// <summary>
        /// False with the message in error when the name or the NIP is missing or the share is
        /// not between 0 and 100.
        /// </summary>
        public bool ValidateData(ref string error)
        {
            string nip = new string(nipEdit.Text.Where(char.IsDigit).ToArray());
            if (string.IsNullOrWhiteSpace(nazwaEdit.Text)) error = "Wpisz nazwę spółki";
            else if (nip.Length != 10) error = "Wpisz poprawny NIP spółki";
            else if (udzialEdit.Wartosc <= 0 || udzialEdit.Wartosc > 100) error = "Udział w zyskach musi być większy od 0 i nie większy niż 100%";
            else return true;
            return false;
        }

        /// <summary>
        /// Writes the partnership into the PIT-28/B of the set, adding one when it is missing.
        /// </summary>
        public void CommitData()
        {
            Documents docs = KreatorGlobals.Docs;
            if (docs == null || docs.MainDocument == null) return;
            try
            {
                Document doc = docs.GetFirstDocument(DocType.PIT28B) ?? KretorStepClass.DodajZalacznik(docs, DocType.PIT28B, true, KreatorGlobals.ContextApp);
                if (doc == null) return;
                doc.GetField(nazwaEdit.NumerPola)?.SetValue(nazwaEdit.Text);
                doc.GetField(nipEdit.NumerPola)?.SetValue(new string(nipEdit.Text.Where(char.IsDigit).ToArray()));
                doc[udzialEdit.NumerPola] = udzialEdit.Wartosc;
                doc[przychodEdit.NumerPola] = przychodEdit.Wartosc;
                doc.Validate(null, true);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
