/*
 * Drives a multi-page wizard that collects PIT-37 data for a taxpayer and, when requested, for a
 * spouse, then stores the amounts under numbered field keys. The constructor builds the controls
 * and shows or hides the spouse layout items. InitKreator, which needs a non-null Kreator, links
 * the identification panels to it and shows pages according to the attached documents and the
 * extra options. As the user leaves each page, its PageValidating handler copies panel values into
 * Kreator with AddDanePodatkowe. It then calls CommitZestawDaneLiczbowe and decides whether the
 * page may be left. The malzonek flag, set once in the constructor, controls whether spouse data
 * is read, validated and stored.
 */
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Pit.Types;
using PitScan.Business;
using DevExpress.XtraLayout.Utils;
using Pity.Kreator.Components;


namespace Pity.Kreator.KreatorPit37
{
	/// <summary>
	/// Kreator formularza PIT-37
	/// </summary>
	public partial class KreatorPit37 : KreatorComponent
	{
		/// <summary>
		/// informuje, czy wybrano pit-37 dla małżnka
		/// </summary>
		private bool malzonek;

		/// <summary>
		/// Designer-owned fields follow; InitializeComponent creates them, so none can be used
		/// before the constructor has called it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private WizardPage podatnikDaneIdentPage;
		private WizardPage pytaniaPit37CPage;
		private DaneIdentyfikacyjnePanel daneIdentyfikacyjnePodatPanel;
		/// <summary>
		/// Second identification panel; InitKreator sets its Malzonek to true and the first page's
		/// validator checks and commits it only when malzonek is set.
		/// </summary>
		private DaneIdentyfikacyjnePanel daneIdentyfikacyjneMalzonek;
		private WizardPage pit37PracaPage;
		private WizardPage pit37EmeryturyPage;
		private WizardPage pit37DzialalnosciOsobisciePage;
		private WizardPage pit37PrawaAutorPage;
		private WizardPage pit37InneZrodlaPage;
		private WizardPage odliczeniaDochodPage;
		private WizardPage odliczeniaPodatekPage;
		private WizardPage pitOPytaniaPage;
		private WizardPage pitOOdliczeniaOdDochoduPage;
		private WizardPage odliczeniaPodatekPitOPage;
		private WizardPage obdarowaniPage;
		private ObdarowaniPanel obdarowaniPanel1;
		private WizardPage pitDOdlDochodPage;
		private WizardPage pitDOdlPodatekPage;
		private WizardPage pit2kPage;
		private WizardPage finishPage;
		private PodsumowaniePanel podsumowaniePanel1;
		private WizardPage oppPage;
		private DaneOppPanel daneOppPanel1;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		/// <summary>
		/// Spouse panels are hidden through their layout items rather than by hiding pages, so
		/// pages shared by both people keep showing the taxpayer half.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem daneIdentMalzonekLayoutItem;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private ZrodlaDochoduPanel zrodlaDochoduMalzonek;
		private ZrodlaDochoduPanel zrodlaDochPodatnik;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem zrodladochoduMalzonkaLayoutItem;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private WynagrodzeniePanel wynagrodzeniePanel1;
		private WynagrodzeniePanel wynagrodzeniePanel2;
		private WynagrodzeniePanel wynagrodzeniePanel3;
		private WynagrodzeniePanel wynagrodzenieMalzonkaPanel;
		private WynagrodzeniePanel wynagrodzeniaPodatnikaPanel;
		private DevExpress.XtraLayout.LayoutControlItem wynagrodzeniePodatnikaLayoutItem;
		private DevExpress.XtraLayout.LayoutControlItem wynagrodzenieMalzonkaLayoutItem;
		private DevExpress.XtraLayout.LayoutControl layoutControl4;
		private EmeryturyPanel emeryturyMalzonekPanel;
		private EmeryturyPanel emeryturyPodatnikPanel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem emeryturyPodatnikLayoutItem;
		private DevExpress.XtraLayout.LayoutControlItem emeryturyMalzonekLayoutItem;
		private DevExpress.XtraLayout.LayoutControl layoutControl5;
		private DzialOsobisciePanel dzialOsobiscieMalzonekPanel;
		private DzialOsobisciePanel dzialOsobisciePodatnikPanel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		private DevExpress.XtraLayout.LayoutControlItem dzialOsobiscieLayoutItem;
		private DevExpress.XtraLayout.LayoutControlItem dzialOsobiscieMalzonekLayoutItem;
		private DevExpress.XtraLayout.LayoutControl layoutControl6;
		private PrawaAutorskiePanel prawaAutorskieMalzonekPanel;
		private PrawaAutorskiePanel prawaAutorskiePodatnikPanel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private DevExpress.XtraLayout.LayoutControlItem prawaAutorskiePodatnikLayoutItem;
		private DevExpress.XtraLayout.LayoutControlItem prawaAutorskieMalzonekLayoutItem;
		private DevExpress.XtraLayout.LayoutControl layoutControl7;
		private InneZrodlaPanel inneZrodlaMalzonekPanel;
		private InneZrodlaPanel inneZrodlaPodatnikPanel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
		private DevExpress.XtraLayout.LayoutControlItem inneZrodlaPodatnikLayoutItem;
		private DevExpress.XtraLayout.LayoutControlItem inneZrodlaMalzonekLayoutItem;
		private DevExpress.XtraLayout.LayoutControl layoutControl8;
		private OdliczeniaOdDochoduPanel odliczeniaOdDochoduMalzonekPanel;
		private OdliczeniaOdDochoduPanel odliczeniaOdDochoduPodatnikPanel;
		/// <summary>
		/// Despite its name this is a LayoutControlGroup, not a LayoutControlItem, and
		/// VisibleMalzonek does not touch it.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlGroup pitODochodPodatnikLayoutItem;
		private DevExpress.XtraLayout.LayoutControlItem odliczeniaOdDochoduPodatnikLayoutItem;
		private DevExpress.XtraLayout.LayoutControlItem odliczeniaOdDochoduMalzonekLayoutItem;
		private DevExpress.XtraLayout.LayoutControl layoutControl9;
		private OdliczeniaOdPodatkuPanel odliczeniaOdPodatkuMalzonekPanel;
		private OdliczeniaOdPodatkuPanel odliczeniaOdPodatkuPodatnikPanel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
		private DevExpress.XtraLayout.LayoutControlItem odliczeniaOdPodatkuPodatnikLayoutItem;
		private DevExpress.XtraLayout.LayoutControlItem odliczeniaOdPodatkuMalzonekLayoutItem;
		private PitOPytaniaPanel pitOPytaniaPanel1;
		private DevExpress.XtraLayout.LayoutControl layoutControl10;
		private PitODochod pitODochodMalzonekPanel;
		private PitODochod pitODochodPodatnikPanel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem pitODochodMalzonekLayoutItem;
		private DevExpress.XtraLayout.LayoutControl layoutControl11;
		private PitOPodatekPanel pitOPodatekMalzonekPanel;
		private PitOPodatekPanel pitOPodatekPodatnikPanel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
		private DevExpress.XtraLayout.LayoutControlItem pitOPodatekPodatnikLayoutItem;
		private DevExpress.XtraLayout.LayoutControlItem pitOPodatekMalzonekLayoutItem;
		/// <summary>
		/// The PIT/D and PIT-2K panels have no spouse counterpart; their pages are shown or hidden
		/// as a whole in VisibleDaneZalaczniki.
		/// </summary>
		private PitDOdliczeniaDochodPanel pitDOdliczeniaDochodPanel1;
		private PitDOdliczeniaPodatekPanel pitDOdliczeniaPodatekPanel1;
		private Pit2KPanel pit2KPanel1;
		private WizardPage przychodyZwolnionePage;
		private DevExpress.XtraLayout.LayoutControl layoutControl12;
		/// <summary>
		/// SetFieldsNrPola gives field numbers 37 and 39 to this panel only;
		/// przychodyZwolnionePanel1 gets none there.
		/// </summary>
		private PrzychodyZwolnionePanel przychodyZwolnionePanel2;
		private PrzychodyZwolnionePanel przychodyZwolnionePanel1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem przychodyZwolnioneMalzonekLayoutItem;
		private WizardPage rachunekPage;
		private RachunekPanel rachunekPanel1;


