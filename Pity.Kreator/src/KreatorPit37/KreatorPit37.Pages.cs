/*
 * Drives the pages of a DevExpress wizard that builds a PIT-37 return with its PIT-O, PIT-D and
 * PIT-2K attachments. Event handlers react to ticks on the income-source and relief question
 * panels by showing or hiding later pages and enabling the matching edits. When the user moves
 * forward, each page's validating handler copies its panel values into Kreator under field numbers
 * and then commits the data set. The malzonek flag decides whether spouse panels are read too. The
 * Opp page runs the last error check and calls SaveZestaw, and its "OK" result is what lets the
 * wizard continue.
 */
using DevExpress.XtraWizard;
using Pit;
using Pit.Types;
using Pity.Base;
using Pity.Kreator.Components;
using Pity.Kreator.Events;
using System;
using System.Windows.Forms;


namespace Pity.Kreator.KreatorPit37
{
    public partial class KreatorPit37 : KreatorComponent
    {
        #region Nowe wizardy

        // Odliczenia od dochodu 
        private void PitOOdliczeniaOdDochoduPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Going back never writes or commits anything, so the user can leave this page with
            // unfinished input. Every handler below except the other-income page starts with the
            // same check.
            if (e.Direction == Direction.Backward) return;

            // Each value is stored under the field number that its own edit control reports, so
            // the field mapping lives in the panel and not here. Numeric edits pass Wartosc, and
            // text edits pass Text.
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.darowizny1PodatnikEdit.NumerPola, pitODochodPodatnikPanel.darowizny1PodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.darowiznyRelPodatnikEdit.NumerPola, pitODochodPodatnikPanel.darowiznyRelPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.darowiznyKrewPodatnikEdit.NumerPola, pitODochodPodatnikPanel.darowiznyKrewPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.darowiznyOdrebnePodatnikEdit.NumerPola, pitODochodPodatnikPanel.darowiznyOdrebnePodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.wydatkiRehabPodatnikEdit.NumerPola, pitODochodPodatnikPanel.wydatkiRehabPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.zwrotSwiadczenPodatnikEdit.NumerPola, pitODochodPodatnikPanel.zwrotSwiadczenPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.wydatkiInternetPodatnikEdit.NumerPola, pitODochodPodatnikPanel.wydatkiInternetPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.wydatkiNoweTechPodatnikEdit.NumerPola, pitODochodPodatnikPanel.wydatkiNoweTechPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.wplatyIKZEPodatnikEdit.NumerPola, pitODochodPodatnikPanel.wplatyIKZEPodatnikEdit.Wartosc);
            // The relief type is a free-text description, so it is read through Text rather than
            // Wartosc.
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.rodzajUlgPodatnikEdit.NumerPola, pitODochodPodatnikPanel.rodzajUlgPodatnikEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.inneUlgiPodatnikEdit.NumerPola, pitODochodPodatnikPanel.inneUlgiPodatnikEdit.Wartosc);

            // Spouse values are added only when malzonek is set. Otherwise the spouse panel is
            // ignored even if it holds data.
            if (malzonek)
            {
                Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodMalzonekPanel.darowizny1PodatnikEdit.NumerPola, pitODochodMalzonekPanel.darowizny1PodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodMalzonekPanel.darowiznyRelPodatnikEdit.NumerPola, pitODochodMalzonekPanel.darowiznyRelPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodMalzonekPanel.darowiznyKrewPodatnikEdit.NumerPola, pitODochodMalzonekPanel.darowiznyKrewPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodMalzonekPanel.darowiznyOdrebnePodatnikEdit.NumerPola, pitODochodMalzonekPanel.darowiznyOdrebnePodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodMalzonekPanel.wydatkiRehabPodatnikEdit.NumerPola, pitODochodMalzonekPanel.wydatkiRehabPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodMalzonekPanel.zwrotSwiadczenPodatnikEdit.NumerPola, pitODochodMalzonekPanel.zwrotSwiadczenPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodMalzonekPanel.wydatkiInternetPodatnikEdit.NumerPola, pitODochodMalzonekPanel.wydatkiInternetPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodMalzonekPanel.wydatkiNoweTechPodatnikEdit.NumerPola, pitODochodMalzonekPanel.wydatkiNoweTechPodatnikEdit.Wartosc);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodMalzonekPanel.wplatyIKZEPodatnikEdit.NumerPola, pitODochodMalzonekPanel.wplatyIKZEPodatnikEdit.Wartosc);

                // The spouse's relief description has no field of its own. It is always written
                // under the taxpayer's field number, which replaces the taxpayer-only value stored
                // earlier. For example, "A" and "B" become "A; B", while "A" and an empty spouse
                // text stay "A".
                if (string.IsNullOrEmpty(pitODochodMalzonekPanel.rodzajUlgPodatnikEdit.Text))
                {
                    Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.rodzajUlgPodatnikEdit.NumerPola, pitODochodPodatnikPanel.rodzajUlgPodatnikEdit.Text);
                }
                else
                {
                    Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodPodatnikPanel.rodzajUlgPodatnikEdit.NumerPola, pitODochodPodatnikPanel.rodzajUlgPodatnikEdit.Text + "; " + pitODochodMalzonekPanel.rodzajUlgPodatnikEdit.Text);
                }

                // The spouse's "other reliefs" amount is passed as Text here, whereas the
                // taxpayer's matching value above is passed as Wartosc.
                Kreator.AddAttachmentValue(DocType.PIT_O, pitODochodMalzonekPanel.inneUlgiPodatnikEdit.NumerPola, pitODochodMalzonekPanel.inneUlgiPodatnikEdit.Text);
            }

            // The numeric data is committed before the whole set, and this order is repeated in
            // the other handlers that call both.
            Kreator.CommitZestawDaneLiczbowe();
            Kreator.CommitZestaw();
        }

        // Odliczenia od podatku 
        private void OdliczeniaPodatekPitOPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;

            // The number of children comes from the panel's own NrPolaIloscDzieci and LiczbaDzieci
            // properties, not from an edit control, and only the taxpayer's count is written.
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.wyszkolenieUczniowEdit.NumerPola, pitOPodatekPodatnikPanel.wyszkolenieUczniowEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.ulgaUbezpSpolecznieGostPodatnikEdit.NumerPola, pitOPodatekPodatnikPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.NrPolaIloscDzieci, pitOPodatekPodatnikPanel.LiczbaDzieci);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.ulgaDzieciPodatnikEdit.NumerPola, pitOPodatekPodatnikPanel.ulgaDzieciPodatnikEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.ulgaArt27gPodatnik.NumerPola, pitOPodatekPodatnikPanel.ulgaArt27gPodatnik.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.inneUlgiPodatekPodatnikEdit.NumerPola, pitOPodatekPodatnikPanel.inneUlgiPodatekPodatnikEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.NumerPola, pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text);

            if (malzonek)
            {
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekMalzonekPanel.wyszkolenieUczniowEdit.NumerPola, pitOPodatekMalzonekPanel.wyszkolenieUczniowEdit.Text);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekMalzonekPanel.ulgaUbezpSpolecznieGostPodatnikEdit.NumerPola, pitOPodatekMalzonekPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Text);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekMalzonekPanel.ulgaDzieciPodatnikEdit.NumerPola, pitOPodatekMalzonekPanel.ulgaDzieciPodatnikEdit.Text);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekMalzonekPanel.ulgaArt27gPodatnik.NumerPola, pitOPodatekMalzonekPanel.ulgaArt27gPodatnik.Text);
                Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekMalzonekPanel.inneUlgiPodatekPodatnikEdit.NumerPola, pitOPodatekMalzonekPanel.inneUlgiPodatekPodatnikEdit.Text);

                // The emptiness test here looks at the taxpayer's description, not the spouse's.
                // If it is empty, the spouse text goes under the spouse's field number. If it is
                // not empty, both texts are joined with "; " under the taxpayer's field number,
                // and the spouse's field gets nothing in this branch.
                if (string.IsNullOrEmpty(pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text))
                {
                    Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekMalzonekPanel.inneUlgiPodatekOpisPodatnikEdit.NumerPola, pitOPodatekMalzonekPanel.inneUlgiPodatekOpisPodatnikEdit.Text);
                }
                else
                {
                    Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.NumerPola, pitOPodatekPodatnikPanel.inneUlgiPodatekOpisPodatnikEdit.Text + "; " + pitOPodatekMalzonekPanel.inneUlgiPodatekOpisPodatnikEdit.Text);
                }
            }

            // This page commits only the set. It does not call CommitZestawDaneLiczbowe.
            Kreator.CommitZestaw();
        }

        // Obdarowani
        private void ObdarowaniPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;

            // There are two checks, and the first one that fails stops the handler with its own
            // message. Nothing is written to Kreator unless both the sums and the item data pass.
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

            // The gift recipients are written before the commit so that the committed set includes
            // the attachment fields.
            SetObdarowaniData();
            Kreator.CommitZestaw();
        }

        /// <summary>
        /// Writes the gift recipients two at a time into numbered PIT-O attachments. Slot i takes
        /// the values 1 and 2, and zalacznik is the attachment index, starting at 0.
        /// </summary>
        private void SetObdarowaniData()
        {
            int i = 1;
            int zalacznik = 0;
            for (int d = 0; d < obdarowaniPanel1.ListItem.Count; d++)
            {
                // Each recipient fills D{i}.1, .2, .4 and .5 within its slot. D{i}.3 is not
                // written here.
                Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.1", i), obdarowaniPanel1.ListItem[d].PelnaNazwa);
                Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.2", i), obdarowaniPanel1.ListItem[d].Kraj);
                Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.4", i), obdarowaniPanel1.ListItem[d].KwotaPodatnik);
                Kreator.AddAttachmentValue(DocType.PIT_O, zalacznik, string.Format("D{0}.5", i), obdarowaniPanel1.ListItem[d].KwotaMalzonek);
                i++;

                // After every second recipient a new PIT-O attachment is added and writing moves
                // on to it. With three recipients, items 0 and 1 go to attachment 0 as D1 and D2,
                // one attachment is added, and item 2 goes to attachment 1 as D1. With exactly two
                // recipients, the extra attachment is still added after D2.
                if (i > 2)
                {
                    Kreator.AddZalacznik(DocType.PIT_O, false, KreatorGlobals.ContextApp);
                    i = 1; zalacznik++;
                }
            }
        }

        // PIT D Odliczenia od dochodu
        private void PitDOdlDochodPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;

            // PIT-D uses literal field numbers instead of the panel's NumerPola. Field 17 is
            // passed as Text and the rest as Wartosc.
            Kreator.AddAttachmentValue(DocType.PIT_D, "10", pitDOdliczeniaDochodPanel1.pitDpole10Edit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_D, "17", pitDOdliczeniaDochodPanel1.pitDpoz17.Text);
            Kreator.AddAttachmentValue(DocType.PIT_D, "18", pitDOdliczeniaDochodPanel1.pitDpoz18.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_D, "19", pitDOdliczeniaDochodPanel1.pitDpoz19Edit.Wartosc);

            Kreator.CommitZestawDaneLiczbowe();

            // A true result from IsErrors is taken as a pass. When it returns false, the page is
            // blocked and the error text comes from the document viewer's message.
            e.Valid = Kreator.IsErrors();

            if (!e.Valid)
            {
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
            }
        }

        // PIT D Odliczenia od podatku
        private void PitDOdlPodatekPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;

            // Only fields 27 and 28 are written, then the numeric data is committed and checked in
            // the same way as on the PIT-D income page.
            Kreator.AddAttachmentValue(DocType.PIT_D, "27", pitDOdliczeniaPodatekPanel1.pitDpoz27Edit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_D, "28", pitDOdliczeniaPodatekPanel1.pitDpoz28Edit.Wartosc);

            Kreator.CommitZestawDaneLiczbowe();

            e.Valid = Kreator.IsErrors();

            if (!e.Valid)
            {
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
            }
        }

        // PIT 2K
        private void Pit2kPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;

            // The four options are checked in order and only the first ticked one is written as
            // true. If none is ticked, nothing is written for field 9, and any value stored on an
            // earlier pass stays in place.
            if (pit2KPanel1.opcja1Check.Checked) Kreator.AddAttachmentValue(DocType.PIT_2K, "9.1", true);
            else if (pit2KPanel1.opcja2Check.Checked) Kreator.AddAttachmentValue(DocType.PIT_2K, "9.2", true);
            else if (pit2KPanel1.opcja3Check.Checked) Kreator.AddAttachmentValue(DocType.PIT_2K, "9.3", true);
            else if (pit2KPanel1.opcja4Check.Checked) Kreator.AddAttachmentValue(DocType.PIT_2K, "9.4", true);

            // Fields 12 to 14 are passed as Text and the others as Wartosc.
            Kreator.AddAttachmentValue(DocType.PIT_2K, "10", pit2KPanel1.pit2Kpoz10Edit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "11", pit2KPanel1.pit2Kpoz11Edit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "12", pit2KPanel1.pit2Kpoz12Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "13", pit2KPanel1.pit2Kpoz13Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "14", pit2KPanel1.pit2Kpoz14Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "15", pit2KPanel1.pit2Kpoz15Edit.Wartosc);

            Kreator.CommitZestawDaneLiczbowe();

            // As on the PIT-D pages, the page passes only when IsErrors returns true.
            e.Valid = Kreator.IsErrors();

            if (!e.Valid)
            {
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
            }
        }

        // Podsumowanie
        private void FinishPage_PageInit(object sender, EventArgs e)
        {
            // The main document is validated before the summary panel is filled, so SetDocs runs
            // on the validated state.
            KreatorGlobals.Docs.MainDocument.Validate(null, true);
            podsumowaniePanel1.SetDocs();
        }

        // Selected Page Changed
        private void MainWizard_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            // When a page becomes active, focus moves to its taxpayer panel, never to the spouse
            // panel. Pages not listed here keep the default focus.
            if (e.Page == pit37PracaPage)
            {
                wynagrodzeniaPodatnikaPanel.Focus();
            }
            else if (e.Page == pit37EmeryturyPage)
            {
                emeryturyPodatnikPanel.Focus();
            }
            else if (e.Page == pit37DzialalnosciOsobisciePage)
            {
                dzialOsobisciePodatnikPanel.Focus();
            }
            else if (e.Page == pit37PrawaAutorPage)
            {
                prawaAutorskiePodatnikPanel.Focus();
            }
            else if (e.Page == pit37InneZrodlaPage)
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
                pitODochodPodatnikPanel.Focus();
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
            else if (e.Page == oppPage)
            {
                daneOppPanel1.Focus();
            }
            else if (e.Page == finishPage)
            {
                podsumowaniePanel1.Focus();
            }
        }

        #endregion Nowe wizardy


        #region Opp
        // PIT Opp
        private void OppPage_PageInit_1(object sender, EventArgs e)
        {
            // Numeric data is committed when the page opens, before SetKreator, so the Opp panel
            // is set up after the latest values have been stored.
            Kreator.CommitZestawDaneLiczbowe();
            daneOppPanel1.SetKreator();
        }

        // PIT Opp
        private void OppPage_PageCommit(object sender, EventArgs e)
        {
            // SetOppData runs on the wizard's page-commit event. It is separate from the
            // validating handler below.
            daneOppPanel1.SetOppData();
        }

        private void OppPage_PageValidating_1(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;

            // The numeric data is committed again here so that any changes made since the page
            // opened are included in the error check.
            Kreator.CommitZestawDaneLiczbowe();

            // Unlike the other pages, errors are shown in a message box with a "Błędy:" heading,
            // and ErrorText is left unset.
            if (!Kreator.IsErrors())
            {
                e.Valid = false;
                string msg = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
                CommonDialogs.MessageBoxError("Błędy:\n" + msg);
                return;
            }

            // SaveZestaw returns a status string. Only the exact value "OK" lets the wizard move
            // on, and any other string becomes the error text shown to the user.
            string result = Kreator.SaveZestaw();

            e.Valid = result == "OK";

            if (!e.Valid)
                e.ErrorText = result;
        }
        #endregion Opp

        #region Odliczenia
        /// <summary>
        /// The PIT-O income page is shown or hidden according to whether the question panel reports
        /// any income relief as selected.
        /// </summary>
        private void VisiblePitODochod()
        {
            this.pitOOdliczeniaOdDochoduPage.Visible = pitOPytaniaPanel1.OdDochoduVisible();
        }

        /// <summary>
        /// The PIT-O tax page is shown or hidden in the same way, based on the tax reliefs.
        /// </summary>
        private void VisiblePitOPodatek()
        {
            odliczeniaPodatekPitOPage.Visible = pitOPytaniaPanel1.OdPodatkuVisible();
        }

        // Pit O Pytania
        private void PitOPytaniaPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;

            // The user must pick at least one relief from either group. Otherwise the question
            // page cannot be left going forward.
            e.Valid = pitOPytaniaPanel1.OdDochoduVisible() || pitOPytaniaPanel1.OdPodatkuVisible();

            if (!e.Valid)
            {
                e.ErrorText = "Wybierz przynajmniej jedną ulgę";
            }
        }
        #endregion Odliczenia

        #region Pit 37 Others

        /// <summary>
        /// Asks for confirmation only when income (cc) is positive and the advance (ic) is exactly
        /// zero. Answering No returns false, and every other case, including negative income,
        /// returns true without a prompt. For example, cc=1000 with ic=0 shows the prompt, while
        /// cc=0 with ic=0 returns true at once.
        /// </summary>
        private bool EmptyZalicznkaValid(decimal cc, decimal ic)
        {
            if (cc > 0 && ic == 0)
            {
                if (CommonDialogs.MessageBoxYesNo("Kwota przychodu jest większa od 0. Jesteś pewien że kwota zaliczki jest równa 0?") == DialogResult.No)
                {
                    return false;
                }

                return true;
            }

            return true;
        }

        // Inne źródła przychodu
        private void Pit37InneZrodlaPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // There is no direction check here, so the values are written and the zero-advance
            // prompt can appear even when the user moves back. Taxpayer data goes to tax fields
            // 64, 65 and 68.
            Kreator.AddDanePodatkowe("64", inneZrodlaPodatnikPanel.Przychod);
            Kreator.AddDanePodatkowe("65", inneZrodlaPodatnikPanel.KosztyUzyskania);
            Kreator.AddDanePodatkowe("68", inneZrodlaPodatnikPanel.Zaliczka);

            e.Valid = EmptyZalicznkaValid(inneZrodlaPodatnikPanel.Przychod, inneZrodlaPodatnikPanel.Zaliczka);

            if (malzonek)
            {
                Kreator.AddDanePodatkowe("97", inneZrodlaMalzonekPanel.Przychod);
                Kreator.AddDanePodatkowe("98", inneZrodlaMalzonekPanel.KosztyUzyskania);
                Kreator.AddDanePodatkowe("101", inneZrodlaMalzonekPanel.Zaliczka);

                // The && short-circuits, so if the taxpayer's prompt was answered No, the spouse's
                // prompt is not shown. The spouse values are still written to fields 97, 98 and
                // 101 first.
                e.Valid = e.Valid && EmptyZalicznkaValid(inneZrodlaMalzonekPanel.Przychod, inneZrodlaMalzonekPanel.Zaliczka);
            }
        }

        // Obdarowani
        private void ObdarowaniPage_PageInit(object sender, EventArgs e)
        {
            // The total amount on the gift recipients panel is set up each time the page opens.
            obdarowaniPanel1.InitLacznaKwota();
        }

        // Zrodła dochodu events
        private void ZrodlaDochoduPanel1_ZrodlaDochoduEvent(object sender, Events.ZrodlaDochoduEvent e)
        {
            // Only the income source named in the event is updated. Its page is visible if either
            // person ticked it, and each person's panel is enabled only by that person's own tick.
            if (e.ZrodlaDochodu == ZrodlaDochodu.PracaEtatZlecenie)
            {
                this.pit37PracaPage.Visible = zrodlaDochoduMalzonek.PracaCheck || zrodlaDochPodatnik.PracaCheck;

                wynagrodzeniaPodatnikaPanel.Enabled = zrodlaDochPodatnik.PracaCheck;
                wynagrodzenieMalzonkaPanel.Enabled = zrodlaDochoduMalzonek.PracaCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.EmeryturyRenty)
            {
                this.pit37EmeryturyPage.Visible = zrodlaDochoduMalzonek.EmeryturyRentyCheck || zrodlaDochPodatnik.EmeryturyRentyCheck;

                emeryturyPodatnikPanel.Enabled = zrodlaDochPodatnik.EmeryturyRentyCheck;
                emeryturyMalzonekPanel.Enabled = zrodlaDochoduMalzonek.EmeryturyRentyCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.DzialalnoscWykonywanaOsobiscie)
            {
                this.pit37DzialalnosciOsobisciePage.Visible = zrodlaDochoduMalzonek.DzialalnoscWykOsobiscieCheck || zrodlaDochPodatnik.DzialalnoscWykOsobiscieCheck;

                dzialOsobisciePodatnikPanel.Enabled = zrodlaDochPodatnik.DzialalnoscWykOsobiscieCheck;
                dzialOsobiscieMalzonekPanel.Enabled = zrodlaDochoduMalzonek.DzialalnoscWykOsobiscieCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.PrawaAutorskie)
            {
                this.pit37PrawaAutorPage.Visible = zrodlaDochoduMalzonek.PrawaAutCheck || zrodlaDochPodatnik.PrawaAutCheck;

                prawaAutorskiePodatnikPanel.Enabled = zrodlaDochPodatnik.PrawaAutCheck;
                prawaAutorskieMalzonekPanel.Enabled = zrodlaDochoduMalzonek.PrawaAutCheck;
            }
            else if (e.ZrodlaDochodu == ZrodlaDochodu.Inne)
            {
                this.pit37InneZrodlaPage.Visible = zrodlaDochoduMalzonek.InneCheck || zrodlaDochPodatnik.InneCheck;

                inneZrodlaPodatnikPanel.Enabled = zrodlaDochPodatnik.InneCheck;
                inneZrodlaMalzonekPanel.Enabled = zrodlaDochoduMalzonek.InneCheck;
            }
        }

        /// <summary>
        /// Picks the taxpayer or spouse panel pair according to e.Malzonek, then changes only the
        /// controls tied to the relief that was toggled.
        /// </summary>
        private void PitOPytaniaPanel1_PitOPytaniaEvent(object sender, PitOOdliczeniaEvent e)
        {
            PitODochod PitODochodPanel = null;
            PitOPodatekPanel PitOPodatekPanel = null;

            if (!e.Malzonek)
            {
                PitODochodPanel = pitODochodPodatnikPanel;
                PitOPodatekPanel = pitOPodatekPodatnikPanel;
            }
            else
            {
                PitODochodPanel = pitODochodMalzonekPanel;
                PitOPodatekPanel = pitOPodatekMalzonekPanel;
            }

            switch (e.Ulga)
            {
                case Ulga.Darowizna:
                    // For the first three gift edits, ReadOlny is set to the same value as
                    // Enabled. The fourth gift edit gets only Enabled.
                    PitODochodPanel.darowizny1PodatnikEdit.Enabled = e.ItemChecked;
                    PitODochodPanel.darowizny1PodatnikEdit.ReadOlny = e.ItemChecked;
                    PitODochodPanel.darowiznyRelPodatnikEdit.Enabled = e.ItemChecked;
                    PitODochodPanel.darowiznyRelPodatnikEdit.ReadOlny = e.ItemChecked;
                    PitODochodPanel.darowiznyKrewPodatnikEdit.Enabled = e.ItemChecked;
                    PitODochodPanel.darowiznyKrewPodatnikEdit.ReadOlny = e.ItemChecked;
                    PitODochodPanel.darowiznyOdrebnePodatnikEdit.Enabled = e.ItemChecked;

                    // The recipients page follows whichever Darowizna event came last, from either
                    // person. Unticking the spouse's gift therefore hides the page even if the
                    // taxpayer's gift is still ticked.
                    this.obdarowaniPage.Visible = e.ItemChecked;

                    // After each income relief changes, the PIT-O income page visibility is
                    // recomputed from the question panel.
                    VisiblePitODochod();
                    break;
                case Ulga.Rehabilitacja:
                    PitODochodPanel.wydatkiRehabPodatnikEdit.Enabled = e.ItemChecked;
                    PitODochodPanel.wydatkiRehabPodatnikEdit.ReadOlny = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.Internet:
                    PitODochodPanel.wydatkiInternetPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.NienalezniePobraneSwiadczenia:
                    PitODochodPanel.zwrotSwiadczenPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.NoweTechnologie:
                    PitODochodPanel.wydatkiNoweTechPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.IKZE:
                    PitODochodPanel.wplatyIKZEPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.InneDochod:
                    PitODochodPanel.inneUlgiPodatnikEdit.Enabled = e.ItemChecked;
                    PitODochodPanel.rodzajUlgPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                // Tax reliefs update the tax panel and recompute the PIT-O tax page visibility
                // instead of the income page.
                case Ulga.WyszkolenieUczniow:
                    PitOPodatekPanel.wyszkolenieUczniowEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.SkladkiSpoleczne:
                    PitOPodatekPanel.ulgaUbezpSpolecznieGostPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.Prorodzinna:
                    // For the family relief, the button is enabled rather than the edit, since the
                    // amount is filled in through the child calculation.
                    PitOPodatekPanel.ulgaDzieciPodatnikBtn.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.Art27gUstawy:
                    PitOPodatekPanel.ulgaArt27gPodatnik.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.InnePodatek:
                    PitOPodatekPanel.inneUlgiPodatekPodatnikEdit.Enabled = e.ItemChecked;
                    PitOPodatekPanel.inneUlgiPodatekOpisPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                // Relief values not handled above leave every control and page unchanged.
                default:
                    break;
            }
        }

        private void PitOPodatekPanel1_PoliczUlgeDzieciEvent(object sender, UlgaNaDzieciEvent e)
        {
            // The cast requires this handler to be attached only to PitOPodatekPanel instances.
            // Both the taxpayer and spouse panels are passed on as well, so PoliczUlgeNaDzieci can
            // compare the calling panel with them.
            PitOPodatekPanel panel = (PitOPodatekPanel)sender;
            PoliczUlgeNaDzieci(e.NumerPola, panel, pitOPodatekPodatnikPanel, pitOPodatekMalzonekPanel);
        }


        #endregion Pit 37 Others

    }
}
