/*
 * Handles the events of a PIT-36 wizard built on DevExpress XtraWizard. It checks pages before the
 * user moves on and copies editor values into the shared Kreator as numbered tax fields. Each
 * write handler calls AddDanePodatkowe once per field and then CommitZestawDaneLiczbowe to save
 * the batch. Value-change handlers copy revenue and costs from the business-activity panels into
 * the matching advance-payment panels. Income-source and relief events show or hide wizard pages
 * and enable each person's editors. The malzonek field decides whether spouse fields and spouse
 * pages are used at all.
 */
using DevExpress.XtraWizard;
using Pit;
using Pity.Base;
using Pity.Kreator.Components;
using Pity.Kreator.Components.PIT36;
using Pity.Kreator.Events;
using Pity.Kreator.Inputs;
using System;
using System.Windows.Forms;

namespace Pity.Kreator.KreatorPit36
{
    public partial class KreatorPit36 : KreatorComponent
    {
        /// <summary>
        /// Moving backward returns at once, so the user can leave the page with invalid data. Going
        /// forward, the steps run in a fixed order: the empty check, then ValidateData, then the
        /// field writes and the two commits. Nothing is written unless both checks pass.
        /// </summary>
        private void PozarolicznaDzialGospMalPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                return;

            // CheckAllEmpty returning true means no tab holds data, so e.Valid becomes false and
            // the first error message is shown.
            e.Valid = !pitBPanel2.CheckAllEmpty();
            if (!e.Valid)
            {
                e.ErrorText = "Wprowadź dane przynajmniej do jednej zakładki";
                return;
            }

            // e.Valid is already true at this point, so this branch must set it to false itself.
            // Otherwise the page would pass while showing an error text.
            if (!pitBPanel2.ValidateData())
            {
                e.ErrorText = "Sprawdź poprawność danych";
                e.Valid = false;
                return;
            }

            // Field 135 takes the editor's raw Text, not its Wartosc value.
            Kreator.AddDanePodatkowe("135", zaliczkiPit36MalzonekPanel.poz58Edit.Text);
            // Field 134 uses the numeric Wartosc, unlike field 135 above.
            Kreator.AddDanePodatkowe("134", zaliczkiPit36MalzonekPanel.zaliczkaEdit.Wartosc);
            // Each IntControl carries its own NumerPola, so this loop needs no field list of its
            // own and picks up whatever controls ZaliczkiControl returns.
            foreach (IntControl item in zaliczkiPit36MalzonekPanel.ZaliczkiControl())
            {
                Kreator.AddDanePodatkowe(item.NumerPola, item.Wartosc);
            }
            // The panel's own commit runs after the advance-payment fields are added and before
            // the Kreator saves the numeric set.
            pitBPanel2.CommitData();
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Links pitBPanel1 to the shared Kreator each time this page initialises.
        /// </summary>
        private void PozarolicznaDzialGospPodPage_PageInit(object sender, EventArgs e)
        {
            pitBPanel1.SetKreator(Kreator);
        }

        /// <summary>
        /// Same as the handler above, but for pitBPanel2 on the spouse business page, whose
        /// validation later calls pitBPanel2.CommitData.
        /// </summary>
        private void PozarolicznaDzialGospMalPage_PageInit(object sender, EventArgs e)
        {
            pitBPanel2.SetKreator(Kreator);
        }

        /// <summary>
        /// Keeps the taxpayer's advance-payment revenue editor equal to the business panel's
        /// revenue each time that value changes.
        /// </summary>
        private void PitBPanel1_PrzychodValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36PodatnikPanel.przychodEdit.Wartosc = pitBPanel1.Przychod;
        }