		/// <summary>
		/// inicjuje komponent KreatorPit37
		/// </summary>
		/// <param name="malzonek">dostepny dla ze wzgledu na malzonka</param>
		/// <param name="form_Zestaw">formularz zestaw, w którym umieszczony zostanie Kreator</param>
		public KreatorPit37(bool malzonek, Pity.Base.Interfaces.IFormZestaw form_Zestaw)
			: base(form_Zestaw)
		{
			// Must run before VisibleMalzonek, because the layout items and panels that method
			// changes exist only after InitializeComponent.
			InitializeComponent();
			// Kept for the life of the wizard; every page validator reads it to decide whether
			// spouse values are added and checked.
			this.malzonek = malzonek;
			VisibleMalzonek(malzonek);
		}

		/// <summary>
		/// Ukrywa/pokazuje stronty dla małżonka. Zaznacza wszystkie pytania w kreatorze
		/// </summary>
		/// <param name="visible">true - pokazuje, false - ukrywa</param>
		private void VisibleMalzonek(bool visible)
		{
			// Defaults to shown; only a false argument switches every spouse item to Never.
			LayoutVisibility layoutVisibility = LayoutVisibility.Always;
			if (!visible)
				layoutVisibility = LayoutVisibility.Never;

			// The same visibility value goes to all twelve spouse layout items, so spouse panels
			// are either all shown or all hidden.
			daneIdentMalzonekLayoutItem.Visibility = layoutVisibility;
			zrodladochoduMalzonkaLayoutItem.Visibility = layoutVisibility;
			wynagrodzenieMalzonkaLayoutItem.Visibility = layoutVisibility;
			emeryturyMalzonekLayoutItem.Visibility = layoutVisibility;
			dzialOsobiscieMalzonekLayoutItem.Visibility = layoutVisibility;
			prawaAutorskieMalzonekLayoutItem.Visibility = layoutVisibility;
			inneZrodlaMalzonekLayoutItem.Visibility = layoutVisibility;
			odliczeniaOdDochoduMalzonekLayoutItem.Visibility = layoutVisibility;
			odliczeniaOdPodatkuMalzonekLayoutItem.Visibility = layoutVisibility;
			pitODochodMalzonekLayoutItem.Visibility = layoutVisibility;
			pitOPodatekMalzonekLayoutItem.Visibility = layoutVisibility;
			przychodyZwolnioneMalzonekLayoutItem.Visibility = layoutVisibility;

			// The PIT/O questions panel handles its own spouse controls, so it gets the visibility
			// value instead of a layout item.
			pitOPytaniaPanel1.VisibleMalzonek(layoutVisibility);
			// Spouse field setup on the PIT/O panels runs only when showing them; when visible is
			// false nothing here changes those panels.
			if (visible)
			{
				pitODochodMalzonekPanel.SetMalzonekFields();
				pitOPodatekMalzonekPanel.SetMalzonekFields();
			}
		}

