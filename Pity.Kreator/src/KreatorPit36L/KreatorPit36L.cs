/*
 * A wizard for entering PIT-36L data, built on KreatorComponent. InitKreator prepares the panels.
 * Then, as the user moves forward, each page's PageValidating handler copies that page's inputs
 * into the shared Kreator, keyed by field number. The identification page commits with
 * CommitZestaw and the business page with CommitZestawDaneLiczbowe. The page before the summary
 * saves the whole set through SaveZestaw, and only after that does the finish page validate the
 * main document and fill the summary. Two change handlers copy the PIT-B revenue and costs into
 * the advances panel, so the values later stored as fields 20 and 21 follow the business entries.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using PitScan.Business;
using Pit.Types;

namespace Pity.Kreator.KreatorPit36L {
    using Base;
    using Base.Interfaces;
    using Components;
    using Components.PIT36;
    using Components.PIT36L;
    using Inputs;

    /// <summary>
    /// Kreator wprowadzania danych PIT-36L
    /// </summary>
    public partial class KreatorPit36L : KreatorComponent {
        /// <summary>
        /// InitializeComponent only builds the pages and panels. Anything that needs the Kreator is
        /// wired later, in InitKreator or in a page's PageInit.
        /// </summary>
        public KreatorPit36L( IFormZestaw form_Zestaw ) : base( form_Zestaw ) {

            InitializeComponent();
        }

        public override void InitKreator( ContextApp context ) {
            // The base call has to run first, because the following lines read Kreator and
            // KreatorClass.
            base.InitKreator( context );

            daneIdentyfikacyjnePodatPanel.SetKreator( Kreator );
            daneIdentyfikacyjnePodatPanel.Malzonek = false;

            VisibleZalaczniki();

            zaliczkiPit36Panel1.SetPit36LItems();
        }

        /// <summary>
        /// The foreign-income page is shown only when the attachment set holds a PIT-ZG, and its
        /// country lists are loaded only in that case. The designer already sets the page hidden,
        /// so with no such attachment it stays hidden.
        /// </summary>
        private void VisibleZalaczniki() {

            bool vis = KreatorClass.Attachment.ContainsKey( DocType.PitZg );
            pitZgPage.Visible = vis;
            if( vis )
                pitZgPanel1.SetDocs( KreatorClass.KrajePitZg, KreatorClass.KrajeZgMalzonek );
        }

        private void PodatnikDaneIdentPage_PageValidating( object sender,
            DevExpress.XtraWizard.WizardPageValidatingEventArgs e ) {

            // If the panel's own check fails, the handler returns before anything is committed.
            // Because e.Valid is overwritten below, the NIP/PESEL check across the main document
            // decides the final result once the panel data is valid.
            e.Valid = daneIdentyfikacyjnePodatPanel.DaneValidate();
            if( e.Valid ) {
                daneIdentyfikacyjnePodatPanel.CommitDaneIdent();
            } else {
                e.ErrorText = "Wprowadź poprawne dane podatnika";
                return;
            }
            Kreator.CommitZestaw();

            // sprawdzenie pesel, nip dzieci i malzonka
            e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();
            if( !e.Valid )
                e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg( KreatorGlobals.Docs.MainDocument.DocType );
        }

        private void InfoDodatkowePage_PageValidating( object sender, WizardPageValidatingEventArgs e ) {

            // On a missing year the handler returns before storing anything, so none of fields 11
            // to 19 are saved. Field 12a takes the year text as typed, even when box 12 is
            // unchecked.
            if( infoDodatkowePanel1.poz12Check.Checked && String.IsNullOrEmpty( infoDodatkowePanel1.rokPoz12Edit.Text ) ) {
                e.Valid = false;
                e.ErrorText = "Uzupełnij rok";
                return;
            }
            Kreator.AddDanePodatkowe( "11", infoDodatkowePanel1.poz11Check.Checked );
            Kreator.AddDanePodatkowe( "12", infoDodatkowePanel1.poz12Check.Checked );
            Kreator.AddDanePodatkowe( "12a", infoDodatkowePanel1.rokPoz12Edit.Text );
            Kreator.AddDanePodatkowe( "13", infoDodatkowePanel1.poz13Check.Checked );
            Kreator.AddDanePodatkowe( "14", infoDodatkowePanel1.poz14Check.Checked );
            Kreator.AddDanePodatkowe( "15", infoDodatkowePanel1.poz15Check.Checked );
            Kreator.AddDanePodatkowe( "16", infoDodatkowePanel1.poz16Check.Checked );
            Kreator.AddDanePodatkowe( "17", infoDodatkowePanel1.poz17Check.Checked );
            Kreator.AddDanePodatkowe( "18", infoDodatkowePanel1.poz18Check.Checked );
            Kreator.AddDanePodatkowe( "19", infoDodatkowePanel1.poz19Check.Checked );
        }

        private void PitBPanel1_KosztyUzyskaniaValueChange( object sender, System.EventArgs e ) {

            // Keeps the advances panel in step with PIT-B. For example, costs of 400 typed in
            // PIT-B appear here at once and are stored as field 21 when the page is left.
            zaliczkiPit36Panel1.kosztyUzyskaniaEdit.Wartosc = pitBPanel1.Koszty;
        }

        private void PitBPanel1_PrzychodValueChange( object sender, System.EventArgs e ) {

            zaliczkiPit36Panel1.przychodEdit.Wartosc = pitBPanel1.Przychod;
        }

        private void WizardPage1_PageInit( object sender, System.EventArgs e ) {

            // Gives the PIT-B panel the Kreator each time the page initialises, before the user
            // can edit it.
            pitBPanel1.SetKreator( Kreator );
        }

        private void PitBPage_PageValidating( object sender, WizardPageValidatingEventArgs e ) {
            // Going back skips both the check and the saving. Edits made here reach the Kreator
            // only when the user moves forward again.
            if( e.Direction == Direction.Backward )
                return;
            if( !pitBPanel1.ValidateData() ) {
                e.ErrorText = "Sprawdź poprawność danych";
                e.Valid = false;
                return;
            }
            // Values from the panel's own advance controls are stored first, then the three fixed
            // fields, then the PIT-B panel commits its data. Only after all of these does
            // CommitZestawDaneLiczbowe run.
            foreach( IntControl item in zaliczkiPit36Panel1.ZaliczkiControl() )
                Kreator.AddDanePodatkowe( item.NumerPola, item.Wartosc );

            Kreator.AddDanePodatkowe( "20", zaliczkiPit36Panel1.przychodEdit.Wartosc );
            Kreator.AddDanePodatkowe( "21", zaliczkiPit36Panel1.kosztyUzyskaniaEdit.Wartosc );
            Kreator.AddDanePodatkowe( "24", zaliczkiPit36Panel1.zaliczkaEdit.Wartosc );
            pitBPanel1.CommitData();

            Kreator.CommitZestawDaneLiczbowe();
        }

        private void Pit36lOdliczeniaPage_PageValidating( object sender, WizardPageValidatingEventArgs e ) {
            // This page has no direction check, so its values are stored on both forward and
            // backward moves. Each edit stores under its own NumerPola, while the losses from
            // earlier years are stored as raw text under 31.
            foreach( CurrentyControl item in odliczeniaPit36LPanel1.GetInputItems() )
                Kreator.AddDanePodatkowe( item.NumerPola, item.Wartosc );

            Kreator.AddDanePodatkowe( odliczeniaPit36LPanel1.poz23Edit.NumerPola, odliczeniaPit36LPanel1.poz23Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPit36LPanel1.poz24Edit.NumerPola, odliczeniaPit36LPanel1.poz24Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPit36LPanel1.poz25Edit.NumerPola, odliczeniaPit36LPanel1.poz25Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPit36LPanel1.poz28Edit.NumerPola, odliczeniaPit36LPanel1.poz28Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPit36LPanel1.poz29Edit.NumerPola, odliczeniaPit36LPanel1.poz29Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPit36LPanel1.poz30Edit.NumerPola, odliczeniaPit36LPanel1.poz30Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPit36LPanel1.poz31Edit.NumerPola, odliczeniaPit36LPanel1.poz31Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPit36LPanel1.poz32Edit.NumerPola, odliczeniaPit36LPanel1.poz32Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPit36LPanel1.poz33Edit.NumerPola, odliczeniaPit36LPanel1.poz33Edit.Wartosc );
            Kreator.AddDanePodatkowe( "31", odliczeniaPit36LPanel1.stratyLataUbiegleEdit.Text );
        }

        private void OdliczeniaPodatekPage_PageValidating( object sender, WizardPageValidatingEventArgs e ) {
            // This page, like the previous one, stores its values whatever the direction. The
            // generic input items go first, and then the listed edits follow, each under its own
            // field number.
            foreach( CurrentyControl item in odliczeniaPodatekPit36LPanel1.GetInputItems() )
                Kreator.AddDanePodatkowe( item.NumerPola, item.Wartosc );

            Kreator.AddDanePodatkowe( odliczeniaPodatekPit36LPanel1.poz37Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz37Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPodatekPit36LPanel1.poz38Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz38Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPodatekPit36LPanel1.poz40Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz40Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPodatekPit36LPanel1.poz41Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz41Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPodatekPit36LPanel1.poz49Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz49Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPodatekPit36LPanel1.poz50Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz50Edit.Wartosc );
            Kreator.AddDanePodatkowe( odliczeniaPodatekPit36LPanel1.poz51Edit.NumerPola, odliczeniaPodatekPit36LPanel1.poz51Edit.Wartosc );
        }

        private void OppPage_PageInit( object sender, System.EventArgs e ) {

            daneOppPanel1.SetKreator();
        }

        /// <summary>
        /// The save runs only when moving forward. Any return value other than "OK" is shown as the
        /// error text and keeps the user on this page. The OPP data is set only after a successful
        /// save.
        /// </summary>
        private void OppPage_PageValidating( object sender, WizardPageValidatingEventArgs e ) {
            // przejście do poprzedniej strony - nie sprawdzamy przekazania 1% dla OPP
            if( e.Direction == Direction.Backward )
                return;

            string err = Kreator.SaveZestaw();
            if( err != "OK" ) {
                e.Valid = false;
                e.ErrorText = err;
                return;
            }
            e.Valid = true;

            // zapis przekazania 1% dla OPP
            daneOppPanel1.SetOppData();
        }

        private void FinishPage_PageInit( object sender, System.EventArgs e ) {

            // bez błędów - błedy wykryte w poprzednich stronach
            KreatorGlobals.Docs.MainDocument.Validate( null, true );
            // The advances are typed as one sum (24), so the amount to pay or overpaid is that of
            // 58/59; the tagged 119/120 take the advances month by month from part J.
            podsumowaniePanel1.SetDocs( "58", "59" );
        }

        /// <summary>
        /// Moves keyboard focus to the main panel of the newly selected page. The identification,
        /// OPP and summary pages are not listed here, so they keep the wizard's default focus.
        /// </summary>
        private void MainWizard_SelectedPageChanged( object sender, WizardPageChangedEventArgs e ) {
            if( e.Page == infoDodatkowePage )
                infoDodatkowePanel1.Focus();
            else
            if( e.Page == pitBPage )
                pitBPanel1.Focus();
            else
            if( e.Page == pit36lOdliczeniaPage )
                odliczeniaPit36LPanel1.Focus();
            else
            if( e.Page == odliczeniaPodatekPage )
                odliczeniaPodatekPit36LPanel1.Focus();
            else
            if( e.Page == pitZgPage )
                pitZgPanel1.Focus();
        }
    }
}