        /// <summary>
        /// Copies costs the same way as revenue above, so the advance-payment panel always shows
        /// the current business-panel totals.
        /// </summary>
        private void PitBPanel1_KosztyUzyskaniaValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36PodatnikPanel.kosztyUzyskaniaEdit.Wartosc = pitBPanel1.Koszty;
        }


        /// <summary>
        /// Spouse version of the costs copy, from pitBPanel2 into the spouse advance-payment panel.
        /// </summary>
        private void PitBPanel2_KosztyUzyskaniaValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36MalzonekPanel.kosztyUzyskaniaEdit.Wartosc = pitBPanel2.Koszty;

        }

       /// <summary>
       /// Spouse version of the revenue copy.
       /// </summary>
       private void PitBPanel2_PrzychodValueChange(object sender, EventArgs e)
        {
            zaliczkiPit36MalzonekPanel.przychodEdit.Wartosc = pitBPanel2.Przychod;
        }

        /// <summary>
        /// The income-deduction page is shown only while the questions panel reports at least one
        /// deduction from income.
        /// </summary>
        private void VisiblePitODochod()
        {
            pitOOdliczeniaOdDochoduPage.Visible = pitOPytaniaPanel1.OdDochoduVisible();
            
        }

        /// <summary>
        /// The tax-deduction page is shown only while the questions panel reports at least one
        /// deduction from tax.
        /// </summary>
        private void VisiblePitOPodatek()
        {
            odliczeniaPodatekPitOPage.Visible = pitOPytaniaPanel1.OdPodatkuVisible();
        }



        /// <summary>
        /// Both people use the same editor names poz235 to poz246. The taxpayer maps them to fields
        /// 367 to 378 and the spouse to 379 to 390, an offset of 12. For example, poz240 becomes
        /// 372 for the taxpayer and 384 for the spouse.
        /// </summary>
        private void Pit36OdsetkiNaliczonePage_PageCommit(object sender, EventArgs e)
        {
            #region PODATNIK

            // The taxpayer block is written on every commit, whatever the value of malzonek.
            Kreator.AddDanePodatkowe("367", odsetkiNaliczonePodatnikPanel.poz235Edit.Wartosc);
            Kreator.AddDanePodatkowe("368", odsetkiNaliczonePodatnikPanel.poz236Edit.Wartosc);
            Kreator.AddDanePodatkowe("369", odsetkiNaliczonePodatnikPanel.poz237Edit.Wartosc);
            Kreator.AddDanePodatkowe("370", odsetkiNaliczonePodatnikPanel.poz238Edit.Wartosc);
            Kreator.AddDanePodatkowe("371", odsetkiNaliczonePodatnikPanel.poz239Edit.Wartosc);
            Kreator.AddDanePodatkowe("372", odsetkiNaliczonePodatnikPanel.poz240Edit.Wartosc);
            Kreator.AddDanePodatkowe("373", odsetkiNaliczonePodatnikPanel.poz241Edit.Wartosc);
            Kreator.AddDanePodatkowe("374", odsetkiNaliczonePodatnikPanel.poz242Edit.Wartosc);
            Kreator.AddDanePodatkowe("375", odsetkiNaliczonePodatnikPanel.poz243Edit.Wartosc);
            Kreator.AddDanePodatkowe("376", odsetkiNaliczonePodatnikPanel.poz244Edit.Wartosc);
            Kreator.AddDanePodatkowe("377", odsetkiNaliczonePodatnikPanel.poz245Edit.Wartosc);
            Kreator.AddDanePodatkowe("378", odsetkiNaliczonePodatnikPanel.poz246Edit.Wartosc);

            #endregion

            #region MALZONEK

            // Spouse fields 379 to 390 are written only when malzonek is true. Otherwise this
            // commit adds nothing for them.
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("379", odsetkiNaliczoneMalzonekPanel.poz235Edit.Wartosc);
                Kreator.AddDanePodatkowe("380", odsetkiNaliczoneMalzonekPanel.poz236Edit.Wartosc);
                Kreator.AddDanePodatkowe("381", odsetkiNaliczoneMalzonekPanel.poz237Edit.Wartosc);
                Kreator.AddDanePodatkowe("382", odsetkiNaliczoneMalzonekPanel.poz238Edit.Wartosc);
                Kreator.AddDanePodatkowe("383", odsetkiNaliczoneMalzonekPanel.poz239Edit.Wartosc);
                Kreator.AddDanePodatkowe("384", odsetkiNaliczoneMalzonekPanel.poz240Edit.Wartosc);
                Kreator.AddDanePodatkowe("385", odsetkiNaliczoneMalzonekPanel.poz241Edit.Wartosc);
                Kreator.AddDanePodatkowe("386", odsetkiNaliczoneMalzonekPanel.poz242Edit.Wartosc);
                Kreator.AddDanePodatkowe("387", odsetkiNaliczoneMalzonekPanel.poz243Edit.Wartosc);
                Kreator.AddDanePodatkowe("388", odsetkiNaliczoneMalzonekPanel.poz244Edit.Wartosc);
                Kreator.AddDanePodatkowe("389", odsetkiNaliczoneMalzonekPanel.poz245Edit.Wartosc);
                Kreator.AddDanePodatkowe("390", odsetkiNaliczoneMalzonekPanel.poz246Edit.Wartosc);
            }
            #endregion

        }

        private void Pit36OdliczeniaPage_PageCommit(object sender, EventArgs e)
        {
            // Field 185 is stored from Text, and the remaining items carry their own field
            // numbers.
            Kreator.AddDanePodatkowe("185", pit36OdliczeniaPanel1.pozStratyZlatUbieglychEdit.Text);

            // Each currency item supplies its own field number, so items the panel returns are
            // stored without a hard-coded mapping here.
            foreach (CurrentyControl item in pit36OdliczeniaPanel1.GetInputItems())
            {
                Kreator.AddDanePodatkowe(item.NumerPola, item.Wartosc);
            }

            // Saves field 185 and the loop's fields together as one numeric set.
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// The page is valid when at least one of the two relief pages would be visible. Unlike the
        /// business page, this check does not skip backward moves.
        /// </summary>
        private void PitOPytaniaPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            e.Valid = pitOPytaniaPanel1.OdDochoduVisible() || pitOPytaniaPanel1.OdPodatkuVisible();
            if (!e.Valid)
                e.ErrorText = "Wybierz przynajmniej jedną ulgę";

        }

        /// <summary>
        /// Sets up the panel's total amount each time the gift recipients page initialises.
        /// </summary>
        private void ObdarowaniPage_PageInit(object sender, EventArgs e)
        {
            obdarowaniPanel1.InitLacznaKwota();
        }

        /// <summary>
        /// Stores every input item under its own field number, then saves the set, in the same
        /// pattern as the deductions page.
        /// </summary>
        private void DoliczeniaPage_PageCommit(object sender, EventArgs e)
        {
            foreach (CurrentyControl item in pit36DoliczeniaPanel1.GetInputItems())
            {
                Kreator.AddDanePodatkowe(item.NumerPola, item.Wartosc);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Fields are written during validation, and e.Valid is never changed, so this page always
        /// passes. The taxpayer gets fields 81 and 82; when malzonek is true the spouse gets 136
        /// and 137.
        /// </summary>
        private void Pit36ZbycieRzeczyPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe("81", zbycieRzeczyPodatnikPanel.przychodEdit.Wartosc);
            Kreator.AddDanePodatkowe("82", zbycieRzeczyPodatnikPanel.kosztyUzyskaniaEdit.Wartosc);

            if (malzonek)
            {
                Kreator.AddDanePodatkowe("136", zbycieRzeczyMalzonekPanel.przychodEdit.Wartosc);
                Kreator.AddDanePodatkowe("137", zbycieRzeczyMalzonekPanel.kosztyUzyskaniaEdit.Wartosc);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Only the branch for the income source named in the event runs. In most branches the page
        /// is visible if either person ticks that source, and each person's panel is enabled by
        /// their own tick. For example, if the taxpayer ticks Praca and the spouse does not,
        /// pit36PracaPage is shown and wynagrodzenieMalzonekPanel is disabled. A source value that
        /// matches no branch changes nothing.
        /// </summary>
        private void ZrodlaDochoduPodatnikPanel_ZrodlaDochoduEvent(object sender, ZrodlaDochoduEvent e)
        {
            ZrodlaDochodu switchVar = e.ZrodlaDochodu;

            if (switchVar == ZrodlaDochodu.Praca)
            {
                pit36PracaPage.Visible = zrodlaDochoduPodatnikPanel.PracaCheck || zrodlaDochoduMalzonekPanel.PracaCheck;
                wynagrodzeniePodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.PracaCheck;
                wynagrodzenieMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.PracaCheck;
            }
            else if (switchVar == ZrodlaDochodu.EmeryturyRenty)
            {
                pit36EmeryturyPage.Visible = zrodlaDochoduPodatnikPanel.EmeryturyRentyCheck || zrodlaDochoduMalzonekPanel.EmeryturyRentyCheck;
                emeryturyPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.EmeryturyRentyCheck;
                emeryturyMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.EmeryturyRentyCheck;
            }
            else if (switchVar == ZrodlaDochodu.DzialalnoscGospodarcza)
            {
                // Business activity works differently: each person has a separate page and no
                // panels are enabled or disabled.
                pozarolicznaDzialGospPodPage.Visible = zrodlaDochoduPodatnikPanel.DzialalnoscGospodarcza;
                // The spouse business page also needs malzonek to be true, so ticking this source
                // for the spouse shows nothing when malzonek is false.
                pozarolicznaDzialGospMalPage.Visible = zrodlaDochoduMalzonekPanel.DzialalnoscGospodarcza && this.malzonek;
            }

            else if (switchVar == ZrodlaDochodu.DzialalnoscWykonywanaOsobiscie)
            {
                pit36DzialalnosciOsobisciePage.Visible = zrodlaDochoduPodatnikPanel.DzialalnoscWykOsobiscieCheck || zrodlaDochoduMalzonekPanel.DzialalnoscWykOsobiscieCheck;
                dzialOsobisciePodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.DzialalnoscWykOsobiscieCheck;
                dzialOsobiscieMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.DzialalnoscWykOsobiscieCheck;
            }
            else if (switchVar == ZrodlaDochodu.NajemDzierzawa)
            {
                najemPage.Visible = zrodlaDochoduPodatnikPanel.NajemDzierzawa || zrodlaDochoduMalzonekPanel.NajemDzierzawa;
                najemDzierzawaPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.NajemDzierzawa;
                najemDzierzawaMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.NajemDzierzawa;
            }
            else if (switchVar == ZrodlaDochodu.PrawaAutorskie)
            {
                pit36PrawaAutorPage.Visible = zrodlaDochoduPodatnikPanel.PrawaAutCheck || zrodlaDochoduMalzonekPanel.PrawaAutCheck;
                prawaAutorskiePodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.PrawaAutCheck;
                prawaAutorskieMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.PrawaAutCheck;
            }
            else if (switchVar == ZrodlaDochodu.ZbycieRzeczy)
            {
                pit36ZbycieRzeczyPage.Visible = zrodlaDochoduPodatnikPanel.ZbycieRzeczy || zrodlaDochoduMalzonekPanel.ZbycieRzeczy;
                zbycieRzeczyPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.ZbycieRzeczy;
                zbycieRzeczyMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.ZbycieRzeczy;
            }
            else if (switchVar == ZrodlaDochodu.DzialalnoscNierejestrowana)
            {
                dzialNierejPage.Visible = zrodlaDochoduPodatnikPanel.DzialalnoscNierejestrowana || zrodlaDochoduMalzonekPanel.DzialalnoscNierejestrowana;
                dzialNierejestrowanaPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.DzialalnoscNierejestrowana;
                dzialNierejestrowanaMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.DzialalnoscNierejestrowana;
            }
            else if (switchVar == ZrodlaDochodu.Inne)
            {
                pit36InneZrodlaPage.Visible = zrodlaDochoduPodatnikPanel.InneCheck || zrodlaDochoduMalzonekPanel.InneCheck;
                inneZrodlaPodatnikPanel.Enabled = zrodlaDochoduPodatnikPanel.InneCheck;
                inneZrodlaMalzonekPanel.Enabled = zrodlaDochoduMalzonekPanel.InneCheck;
            }
        }

        /// <summary>
        /// Picks the taxpayer's or the spouse's pair of panels from e.Malzonek, then enables the
        /// editors for the ticked relief. Reliefs up to InneDochod act on the income panel and
        /// recompute the income page's visibility. The rest act on the tax panel and recompute the
        /// tax page's visibility. An Ulga value that matches no branch leaves both panels and pages
        /// unchanged.
        /// </summary>
        private void PitOPytaniaPanel1_PitOPytaniaEvent(object sender, PitOOdliczeniaEvent e)
        {
            PitODochod pitODochodPanel = null;
            PitOPodatekPanel pitOPodatekPanel = null;

            if (e.Malzonek == false)
            {
                pitODochodPanel = pitOPodatnikDochod;
                pitOPodatekPanel = pitOPodatekPodatnikPanel;
            }
            else
            {
                pitODochodPanel = pitOMalzonekDochod;
                pitOPodatekPanel = pitOPodatekMalzonekPanel;
            }

            Ulga switchVariable = e.Ulga;
            if (switchVariable == Ulga.Darowizna)
            {
                // These three editors get both Enabled and ReadOlny set to e.ItemChecked.
                // darowiznyOdrebnePodatnikEdit gets only Enabled.
                pitODochodPanel.darowizny1PodatnikEdit.Enabled = e.ItemChecked;
                pitODochodPanel.darowizny1PodatnikEdit.ReadOlny = e.ItemChecked;

                pitODochodPanel.darowiznyRelPodatnikEdit.Enabled = e.ItemChecked;
                pitODochodPanel.darowiznyRelPodatnikEdit.ReadOlny = e.ItemChecked;

                pitODochodPanel.darowiznyKrewPodatnikEdit.Enabled = e.ItemChecked;
                pitODochodPanel.darowiznyKrewPodatnikEdit.ReadOlny = e.ItemChecked;

                pitODochodPanel.darowiznyOdrebnePodatnikEdit.Enabled = e.ItemChecked;

                // The donation relief is the only one that also shows or hides a separate page,
                // the gift recipients page, whose PageInit sets up its total.
                obdarowaniPage.Visible = e.ItemChecked;

                VisiblePitODochod();

            }
            else if (switchVariable == Ulga.Rehabilitacja)
            {
                // The rehabilitation editor, like the donation editors, gets both Enabled and
                // ReadOlny set. The other single-editor reliefs below set only Enabled.
                pitODochodPanel.wydatkiRehabPodatnikEdit.Enabled = e.ItemChecked;
                pitODochodPanel.wydatkiRehabPodatnikEdit.ReadOlny = e.ItemChecked;
                VisiblePitODochod();
            }
            else if (switchVariable == Ulga.Internet)
            {
                pitODochodPanel.wydatkiInternetPodatnikEdit.Enabled = e.ItemChecked;
                VisiblePitODochod();
            }
            else if (switchVariable == Ulga.NienalezniePobraneSwiadczenia)
            {
                pitODochodPanel.zwrotSwiadczenPodatnikEdit.Enabled = e.ItemChecked;
                VisiblePitODochod();
            }
            else if (switchVariable == Ulga.NoweTechnologie)
            {
                pitODochodPanel.wydatkiNoweTechPodatnikEdit.Enabled = e.ItemChecked;
                VisiblePitODochod();
            }
            else if (switchVariable == Ulga.IKZE)
            {
                pitODochodPanel.wplatyIKZEPodatnikEdit.Enabled = e.ItemChecked;
                VisiblePitODochod();
            }
            else if (switchVariable == Ulga.InneDochod)
            {
                // Enabling the other income reliefs unlocks both the amount editor and the editor
                // for the kind of relief.
                pitODochodPanel.inneUlgiPodatnikEdit.Enabled = e.ItemChecked;
                pitODochodPanel.rodzajUlgPodatnikEdit.Enabled = e.ItemChecked;
                VisiblePitODochod();

            }
            else if (switchVariable == Ulga.WyszkolenieUczniow)
            {
                pitOPodatekPanel.wyszkolenieUczniowEdit.Enabled = e.ItemChecked;
                VisiblePitOPodatek();
            }
            else if (switchVariable == Ulga.SkladkiSpoleczne)
            {
                pitOPodatekPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Enabled = e.ItemChecked;
                VisiblePitOPodatek();
            }
            else if (switchVariable == Ulga.Prorodzinna)
            {
                // The child relief enables a button rather than an amount editor. Its event is
                // handled by PitOPodatekPodatnikPanel_PoliczUlgeDzieciEvent below.
                pitOPodatekPanel.ulgaDzieciPodatnikBtn.Enabled = e.ItemChecked;
                VisiblePitOPodatek();
            }
            else if (switchVariable == Ulga.Art27gUstawy)
            {
                pitOPodatekPanel.ulgaArt27gPodatnik.Enabled = e.ItemChecked;
                VisiblePitOPodatek();
            }
            else if (switchVariable == Ulga.InnePodatek)
            {
                // The other tax reliefs unlock both the amount editor and its description editor.
                pitOPodatekPanel.inneUlgiPodatekPodatnikEdit.Enabled = e.ItemChecked;
                pitOPodatekPanel.inneUlgiPodatekOpisPodatnikEdit.Enabled = e.ItemChecked;

                VisiblePitOPodatek();
            }


        }

        private void PitOPodatekPodatnikPanel_PoliczUlgeDzieciEvent(object sender, UlgaNaDzieciEvent e)
        {
            // The direct cast throws InvalidCastException if the event is raised by anything other
            // than a PitOPodatekPanel.
            var panel = (PitOPodatekPanel)sender;

            // Passes the raising panel together with both the taxpayer and spouse tax panels, so
            // PoliczUlgeNaDzieci receives the full context for the field number in the event.
            PoliczUlgeNaDzieci(e.NumerPola, panel, pitOPodatekPodatnikPanel, pitOPodatekMalzonekPanel);
        }

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose. The base class is
            // called in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
