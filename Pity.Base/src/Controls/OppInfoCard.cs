/*
 * Builds a white card from three docked labels: a title, a fixed explanation, and a third label
 * filled with the name and KRS of the organisation that RandomizeOpp.GetKrs returns. That label is
 * filled the first time the card becomes visible at run time. The loaded flag makes the lookup run
 * at most once per card, and an exception from it leaves the organisation label empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.Controls
{
    /// <summary>
    /// Side card of the form viewer about giving 1% of the tax to a public-benefit organisation:
    /// how it is done, and one of the organisations from the program's list.
    /// </summary>
    public class OppInfoCard : UserControl
    {
        private readonly System.Windows.Forms.Label infoLabel;
        private readonly System.Windows.Forms.Label oppLabel;
        private bool loaded;

        public OppInfoCard()
        {
            var title = new System.Windows.Forms.Label
            {
                Dock = DockStyle.Top,
                Height = 34,
                Text = "PRZEKAŻ 1% PODATKU",
                Font = new Font("Open Sans", 11.25F),
                ForeColor = Color.FromArgb(15, 170, 234),
                Padding = new Padding(8, 8, 8, 0)
            };
            this.infoLabel = new System.Windows.Forms.Label
            {
                Dock = DockStyle.Top,
                Height = 150,
                Padding = new Padding(8),
                Text = "Możesz przekazać 1% podatku należnego wybranej organizacji pożytku publicznego. " +
                       "Wpisz jej numer KRS w części zeznania dotyczącej wniosku o przekazanie 1% podatku " +
                       "albo wybierz organizację z listy przyciskiem przy tym polu. Kwotę oblicza program, " +
                       "a przekazuje ją urząd skarbowy; nic nie dopłacasz."
            };
            this.oppLabel = new System.Windows.Forms.Label { Dock = DockStyle.Fill, Padding = new Padding(8), Font = new Font("Open Sans", 9F, FontStyle.Bold) };
            this.BackColor = Color.White;
            this.Font = new Font("Open Sans", 9F);
            // Docked controls are laid out in reverse of their add order. Adding the Fill label
            // first and the title last puts the title at the top, the explanation under it, and
            // the organisation label in the remaining space.
            this.Controls.Add(this.oppLabel);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(title);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Returns on hiding, on any showing after the first load, and in design mode, so the
            // lookup runs only for a visible card at run time.
            if (!this.Visible || this.loaded || this.DesignMode)
                return;
            // Set before the lookup, so a lookup that throws is not tried again on the next
            // showing.
            this.loaded = true;
            try
            {
                OppItem opp = RandomizeOpp.GetKrs();
                // A null result leaves the organisation label empty below the explanation.
                if (opp != null)
                    this.oppLabel.Text = "Polecamy:\n" + opp.OppName + "\nKRS " + opp.KRS;
            }
            catch
            {
                // without the organisation list the card shows only the explanation
            }
        }
    }
}
