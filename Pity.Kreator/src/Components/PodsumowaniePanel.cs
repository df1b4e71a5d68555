using System.Text;
using DevExpress.XtraEditors;
using Pity.Base.Documents;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Finish page: the forms of the set, the tax due or the overpayment of the main form and the
    /// errors still found.
    /// </summary>
    public class PodsumowaniePanel : PanelBase
    {
        private readonly LabelControl podsumowanieLabel;

        public PodsumowaniePanel()
        {
            Naglowek("Podsumowanie");
            podsumowanieLabel = CalyWiersz(new LabelControl { AutoSize = true });
        }

        /// <param name="poleDoZaplaty">field of the amount to pay, when not the form's tagged one</param>
        /// <param name="poleNadplaty">field of the overpayment, when not the form's tagged one</param>
        public void SetDocs(string poleDoZaplaty = null, string poleNadplaty = null)
        {
            Documents docs = KreatorGlobals.Docs;
            if (docs == null || docs.MainDocument == null) return;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Formularze w zestawie:");
            foreach (Document doc in docs.DocItems)
                sb.AppendLine(" - " + DocFunction.GetFriendlyName(doc.DocType) + (doc.Podatnik ? string.Empty : " (małżonek)"));
            sb.AppendLine();
            decimal nadplata = poleNadplaty == null ? docs.MainDocument.GetNadplata() : docs.MainDocument[poleNadplaty];
            decimal podatek = poleDoZaplaty == null ? docs.MainDocument.GetTax() : docs.MainDocument[poleDoZaplaty];
            if (nadplata > 0)
                sb.AppendLine(string.Format("Nadpłata: {0:N2} zł", nadplata));
            else
                sb.AppendLine(string.Format("Podatek do zapłaty: {0:N2} zł", podatek));
            if (docs.DocsViewer != null)
            {
                int bledy = docs.DocsViewer.GetErrorsCount(false);
                sb.AppendLine();
                sb.AppendLine(bledy == 0 ? "Nie znaleziono błędów." : "Liczba błędów: " + bledy + "\n" + docs.DocsViewer.GetErrorsMsg());
            }
            podsumowanieLabel.Text = sb.ToString();
        }
    }
}
