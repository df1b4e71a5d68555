/*
 * Wizard page handlers for a PIT-36 creator, each moving what the user typed on one page into the
 * shared Kreator object. Main-form values go through AddDanePodatkowe, keyed by field number, and
 * values for the PIT_O, PIT_D and PIT_2K attachments go through AddAttachmentValue. The malzonek
 * flag decides whether the spouse's panels are read as well as the taxpayer's. Most handlers end
 * with CommitZestawDaneLiczbowe once all of the page's values have been added. Several handlers
 * return early when the user moves backward, and some set e.Valid and e.ErrorText to keep the
 * wizard on the page. OppPage saves the set, and the finish page validates the main document
 * before showing the summary.
 */
using Pity.Kreator.Inputs;
using System;
using DevExpress.XtraWizard;
using Pity.Base;
using Pit.Controls;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base.Classes;

namespace Pity.Kreator.KreatorPit36
{
    public partial class KreatorPit36 : KreatorComponent
    {
        /// <summary>
        /// There is no Direction check, so this runs on both forward and backward moves. Each input
        /// item on the taxpayer panel is written under its own NumerPola, so the panel alone
        /// decides which fields are written.
        /// </summary>
        private void Pit37DzialalnosciOsobisciePage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            foreach (CurrentyControl ctrl in dzialOsobisciePodatnikPanel.GetInputItems())
                Kreator.AddDanePodatkowe(ctrl.NumerPola, ctrl.Wartosc);

            // The spouse panel is read only for a joint return; without a spouse this handler
            // writes no spouse field.
            if (malzonek)
            {
                foreach (CurrentyControl ctrl in dzialOsobiscieMalzonekPanel.GetInputItems())
                    Kreator.AddDanePodatkowe(ctrl.NumerPola, ctrl.Wartosc);
            }

            // Called once, after the taxpayer and spouse values have both been added, so the whole
            // page goes through a single commit.
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Same pattern as the other panel pages: all taxpayer items, then all spouse items when
        /// malzonek is set, then one commit.
        /// </summary>
        private void Pit37PrawaAutorPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            foreach (CurrentyControl ctrl in prawaAutorskiePodatnikPanel.GetInputItems())
                Kreator.AddDanePodatkowe(ctrl.NumerPola, ctrl.Wartosc);

