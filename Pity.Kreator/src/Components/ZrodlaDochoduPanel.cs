/*
 * Turns ticks of income sources into events: each source gets one box, and a dictionary maps the
 * box to its source so one handler serves them all. Every change of a box raises
 * ZrodlaDochoduEvent with the source and the Malzonek flag, whether the user clicked it or code
 * set it. SetValue pre-ticks sources named by the first dialog and HideItemPit37 clears and hides
 * the sources PIT-37 has no place for, both going through the same event. IsValid and IsValidPit36
 * count every box in the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pity.Kreator.Components
{
    /// <summary>
    /// Income sources of one person. Every tick raises <see cref="ZrodlaDochoduEvent"/>, so the
    /// wizard shows the pages of the ticked sources.
    /// </summary>
    public class ZrodlaDochoduPanel : PanelBase
    {
        public delegate void ZrodlaEventHandler(object sender, Pity.Kreator.Events.ZrodlaDochoduEvent e);

        public event ZrodlaEventHandler ZrodlaDochoduEvent;

        /// <summary>
        /// Each box is new, so keys never collide; the handler finds the source by the sender box.
        /// </summary>
        private readonly Dictionary<CheckEdit, ZrodlaDochodu> zrodla = new Dictionary<CheckEdit, ZrodlaDochodu>();
        private readonly CheckEdit pracaCheck;
        private readonly CheckEdit emeryturyCheck;
        private readonly CheckEdit dzialGospCheck;
        private readonly CheckEdit dzialOsobiscieCheck;
        private readonly CheckEdit najemCheck;
        private readonly CheckEdit prawaAutCheck;
        private readonly CheckEdit zbycieCheck;
        private readonly CheckEdit dzialNierejCheck;
        private readonly CheckEdit inneCheck;

        /// <summary>
        /// True for the spouse's panel; the raised event carries it.
        /// </summary>
        public bool Malzonek { get; set; }

        /// <summary>
        /// Only the first three sources can be set from outside; the setters go through the box, so
        /// a change raises the event as a click would.
        /// </summary>
        public bool PracaCheck { get { return pracaCheck.Checked; } set { pracaCheck.Checked = value; } }
        public bool EmeryturyRentyCheck { get { return emeryturyCheck.Checked; } set { emeryturyCheck.Checked = value; } }
        public bool DzialalnoscGospodarcza { get { return dzialGospCheck.Checked; } set { dzialGospCheck.Checked = value; } }
        public bool DzialalnoscWykOsobiscieCheck { get { return dzialOsobiscieCheck.Checked; } }
        public bool NajemDzierzawa { get { return najemCheck.Checked; } }
        public bool PrawaAutCheck { get { return prawaAutCheck.Checked; } }
        public bool ZbycieRzeczy { get { return zbycieCheck.Checked; } }
        public bool DzialalnoscNierejestrowana { get { return dzialNierejCheck.Checked; } }
        public bool InneCheck { get { return inneCheck.Checked; } }

        public ZrodlaDochoduPanel()
        {
            Naglowek("Zaznacz źródła, z których uzyskano przychody:");
            pracaCheck = Zrodlo("Wynagrodzenia ze stosunku pracy, umowy zlecenia", ZrodlaDochodu.Praca);
            emeryturyCheck = Zrodlo("Emerytury i renty krajowe", ZrodlaDochodu.EmeryturyRenty);
            dzialGospCheck = Zrodlo("Pozarolnicza działalność gospodarcza", ZrodlaDochodu.DzialalnoscGospodarcza);
            dzialOsobiscieCheck = Zrodlo("Działalność wykonywana osobiście", ZrodlaDochodu.DzialalnoscWykonywanaOsobiscie);
            najemCheck = Zrodlo("Najem, podnajem, dzierżawa", ZrodlaDochodu.NajemDzierzawa);
            prawaAutCheck = Zrodlo("Prawa autorskie i inne prawa", ZrodlaDochodu.PrawaAutorskie);
            zbycieCheck = Zrodlo("Odpłatne zbycie rzeczy i praw majątkowych", ZrodlaDochodu.ZbycieRzeczy);
            dzialNierejCheck = Zrodlo("Działalność nierejestrowana", ZrodlaDochodu.DzialalnoscNierejestrowana);
            inneCheck = Zrodlo("Inne źródła", ZrodlaDochodu.Inne);
        }

        /// <summary>
        /// Adds the box as a full-width row in call order, so the constructor's order is the order
        /// shown on the page.
        /// </summary>
        private CheckEdit Zrodlo(string opis, ZrodlaDochodu zrodlo)
        {
            CheckEdit check = CalyWiersz(new CheckEdit { Text = opis, AutoSize = true });
            zrodla.Add(check, zrodlo);
            check.CheckedChanged += Zrodlo_CheckedChanged;
            return check;
        }

        private void Zrodlo_CheckedChanged(object sender, EventArgs e)
        {
            // Malzonek is read at event time, so it must be set before any box changes for the
            // event to carry the right person.
            ZrodlaDochoduEvent?.Invoke(this, new Pity.Kreator.Events.ZrodlaDochoduEvent(Malzonek, zrodla[(CheckEdit)sender]));
        }

        /// <summary>
        /// Ticks the sources the first dialog already named (employment only, pensions only,
        /// business of the taxpayer or of the spouse).
        /// </summary>
        public void SetValue(KreatorClass kreator, bool malzonek)
        {
            // Only ticks boxes and never clears them; the options are tested by presence of the
            // key alone. The business option is chosen per person, e.g. for the spouse only
            // "DzialyGospM" ticks business activity.
            if (kreator == null) return;
            if (kreator.OpcjeDodatkowe.ContainsKey("pracaOnly")) PracaCheck = true;
            if (kreator.OpcjeDodatkowe.ContainsKey("emeryturyOnly")) EmeryturyRentyCheck = true;
            if (kreator.OpcjeDodatkowe.ContainsKey(malzonek ? "DzialyGospM" : "DzialyGospP")) DzialalnoscGospodarcza = true;
        }

        /// <summary>
        /// Hides the sources PIT-37 has no place for.
        /// </summary>
        public void HideItemPit37()
        {
            // Unticking before hiding raises the event with false for each box that was ticked, so
            // the pages of those sources are dropped too; disabling keeps the user from ticking
            // them again.
            foreach (CheckEdit check in new[] { dzialGospCheck, najemCheck, zbycieCheck, dzialNierejCheck })
            {
                check.Checked = false;
                check.Visible = false;
                check.Enabled = false;
            }
        }

        /// <summary>
        /// True when at least one source is ticked.
        /// </summary>
        public bool IsValid()
        {
            // Same test as IsValidPit36: at least one box in the dictionary is ticked.
            return IsValidPit36();
        }

        /// <summary>
        /// True when at least one PIT-36 source is ticked.
        /// </summary>
        public bool IsValidPit36()
        {
            // Counts every box, visible or hidden; a box hidden by HideItemPit37 was unticked
            // there, so it counts only if code ticks it later, for example through the
            // DzialalnoscGospodarcza setter.
            foreach (CheckEdit check in zrodla.Keys)
                if (check.Checked) return true;
            return false;
        }
    }
}