		/// <summary>
		/// lokalizacja elementów kreatora, w zaleźności od załączników
		/// </summary>
		/// <param name="context">odwołanie do bazy danych itp.</param>
		public override void InitKreator(ContextApp context)
		{
			// The base call must come first; the guard below then checks Kreator, so a null
			// Kreator after it leaves every panel here unconfigured.
			base.InitKreator(context);

			if (Kreator == null)
				return;

			//ukrywanie strony z formularzami 6 i 6A podatnika
			zrodlaDochPodatnik.HideItemPit37();
			// Both income-source panels get the same change, so the taxpayer and spouse option
			// lists stay alike.
			zrodlaDochoduMalzonek.HideItemPit37();

			// Each identification panel gets the shared Kreator and a Malzonek flag, which lets
			// the same panel type serve the taxpayer (false) and the spouse (true).
			daneIdentyfikacyjnePodatPanel.SetKreator(Kreator);
			daneIdentyfikacyjnePodatPanel.Malzonek = false;
			daneIdentyfikacyjneMalzonek.SetKreator(Kreator);
			daneIdentyfikacyjneMalzonek.Malzonek = true;

			// Attachment-based page visibility is set first and the extra options second; the two
			// touch different pages, so neither undoes the other.
			VisibleDaneZalaczniki();
			OpcjeDodatkowe();
		}

