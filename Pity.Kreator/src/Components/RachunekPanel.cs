using Pity.Base.Documents;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Bank account for the refund of an overpayment: holder, country and account number, written
    /// into the account fields of the main form.
    /// </summary>
    public class RachunekPanel : PanelBase
    {
        public TextPitEdit posiadaczEdit;
        public TextPitEdit krajEdit;
        public TextPitEdit numerRachunkuEdit;

        public RachunekPanel()
        {
            Naglowek("Rachunek do zwrotu nadpłaty");
            posiadaczEdit = Wiersz("Posiadacz rachunku", new TextPitEdit());
            krajEdit = Wiersz("Kraj siedziby banku", new TextPitEdit { Text = "POLSKA" });
            numerRachunkuEdit = Wiersz("Numer rachunku (np. PL12345678912345678912345632)", new TextPitEdit());
        }

        /// <summary>
        /// Writes the account into the main form; an empty number leaves the form as it is.
        /// </summary>
        public void CommitData()
        {
            Document main = KreatorGlobals.Docs?.MainDocument;
            if (main == null || string.IsNullOrWhiteSpace(numerRachunkuEdit.Text)) return;
            Ustaw(main, posiadaczEdit.Text, Pit.Types.TagField.pit_Name.ToString());
            Ustaw(main, krajEdit.Text, Pit.Types.TagField.pit_country.ToString(), Pit.Types.TagField.Kraj.ToString());
            Ustaw(main, numerRachunkuEdit.Text.Replace(" ", string.Empty), Pit.Types.TagField.pit_rach_przelew.ToString(), Pit.Types.TagField.NrKonta.ToString());
            main.Validate(null, true);
        }

        private static void Ustaw(Document doc, string value, params string[] tagi)
        {
            foreach (string tag in tagi)
            {
                var pf = doc.GetTagField(tag);
                if (pf != null)
                {
                    pf.SetValue(value);
                    return;
                }
            }
        }
    }
}
