/*
 * Runs the PIT-39 wizard by pulling values from each page's panel into Kreator as the user leaves
 * that page. The identity page must pass panel validation before its data and the set are
 * committed and NIP/PESEL numbers are checked on the main document. Leaving the 1% page forward
 * saves the set. The summary page revalidates the main document before showing it. Fields 23 and
 * 25 sit on different pages, and a change to either recomputes field 26.
 */
using System;
using PitScan.Business;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Pit.Types;
using Pity.Base.Interfaces;

namespace Pity.Kreator.KreatorPit39
{
    public partial class KreatorPit39 : KreatorComponent
    {
        public KreatorPit39(IFormZestaw form_Zestaw)
            : base(form_Zestaw)
        {
            InitializeComponent();
        }

        public override void InitKreator(ContextApp context)
        {
            base.InitKreator(context);
            daneIdentyfikacyjnePodatPanel.SetKreator(Kreator);
            daneIdentyfikacyjnePodatPanel.Malzonek = false;
            VisibleZalaczniki();
        }

        /// <summary>
        /// The PIT-ZG page is shown only when the attachments contain a PIT_ZG entry, and only then
        /// does its panel receive the country lists for the taxpayer and the spouse.
        /// </summary>
        void VisibleZalaczniki()
        {
            var visible = KreatorClass.Attachment.ContainsKey(DocType.PIT_ZG);
            pitZgPage.Visible = visible;
            if (visible)
            {
                pitZgPanel1.SetDocs(KreatorClass.KrajePitZg, KreatorClass.KrajeZgMalzonek);
            }
        }

        /// <summary>
        /// Invalid panel data returns early, so nothing is committed. CommitZestaw runs before
        /// CheckNipsPesels, so the check reads data that is already committed. When the check
        /// fails, the error text comes from the docs viewer for the main document's type.
        /// </summary>
        private void PodatnikDaneIdentPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            e.Valid = daneIdentyfikacyjnePodatPanel.DaneValidate();
            if (e.Valid)
                daneIdentyfikacyjnePodatPanel.CommitDaneIdent();
            else
            {
                e.ErrorText = "Wprowadź poprawne dane podatnika";
                return;
            }
            Kreator.CommitZestaw();

            e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();
            if (!e.Valid)
            {
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg(KreatorGlobals.Docs.MainDocument.DocType);
            }
        }

        /// <summary>
        /// Fields 20–22 are stored each time this page validates, whatever the direction, and no
        /// value is rejected here.
        /// </summary>
        private void DochodStrataPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe(dochodStrataPit39Panel1.poz20Edit.NumerPola, dochodStrataPit39Panel1.poz20Edit.Wartosc);
            Kreator.AddDanePodatkowe(dochodStrataPit39Panel1.poz21Edit.NumerPola, dochodStrataPit39Panel1.poz21Edit.Wartosc);
            Kreator.AddDanePodatkowe(dochodStrataPit39Panel1.poz22Edit.NumerPola, dochodStrataPit39Panel1.poz22Edit.Wartosc);
        }

        /// <summary>
        /// Fields 25, 28, 30, 31 and 32 are stored. Field 26 is not in this list; it is derived by
        /// PoliczPodstaweOdliczeniaPodatku.
        /// </summary>
        private void OdlKwotaZaplPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            Kreator.AddDanePodatkowe(czescDEPit39Panel1.poz25Edit.NumerPola, czescDEPit39Panel1.poz25Edit.Wartosc);
            Kreator.AddDanePodatkowe(czescDEPit39Panel1.poz28Edit.NumerPola, czescDEPit39Panel1.poz28Edit.Wartosc);
            Kreator.AddDanePodatkowe(czescDEPit39Panel1.poz30Edit.NumerPola, czescDEPit39Panel1.poz30Edit.Wartosc);
            Kreator.AddDanePodatkowe(czescDEPit39Panel1.poz31Edit.NumerPola, czescDEPit39Panel1.poz31Edit.Wartosc);
            Kreator.AddDanePodatkowe(czescDEPit39Panel1.poz32Edit.NumerPola, czescDEPit39Panel1.poz32Edit.Wartosc);
        }

        private void OppPage_PageInit(object sender, EventArgs e)
        {
            daneOppPanel1.SetKreator();
        }

        /// <summary>
        /// Going back skips saving. Any SaveZestaw result other than "OK" becomes the error text
        /// and keeps the user on the page. OPP data is set only after a successful save.
        /// </summary>
        private void OppPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction.Equals(Direction.Backward))
            {
                return;
            }
            string res = Kreator.SaveZestaw();
            if (res != "OK")
            {
                e.Valid = false;
                e.ErrorText = res;
                return;
            }
            e.Valid = true;

            daneOppPanel1.SetOppData();
        }

        /// <summary>
        /// Validation runs before SetDocs, so the summary lists the current state of the main
        /// document.
        /// </summary>
        private void FinishPage_PageInit(object sender, EventArgs e)
        {
            KreatorGlobals.Docs.MainDocument.Validate(null, true);
            podsumowaniePanel1.SetDocs();
        }

        private void MainWizard_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Page == dochodStrataPage)
            {
                dochodStrataPit39Panel1.Focus();
            }
            else if (e.Page == odlKwotaZaplPage)
            {
                czescDEPit39Panel1.Focus();
            }
            else if (e.Page == pitZgPage)
            {
                pitZgPanel1.Focus();
            }
        }

        /// <summary>
        /// Example: field 23 = 1000.50 and field 25 = 200.00 give 800.50, which rounds to 801. A
        /// result of -0.50 rounds to -1.
        /// </summary>
        void PoliczPodstaweOdliczeniaPodatku()
        {
            // w poz 26 kwota poz 23 - poz 25
            decimal val = dochodStrataPit39Panel1.poz23Edit.Wartosc - czescDEPit39Panel1.poz25Edit.Wartosc;
            czescDEPit39Panel1.poz26Edit.Wartosc = Math.Round(val, MidpointRounding.AwayFromZero);
        }

        private void Poz23Edit_CurrencyValueChange(object sender, EventArgs e)
        {
            PoliczPodstaweOdliczeniaPodatku();
        }

        private void Poz25Edit_CurrencyValueChange(object sender, EventArgs e)
        {
            PoliczPodstaweOdliczeniaPodatku();
        }
    }
}