		/// <summary>
		/// ustawia numeracje pól formularza w kontolerach, które zawierają pola numeryczne. 
		/// Numeracja stosowana jest do datasetu (banku danych)
		/// </summary>
		protected override void SetFieldsNrPola()
		{
			// These numbers are the dataset keys. The same strings are passed to AddDanePodatkowe
			// in the page validators, so a change here must be matched there. Taxpayer fields use
			// 37–68 and 106/116; spouse fields use 73–101 and 107/117.
			wynagrodzeniaPodatnikaPanel.przychodWynagrEdit.NumerPola = "40";
			wynagrodzeniaPodatnikaPanel.kosztyUzyskaniaPrzychEdit.NumerPola = "41";
			wynagrodzeniaPodatnikaPanel.przychodPrawaAutEdit.NumerPola = "45";
			wynagrodzeniaPodatnikaPanel.kosztyPrawaAutEdit.NumerPola = "46";
			wynagrodzeniaPodatnikaPanel.pracaDochodEdit.NumerPola = "42";
			wynagrodzeniaPodatnikaPanel.pracaStrataEdit.NumerPola = "43";
			wynagrodzeniaPodatnikaPanel.zaliczkaWynagrEdit.NumerPola = "44";

			wynagrodzenieMalzonkaPanel.przychodWynagrEdit.NumerPola = "73";
			wynagrodzenieMalzonkaPanel.kosztyUzyskaniaPrzychEdit.NumerPola = "74";
			wynagrodzenieMalzonkaPanel.przychodPrawaAutEdit.NumerPola = "78";
			wynagrodzenieMalzonkaPanel.kosztyPrawaAutEdit.NumerPola = "79";
			wynagrodzenieMalzonkaPanel.pracaDochodEdit.NumerPola = "75";
			wynagrodzenieMalzonkaPanel.pracaStrataEdit.NumerPola = "76";
			wynagrodzenieMalzonkaPanel.zaliczkaWynagrEdit.NumerPola = "77";

			emeryturyPodatnikPanel.przychodEmeryturyEdit.NumerPola = "47";
			emeryturyPodatnikPanel.emeryturaDochodEdit.NumerPola = "48";
			emeryturyPodatnikPanel.zaliczkaEmeryturyEdit.NumerPola = "49";

			emeryturyMalzonekPanel.przychodEmeryturyEdit.NumerPola = "80";
			emeryturyMalzonekPanel.emeryturaDochodEdit.NumerPola = "81";
			emeryturyMalzonekPanel.zaliczkaEmeryturyEdit.NumerPola = "82";

			dzialOsobisciePodatnikPanel.przychodEdit.NumerPola = "50";
			dzialOsobisciePodatnikPanel.przychod2Edit.NumerPola = "55";
			dzialOsobisciePodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "51";
			dzialOsobisciePodatnikPanel.kosztyUzyskania2Edit.NumerPola = "56";
			dzialOsobisciePodatnikPanel.dochodEdit.NumerPola = "52";
			dzialOsobisciePodatnikPanel.strataEdit.NumerPola = "53";
			dzialOsobisciePodatnikPanel.zaliczkaEdit.NumerPola = "54";

			dzialOsobiscieMalzonekPanel.przychodEdit.NumerPola = "83";
			dzialOsobiscieMalzonekPanel.przychod2Edit.NumerPola = "88";
			dzialOsobiscieMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "84";
			dzialOsobiscieMalzonekPanel.kosztyUzyskania2Edit.NumerPola = "89";
			dzialOsobiscieMalzonekPanel.dochodEdit.NumerPola = "85";
			dzialOsobiscieMalzonekPanel.strataEdit.NumerPola = "86";
			dzialOsobiscieMalzonekPanel.zaliczkaEdit.NumerPola = "87";

			prawaAutorskiePodatnikPanel.przychodEdit.NumerPola = "57";
			prawaAutorskiePodatnikPanel.przychod50Edit.NumerPola = "62";
			prawaAutorskiePodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "58";
			prawaAutorskiePodatnikPanel.kosztyUzyskania50Edit.NumerPola = "63";
			prawaAutorskiePodatnikPanel.dochodEdit.NumerPola = "59";
			prawaAutorskiePodatnikPanel.strataEdit.NumerPola = "60";
			prawaAutorskiePodatnikPanel.zaliczkaEdit.NumerPola = "61";

			prawaAutorskieMalzonekPanel.przychodEdit.NumerPola = "90";
			prawaAutorskieMalzonekPanel.przychod50Edit.NumerPola = "95";
			prawaAutorskieMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "91";
			prawaAutorskieMalzonekPanel.kosztyUzyskania50Edit.NumerPola = "96";
			prawaAutorskieMalzonekPanel.dochodEdit.NumerPola = "92";
			prawaAutorskieMalzonekPanel.strataEdit.NumerPola = "93";
			prawaAutorskieMalzonekPanel.zaliczkaEdit.NumerPola = "94";

			inneZrodlaPodatnikPanel.przychodEdit.NumerPola = "64";
			inneZrodlaPodatnikPanel.kosztyUzyskaniaEdit.NumerPola = "65";
			inneZrodlaPodatnikPanel.dochodEdit.NumerPola = "66";
			inneZrodlaPodatnikPanel.strataEdit.NumerPola = "67";
			inneZrodlaPodatnikPanel.zaliczkaEdit.NumerPola = "68";

			inneZrodlaMalzonekPanel.przychodEdit.NumerPola = "97";
			inneZrodlaMalzonekPanel.kosztyUzyskaniaEdit.NumerPola = "98";
			inneZrodlaMalzonekPanel.dochodEdit.NumerPola = "99";
			inneZrodlaMalzonekPanel.strataEdit.NumerPola = "100";
			inneZrodlaMalzonekPanel.zaliczkaEdit.NumerPola = "101";

			odliczeniaOdDochoduPodatnikPanel.spoleczneEdit.NumerPola = "106";
			odliczeniaOdDochoduPodatnikPanel.SpoleczneZagraniczneVisible = false;
			odliczeniaOdDochoduMalzonekPanel.spoleczneEdit.NumerPola = "107";
			odliczeniaOdDochoduMalzonekPanel.SpoleczneZagraniczneVisible = false;

			odliczeniaOdPodatkuPodatnikPanel.zdrowotneEdit.NumerPola = "116";
			odliczeniaOdPodatkuPodatnikPanel.ZdrowotneZagraniczneVisible = false;
			odliczeniaOdPodatkuMalzonekPanel.zdrowotneEdit.NumerPola = "117";
			odliczeniaOdPodatkuMalzonekPanel.ZdrowotneZagraniczneVisible = false;

			przychodyZwolnionePanel2.przychodyZPracyEdit.NumerPola = "37";
			przychodyZwolnionePanel2.przychodyZUmowEdit.NumerPola = "39";
		}