            if (malzonek)
            {
                foreach (CurrentyControl ctrl in prawaAutorskieMalzonekPanel.GetInputItems())
                    Kreator.AddDanePodatkowe(ctrl.NumerPola, ctrl.Wartosc);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Hooked to PageCommit rather than PageValidating, so it gets no Direction and cannot
        /// block navigation.
        /// </summary>
        private void Pit37InneZrodlaPage_PageCommit(object sender, EventArgs e)
        {
            foreach (CurrentyControl ctrl in inneZrodlaPodatnikPanel.GetInputItems())
                Kreator.AddDanePodatkowe(ctrl.NumerPola, ctrl.Wartosc);

            if (malzonek)
            {
                foreach (CurrentyControl ctrl in inneZrodlaMalzonekPanel.GetInputItems())
                    Kreator.AddDanePodatkowe(ctrl.NumerPola, ctrl.Wartosc);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Same copy-and-commit pattern for the taxpayer's and, if present, the spouse's panel on
        /// this page, run on PageCommit.
        /// </summary>
        private void Pit36DzialNierejestrowana_PageCommit(object sender, EventArgs e)
        {
            foreach (CurrentyControl ctrl in dzialNierejestrowanaPodatnikPanel.GetInputItems())
                Kreator.AddDanePodatkowe(ctrl.NumerPola, ctrl.Wartosc);

            if (malzonek)
            {
                foreach (CurrentyControl ctrl in dzialNierejestrowanaMalzonekPanel.GetInputItems())
                    Kreator.AddDanePodatkowe(ctrl.NumerPola, ctrl.Wartosc);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// The field numbers here are literals rather than each control's NumerPola, so the panels
        /// only supply values.
        /// </summary>
        private void OdliczeniaDochodPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Fixed field numbers: 181 and 183 for the taxpayer, 182 and 184 for the spouse.
            Kreator.AddDanePodatkowe("181", odliczeniaOdDochoduPodatnikPanel.Spoleczne);
            Kreator.AddDanePodatkowe("183", odliczeniaOdDochoduPodatnikPanel.SpoleczneZagraniczne);

            // Without a spouse, fields 182 and 184 are not written by this handler.
            if (malzonek)
            {
                Kreator.AddDanePodatkowe("182", odliczeniaOdDochoduMalzonekPanel.Spoleczne);
                Kreator.AddDanePodatkowe("184", odliczeniaOdDochoduMalzonekPanel.SpoleczneZagraniczne);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Same shape as the deductions-from-income page, using the panel's Zdrowotne values under
        /// literal field numbers.
        /// </summary>
        private void OdliczeniaPodatekPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Fixed field numbers: 230 and 232 for the taxpayer, 231 and 233 for the spouse.
            Kreator.AddDanePodatkowe("230", odliczeniaOdPodatkuPodatnikPanel.Zdrowotne);
            Kreator.AddDanePodatkowe("232", odliczeniaOdPodatkuPodatnikPanel.ZdrowotneZagraniczne);

            if (malzonek)
            {
                Kreator.AddDanePodatkowe("231", odliczeniaOdPodatkuMalzonekPanel.Zdrowotne);
                Kreator.AddDanePodatkowe("233", odliczeniaOdPodatkuMalzonekPanel.ZdrowotneZagraniczne);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Nothing is written when going back, so edits on this page are saved only when the user
        /// moves forward.
        /// </summary>
        private void PitOOdliczeniaOdDochoduPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) { return; }
            // Each PIT_O value is stored under the edit control's own NumerPola.
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.darowizny1PodatnikEdit.NumerPola, pitOPodatnikDochod.darowizny1PodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.darowiznyRelPodatnikEdit.NumerPola, pitOPodatnikDochod.darowiznyRelPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.darowiznyKrewPodatnikEdit.NumerPola, pitOPodatnikDochod.darowiznyKrewPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.darowiznyOdrebnePodatnikEdit.NumerPola, pitOPodatnikDochod.darowiznyOdrebnePodatnikEdit.Wartosc);

            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.wydatkiRehabPodatnikEdit.NumerPola, pitOPodatnikDochod.wydatkiRehabPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.zwrotSwiadczenPodatnikEdit.NumerPola, pitOPodatnikDochod.zwrotSwiadczenPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.wydatkiInternetPodatnikEdit.NumerPola, pitOPodatnikDochod.wydatkiInternetPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.wydatkiNoweTechPodatnikEdit.NumerPola, pitOPodatnikDochod.wydatkiNoweTechPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.wplatyIKZEPodatnikEdit.NumerPola, pitOPodatnikDochod.wplatyIKZEPodatnikEdit.Wartosc);
            // The relief type is a description, so it passes the control's Text rather than
            // Wartosc.
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.rodzajUlgPodatnikEdit.NumerPola, pitOPodatnikDochod.rodzajUlgPodatnikEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.inneUlgiPodatnikEdit.NumerPola, pitOPodatnikDochod.inneUlgiPodatnikEdit.Wartosc);

            // The spouse controls live in a second panel of the same type, so the control names
            // end in Podatnik even here.
            if (malzonek)
            {
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOMalzonekDochod.darowizny1PodatnikEdit.NumerPola, pitOMalzonekDochod.darowizny1PodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOMalzonekDochod.darowiznyRelPodatnikEdit.NumerPola, pitOMalzonekDochod.darowiznyRelPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOMalzonekDochod.darowiznyKrewPodatnikEdit.NumerPola, pitOMalzonekDochod.darowiznyKrewPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOMalzonekDochod.darowiznyOdrebnePodatnikEdit.NumerPola, pitOMalzonekDochod.darowiznyOdrebnePodatnikEdit.Wartosc);

                Kreator.AddAttachmentValue(DocType.PIT_O, pitOMalzonekDochod.wydatkiRehabPodatnikEdit.NumerPola, pitOMalzonekDochod.wydatkiRehabPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOMalzonekDochod.zwrotSwiadczenPodatnikEdit.NumerPola, pitOMalzonekDochod.zwrotSwiadczenPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOMalzonekDochod.wydatkiInternetPodatnikEdit.NumerPola, pitOMalzonekDochod.wydatkiInternetPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOMalzonekDochod.wydatkiNoweTechPodatnikEdit.NumerPola, pitOMalzonekDochod.wydatkiNoweTechPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOMalzonekDochod.wplatyIKZEPodatnikEdit.NumerPola, pitOMalzonekDochod.wplatyIKZEPodatnikEdit.Wartosc);
                // The relief description is merged into the taxpayer's field number, the same one
                // written above. If the taxpayer left it empty, only the spouse's text is stored.
                // Otherwise both are joined: "A" and "B" give "A; B", and "A" with an empty spouse
                // text gives "A; ".
                if (string.IsNullOrEmpty(pitOPodatnikDochod.rodzajUlgPodatnikEdit.Text))
                    Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.rodzajUlgPodatnikEdit.NumerPola, pitOMalzonekDochod.rodzajUlgPodatnikEdit.Text);
                else
                    Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatnikDochod.rodzajUlgPodatnikEdit.NumerPola, $"{pitOPodatnikDochod.rodzajUlgPodatnikEdit.Text}; {pitOMalzonekDochod.rodzajUlgPodatnikEdit.Text}");

                // The spouse's other-relief amount is passed as Text rather than Wartosc.
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOMalzonekDochod.inneUlgiPodatnikEdit.NumerPola, pitOMalzonekDochod.inneUlgiPodatnikEdit.Text);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Going back skips saving. Every PIT_O value on this page is passed as control Text.
        /// </summary>
        private void OdliczeniaPodatekPitOPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) { return; }
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.wyszkolenieUczniowEdit.NumerPola, pitOPodatekPodatnikPanel.wyszkolenieUczniowEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.ulgaUbezpSpolecznieGostPodatnikEdit.NumerPola, pitOPodatekPodatnikPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Text);

            // The number of children is stored under a field number supplied by the panel. It is
            // written for the taxpayer only, because the spouse block has no such call.
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.NrPolaIloscDzieci, pitOPodatekPodatnikPanel.LiczbaDzieci);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.ulgaDzieciPodatnikEdit.NumerPola, pitOPodatekPodatnikPanel.ulgaDzieciPodatnikEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.ulgaArt27gPodatnik.NumerPola, pitOPodatekPodatnikPanel.ulgaArt27gPodatnik.Text);

            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.inneUlgiPodatekPodatnikEdit.NumerPola, pitOPodatekPodatnikPanel.inneUlgiPodatekPodatnikEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.NumerPola, pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text);

            // Spouse values go under the spouse controls' own field numbers, except the
            // description, which is merged below.
            if (malzonek)
            {
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekMalzonekPanel.wyszkolenieUczniowEdit.NumerPola, pitOPodatekMalzonekPanel.wyszkolenieUczniowEdit.Text);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekMalzonekPanel.ulgaUbezpSpolecznieGostPodatnikEdit.NumerPola, pitOPodatekMalzonekPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Text);

                Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekMalzonekPanel.ulgaDzieciPodatnikEdit.NumerPola, pitOPodatekMalzonekPanel.ulgaDzieciPodatnikEdit.Text);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekMalzonekPanel.ulgaArt27gPodatnik.NumerPola, pitOPodatekMalzonekPanel.ulgaArt27gPodatnik.Text);

                Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekMalzonekPanel.inneUlgiPodatekPodatnikEdit.NumerPola, pitOPodatekMalzonekPanel.inneUlgiPodatekPodatnikEdit.Text);
                // The empty branch stores the spouse's description under the taxpayer's field
                // number. The other branch stores the joined "taxpayer; spouse" text under the
                // taxpayer's field number.
                if (string.IsNullOrEmpty(pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text))
                    Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.NumerPola, pitOPodatekMalzonekPanel.inneUlgiPodatekOpisPodatnikEdit.Text);
                else
                    Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.NumerPola, $"{pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text}; {pitOPodatekMalzonekPanel.inneUlgiPodatekOpisPodatnikEdit.Text}");
               
            }
            // Runs after the optional spouse block, so one commit covers both persons.
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Two checks run in order, and the first failure sets its message and returns before
        /// anything is written. Invalid donee data therefore never reaches the Kreator.
        /// </summary>
        private void ObdarowaniPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) { return; }
            // The amounts are checked first, so a page with both bad sums and bad details shows
            // only the sums message.
            e.Valid = obdarowaniPanel1.ValidateSumy();
            if (!e.Valid)
            {
                e.ErrorText = "Wprowadź poprawną kwotę dla osób obdarowanych";
                return;
            }

            e.Valid = obdarowaniPanel1.ValidateDaneItems();
            if (!e.Valid)
            {
                e.ErrorText = "Wpisz poprawne dane obdarowanych";
                return;
            }

            // Data is written only after both checks pass, and the commit follows.
            SetObdarowaniData();
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Lays the donee list out on PIT_O attachments in blocks of five. Slot n of attachment
        /// nZalacznik gets fields Dn.1, Dn.2, Dn.4 and Dn.5 (name, country, taxpayer amount, spouse
        /// amount). After the fifth slot a new PIT_O attachment is added and numbering restarts at
        /// D1. With 7 donees, items 0–4 fill D1–D5 of attachment 0, then an attachment is added,
        /// and items 5–6 fill D1–D2 of attachment 1. With exactly 5, an extra attachment is still
        /// added after the fifth.
        /// </summary>
        private void SetObdarowaniData()
        {
            // Slot numbers start at 1, while attachment indexes start at 0.
            var nDarczyca = 1;
            int nZalacznik = 0;
            for (int i = 0; i < obdarowaniPanel1.ListItem.Count; i++)
            {
                Kreator.AddAttachmentValue(DocType.PIT_O, nZalacznik, $"D{nDarczyca}.1", obdarowaniPanel1.ListItem[i].PelnaNazwa);
                Kreator.AddAttachmentValue(DocType.PIT_O, nZalacznik, $"D{nDarczyca}.2", obdarowaniPanel1.ListItem[i].Kraj);
                Kreator.AddAttachmentValue(DocType.PIT_O, nZalacznik, $"D{nDarczyca}.4", obdarowaniPanel1.ListItem[i].KwotaPodatnik);
                Kreator.AddAttachmentValue(DocType.PIT_O, nZalacznik, $"D{nDarczyca}.5", obdarowaniPanel1.ListItem[i].KwotaMalzonek);
                nDarczyca++;
                // The check runs after the increment, so the rollover happens once a fifth slot
                // has been filled.
                if (nDarczyca > 5)
                { Kreator.AddZalacznik(DocType.PIT_O, false, KreatorGlobals.ContextApp);
                    nDarczyca   = 1;
                    nZalacznik++;
                }
            }
        }

        /// <summary>
        /// Builds one line per entry in DocsViewer.ListaBledow as "type: message" followed by a
        /// newline. An empty list gives an empty string.
        /// </summary>
        private string ErrString()
        {
            string err = string.Empty;
            foreach (ErrorClass docerr in KreatorGlobals.Docs.DocsViewer.ListaBledow)
                err += $"{docerr.TypDokumentu}: {docerr.BladMsg}\n";

            return err;
        }

        /// <summary>
        /// Writes PIT_D fields under literal numbers; position 17 is taken as Text and the others
        /// as Wartosc.
        /// </summary>
        private void PitDOdlDochodPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) { return; }

            Kreator.AddAttachmentValue(DocType.PIT_D, "10", pitDOdliczeniaDochodPanel1.pitDpole10Edit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_D, "17", pitDOdliczeniaDochodPanel1.pitDpoz17.Text);
            Kreator.AddAttachmentValue(DocType.PIT_D, "18", pitDOdliczeniaDochodPanel1.pitDpoz18.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_D, "19", pitDOdliczeniaDochodPanel1.pitDpoz19Edit.Wartosc);
            // The commit runs before the error check, so the check sees the values just added.
            Kreator.CommitZestawDaneLiczbowe();
            // e.Valid takes the result of Kreator.IsErrors(). When that is false, the page stays
            // open and the error text lists every document error via ErrString.
            e.Valid = Kreator.IsErrors();
            if (!e.Valid)
                e.ErrorText = ErrString();
        }

        /// <summary>
        /// Same flow as the PIT_D income page: write fields 27 and 28, commit, then take e.Valid
        /// from IsErrors.
        /// </summary>
        private void PitDOdlPodatekPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) { return; }
            Kreator.AddAttachmentValue(DocType.PIT_D, "27", pitDOdliczeniaPodatekPanel1.pitDpoz27Edit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_D, "28", pitDOdliczeniaPodatekPanel1.pitDpoz28Edit.Wartosc);

            Kreator.CommitZestawDaneLiczbowe();
            e.Valid = Kreator.IsErrors();
            if (!e.Valid)
                e.ErrorText = ErrString();
        }

        /// <summary>
        /// Going back skips saving.
        /// </summary>
        private void Pit2kPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) { return; }
            // The else-if chain stores at most one option. The first checked box in the order 1 to
            // 4 wins, and if none is checked no 9.x field is written.
            if (pit2KPanel1.opcja1Check.Checked)
                Kreator.AddAttachmentValue(DocType.PIT_2K, "9.1", true);
            else if (pit2KPanel1.opcja2Check.Checked)
                Kreator.AddAttachmentValue(DocType.PIT_2K, "9.2", true);
            else if (pit2KPanel1.opcja3Check.Checked)
                Kreator.AddAttachmentValue(DocType.PIT_2K, "9.3", true);
            else if (pit2KPanel1.opcja4Check.Checked)
                Kreator.AddAttachmentValue(DocType.PIT_2K, "9.4", true);

            // Positions 10–15 are stored as raw Text whatever the option choice.
            Kreator.AddAttachmentValue(DocType.PIT_2K, "10", pit2KPanel1.pit2Kpoz10Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "11", pit2KPanel1.pit2Kpoz11Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "12", pit2KPanel1.pit2Kpoz12Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "13", pit2KPanel1.pit2Kpoz13Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "14", pit2KPanel1.pit2Kpoz14Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "15", pit2KPanel1.pit2Kpoz15Edit.Text);

            Kreator.CommitZestawDaneLiczbowe();

            // Unlike the PIT_D pages, the error text comes from DocsViewer.GetErrorsMsg rather
            // than ErrString.
            e.Valid = Kreator.IsErrors();
            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();

        }
        /// <summary>
        /// Binds the OPP panel each time this page is initialised.
        /// </summary>
        private void OppPage_PageInit(object sender, EventArgs e)
        {
            daneOppPanel1.SetKreator();
        }

        /// <summary>
        /// Saving the whole set happens here, on moving forward from the OPP page.
        /// </summary>
        private void OppPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) { return; }
            var res = Kreator.SaveZestaw();
            // SaveZestaw reports success with the exact string "OK". Any other string is shown as
            // the error and keeps the wizard on this page.
            if (res != "OK")
            {
                e.Valid = false;
                e.ErrorText = res;
                return;
            }
            e.Valid = true;
            // The OPP panel's data is set only after a successful save.
            daneOppPanel1.SetOppData();
        }
        

        /// <summary>
        /// There is no Direction check, so the flags are stored on both forward and backward moves.
        /// Check boxes 37–41 map to fields 37–41 for the taxpayer and 37a–41a for the spouse.
        /// </summary>
        private void InfoDodatkowePage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe("37", infoDodatkowePanel1.pit36poz37Edit.Checked);
            Kreator.AddDanePodatkowe("38", infoDodatkowePanel1.pit36poz38Edit.Checked);
            Kreator.AddDanePodatkowe("39", infoDodatkowePanel1.pit36poz39Edit.Checked);
            Kreator.AddDanePodatkowe("40", infoDodatkowePanel1.pit36poz40Edit.Checked);
            Kreator.AddDanePodatkowe("41", infoDodatkowePanel1.pit36poz41.Checked);
            // The free-text field is written only while its edit is enabled. The pit36poz41Edit
            // control feeds field 42_1, and pit36poz42Edit feeds field 42_2 below.
            if (infoDodatkowePanel1.pit36poz41Edit.Enabled)
                Kreator.AddDanePodatkowe("42_1", infoDodatkowePanel1.pit36poz41Edit.Text);

            if (malzonek)
            {
                Kreator.AddDanePodatkowe("37a", infoDodatkowePanel1.pit36poz37aEdit.Checked);
                Kreator.AddDanePodatkowe("38a", infoDodatkowePanel1.pit36poz38aEdit.Checked);
                Kreator.AddDanePodatkowe("39a", infoDodatkowePanel1.pit36poz39aEdit.Checked);
                Kreator.AddDanePodatkowe("40a", infoDodatkowePanel1.pit36poz40aEdit.Checked);
                Kreator.AddDanePodatkowe("41a", infoDodatkowePanel1.pit36poz41a.Checked);
                if (infoDodatkowePanel1.pit36poz42Edit.Enabled)
                    Kreator.AddDanePodatkowe("42_2", infoDodatkowePanel1.pit36poz42Edit.Text);
            }

            // The poz58 edits on the advance-payment panels become read-only unless box 39
            // (taxpayer) or 39a (spouse) is checked. This runs even without a spouse, and
            // PozarolicznaDzialGospPage_PageValidating reads the taxpayer's poz58Edit.
            zaliczkiPit36PodatnikPanel.poz58Edit.ReadOlny = !infoDodatkowePanel1.pit36poz39Edit.Checked;
            zaliczkiPit36MalzonekPanel.poz58Edit.ReadOlny = !infoDodatkowePanel1.pit36poz39aEdit.Checked;

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Three stages run in order: at least one tab must hold data, the data must pass
        /// ValidateData, and only then are values written.
        /// </summary>
        private void PozarolicznaDzialGospPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) { return; }

            e.Valid = !pitBPanel1.CheckAllEmpty();
            if (!e.Valid)
            {
                e.ErrorText = "Wprowadź dane przynajmniej do jednej zakładki";
                return;
            }

            e.Valid = pitBPanel1.ValidateData();
            if (!e.Valid)
            {
                e.ErrorText = "Sprawdź poprawność danych";
                return;
            }

            // Only the taxpayer's advance-payment panel is written here. Position 58 is passed as
            // Text, and the advance and its listed controls as Wartosc.
            Kreator.AddDanePodatkowe(zaliczkiPit36PodatnikPanel.poz58Edit.NumerPola, zaliczkiPit36PodatnikPanel.poz58Edit.Text);
            Kreator.AddDanePodatkowe(zaliczkiPit36PodatnikPanel.zaliczkaEdit.NumerPola, zaliczkiPit36PodatnikPanel.zaliczkaEdit.Wartosc);
            foreach (var zaliczki in zaliczkiPit36PodatnikPanel.ZaliczkiControl())
                Kreator.AddDanePodatkowe(zaliczki.NumerPola, zaliczki.Wartosc);

            // The business-income panel commits its own data before the set-level commit.
            pitBPanel1.CommitData();
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Same copy-and-commit pattern for the rental page, with no Direction check.
        /// </summary>
        private void NajemPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            foreach (CurrentyControl ctrl in najemDzierzawaPodatnikPanel.GetInputItems())
                Kreator.AddDanePodatkowe(ctrl.NumerPola, ctrl.Wartosc);

            if (malzonek)
            {
                foreach (CurrentyControl ctrl in najemDzierzawaMalzonekPanel.GetInputItems())
                    Kreator.AddDanePodatkowe(ctrl.NumerPola, ctrl.Wartosc);
            }

            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// The whole main document is validated before the summary panel is filled, so the summary
        /// is built after that validation.
        /// </summary>
        private void FinishPage_PageInit(object sender, EventArgs e)
        {
            KreatorGlobals.Docs.MainDocument.Validate(validateAll: true);
            podsumowaniePanel1.SetDocs();
        }

        /// <summary>
        /// Each panel commits only when its tab is visible, so a hidden spouse tab contributes
        /// nothing.
        /// </summary>
        private void PitMPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) { return; }
            if (pitMPodatnikTab.PageVisible)
                pitMPanel1.CommitDane();
            if (pitMMalzonekTab.PageVisible)
                pitMPanel2.CommitDane();
            Kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Both panels receive the same Kreator instance, whichever tabs are visible.
        /// </summary>
        private void PitMPage_PageInit(object sender, EventArgs e)
        {
            pitMPanel1.SetKreator(Kreator);
            pitMPanel2.SetKreator(Kreator);
        }

        /// <summary>
        /// Runs on both directions, sets no validation result and makes no set-level commit; all
        /// saving is left to the panel.
        /// </summary>
        private void PitZgPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
           pitZgPanel1.CommitPityZG();
        }

        /// <summary>
        /// On entering a page, keyboard focus moves to its taxpayer (first) panel. Pages not listed
        /// keep the wizard's default focus.
        /// </summary>
        private void MainWizard_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Page == pit36PracaPage)
            {
                wynagrodzeniePodatnikPanel.Focus();                
            }
            else if (e.Page == pit36EmeryturyPage)
            {
                emeryturyPodatnikPanel.Focus();
            }
            else if (e.Page == pozarolicznaDzialGospPodPage)
            {
                pitBPanel1.Focus();
            }
            else if (e.Page == pozarolicznaDzialGospMalPage)
            {
                pitBPanel2.Focus();
            }
            else if (e.Page == pit36DzialalnosciOsobisciePage)
            {
                dzialOsobisciePodatnikPanel.Focus();
            }
            else if (e.Page == najemPage)
            {
                najemDzierzawaPodatnikPanel.Focus();
            }
            else if (e.Page == pit36PrawaAutorPage)
            {
                prawaAutorskiePodatnikPanel.Focus();
            }
            else if (e.Page == pit36InneZrodlaPage)
            {
                inneZrodlaPodatnikPanel.Focus();
            }
            else if (e.Page == odliczeniaDochodPage)
            {
                odliczeniaOdDochoduPodatnikPanel.Focus();
            }
            else if (e.Page == odliczeniaPodatekPage)
            {
                odliczeniaOdPodatkuPodatnikPanel.Focus();
            }
            else if (e.Page == pitOOdliczeniaOdDochoduPage)
            {
                pitOPodatnikDochod.Focus();
            }
            else if (e.Page == odliczeniaPodatekPitOPage)
            {
                pitOPodatekPodatnikPanel.Focus();
            }
            else if (e.Page == pitDOdlDochodPage)
            {
                pitDOdliczeniaDochodPanel1.Focus();
            }
            else if (e.Page == pitDOdlPodatekPage)
            {
                pitDOdliczeniaPodatekPanel1.Focus();
            }
            else if (e.Page == pit2kPage)
            {
                pit2KPanel1.Focus();
            }
            else if(e.Page == dzialNierejPage)
            {
                dzialNierejestrowanaPodatnikPanel.Focus();
            }
        }

        /// <summary>
        /// On the finish page both the Next and Finish buttons are made visible, since the inner
        /// comparison is true there. Other pages keep the wizard's default buttons.
        /// </summary>
        private void MainWizard_CustomizeCommandButtons(object sender, CustomizeCommandButtonsEventArgs e)
        {
            if (e.Page == finishPage)
            {
                e.NextButton.Visible    = e.Page == finishPage;
                e.FinishButton.Visible  = e.Page == finishPage;
            }
        }
    }
}
