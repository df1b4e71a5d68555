using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base;
using Pity.Base.Documents;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// 1% of the tax for a public-benefit organisation: KRS number, specific purpose, consent to
    /// pass the taxpayer's data, and extra information.
    /// </summary>
    public class DaneOppPanel : PanelBase
    {
        public TextPitEdit krsEdit;
        public TextPitEdit celEdit;
        public CheckEdit zgodaCheck;
        public TextPitEdit infoEdit;
        private readonly LabelControl kwotaLabel;

        public DaneOppPanel()
        {
            Naglowek("Wniosek o przekazanie 1% podatku należnego organizacji pożytku publicznego (OPP)");
            krsEdit = Wiersz("Numer KRS", new TextPitEdit { MaxLength = 10 });
            celEdit = Wiersz("Cel szczegółowy 1%", new TextPitEdit());
            zgodaCheck = CalyWiersz(new CheckEdit { Text = "Wyrażam zgodę na przekazanie OPP moich danych", AutoSize = true });
            infoEdit = Wiersz("Informacje uzupełniające", new TextPitEdit());
            kwotaLabel = CalyWiersz(new LabelControl { AutoSize = true });
        }

        /// <summary>
        /// Shows the organisation data and the 1% amount of the main form, after the amounts typed
        /// on the earlier pages are written into it.
        /// </summary>
        public void SetKreator()
        {
            Document main = KreatorGlobals.Docs?.MainDocument;
            if (main == null) return;
            Control wizard = Parent;
            while (wizard != null && !(wizard is KreatorComponent)) wizard = wizard.Parent;
            (wizard as KreatorComponent)?.Kreator?.CommitZestawDaneLiczbowe();
            krsEdit.Text = main.GetKRS();
            string kwota = main.Get1Procent();
            kwotaLabel.Text = string.IsNullOrEmpty(kwota) ? string.Empty : "Kwota 1%: " + kwota + " zł";
        }

        /// <summary>
        /// Writes the organisation data into the main form.
        /// </summary>
        public void SetOppData()
        {
            Document main = KreatorGlobals.Docs?.MainDocument;
            if (main == null) return;
            try
            {
                main.SetOppDane(krsEdit.Text.Trim(), celEdit.Text, zgodaCheck.Checked, infoEdit.Text);
                main.Validate(null, true);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