		/// <summary>
		/// pokazuje/ukrywa strony kreatora w zależności od danych zalaczników
		/// </summary>
		private void VisibleDaneZalaczniki()
		{
			// Attachment is keyed by document type; for PIT/O only the questions page is shown or
			// hidden here.
			bool visible = KreatorClass.Attachment.ContainsKey(DocType.PitO);
			pitOPytaniaPage.Visible = visible;

			// One PIT/D attachment controls both PIT/D deduction pages together; for example, with
			// PitD absent both are hidden, and with it present both are shown.
			bool visible13 = KreatorClass.Attachment.ContainsKey(DocType.PitD);
			pitDOdlDochodPage.Visible = visible13;
			pitDOdlPodatekPage.Visible = visible13;

			visible = KreatorClass.Attachment.ContainsKey(DocType.Pit2K);
			pit2kPage.Visible = visible;
		}

		/// <summary>
		/// odczytuje opcje dla kreatora PIT-37 dodatkowe, w XMLu
		/// </summary>
		private void OpcjeDodatkowe()
		{
			//emeryturyOnly
			if (KreatorClass.OpcjeDodatkowe.ContainsKey("emeryturyOnly"))
			{
				// The taxpayer's pension box is always ticked in this branch, while the spouse's
				// box is ticked only when the wizard was built for a spouse.
				zrodlaDochPodatnik.EmeryturyRentyCheck = true;
				if (malzonek)
					zrodlaDochoduMalzonek.EmeryturyRentyCheck = true;
				// With the income sources preset, the source question page is skipped, so its
				// validator, which needs at least one ticked option, never runs.
				pytaniaPit37CPage.Visible = false;
				odliczeniaDochodPage.Visible = false;
			}
			else if (KreatorClass.OpcjeDodatkowe.ContainsKey("pracaOnly"))
			{
				// Reached only when "emeryturyOnly" is absent; if both keys are present only the
				// pension branch runs and "pracaOnly" is ignored.
				zrodlaDochPodatnik.PracaCheck = true;
				if (malzonek)
					zrodlaDochoduMalzonek.PracaCheck = true;
				// Unlike the pension-only case, the income deduction page stays visible here.
				pytaniaPit37CPage.Visible = false;
			}
		}


