/*
 * Drives the PIT-28 tax-return wizard: a sequence of wizard pages, each hosting an input panel,
 * whose PageValidating handlers copy panel values into the shared Kreator document set and decide
 * whether the user may move on. Most forward-step handlers push values with AddDanePodatkowe for
 * the main form or AddAttachmentValue for the PIT-O, PIT-D and PIT-2K attachments. They then call
 * a commit method and read errors back from KreatorGlobals.Docs. Attachment pages start hidden and
 * InitKreator shows them according to KreatorClass.Attachment, while the two PIT-O deduction pages
 * and the recipients page follow the reliefs ticked on the PIT-O question page. The opp page saves
 * the set before the summary page validates it and lists the documents.
 */
using DevExpress.XtraWizard;
using Pity.Kreator.Components;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base;
using Pity.Base.Documents;
using Pity.Kreator.Components.PIT28;
using Pity.Kreator.Events;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.KreatorPit28
{
    /// <summary>
    /// Kreator PIT-28
    /// </summary>
    public class KreatorPit28 : KreatorComponent
    {
        /// <summary>
        /// Designer component container; it is disposed only when Dispose runs with disposing set
        /// to true and the container is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each WizardPage field below hosts one of the panel fields declared after it;
        /// InitializeComponent pairs them and wires the page events to the handlers in this class.
        /// </summary>
        private WizardPage podatnikDaneIdentPage;
        private DaneIdentyfikacyjnePanel daneIdentyfikacyjnePodatPanel;
        private WizardPage odlczeniaOdPrzychodowPage;
        private WizardPage partEFPage;
        private WizardPage partKLPage;
        private WizardPage pit28APage;
        private WizardPage pit28bPage;
        private WizardPage pitOPytaniaPage;
        private WizardPage pitOOdliczeniaOdDochoduPage;
        private WizardPage odliczeniaPodatekPitOPage;
        private WizardPage obdarowaniPage;
        private ObdarowaniPanel obdarowaniPanel1;
        private WizardPage pitDOdlDochodPage;
        private WizardPage pitDOdlPodatekPage;
        private WizardPage pit2kPage;
        private WizardPage oppPage;
        private DaneOppPanel daneOppPanel1;
        private WizardPage finishPage;
        private PodsumowaniePanel podsumowaniePanel1;
        /// <summary>
        /// Panels whose edits expose NumerPola and Wartosc or Text, which the validating handlers
        /// read to build field entries.
        /// </summary>
        private Pit28BPanel pit28BPanel1;
        private OdliczeniaPrzychodPanel odliczeniaPrzychodPanel1;
        private CzescEJPanel czescEJPanel1;
        private Pit2KPanel pit2KPanel1;
        private CzescKLPanel czescKLPanel1;
        private PitOPytaniaPanel pitOPytaniaPanel1;
        private PitODochod pitODochod1;
        private PitOPodatekPanel pitOPodatekPanel1;
        private PitDOdliczeniaDochodPanel pitDOdliczeniaDochodPanel1;
        private PitDOdliczeniaPodatekPanel pitDOdliczeniaPodatekPanel1;
        private Pit28AItem pit28AItem1;

        /// <summary>
        /// Kreator PIT-28
        /// </summary>
        /// <param name="form_Zestaw"></param>
        public KreatorPit28(Base.Interfaces.IFormZestaw form_Zestaw)
            : base(form_Zestaw)
        {
            // Creates every page and panel, fixes the step order through mainWizard.Pages and
            // marks the attachment and PIT-O detail pages as not visible until InitKreator or the
            // relief events show them.
            InitializeComponent();
        }

        /// <summary>
        /// Inicjacja komponentów
        /// </summary>
        /// <param name="context"></param>
        public override void InitKreator(PitScan.Business.ContextApp context)
        {
            // The base call runs first because the lines after it read Kreator and KreatorClass to
            // configure panels and page visibility.
            base.InitKreator(context);
            daneIdentyfikacyjnePodatPanel.SetKreator(Kreator);
            // This wizard handles only the taxpayer, so the spouse parts of the identification
            // panel and of the PIT-O question panel are turned off.
            daneIdentyfikacyjnePodatPanel.Malzonek = false;
            VisibleDaneZalaczniki();
            // Option 3 starts checked, so PartEFPage_PageValidating records "121.3" unless the
            // user picks option 1 or 2.
            czescEJPanel1.opcja3Check.Checked = true;
            pitOPytaniaPanel1.VisibleMalzonek(DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
            OpcjeDodatkowe();
        }

        /// <summary>
        /// Shows an attachment's pages only when KreatorClass.Attachment has a key for that
        /// document type. The PIT-O detail pages and the recipients page are not set here; the
        /// relief events control them.
        /// </summary>
        private void VisibleDaneZalaczniki()
        {
            // PIT-28B
            bool is28b = KreatorClass.Attachment.ContainsKey(DocType.PIT28B);
            pit28bPage.Visible = is28b;
            
            // PIT_O
            bool isO = KreatorClass.Attachment.ContainsKey(DocType.PIT_O);
            pitOPytaniaPage.Visible = isO;
            
            // PIT-D
            bool isD = KreatorClass.Attachment.ContainsKey(DocType.PIT_D);
            // Both PIT-D pages share one flag, so they appear or disappear together.
            pitDOdlDochodPage.Visible = isD;
            pitDOdlPodatekPage.Visible = isD;

            // kredyt kupiecki
            bool isK = KreatorClass.Attachment.ContainsKey(DocType.PIT_2K);
            pit2kPage.Visible = isK;
        }

        private void OpcjeDodatkowe()
        {
            // The NIP becomes required only when the extra-options map holds this key; the key's
            // value is not read.
            daneIdentyfikacyjnePodatPanel.NipReq = KreatorClass.OpcjeDodatkowe.ContainsKey("dzialGospodarczaNip");
        }

        private void PodatnikDaneIdentPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Without a Kreator the handler returns at once and leaves e.Valid as the wizard
            // passed it in.
            if (Kreator == null) return;
            // The panel data is checked before anything is committed; on failure nothing is
            // written and the user stays on the page with a fixed message.
            e.Valid = daneIdentyfikacyjnePodatPanel.DaneValidate();
            if (e.Valid)
                daneIdentyfikacyjnePodatPanel.CommitDaneIdent();
            else
            {
                e.ErrorText = "Wprowadź poprawne dane podatnika";
                return;
            }
            // The set is committed before the NIP/PESEL check, because that check reads the main
            // document rather than the panel.
            Kreator.CommitZestaw();
            e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();
            // The error text is taken from the document viewer, filtered to the main document's
            // type.
            if (!e.Valid) e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg(KreatorGlobals.Docs.MainDocument.DocType);
        }

        private void PartEFPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Going back neither records the entries nor blocks navigation.
            if (e.Direction == Direction.Backward) return;
            Kreator.AddDanePodatkowe(czescEJPanel1.poz86Edit.NumerPola, czescEJPanel1.poz86Edit.Wartosc);
            Kreator.AddDanePodatkowe(czescEJPanel1.poz96Edit.NumerPola, czescEJPanel1.poz96Edit.Wartosc);
            Kreator.AddDanePodatkowe(czescEJPanel1.poz97Edit.NumerPola, czescEJPanel1.poz97Edit.Wartosc);
            Kreator.AddDanePodatkowe(czescEJPanel1.poz99Edit.NumerPola, czescEJPanel1.poz99Edit.Wartosc);
            Kreator.AddDanePodatkowe(czescEJPanel1.poz100Edit.NumerPola, czescEJPanel1.poz100Edit.Wartosc);
            // Unlike the other entries, this text is stored under the literal key "119" instead of
            // the edit's own NumerPola.
            Kreator.AddDanePodatkowe("119", czescEJPanel1.poz106Edit.Text);
            Kreator.AddDanePodatkowe(czescEJPanel1.poz107Edit.NumerPola, czescEJPanel1.poz107Edit.Wartosc);
            // Only the first checked option among the three is recorded; if none is checked, no
            // "121.x" entry is added.
            if (czescEJPanel1.opcja1Check.Checked)
                Kreator.AddDanePodatkowe("121.1", true);
            else
                if (czescEJPanel1.opcja2Check.Checked)
                Kreator.AddDanePodatkowe("121.2", true);
            else
                if (czescEJPanel1.opcja3Check.Checked)
                Kreator.AddDanePodatkowe("121.3", true);
            Kreator.CommitZestawDaneLiczbowe();
            // The step passes only when the viewer reports zero errors after the numeric commit;
            // for example, one error keeps the user on the page and shows GetErrorsMsg.
            int err = KreatorGlobals.Docs.DocsViewer.GetErrorsCount(false);
            e.Valid = err == 0;
            if (!e.Valid) e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        /// <summary>
        /// There is no direction check and no e.Valid assignment here, so the three values are
        /// recorded on Back as well as Next and this page never blocks.
        /// </summary>
        private void OdlczeniaOdPrzychodowPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe(odliczeniaPrzychodPanel1.poz62Edit.NumerPola, odliczeniaPrzychodPanel1.poz62Edit.Wartosc);
            Kreator.AddDanePodatkowe(odliczeniaPrzychodPanel1.poz63Edit.NumerPola, odliczeniaPrzychodPanel1.poz63Edit.Wartosc);
            Kreator.AddDanePodatkowe(odliczeniaPrzychodPanel1.poz64Edit.NumerPola, odliczeniaPrzychodPanel1.poz64Edit.Wartosc);
        }

        private void PartKLPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;
            Kreator.AddDanePodatkowe(czescKLPanel1.poz109Edit.NumerPola, czescKLPanel1.poz109Edit.Wartosc);
            // Every IntControl in the panel's Items contributes its own field number and value, so
            // controls added to the panel are recorded without changes here.
            foreach (IntControl ic in czescKLPanel1.Items)
                Kreator.AddDanePodatkowe(ic.NumerPola, ic.Wartosc);
            e.Valid = Kreator.IsErrors();
            if (!e.Valid) e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        /// <summary>
        /// Mirrors the panel's answer about deductions from income onto the visibility of the
        /// income-deduction page.
        /// </summary>
        private void VisiblePitODochod()
        {
            pitOOdliczeniaOdDochoduPage.Visible = pitOPytaniaPanel1.OdDochoduVisible();
        }

        /// <summary>
        /// Mirrors the panel's answer about deductions from tax onto the visibility of the
        /// tax-deduction page.
        /// </summary>
        private void VisiblePitOPodatek()
        {
            odliczeniaPodatekPitOPage.Visible = pitOPytaniaPanel1.OdPodatkuVisible();
        }

        private void PitOPytaniaPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Validity depends on page visibility, which PitOPytaniaPanel1_PitOPytaniaEvent keeps
            // in step with the ticked reliefs; with nothing ticked, both pages are hidden and the
            // step is refused.
            e.Valid = pitOOdliczeniaOdDochoduPage.Visible || odliczeniaPodatekPitOPage.Visible;
            if (!e.Valid)
                e.ErrorText = "Wybierz przynajmniej jedną ulgę";
        }

        private void PitOOdliczeniaOdDochoduPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;
            // Each PIT-O income-deduction edit is written to the PIT_O attachment under its own
            // field number; only rodzajUlgPodatnikEdit sends Text, and the rest send Wartosc.
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochod1.darowizny1PodatnikEdit.NumerPola,
                pitODochod1.darowizny1PodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochod1.darowiznyRelPodatnikEdit.NumerPola,
                pitODochod1.darowiznyRelPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochod1.darowiznyKrewPodatnikEdit.NumerPola,
                pitODochod1.darowiznyKrewPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochod1.darowiznyOdrebnePodatnikEdit.NumerPola,
                pitODochod1.darowiznyOdrebnePodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochod1.wydatkiRehabPodatnikEdit.NumerPola,
                pitODochod1.wydatkiRehabPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochod1.zwrotSwiadczenPodatnikEdit.NumerPola,
                pitODochod1.zwrotSwiadczenPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochod1.wydatkiInternetPodatnikEdit.NumerPola,
                pitODochod1.wydatkiInternetPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochod1.wydatkiNoweTechPodatnikEdit.NumerPola,
                pitODochod1.wydatkiNoweTechPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochod1.wplatyIKZEPodatnikEdit.NumerPola,
                pitODochod1.wplatyIKZEPodatnikEdit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochod1.rodzajUlgPodatnikEdit.NumerPola,
                pitODochod1.rodzajUlgPodatnikEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitODochod1.inneUlgiPodatnikEdit.NumerPola,
                pitODochod1.inneUlgiPodatnikEdit.Wartosc);
            // Ends with a numeric commit but sets no e.Valid, so this page does not block forward
            // navigation.
            Kreator.CommitZestawDaneLiczbowe();
        }

        private void OdliczeniaPodatekPitOPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;
            // All values here are sent as Text, apart from the children count, which comes from
            // LiczbaDzieci, the value that the children-relief dialog fills in.
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPanel1.wyszkolenieUczniowEdit.NumerPola,
                pitOPodatekPanel1.wyszkolenieUczniowEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPanel1.ulgaUbezpSpolecznieGostPodatnikEdit.NumerPola,
                pitOPodatekPanel1.ulgaUbezpSpolecznieGostPodatnikEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPanel1.NrPolaIloscDzieci,
                pitOPodatekPanel1.LiczbaDzieci);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPanel1.ulgaDzieciPodatnikEdit.NumerPola,
                pitOPodatekPanel1.ulgaDzieciPodatnikEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPanel1.ulgaArt27gPodatnik.NumerPola,
                pitOPodatekPanel1.ulgaArt27gPodatnik.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPanel1.inneUlgiPodatekPodatnikEdit.NumerPola,
                pitOPodatekPanel1.inneUlgiPodatekPodatnikEdit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_O, pitOPodatekPanel1.inneUlgiPodatekOpisPodatnikEdit.NumerPola,
                pitOPodatekPanel1.inneUlgiPodatekOpisPodatnikEdit.Text);
            // This page commits through CommitZestaw rather than CommitZestawDaneLiczbowe, and
            // sets no e.Valid.
            Kreator.CommitZestaw();
        }

        private void ObdarowaniPage_PageInit(object sender, EventArgs e)
        {
            // Recomputes the panel's total amount whenever the wizard initializes this page.
            obdarowaniPanel1.InitLacznaKwota();
        }

        private void ObdarowaniPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;
            // The sums are checked before the per-person data, and each failure returns with its
            // own message. Data is written and committed only after both checks pass.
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
            SetObdarowaniData();
            Kreator.CommitZestaw();
        }

        /// <summary>
        /// Writes recipients into PIT-O attachments, two per attachment, as field groups D1 and D2.
        /// i is the slot within the current attachment and z is the attachment index. For example,
        /// with three recipients, the first two go to attachment 0 as D1 and D2. Then i reaches 3,
        /// a new PIT-O attachment is added, i resets to 1 and z becomes 1. The third recipient
        /// therefore goes to attachment 1 as D1.
        /// </summary>
        private void SetObdarowaniData()
        {
            int i = 1;
            int z = 0;
            for (int j = 0; j < obdarowaniPanel1.ListItem.Count; j++)
            {
                Kreator.AddAttachmentValue(DocType.PIT_O, z, $"D{i}.1", obdarowaniPanel1.ListItem[j].PelnaNazwa);
                Kreator.AddAttachmentValue(DocType.PIT_O, z, $"D{i}.2", obdarowaniPanel1.ListItem[j].Kraj);
                Kreator.AddAttachmentValue(DocType.PIT_O, z, $"D{i}.4",
                    obdarowaniPanel1.ListItem[j].KwotaPodatnik);
                Kreator.AddAttachmentValue(DocType.PIT_O, z, $"D{i}.5",
                    obdarowaniPanel1.ListItem[j].KwotaMalzonek);
                i++;
                // Field suffix .3 is not written; only .1, .2, .4 and .5 are set for each
                // recipient.
                if (i > 2)
                {
                    Kreator.AddZalacznik(DocType.PIT_O, false, KreatorGlobals.ContextApp);
                    i = 1;
                    z++;
                }
            }
        }

        private void PitDOdlDochodPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;
            // Writes the PIT-D income values under each edit's NumerPola. pitDpoz17 sends Text,
            // and the others send Wartosc.
            Kreator.AddAttachmentValue(DocType.PIT_D, pitDOdliczeniaDochodPanel1.pitDpole10Edit.NumerPola,
                pitDOdliczeniaDochodPanel1.pitDpole10Edit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_D, pitDOdliczeniaDochodPanel1.pitDpoz17.NumerPola,
                pitDOdliczeniaDochodPanel1.pitDpoz17.Text);
            Kreator.AddAttachmentValue(DocType.PIT_D, pitDOdliczeniaDochodPanel1.pitDpoz18.NumerPola,
                pitDOdliczeniaDochodPanel1.pitDpoz18.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_D, pitDOdliczeniaDochodPanel1.pitDpoz19Edit.NumerPola,
                pitDOdliczeniaDochodPanel1.pitDpoz19Edit.Wartosc);
            // The numeric commit must come before the IsErrors call so that the check sees the
            // values just added.
            Kreator.CommitZestawDaneLiczbowe();
            e.Valid = Kreator.IsErrors();
            if (!e.Valid) e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        private void PitDOdlPodatekPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;
            // The two PIT-D tax-deduction values go to the PIT_D attachment before the numeric
            // commit and the error check.
            Kreator.AddAttachmentValue(DocType.PIT_D, pitDOdliczeniaPodatekPanel1.pitDpoz27Edit.NumerPola,
                pitDOdliczeniaPodatekPanel1.pitDpoz27Edit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_D, pitDOdliczeniaPodatekPanel1.pitDpoz28Edit.NumerPola,
                pitDOdliczeniaPodatekPanel1.pitDpoz28Edit.Wartosc);
            Kreator.CommitZestawDaneLiczbowe();
            e.Valid = Kreator.IsErrors();
            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        private void Pit2kPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;
            // As on part E-J, only the first checked of the four options is recorded, and no "9.x"
            // entry is added if none is checked.
            if (pit2KPanel1.opcja1Check.Checked)
                Kreator.AddAttachmentValue(DocType.PIT_2K, "9.1", true);
            else if (pit2KPanel1.opcja2Check.Checked)
                Kreator.AddAttachmentValue(DocType.PIT_2K, "9.2", true);
            else if (pit2KPanel1.opcja3Check.Checked)
                Kreator.AddAttachmentValue(DocType.PIT_2K, "9.3", true);
            else if (pit2KPanel1.opcja4Check.Checked)
                Kreator.AddAttachmentValue(DocType.PIT_2K, "9.4", true);
            // Fields 10 to 15 use literal keys rather than the edits' NumerPola; 12, 13 and 14 are
            // sent as Text.
            Kreator.AddAttachmentValue(DocType.PIT_2K, "10", pit2KPanel1.pit2Kpoz10Edit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "11", pit2KPanel1.pit2Kpoz11Edit.Wartosc);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "12", pit2KPanel1.pit2Kpoz12Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "13", pit2KPanel1.pit2Kpoz13Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "14", pit2KPanel1.pit2Kpoz14Edit.Text);
            Kreator.AddAttachmentValue(DocType.PIT_2K, "15", pit2KPanel1.pit2Kpoz15Edit.Wartosc);
            Kreator.CommitZestawDaneLiczbowe();
            e.Valid = Kreator.IsErrors();
            if (!e.Valid)
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg();
        }

        private void OppPage_PageInit(object sender, EventArgs e)
        {
            // Hands the panel its Kreator reference each time the page initializes.
            daneOppPanel1.SetKreator();
        }

        private void OppPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) return;
            // Any status other than exactly "OK" is treated as failure and shown verbatim as the
            // error text, so the opp data is applied only after a successful save.
            string status = Kreator.SaveZestaw();
            if (status != "OK")
            {
                e.Valid = false;
                e.ErrorText = status;
                return;
            }

            e.Valid = true;
            daneOppPanel1.SetOppData();
        }

        private void FinishPage_PageInit(object sender, EventArgs e)
        {
            // Validation runs before SetDocs, so the summary panel lists documents with their
            // current validation state.
            KreatorGlobals.Docs.MainDocument.Validate(null, true);
            podsumowaniePanel1.SetDocs();
        }

        /// <summary>
        /// Runs in both directions; ValidateData reports the message through the ref string, and
        /// CommitData runs only when it returns true.
        /// </summary>
        private void Pit28bPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            string error = string.Empty;
            e.Valid = pit28BPanel1.ValidateData(ref error);
            if (!e.Valid)
            {
                e.ErrorText = error;
                return;
            }

            pit28BPanel1.CommitData();
        }

        /// <summary>
        /// Moves keyboard focus to the panel of the page just entered; each branch returns so that
        /// only one panel is handled.
        /// </summary>
        private void MainWizard_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Page == odlczeniaOdPrzychodowPage)
            {
                odliczeniaPrzychodPanel1.Focus();
                return;
            }

            if (e.Page == pit28APage)
            {
                pit28AItem1.SetStartFocus();
                return;
            }

            if (e.Page == pit28bPage)
            {
                pit28BPanel1.SetStartFocus();
                return;
            }

            if (e.Page == partEFPage)
            {
                czescEJPanel1.Focus();
                return;
            }

            if (e.Page == partKLPage)
            {
                // Each time part K-L is entered, poz109Edit is refilled from field "118" of the
                // main document, replacing whatever the edit held before.
                czescKLPanel1.poz109Edit.Wartosc = KreatorGlobals.Docs.MainDocument["118"];
                czescKLPanel1.Focus();
                return;
            }

            if (e.Page == pitOPytaniaPage)
            {
                pitOPytaniaPanel1.Focus();
                return;
            }

            if (e.Page == pitOOdliczeniaOdDochoduPage)
            {
                pitODochod1.Focus();
                return;
            }

            if (e.Page == odliczeniaPodatekPitOPage)
            {
                pitOPodatekPanel1.Focus();
                return;
            }

            if (e.Page == pitDOdlDochodPage)
            {
                pitDOdliczeniaDochodPanel1.Focus();
                return;
            }

            if (e.Page == pitDOdlPodatekPage)
            {
                pitDOdliczeniaPodatekPanel1.Focus();
                return;
            }

            if (e.Page == pit2kPage)
            {
                pit2KPanel1.Focus();
                return;
            }

            if (e.Page == oppPage)
            {
                daneOppPanel1.Focus();
                return;
            }

            if (e.Page == finishPage)
                podsumowaniePanel1.Focus();
        }

        private void Pit28APage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // The PIT-28A data is committed only when moving forward.
            if (e.Direction == Direction.Backward) return;
            pit28AItem1.CommitDane();
        }

        private void PitOPytaniaPanel1_PitOPytaniaEvent(object sender, PitOOdliczeniaEvent e)
        {
            // Enables the edits tied to the toggled relief, then recomputes the visibility of the
            // income or tax deduction page from the question panel. Relief values outside the
            // listed cases return without touching any page.
            switch (e.Ulga)
            {
                case Ulga.Darowizna:
                    // A donation relief also shows or hides the recipients page, so
                    // SetObdarowaniData only runs when donations are ticked.
                    obdarowaniPage.Visible = e.ItemChecked;
                    pitODochod1.darowizny1PodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.darowizny1PodatnikEdit.ReadOlny = e.ItemChecked;
                    pitODochod1.darowiznyRelPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.darowiznyRelPodatnikEdit.ReadOlny = e.ItemChecked;
                    pitODochod1.darowiznyKrewPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.darowiznyKrewPodatnikEdit.ReadOlny = e.ItemChecked;
                    pitODochod1.darowiznyOdrebnePodatnikEdit.Enabled = e.ItemChecked;
                    obdarowaniPage.Visible = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.Rehabilitacja:
                    pitODochod1.wydatkiRehabPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.wydatkiRehabPodatnikEdit.ReadOlny = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.Internet:
                    pitODochod1.wydatkiInternetPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.NienalezniePobraneSwiadczenia:
                    pitODochod1.zwrotSwiadczenPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.NoweTechnologie:
                    pitODochod1.wydatkiNoweTechPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.IKZE:
                    pitODochod1.wplatyIKZEPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.InneDochod:
                    pitODochod1.inneUlgiPodatnikEdit.Enabled = e.ItemChecked;
                    pitODochod1.rodzajUlgPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitODochod();
                    break;
                case Ulga.WyszkolenieUczniow:
                    pitOPodatekPanel1.wyszkolenieUczniowEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.SkladkiSpoleczne:
                    pitOPodatekPanel1.ulgaUbezpSpolecznieGostPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.Prorodzinna:
                    pitOPodatekPanel1.ulgaDzieciPodatnikBtn.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.Art27gUstawy:
                    pitOPodatekPanel1.ulgaArt27gPodatnik.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                case Ulga.InnePodatek:
                    pitOPodatekPanel1.inneUlgiPodatekPodatnikEdit.Enabled = e.ItemChecked;
                    pitOPodatekPanel1.inneUlgiPodatekOpisPodatnikEdit.Enabled = e.ItemChecked;
                    VisiblePitOPodatek();
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Computes the children relief through a dialog. The dialog is built on the first PIT-O
        /// document, so the handler does nothing when there are no PIT-O documents.
        /// </summary>
        private void PitOPodatekPanel1_PoliczUlgeDzieciEvent(object sender, EventArgs e)
        {
            PitOPodatekPanel pp = (PitOPodatekPanel)sender;
            if (pp == null) return;
            System.Collections.Generic.List<Pity.Base.Documents.Document> docs = KreatorGlobals.Docs.GetDocuments(DocType.PIT_O);
            if (docs.Count <= 0) return;
            Pity.Base.Dialogs.PitODzieci pzDialog = new Pity.Base.Dialogs.PitODzieci(docs[0], KreatorGlobals.Docs);
            Pity.Base.Documents.Document main = KreatorGlobals.Docs.MainDocument;
            // The dialog opens only when the sum of main-document fields 115, 99, 100, 116 and 117
            // is above zero. For example, all five at 0 give 0, so the user gets the message and
            // the dialog is not shown.
            if (main.ToDecimal("115") + main.ToDecimal("99") + main.ToDecimal("100") + 
                main.ToDecimal("116") + main.ToDecimal("117") <= 0)
            {
                Pity.Base.CommonDialogs.MessageBoxInfo("Kwota podatku jest równa 0.\nBrak możliwości obliczenia ulgi na dzieci");
                return;
            }
            // The dialog's income input is the sum of fields 103 and 104 of the main document.
            pzDialog.Dochod = Convert.ToDecimal(main.GetField("103").Value)
                              + Convert.ToDecimal(main.GetField("104").Value);
            pzDialog.SetData();
            // Cancelling or closing the dialog without OK leaves both the children count and the
            // relief amount unchanged.
            if (pzDialog.ShowDialog() != DialogResult.OK) return;
            // The count goes to the panel that raised the event and the amount to
            // pitOPodatekPanel1. These are the same object, because only that panel is wired to
            // this handler.
            pp.LiczbaDzieci = pzDialog.LiczbaDzieci;
            pitOPodatekPanel1.ulgaDzieciPodatnikEdit.Wartosc = pzDialog.UlgaPodatnikCalosc;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal; the base class then
            // disposes its own resources.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.podatnikDaneIdentPage = new DevExpress.XtraWizard.WizardPage();
            this.daneIdentyfikacyjnePodatPanel = new Pity.Kreator.Components.DaneIdentyfikacyjnePanel();
            this.odlczeniaOdPrzychodowPage = new DevExpress.XtraWizard.WizardPage();
            this.odliczeniaPrzychodPanel1 = new Pity.Kreator.Components.PIT28.OdliczeniaPrzychodPanel();
            this.partEFPage = new DevExpress.XtraWizard.WizardPage();
            this.czescEJPanel1 = new Pity.Kreator.Components.PIT28.CzescEJPanel();
            this.partKLPage = new DevExpress.XtraWizard.WizardPage();
            this.czescKLPanel1 = new Pity.Kreator.Components.PIT28.CzescKLPanel();
            this.pit28APage = new DevExpress.XtraWizard.WizardPage();
            this.pit28AItem1 = new Pity.Kreator.Components.Pit28AItem();
            this.pit28bPage = new DevExpress.XtraWizard.WizardPage();
            this.pit28BPanel1 = new Pity.Kreator.Components.Pit28BPanel();
            this.pitOPytaniaPage = new DevExpress.XtraWizard.WizardPage();
            this.pitOPytaniaPanel1 = new Pity.Kreator.Components.PitOPytaniaPanel();
            this.pitOOdliczeniaOdDochoduPage = new DevExpress.XtraWizard.WizardPage();
            this.pitODochod1 = new Pity.Kreator.Components.PitODochod();
            this.odliczeniaPodatekPitOPage = new DevExpress.XtraWizard.WizardPage();
            this.pitOPodatekPanel1 = new Pity.Kreator.Components.PitOPodatekPanel();
            this.obdarowaniPage = new DevExpress.XtraWizard.WizardPage();
            this.obdarowaniPanel1 = new Pity.Kreator.Components.ObdarowaniPanel();
            this.pitDOdlDochodPage = new DevExpress.XtraWizard.WizardPage();
            this.pitDOdliczeniaDochodPanel1 = new Pity.Kreator.Components.PitDOdliczeniaDochodPanel();
            this.pitDOdlPodatekPage = new DevExpress.XtraWizard.WizardPage();
            this.pitDOdliczeniaPodatekPanel1 = new Pity.Kreator.Components.PitDOdliczeniaPodatekPanel();
            this.pit2kPage = new DevExpress.XtraWizard.WizardPage();
            this.pit2KPanel1 = new Pity.Kreator.Components.Pit2KPanel();
            this.oppPage = new DevExpress.XtraWizard.WizardPage();
            this.daneOppPanel1 = new Pity.Kreator.Components.DaneOppPanel();
            this.finishPage = new DevExpress.XtraWizard.WizardPage();
            this.podsumowaniePanel1 = new Pity.Kreator.Components.PodsumowaniePanel();
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).BeginInit();
            this.mainWizard.SuspendLayout();
            this.podatnikDaneIdentPage.SuspendLayout();
            this.odlczeniaOdPrzychodowPage.SuspendLayout();
            this.partEFPage.SuspendLayout();
            this.partKLPage.SuspendLayout();
            this.pit28APage.SuspendLayout();
            this.pit28bPage.SuspendLayout();
            this.pitOPytaniaPage.SuspendLayout();
            this.pitOOdliczeniaOdDochoduPage.SuspendLayout();
            this.odliczeniaPodatekPitOPage.SuspendLayout();
            this.obdarowaniPage.SuspendLayout();
            this.pitDOdlDochodPage.SuspendLayout();
            this.pitDOdlPodatekPage.SuspendLayout();
            this.pit2kPage.SuspendLayout();
            this.oppPage.SuspendLayout();
            this.finishPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainWizard
            // 
            this.mainWizard.Appearance.PageTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(84)))), ((int)(((byte)(131)))));
            this.mainWizard.Appearance.PageTitle.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainWizard.Appearance.PageTitle.ForeColor = System.Drawing.Color.White;
            this.mainWizard.Appearance.PageTitle.Options.UseBackColor = true;
            this.mainWizard.Appearance.PageTitle.Options.UseFont = true;
            this.mainWizard.Appearance.PageTitle.Options.UseForeColor = true;
            this.mainWizard.Appearance.PageTitle.Options.UseTextOptions = true;
            this.mainWizard.Appearance.PageTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mainWizard.Controls.Add(this.podatnikDaneIdentPage);
            this.mainWizard.Controls.Add(this.odlczeniaOdPrzychodowPage);
            this.mainWizard.Controls.Add(this.partEFPage);
            this.mainWizard.Controls.Add(this.partKLPage);
            this.mainWizard.Controls.Add(this.pit28APage);
            this.mainWizard.Controls.Add(this.pit28bPage);
            this.mainWizard.Controls.Add(this.pitOPytaniaPage);
            this.mainWizard.Controls.Add(this.pitOOdliczeniaOdDochoduPage);
            this.mainWizard.Controls.Add(this.odliczeniaPodatekPitOPage);
            this.mainWizard.Controls.Add(this.obdarowaniPage);
            this.mainWizard.Controls.Add(this.pitDOdlDochodPage);
            this.mainWizard.Controls.Add(this.pitDOdlPodatekPage);
            this.mainWizard.Controls.Add(this.pit2kPage);
            this.mainWizard.Controls.Add(this.oppPage);
            this.mainWizard.Controls.Add(this.finishPage);
            this.mainWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.podatnikDaneIdentPage,
            this.pit28APage,
            this.pit28bPage,
            this.odlczeniaOdPrzychodowPage,
            this.partEFPage,
            this.partKLPage,
            this.pitOPytaniaPage,
            this.pitOOdliczeniaOdDochoduPage,
            this.odliczeniaPodatekPitOPage,
            this.obdarowaniPage,
            this.pitDOdlDochodPage,
            this.pitDOdlPodatekPage,
            this.pit2kPage,
            this.oppPage,
            this.finishPage});
            this.mainWizard.Size = new System.Drawing.Size(930, 693);
            this.mainWizard.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.MainWizard_SelectedPageChanged);
            // 
            // podatnikDaneIdentPage
            // 
            this.podatnikDaneIdentPage.Controls.Add(this.daneIdentyfikacyjnePodatPanel);
            this.podatnikDaneIdentPage.DescriptionText = "";
            this.podatnikDaneIdentPage.Name = "podatnikDaneIdentPage";
            this.podatnikDaneIdentPage.Size = new System.Drawing.Size(898, 548);
            this.podatnikDaneIdentPage.Tag = "|dane identyfikacyjne";
            this.podatnikDaneIdentPage.Text = "Dane identyfikacyjne";
            this.podatnikDaneIdentPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PodatnikDaneIdentPage_PageValidating);
            // 
            // daneIdentyfikacyjnePodatPanel
            // 
            this.daneIdentyfikacyjnePodatPanel.IsNip = true;
            this.daneIdentyfikacyjnePodatPanel.Location = new System.Drawing.Point(3, 3);
            this.daneIdentyfikacyjnePodatPanel.Malzonek = false;
            this.daneIdentyfikacyjnePodatPanel.Name = "daneIdentyfikacyjnePodatPanel";
            this.daneIdentyfikacyjnePodatPanel.NazwaPodatnika = "Dane identyfikacyjne podatnika";
            this.daneIdentyfikacyjnePodatPanel.NipReq = false;
            this.daneIdentyfikacyjnePodatPanel.Size = new System.Drawing.Size(412, 544);
            this.daneIdentyfikacyjnePodatPanel.TabIndex = 0;
            // 
            // odlczeniaOdPrzychodowPage
            // 
            this.odlczeniaOdPrzychodowPage.Controls.Add(this.odliczeniaPrzychodPanel1);
            this.odlczeniaOdPrzychodowPage.DescriptionText = "";
            this.odlczeniaOdPrzychodowPage.Name = "odlczeniaOdPrzychodowPage";
            this.odlczeniaOdPrzychodowPage.Size = new System.Drawing.Size(898, 548);
            this.odlczeniaOdPrzychodowPage.Tag = "PIT-28|odliczenia od przychodów";
            this.odlczeniaOdPrzychodowPage.Text = "Odliczenia od przychodów";
            this.odlczeniaOdPrzychodowPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.OdlczeniaOdPrzychodowPage_PageValidating);
            // 
            // odliczeniaPrzychodPanel1
            // 
            this.odliczeniaPrzychodPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.odliczeniaPrzychodPanel1.Location = new System.Drawing.Point(0, 0);
            this.odliczeniaPrzychodPanel1.Name = "odliczeniaPrzychodPanel1";
            this.odliczeniaPrzychodPanel1.Size = new System.Drawing.Size(898, 164);
            this.odliczeniaPrzychodPanel1.TabIndex = 0;
            this.odliczeniaPrzychodPanel1.TypDokumentu = Pit.Types.DocType.Other;
            // 
            // partEFPage
            // 
            this.partEFPage.Controls.Add(this.czescEJPanel1);
            this.partEFPage.DescriptionText = "";
            this.partEFPage.Name = "partEFPage";
            this.partEFPage.Size = new System.Drawing.Size(898, 548);
            this.partEFPage.Tag = "|część E - J";
            this.partEFPage.Text = "Część E - J";
            this.partEFPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PartEFPage_PageValidating);
            // 
            // czescEJPanel1
            // 
            this.czescEJPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.czescEJPanel1.Location = new System.Drawing.Point(0, 0);
            this.czescEJPanel1.Name = "czescEJPanel1";
            this.czescEJPanel1.Size = new System.Drawing.Size(898, 548);
            this.czescEJPanel1.TabIndex = 0;
            this.czescEJPanel1.TypDokumentu = Pit.Types.DocType.Other;
            // 
            // partKLPage
            // 
            this.partKLPage.Controls.Add(this.czescKLPanel1);
            this.partKLPage.DescriptionText = "";
            this.partKLPage.Name = "partKLPage";
            this.partKLPage.Size = new System.Drawing.Size(898, 548);
            this.partKLPage.Tag = "|część K - L";
            this.partKLPage.Text = "Część K - L";
            this.partKLPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PartKLPage_PageValidating);
            // 
            // czescKLPanel1
            // 
            this.czescKLPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.czescKLPanel1.Location = new System.Drawing.Point(0, 0);
            this.czescKLPanel1.Name = "czescKLPanel1";
            this.czescKLPanel1.Size = new System.Drawing.Size(898, 548);
            this.czescKLPanel1.TabIndex = 0;
            this.czescKLPanel1.TypDokumentu = Pit.Types.DocType.Other;
            // 
            // pit28APage
            // 
            this.pit28APage.Controls.Add(this.pit28AItem1);
            this.pit28APage.DescriptionText = "";
            this.pit28APage.Name = "pit28APage";
            this.pit28APage.Size = new System.Drawing.Size(898, 548);
            this.pit28APage.Tag = "Kwoty przychodów";
            this.pit28APage.Text = "Kwoty przychodów";
            this.pit28APage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.Pit28APage_PageValidating);
            // 
            // pit28AItem1
            // 
            this.pit28AItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pit28AItem1.Location = new System.Drawing.Point(0, 0);
            this.pit28AItem1.MinimumSize = new System.Drawing.Size(0, 390);
            this.pit28AItem1.Name = "pit28AItem1";
            this.pit28AItem1.NumerZalacznika = 0;
            this.pit28AItem1.Size = new System.Drawing.Size(898, 548);
            this.pit28AItem1.TabIndex = 0;
            // 
            // pit28bPage
            // 
            this.pit28bPage.Controls.Add(this.pit28BPanel1);
            this.pit28bPage.DescriptionText = "";
            this.pit28bPage.Name = "pit28bPage";
            this.pit28bPage.Size = new System.Drawing.Size(898, 548);
            this.pit28bPage.Tag = "PIT-28B|dane";
            this.pit28bPage.Text = "PIT-28B";
            this.pit28bPage.Visible = false;
            this.pit28bPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.Pit28bPage_PageValidating);
            // 
            // pit28BPanel1
            // 
            this.pit28BPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pit28BPanel1.Location = new System.Drawing.Point(0, 0);
            this.pit28BPanel1.Name = "pit28BPanel1";
            this.pit28BPanel1.Size = new System.Drawing.Size(898, 390);
            this.pit28BPanel1.TabIndex = 0;
            // 
            // pitOPytaniaPage
            // 
            this.pitOPytaniaPage.Controls.Add(this.pitOPytaniaPanel1);
            this.pitOPytaniaPage.DescriptionText = "";
            this.pitOPytaniaPage.Name = "pitOPytaniaPage";
            this.pitOPytaniaPage.Size = new System.Drawing.Size(898, 548);
            this.pitOPytaniaPage.Tag = "PIT-O|wybór odliczeń";
            this.pitOPytaniaPage.Text = "Załącznik PIT-O";
            this.pitOPytaniaPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitOPytaniaPage_PageValidating);
            // 
            // pitOPytaniaPanel1
            // 
            this.pitOPytaniaPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitOPytaniaPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitOPytaniaPanel1.Name = "pitOPytaniaPanel1";
            this.pitOPytaniaPanel1.Size = new System.Drawing.Size(898, 548);
            this.pitOPytaniaPanel1.TabIndex = 7;
            this.pitOPytaniaPanel1.TypDokumentu = Pit.Types.DocType.Other;
            this.pitOPytaniaPanel1.PitOPytaniaEvent += new Pity.Kreator.Components.PitOPytaniaPanel.PitOPytaniaEventHandler(this.PitOPytaniaPanel1_PitOPytaniaEvent);
            // 
            // pitOOdliczeniaOdDochoduPage
            // 
            this.pitOOdliczeniaOdDochoduPage.Controls.Add(this.pitODochod1);
            this.pitOOdliczeniaOdDochoduPage.DescriptionText = "";
            this.pitOOdliczeniaOdDochoduPage.Name = "pitOOdliczeniaOdDochoduPage";
            this.pitOOdliczeniaOdDochoduPage.Size = new System.Drawing.Size(898, 548);
            this.pitOOdliczeniaOdDochoduPage.Tag = "|odliczenia od dochodu";
            this.pitOOdliczeniaOdDochoduPage.Text = "PIT-O: Odliczenia od dochodu";
            this.pitOOdliczeniaOdDochoduPage.Visible = false;
            this.pitOOdliczeniaOdDochoduPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitOOdliczeniaOdDochoduPage_PageValidating);
            // 
            // pitODochod1
            // 
            this.pitODochod1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pitODochod1.Location = new System.Drawing.Point(0, 0);
            this.pitODochod1.Name = "pitODochod1";
            this.pitODochod1.Size = new System.Drawing.Size(523, 548);
            this.pitODochod1.TabIndex = 0;
            this.pitODochod1.Title = "Odliczenia od dochodu podatnika";
            // 
            // odliczeniaPodatekPitOPage
            // 
            this.odliczeniaPodatekPitOPage.Controls.Add(this.pitOPodatekPanel1);
            this.odliczeniaPodatekPitOPage.DescriptionText = "";
            this.odliczeniaPodatekPitOPage.Name = "odliczeniaPodatekPitOPage";
            this.odliczeniaPodatekPitOPage.Size = new System.Drawing.Size(898, 548);
            this.odliczeniaPodatekPitOPage.Tag = "|odliczenia od podatku";
            this.odliczeniaPodatekPitOPage.Text = "PIT-O: Odliczenia od podatku";
            this.odliczeniaPodatekPitOPage.Visible = false;
            this.odliczeniaPodatekPitOPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.OdliczeniaPodatekPitOPage_PageValidating);
            // 
            // pitOPodatekPanel1
            // 
            this.pitOPodatekPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pitOPodatekPanel1.LiczbaDzieci = 0;
            this.pitOPodatekPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitOPodatekPanel1.Name = "pitOPodatekPanel1";
            this.pitOPodatekPanel1.Size = new System.Drawing.Size(514, 548);
            this.pitOPodatekPanel1.TabIndex = 0;
            this.pitOPodatekPanel1.Title = "Odliczenia od podatku podatnika";
            this.pitOPodatekPanel1.TypDokumentu = Pit.Types.DocType.Other;
            this.pitOPodatekPanel1.PoliczUlgeDzieciEvent += new Pity.Kreator.Components.PitOPodatekPanel.PoliczUlgeDzieciHandler(this.PitOPodatekPanel1_PoliczUlgeDzieciEvent);
            // 
            // obdarowaniPage
            // 
            this.obdarowaniPage.Controls.Add(this.obdarowaniPanel1);
            this.obdarowaniPage.DescriptionText = "";
            this.obdarowaniPage.Name = "obdarowaniPage";
            this.obdarowaniPage.Size = new System.Drawing.Size(898, 548);
            this.obdarowaniPage.Tag = "|dane obdarowanych";
            this.obdarowaniPage.Text = "Dane obdarowanych";
            this.obdarowaniPage.Visible = false;
            this.obdarowaniPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.ObdarowaniPage_PageValidating);
            this.obdarowaniPage.PageInit += new System.EventHandler(this.ObdarowaniPage_PageInit);
            // 
            // obdarowaniPanel1
            // 
            this.obdarowaniPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdarowaniPanel1.Location = new System.Drawing.Point(0, 0);
            this.obdarowaniPanel1.Malzonek = false;
            this.obdarowaniPanel1.Name = "obdarowaniPanel1";
            this.obdarowaniPanel1.Size = new System.Drawing.Size(898, 548);
            this.obdarowaniPanel1.TabIndex = 2;
            // 
            // pitDOdlDochodPage
            // 
            this.pitDOdlDochodPage.Controls.Add(this.pitDOdliczeniaDochodPanel1);
            this.pitDOdlDochodPage.DescriptionText = "";
            this.pitDOdlDochodPage.Name = "pitDOdlDochodPage";
            this.pitDOdlDochodPage.Size = new System.Drawing.Size(898, 548);
            this.pitDOdlDochodPage.Tag = "PIT-D|odliczenia od dochodu / przychodu";
            this.pitDOdlDochodPage.Text = "PIT-D: Odliczenia od dochodu/przychodu";
            this.pitDOdlDochodPage.Visible = false;
            this.pitDOdlDochodPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitDOdlDochodPage_PageValidating);
            // 
            // pitDOdliczeniaDochodPanel1
            // 
            this.pitDOdliczeniaDochodPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitDOdliczeniaDochodPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitDOdliczeniaDochodPanel1.Name = "pitDOdliczeniaDochodPanel1";
            this.pitDOdliczeniaDochodPanel1.Size = new System.Drawing.Size(898, 548);
            this.pitDOdliczeniaDochodPanel1.TabIndex = 0;
            this.pitDOdliczeniaDochodPanel1.TypDokumentu = Pit.Types.DocType.Other;
            // 
            // pitDOdlPodatekPage
            // 
            this.pitDOdlPodatekPage.Controls.Add(this.pitDOdliczeniaPodatekPanel1);
            this.pitDOdlPodatekPage.DescriptionText = "";
            this.pitDOdlPodatekPage.Name = "pitDOdlPodatekPage";
            this.pitDOdlPodatekPage.Size = new System.Drawing.Size(898, 548);
            this.pitDOdlPodatekPage.Tag = "|odliczenia od podatku";
            this.pitDOdlPodatekPage.Text = "PIT-D: Odliczenia od podatku";
            this.pitDOdlPodatekPage.Visible = false;
            this.pitDOdlPodatekPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.PitDOdlPodatekPage_PageValidating);
            // 
            // pitDOdliczeniaPodatekPanel1
            // 
            this.pitDOdliczeniaPodatekPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitDOdliczeniaPodatekPanel1.Location = new System.Drawing.Point(0, 0);
            this.pitDOdliczeniaPodatekPanel1.Name = "pitDOdliczeniaPodatekPanel1";
            this.pitDOdliczeniaPodatekPanel1.Size = new System.Drawing.Size(898, 548);
            this.pitDOdliczeniaPodatekPanel1.TabIndex = 0;
            this.pitDOdliczeniaPodatekPanel1.TypDokumentu = Pit.Types.DocType.Other;
            // 
            // pit2kPage
            // 
            this.pit2kPage.Controls.Add(this.pit2KPanel1);
            this.pit2kPage.DescriptionText = "";
            this.pit2kPage.Name = "pit2kPage";
            this.pit2kPage.Size = new System.Drawing.Size(898, 548);
            this.pit2kPage.Tag = "PIT-2K|dane inwestycji";
            this.pit2kPage.Text = "PIT-2K: Dane inwestycji";
            this.pit2kPage.Visible = false;
            this.pit2kPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.Pit2kPage_PageValidating);
            // 
            // pit2KPanel1
            // 
            this.pit2KPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pit2KPanel1.Location = new System.Drawing.Point(0, 0);
            this.pit2KPanel1.Name = "pit2KPanel1";
            this.pit2KPanel1.Size = new System.Drawing.Size(898, 548);
            this.pit2KPanel1.TabIndex = 0;
            this.pit2KPanel1.TypDokumentu = Pit.Types.DocType.Other;
            // 
            // oppPage
            // 
            this.oppPage.Controls.Add(this.daneOppPanel1);
            this.oppPage.DescriptionText = "Wniosek o przekazanie 1% podatku należnego na rzecz organizacji pożytku publiczne" +
                "go";
            this.oppPage.Name = "oppPage";
            this.oppPage.Size = new System.Drawing.Size(898, 548);
            this.oppPage.Tag = "Podsumowanie|przkazanie 1% dla opp";
            this.oppPage.Text = "Podsumowanie: Przekazanie 1%";
            this.oppPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.OppPage_PageValidating);
            this.oppPage.PageInit += new System.EventHandler(this.OppPage_PageInit);
            // 
            // daneOppPanel1
            // 
            this.daneOppPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daneOppPanel1.Location = new System.Drawing.Point(0, 0);
            this.daneOppPanel1.Name = "daneOppPanel1";
            this.daneOppPanel1.Size = new System.Drawing.Size(898, 548);
            this.daneOppPanel1.TabIndex = 3;
            // 
            // finishPage
            // 
            this.finishPage.Controls.Add(this.podsumowaniePanel1);
            this.finishPage.DescriptionText = "";
            this.finishPage.Name = "finishPage";
            this.finishPage.Size = new System.Drawing.Size(898, 548);
            this.finishPage.Tag = "|podsumowanie";
            this.finishPage.Text = "Podsumowanie";
            this.finishPage.PageInit += new System.EventHandler(this.FinishPage_PageInit);
            // 
            // podsumowaniePanel1
            // 
            this.podsumowaniePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.podsumowaniePanel1.Location = new System.Drawing.Point(0, 0);
            this.podsumowaniePanel1.Name = "podsumowaniePanel1";
            this.podsumowaniePanel1.Size = new System.Drawing.Size(898, 548);
            this.podsumowaniePanel1.TabIndex = 5;
            // 
            // KreatorPit28
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KreatorPit28";
            this.Size = new System.Drawing.Size(1175, 693);
            ((System.ComponentModel.ISupportInitialize)(this.mainWizard)).EndInit();
            this.mainWizard.ResumeLayout(false);
            this.podatnikDaneIdentPage.ResumeLayout(false);
            this.odlczeniaOdPrzychodowPage.ResumeLayout(false);
            this.partEFPage.ResumeLayout(false);
            this.partKLPage.ResumeLayout(false);
            this.pit28APage.ResumeLayout(false);
            this.pit28bPage.ResumeLayout(false);
            this.pitOPytaniaPage.ResumeLayout(false);
            this.pitOOdliczeniaOdDochoduPage.ResumeLayout(false);
            this.odliczeniaPodatekPitOPage.ResumeLayout(false);
            this.obdarowaniPage.ResumeLayout(false);
            this.pitDOdlDochodPage.ResumeLayout(false);
            this.pitDOdlPodatekPage.ResumeLayout(false);
            this.pit2kPage.ResumeLayout(false);
            this.oppPage.ResumeLayout(false);
            this.finishPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
