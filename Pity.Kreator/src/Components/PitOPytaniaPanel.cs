/*
 * Turns ticks into relief events: each relief row has a taxpayer box and a spouse box, and two
 * dictionaries map the boxes back to their relief. Check_CheckedChanged tells the person by which
 * dictionary holds the sender and raises PitOPytaniaEvent with the relief and the new state. The
 * wizard can then ask OdDochoduVisible and OdPodatkuVisible whether any ticked relief belongs to
 * the income or the tax group. Hiding the spouse's boxes unticks them first, so the same event
 * reports the reliefs as dropped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Pity.Kreator.Events;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Which PIT/O reliefs the taxpayer and the spouse claim. Each tick raises
    /// <see cref="PitOPytaniaEvent"/> so the wizard enables the relief's editors and shows the
    /// income or tax deduction page.
    /// </summary>
    public class PitOPytaniaPanel : PanelBase
    {
        public delegate void PitOPytaniaEventHandler(object sender, PitOOdliczeniaEvent e);

        public event PitOPytaniaEventHandler PitOPytaniaEvent;

        /// <summary>
        /// Sort the reliefs into the income-deduction and tax-deduction pages for AnyChecked; a
        /// relief in neither array never makes either page count as needed.
        /// </summary>
        private static readonly Ulga[] ulgiOdDochodu = { Ulga.Darowizna, Ulga.Rehabilitacja, Ulga.Internet, Ulga.NienalezniePobraneSwiadczenia, Ulga.NoweTechnologie, Ulga.IKZE, Ulga.InneDochod };
        private static readonly Ulga[] ulgiOdPodatku = { Ulga.WyszkolenieUczniow, Ulga.SkladkiSpoleczne, Ulga.Prorodzinna, Ulga.Art27gUstawy, Ulga.InnePodatek };

        /// <summary>
        /// Keyed by box, so one relief appears once in each dictionary and a box belongs to exactly
        /// one person; Check_CheckedChanged relies on this split to know whose relief changed.
        /// </summary>
        private readonly Dictionary<CheckEdit, Ulga> podatnik = new Dictionary<CheckEdit, Ulga>();
        private readonly Dictionary<CheckEdit, Ulga> malzonek = new Dictionary<CheckEdit, Ulga>();

        public PitOPytaniaPanel()
        {
            Naglowek("Odliczenia od dochodu");
            Pytanie("Darowizny (pożytek publiczny, kult religijny, krwiodawstwo, działalność charytatywna)", Ulga.Darowizna);
            Pytanie("Wydatki na cele rehabilitacyjne", Ulga.Rehabilitacja);
            Pytanie("Wydatki za użytkowanie sieci Internet", Ulga.Internet);
            Pytanie("Zwrot nienależnie pobranych świadczeń", Ulga.NienalezniePobraneSwiadczenia);
            Pytanie("Wydatki na nowe technologie", Ulga.NoweTechnologie);
            Pytanie("Wpłaty na indywidualne konto zabezpieczenia emerytalnego (IKZE)", Ulga.IKZE);
            Pytanie("Inne odliczenia od dochodu", Ulga.InneDochod);
            Naglowek("Odliczenia od podatku");
            Pytanie("Wydatki na kształcenie uczniów", Ulga.WyszkolenieUczniow);
            Pytanie("Składki na ubezpieczenie społeczne rolników i pomocy domowej", Ulga.SkladkiSpoleczne);
            Pytanie("Ulga na dzieci (prorodzinna)", Ulga.Prorodzinna);
            Pytanie("Ulga z art. 27g ustawy", Ulga.Art27gUstawy);
            Pytanie("Inne odliczenia od podatku", Ulga.InnePodatek);
        }

        /// <summary>
        /// Builds one row per relief with both persons' boxes side by side; every box is new, so
        /// the dictionary keys never collide even though each relief value is added twice.
        /// </summary>
        private void Pytanie(string opis, Ulga ulga)
        {
            FlowLayoutPanel osoby = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            CheckEdit p = new CheckEdit { Text = "podatnik", AutoSize = true };
            CheckEdit m = new CheckEdit { Text = "małżonek", AutoSize = true };
            p.CheckedChanged += Check_CheckedChanged;
            m.CheckedChanged += Check_CheckedChanged;
            osoby.Controls.Add(p);
            osoby.Controls.Add(m);
            podatnik.Add(p, ulga);
            malzonek.Add(m, ulga);
            Wiersz(opis, osoby);
        }

        private void Check_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit check = (CheckEdit)sender;
            // A box not found among the spouse's boxes is taken as the taxpayer's, which holds
            // because Pytanie registers every box in one of the two dictionaries.
            bool isMalzonek = malzonek.ContainsKey(check);
            Ulga ulga = isMalzonek ? malzonek[check] : podatnik[check];
            PitOPytaniaEvent?.Invoke(this, new PitOOdliczeniaEvent(isMalzonek, ulga, check.Checked));
        }

        /// <summary>
        /// Shows (Always) or hides the spouse's answers; hiding also clears them.
        /// </summary>
        public void VisibleMalzonek(LayoutVisibility visibility)
        {
            // Any visibility other than Never shows the boxes.
            bool visible = visibility != LayoutVisibility.Never;
            foreach (CheckEdit check in malzonek.Keys)
            {
                // Unticking before hiding raises CheckedChanged for each ticked box, so listeners
                // get a false event for every relief the spouse had claimed.
                if (!visible) check.Checked = false;
                check.Visible = visible;
            }
        }

        /// <summary>
        /// True when any relief deducted from income is ticked.
        /// </summary>
        public bool OdDochoduVisible()
        {
            return AnyChecked(ulgiOdDochodu);
        }

        /// <summary>
        /// True when any relief deducted from tax is ticked.
        /// </summary>
        public bool OdPodatkuVisible()
        {
            return AnyChecked(ulgiOdPodatku);
        }

        private bool AnyChecked(Ulga[] ulgi)
        {
            // Searches both persons: a relief ticked only for the spouse still makes its page
            // needed. For example, with just the spouse's IKZE box ticked,
            // AnyChecked(ulgiOdDochodu) is true and AnyChecked(ulgiOdPodatku) is false.
            foreach (Dictionary<CheckEdit, Ulga> osoba in new[] { podatnik, malzonek })
                foreach (KeyValuePair<CheckEdit, Ulga> item in osoba)
                    if (item.Key.Checked && Array.IndexOf(ulgi, item.Value) >= 0) return true;
            return false;
        }
    }
}