		/// <summary>
		/// walidacja strony danych identyfikacyjnych podatnika
		/// </summary>
		private void PodatnikDaneIdentPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			// Taxpayer data is checked first; on failure neither panel is committed and the
			// handler leaves before CommitZestaw.
			e.Valid = daneIdentyfikacyjnePodatPanel.DaneValidate();
			if (e.Valid)
			{
				if (malzonek)
				{
					// Spouse data is checked and committed before the taxpayer commit; a spouse
					// failure returns early, so the already-validated taxpayer data is not
					// committed either.
					e.Valid = daneIdentyfikacyjneMalzonek.DaneValidate();
					if (e.Valid)
						daneIdentyfikacyjneMalzonek.CommitDaneIdent();
					else
					{
						e.ErrorText = "Wprowadź poprawne dane małżonka";
						return;
					}
				}

				daneIdentyfikacyjnePodatPanel.CommitDaneIdent();
			}
			else
			{
				e.ErrorText = "Wprowadź poprawne dane podatnika";
				return;
			}

			// Runs only after both panels have committed, so the NIP/PESEL check below sees the
			// current identification data.
			Kreator.CommitZestaw();
			// Overwrites the earlier result, so the page stays open when CheckNipsPesels fails
			// even though both panels passed, and the text comes from the document viewer.
			e.Valid = KreatorGlobals.Docs.MainDocument.CheckNipsPesels();
			if (!e.Valid)
				e.ErrorText = KreatorGlobals.Docs.DocsViewer.GetErrorsMsg(KreatorGlobals.Docs.MainDocument.DocType);
		}

		/// <summary>
		/// walidacja strony "pytaniaPit-37C"
		/// </summary>
		private void PytaniaPit37CPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			//walidacja źródeł dochodu
			bool validate = zrodlaDochPodatnik.IsValid() || zrodlaDochoduMalzonek.IsValid();
			e.Valid = validate;
			if (!validate)
				e.ErrorText = "Wybierz przynajmniej jedną opcję";
		}

		/// <summary>
		/// walidacja strony "wynagrodzenia"
		/// </summary>
		private void Pit37PracaPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			// Keys match the numbers set in SetFieldsNrPola; the computed income and loss keys 42
			// and 43 are numbered there but are not added here.
			Kreator.AddDanePodatkowe("40", wynagrodzeniaPodatnikaPanel.Przychod);
			Kreator.AddDanePodatkowe("41", wynagrodzeniaPodatnikaPanel.KosztyUzyskaniaPrzychodow);
			Kreator.AddDanePodatkowe("45", wynagrodzeniaPodatnikaPanel.PrzychodPrawaAutorskie);
			Kreator.AddDanePodatkowe("46", wynagrodzeniaPodatnikaPanel.KosztyUzyskaniaPrzychodowPrawaAutorskie);
			Kreator.AddDanePodatkowe("44", wynagrodzeniaPodatnikaPanel.Zaliczka);

			if (malzonek)
			{
				Kreator.AddDanePodatkowe("73", wynagrodzenieMalzonkaPanel.Przychod);
				Kreator.AddDanePodatkowe("74", wynagrodzenieMalzonkaPanel.KosztyUzyskaniaPrzychodow);
				Kreator.AddDanePodatkowe("78", wynagrodzenieMalzonkaPanel.PrzychodPrawaAutorskie);
				Kreator.AddDanePodatkowe("79", wynagrodzenieMalzonkaPanel.KosztyUzyskaniaPrzychodowPrawaAutorskie);
				Kreator.AddDanePodatkowe("77", wynagrodzenieMalzonkaPanel.Zaliczka);
			}

			// Values are committed before validity is decided, so they are stored even when the
			// page is then rejected.
			Kreator.CommitZestawDaneLiczbowe();

			// Taxpayer check first, then &= with the spouse check, so the page passes only when
			// every checked person passes.
			e.Valid = EmptyZalicznkaValid(wynagrodzeniaPodatnikaPanel.Przychod, wynagrodzeniaPodatnikaPanel.Zaliczka);
			if (malzonek)
				e.Valid &= EmptyZalicznkaValid(wynagrodzenieMalzonkaPanel.Przychod, wynagrodzenieMalzonkaPanel.Zaliczka);
		}

		/// <summary>
		/// walidacja strony "emerytury podatnika"
		/// </summary>
		private void Pit37EmeryturyPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			// Only income and advance keys are added; key 48, numbered in SetFieldsNrPola, is not
			// added here.
			Kreator.AddDanePodatkowe("47", emeryturyPodatnikPanel.Przychod);
			Kreator.AddDanePodatkowe("49", emeryturyPodatnikPanel.Zaliczki);

			if (malzonek)
			{
				Kreator.AddDanePodatkowe("80", emeryturyMalzonekPanel.Przychod);
				Kreator.AddDanePodatkowe("82", emeryturyMalzonekPanel.Zaliczki);
			}

			// Same order as the salary page: add the values, commit, then validate, so rejected
			// input is already committed.
			Kreator.CommitZestawDaneLiczbowe();
			e.Valid = EmptyZalicznkaValid(emeryturyPodatnikPanel.Przychod, emeryturyPodatnikPanel.Zaliczki);
			if (malzonek)
				e.Valid &= EmptyZalicznkaValid(emeryturyMalzonekPanel.Przychod, emeryturyMalzonekPanel.Zaliczki);
		}

		/// <summary>
		/// walidacja strony "działalności osobisciej"
		/// </summary>
		private void Pit37DzialalnosciOsobisciePage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			// Keys 50, 51 and 54 come from panel properties, while 55 and 56 are read straight
			// from the editors' Wartosc.
			Kreator.AddDanePodatkowe("50", dzialOsobisciePodatnikPanel.Przychod);
			Kreator.AddDanePodatkowe("51", dzialOsobisciePodatnikPanel.KosztyUzyskania);
			Kreator.AddDanePodatkowe("54", dzialOsobisciePodatnikPanel.Zaliczki);
			Kreator.AddDanePodatkowe("55", dzialOsobisciePodatnikPanel.przychod2Edit.Wartosc);
			Kreator.AddDanePodatkowe("56", dzialOsobisciePodatnikPanel.kosztyUzyskania2Edit.Wartosc);

			if (malzonek)
			{
				Kreator.AddDanePodatkowe("83", dzialOsobiscieMalzonekPanel.Przychod);
				Kreator.AddDanePodatkowe("84", dzialOsobiscieMalzonekPanel.KosztyUzyskania);
				Kreator.AddDanePodatkowe("87", dzialOsobiscieMalzonekPanel.Zaliczki);
				Kreator.AddDanePodatkowe("88", dzialOsobiscieMalzonekPanel.przychod2Edit.Wartosc);
				Kreator.AddDanePodatkowe("89", dzialOsobiscieMalzonekPanel.kosztyUzyskania2Edit.Wartosc);
			}

			// Only the first income and the advances go to the empty-advance check; the second
			// income from key 55 is not part of that check.
			Kreator.CommitZestawDaneLiczbowe();
			e.Valid = EmptyZalicznkaValid(dzialOsobisciePodatnikPanel.Przychod, dzialOsobisciePodatnikPanel.Zaliczki);
			if (malzonek)
				e.Valid &= EmptyZalicznkaValid(dzialOsobiscieMalzonekPanel.Przychod, dzialOsobiscieMalzonekPanel.Zaliczki);
		}

		/// <summary>
		/// walidacja strony "praw autorskich"
		/// </summary>
		private void Pit37PrawaAutorPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			// Both cost rates are stored: keys 57/58 for the base pair and 62/63 for the pair held
			// in the 50 fields.
			Kreator.AddDanePodatkowe("57", prawaAutorskiePodatnikPanel.Przychod);
			Kreator.AddDanePodatkowe("58", prawaAutorskiePodatnikPanel.KosztyUzyskania);
			Kreator.AddDanePodatkowe("61", prawaAutorskiePodatnikPanel.Zaliczka);
			Kreator.AddDanePodatkowe("62", prawaAutorskiePodatnikPanel.Przychod50);
			Kreator.AddDanePodatkowe("63", prawaAutorskiePodatnikPanel.KosztyUzyskania50);

			if (malzonek)
			{
				Kreator.AddDanePodatkowe("90", prawaAutorskieMalzonekPanel.Przychod);
				Kreator.AddDanePodatkowe("91", prawaAutorskieMalzonekPanel.KosztyUzyskania);
				Kreator.AddDanePodatkowe("94", prawaAutorskieMalzonekPanel.Zaliczka);
				Kreator.AddDanePodatkowe("95", prawaAutorskieMalzonekPanel.Przychod50);
				Kreator.AddDanePodatkowe("96", prawaAutorskieMalzonekPanel.KosztyUzyskania50);
			}

			// Validity uses Przychod and Zaliczka only; the pair stored under 62 and 63 is not
			// checked.
			Kreator.CommitZestawDaneLiczbowe();
			e.Valid = EmptyZalicznkaValid(prawaAutorskiePodatnikPanel.Przychod, prawaAutorskiePodatnikPanel.Zaliczka);
			if (malzonek)
				e.Valid &= EmptyZalicznkaValid(prawaAutorskieMalzonekPanel.Przychod, prawaAutorskieMalzonekPanel.Zaliczka);
		}

		/// <summary>
		/// walidacja strony "odliczeniaOdDochodu"
		/// </summary>
		private void OdliczeniaDochodPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			// One key per person; the foreign social-contribution input was hidden in
			// SetFieldsNrPola, so only the domestic amount is stored.
			Kreator.AddDanePodatkowe("106", odliczeniaOdDochoduPodatnikPanel.Spoleczne);

			if (malzonek)
				Kreator.AddDanePodatkowe("107", odliczeniaOdDochoduMalzonekPanel.Spoleczne);

			// This handler sets no validity or error text; it only stores and commits.
			Kreator.CommitZestawDaneLiczbowe();
		}

		/// <summary>
		/// walidacja strony "odliczeniaOdPodatku"
		/// </summary>
		private void OdliczeniaPodatekPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
		{
			// Stores the health-contribution amount under 116, plus 117 for a spouse, matching the
			// numbers set on the editors.
			Kreator.AddDanePodatkowe("116", odliczeniaOdPodatkuPodatnikPanel.Zdrowotne);
			if (malzonek)
				Kreator.AddDanePodatkowe("117", odliczeniaOdPodatkuMalzonekPanel.Zdrowotne);

			// As on the income deduction page, no validity is set here, so e.Valid keeps whatever
			// value it had on entry.
			Kreator.CommitZestawDaneLiczbowe();
		}
	}
}
