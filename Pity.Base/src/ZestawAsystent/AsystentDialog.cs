/*
 * Runs a question wizard that works out which PIT form to prepare and which attachments the
 * taxpayer and the spouse need. Check-box handlers set the chosen form type, show or hide later
 * wizard pages to route the user, and add or remove entries in two attachment dictionaries.
 * Page-validating handlers stop forward moves when no option is chosen, and some of them also
 * re-sync attachments. When the completion page is about to open, its form name and attachment
 * list are rebuilt and its logo is picked from the form type. The public properties expose the
 * form type, estate flag, settlement method, extra options and both attachment sets.
 */
using Pit.Controls;
using Pit.Types;
using Pity.Base.Documents;
using Pity.Base.Dialogs;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;

namespace Pity.Base.ZestawAsystent {
    public partial class AsystentDialog : DialogBaseClear {
        /// <summary>
        /// Form type the wizard currently points at. It starts as PIT_37, and each branch handler
        /// overwrites it, so the last handler that ran decides the result.
        /// </summary>
        private DocType typ_dokumentu = DocType.PIT_37;

        /// <summary>
        /// Set only from przedsWSpadkuCheck1. When true, an "S" is appended to the form name on the
        /// completion page, and the settlement-method and deductions pages are hidden.
        /// </summary>
        private bool przeds_w_spadku = false;

        /// <summary>
        /// Controls built by InitializeComponent; the handlers below read their Checked state and
        /// toggle the pages' Visible flags to steer the wizard.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PitWizardControl wizardControl1;
        private WizardPage pytaniaPage;
        private CompletionWizardPage completionWizardPage1;
        private LayoutControl layoutControl1;
        private HelpItem helpItem4;
        private HelpItem helpItem3;
        private HelpItem helpItem2;
        private HelpItem helpItem1;
        private CheckEdit pytanie4Check;
        private CheckEdit pytanie3Check;
        private CheckEdit pytanie2Check;
        private CheckEdit pytanie1Check;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private WizardPage sposobRozliczeniaPage;
        private LayoutControl layoutControl2;
        private CheckEdit opcjeDodatkoweMalzonekCheck;
        private CheckEdit opcjeDodatkowePodatnikCheck;
        private LineSeparator lineSeparator1;
        private CheckEdit srSamotnieCheck;
        private CheckEdit srZmarlyMalzonekCheck;
        private CheckEdit srZMalzonkiemCheck;
        private CheckEdit srIndywidualnieCheck;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private HelpItem helpItem10;
        private HelpItem helpItem9;
        private HelpItem helpItem8;
        private HelpItem helpItem7;
        private HelpItem helpItem6;
        private HelpItem helpItem5;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private WizardPage pit28Page;
        private LayoutControl layoutControl3;
        private HelpItem helpItem12;
        private HelpItem helpItem11;
        private CheckEdit pit28bCheck;
        private CheckEdit pit28aCheck;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private WizardPage dzialalnoscGospPytaniaPage;
        private LayoutControl layoutControl4;
        private HelpItem helpItem14;
        private HelpItem helpItem13;
        private CheckEdit liniowy19Check;
        private CheckEdit ryczaltCheck;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private WizardPage zagranicaPage;
        private LayoutControl layoutControl9;
        private HelpItem helpItem25;
        private HelpItem helpItem24;
        private CheckEdit zagranicaTakCheck;
        private CheckEdit zagranicaNieCheck;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControl layoutControl10;
        private LineSeparator lineSeparator2;
        private PictureEdit mainPitLogo;
        private Pit.Controls.Label label1;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem pitNamelayoutControlItem;
        private LayoutControlItem layoutControlItem55;
        private Pit.Controls.Label label2;
        private ImageListBoxControl zalacznikiList;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private ImageCollection imageCollection1;
        private HelpItem helpItem26;
        private CheckEdit pytanie5Check;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem58;
        private CheckEdit zadneDzialGospCheck;
        private LayoutControlItem layoutControlItem28;
        private WizardPage pitBRPage;
        private LayoutControl layoutControl5;
        private CheckEdit pitBrTakCheck;
        private CheckEdit pitBrNieCheck;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private WizardPage brakDzialalnosciPage;
        private LayoutControl layoutControl6;
        private CheckEdit pit37Check;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem33;
        private WizardPage odlcizeniaPodatkowePage;
        private LayoutControl layoutControl7;
        private CheckEdit pitOTakCheck;
        private CheckEdit pitONieCheck;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private CheckEdit sprzedazRzeczyCheck;
        private CheckEdit najemCheck;
        private CheckEdit zagranicaCheck;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private WizardPage maloletniePage;
        private LayoutControl layoutControl11;
        private CheckEdit pitMNieCheck;
        private CheckEdit pitMTakCheck;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem41;
        private PictureEdit pictureEdit2;
        private LayoutControlItem layoutControlItem43;
        private EmptySpaceItem emptySpaceItem2;
        private ImageCollection pityImages;
        private WizardPage wizardPage1;
        private Pit.Controls.Label label4;
        private Pit.Controls.Label label3;
        private LineSeparator lineSeparator3;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private EmptySpaceItem emptySpaceItem3;
        private Pit.Controls.Label label5;
        private LineSeparator lineSeparator4;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private EmptySpaceItem emptySpaceItem4;
        private Pit.Controls.Label label6;
        private LineSeparator lineSeparator5;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem61;
        private EmptySpaceItem emptySpaceItem1;
        private Pit.Controls.Label label7;
        private LineSeparator lineSeparator6;
        private LayoutControlItem layoutControlItem62;
        private LayoutControlItem layoutControlItem63;
        private EmptySpaceItem emptySpaceItem5;
        private Pit.Controls.Label label9;
        private LineSeparator lineSeparator8;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private EmptySpaceItem emptySpaceItem7;
        private Pit.Controls.Label label10;
        private LineSeparator lineSeparator9;
        private LayoutControlItem layoutControlItem68;
        private LayoutControlItem layoutControlItem69;
        private EmptySpaceItem emptySpaceItem8;
        private Pit.Controls.Label label8;
        private LineSeparator lineSeparator7;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem65;
        private EmptySpaceItem emptySpaceItem6;
        private CheckEdit pitDTakCheck;
        private CheckEdit pitDNiecheck;
        private Pit.Controls.Label label12;
        private Pit.Controls.Label label11;
        private LineSeparator lineSeparator10;
        private LayoutControlItem layoutControlItem70;
        private LayoutControlItem layoutControlItem71;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlItem layoutControlItem72;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private EmptySpaceItem emptySpaceItem10;
        private Pit.Controls.Label label13;
        private LineSeparator lineSeparator11;
        private LayoutControlItem layoutControlItem73;
        private LayoutControlItem layoutControlItem74;
        private EmptySpaceItem emptySpaceItem11;
        private LineSeparator lineSeparator12;
        private LayoutControlItem layoutControlItem75;
        private CheckEdit pitDSTakCheck;
        private CheckEdit pitDSNieCheck;
        private Pit.Controls.Label label14;
        private LayoutControlItem layoutControlItem76;
        private LayoutControlItem layoutControlItem77;
        private LayoutControlItem layoutControlItem78;
        private EmptySpaceItem emptySpaceItem12;
        private CheckEdit maloletnieCheck;
        private LayoutControlItem layoutControlItem79;
        private Pit.Controls.Label label15;
        private LayoutControlItem layoutControlItem54;
        private EmptySpaceItem emptySpaceItem13;
        private EmptySpaceItem emptySpaceItem14;
        private CheckEdit przedsWSpadkuCheck1;
        private LayoutControlItem layoutControlItem53;
        private EmptySpaceItem emptySpaceItem15;

        public bool PrzedsiebiorstwoWSpadku => przeds_w_spadku;

        public DocType TypDokumentu => typ_dokumentu;

        /// <summary>
        /// The boxes are tested in a fixed order and the first checked one wins; if none of the
        /// first three is checked the result is Independent. For example, with both
        /// srIndywidualnieCheck and srZMalzonkiemCheck checked the result is Separate.
        /// </summary>
        public SposobRozliczenia SposobRozliczenia {
            get {
                if (srIndywidualnieCheck.Checked) {
                    return SposobRozliczenia.Separate;
                } else if (srZMalzonkiemCheck.Checked) {
                    return SposobRozliczenia.Joint;
                } else if (srZmarlyMalzonekCheck.Checked) {
                    return SposobRozliczenia.Orphaned;
                } else {
                    return SposobRozliczenia.Independent;
                }
            }
        }

        /// <summary>
        /// Maps the two option boxes to four values: both checked gives UlgaIOferta, taxpayer only
        /// gives Ulga, spouse only gives Oferta, neither gives Brak.
        /// </summary>
        public OpcjaRozliczenia OpcjaRozliczenia {
            get {
                if (opcjeDodatkowePodatnikCheck.Checked && opcjeDodatkoweMalzonekCheck.Checked) {
                    return OpcjaRozliczenia.UlgaIOferta;
                } else if (opcjeDodatkowePodatnikCheck.Checked && !opcjeDodatkoweMalzonekCheck.Checked) {
                    return OpcjaRozliczenia.Ulga;
                } else if (!opcjeDodatkowePodatnikCheck.Checked && opcjeDodatkoweMalzonekCheck.Checked) {
                    return OpcjaRozliczenia.Oferta;
                } else {
                    return OpcjaRozliczenia.Brak;
                }
            }
        }

        /// <summary>
        /// Returns the dialog's own dictionary, so later changes made by the wizard show through
        /// it; the keys carry the meaning and every value is 1.
        /// </summary>
        public Dictionary<DocType, int> ZalacznikiPodatnik => zalaczniki_podatnik;

        public Dictionary<DocType, int> ZalacznikiMalzonek => zalaczniki_malzonek;

        /// <summary>
        /// Used as a set of taxpayer attachments: AddZalacznik stores each DocType at most once
        /// with the value 1.
        /// </summary>
        private Dictionary<DocType, int> zalaczniki_podatnik = new Dictionary<DocType, int>();

        /// <summary>
        /// Spouse attachments, same shape as the taxpayer dictionary; among the handlers below only
        /// PitDNiecheck_CheckedChanged writes PIT_D here.
        /// </summary>
        private Dictionary<DocType, int> zalaczniki_malzonek = new Dictionary<DocType, int>();

        public AsystentDialog() {
            InitializeComponent();
        }

        /// <summary>
        /// The podatnik flag picks the taxpayer or spouse dictionary. A type already present is
        /// left alone, so repeated calls keep a single entry with value 1 rather than throwing on a
        /// duplicate key.
        /// </summary>
        private void AddZalacznik(DocType type, bool podatnik) {
            if (podatnik) {
                if (!this.zalaczniki_podatnik.ContainsKey(type)) {
                    this.zalaczniki_podatnik.Add(type, 1);
                }
            } else {
                if (!this.zalaczniki_malzonek.ContainsKey(type)) {
                    this.zalaczniki_malzonek.Add(type, 1);
                }
            }
        }

        /// <summary>
        /// Removes the type from the chosen dictionary; a type that is absent is simply ignored, so
        /// handlers can call this on every uncheck without tracking prior state.
        /// </summary>
        private void RemoveZalacznik(DocType type, bool podatnik) {
            if (podatnik) {
                if (this.zalaczniki_podatnik.ContainsKey(type)) {
                    this.zalaczniki_podatnik.Remove(type);
                }
            } else {
                if (this.zalaczniki_malzonek.ContainsKey(type)) {
                    this.zalaczniki_malzonek.Remove(type);
                }
            }
        }

        /// <summary>
        /// A direct cast, so the null check only guards against a null sender.
        /// </summary>
        private void HelpItem_ItemClickEvent(object sender, EventArgs e) {
            var helpIcon = (HelpItem)sender;
            if (helpIcon == null) {
                return;
            }

            // Any exception raised while showing the help text is reported through
            // CommonDialogs.MessageBoxError instead of propagating out of the click handler.
            try {
                var message = new InfoConfirmDialog("Pomoc", helpIcon.HelpText);
                message.ShowDialog();
            } catch (Exception ex) {
                CommonDialogs.MessageBoxError(ex);
                return;
            }

            return;
        }

        /// <summary>
        /// Rebuilding while the completion page is being selected makes it show the choices as they
        /// stand at that moment, including after going back and changing answers.
        /// </summary>
        private void WizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e) {
            if (e.Page == completionWizardPage1) {
                LoadCompletePage();
            }
        }

        /// <summary>
        /// Builds the form name from DocFunction.GetFriendlyName. For example, PIT_36 with the
        /// estate flag set shows the friendly name followed by "S".
        /// </summary>
        private void LoadCompletePage() {
            this.pitNamelayoutControlItem.Text = DocFunction.GetFriendlyName(this.typ_dokumentu);
            if (this.przeds_w_spadku) {
                this.pitNamelayoutControlItem.Text += "S";
            }

            // The list is cleared first so that re-entering the page does not duplicate entries.
            // Taxpayer entries get the " [Podatnik]" suffix and spouse entries have none; both use
            // image 0 and follow dictionary enumeration order.
            this.zalacznikiList.Items.Clear();
            foreach (var doc in this.zalaczniki_podatnik) {
                this.zalacznikiList.Items.Add($"{DocFunction.GetFriendlyName(doc.Key)} [Podatnik]", 0);
            }

            foreach (var doc in this.zalaczniki_malzonek) {
                this.zalacznikiList.Items.Add($"{DocFunction.GetFriendlyName(doc.Key)}", 0);
            }
        }

        /// <summary>
        /// Passing true enables the joint and deceased-spouse settlement boxes and disables the
        /// spouse extra option; passing false does the reverse.
        /// </summary>
        private void EnableMalzonek(bool enable) {
            this.srZMalzonkiemCheck.Enabled = enable;
            this.srZmarlyMalzonekCheck.Enabled = enable;
            this.opcjeDodatkoweMalzonekCheck.Enabled = !enable;
        }

        /// <summary>
        /// Backward moves skip the check so the user can always return. Going forward requires at
        /// least one of the five first-page questions to be checked.
        /// </summary>
        private void WizardPage1_PageValidating(object sender, WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward) {
                return;
            }

            if (!this.pytanie1Check.Checked && !this.pytanie2Check.Checked && !pytanie3Check.Checked && !pytanie4Check.Checked && !pytanie5Check.Checked) {
                e.ErrorText = "Wybierz jedną z opcji";
                e.Valid = false;
            }
        }

        /// <summary>
        /// Same pattern as the first page: going forward needs pit28aCheck or pit28bCheck checked.
        /// </summary>
        private void Pit28Page_PageValidating(object sender, WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward) {
                return;
            }

            if (pit28aCheck.Checked == false && pit28bCheck.Checked == false) {
                e.ErrorText = "Wybierz przynajmniej jedną z opcji";
                e.Valid = false;
            }
        }

        /// <summary>
        /// Going forward needs one of lump-sum, flat 19% or no-business checked; the early return
        /// ends the handler once the error is set.
        /// </summary>
        private void DzialalnoscGospPytaniaPage_PageValidating(object sender, WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward) {
                return;
            }

            if (ryczaltCheck.Checked == false && liniowy19Check.Checked == false && zadneDzialGospCheck.Checked == false) {
                e.Valid = false;
                e.ErrorText = "Wybierz jedną z opcji";
                return;
            }
        }

        /// <summary>
        /// There is no direction check, so this runs on backward moves too and keeps PIT_BR in the
        /// taxpayer set matching the Tak box each time the page is left.
        /// </summary>
        private void PitBRPage_PageValidating(object sender, WizardPageValidatingEventArgs e) {
            if (pitBrTakCheck.Checked) {
                this.AddZalacznik(DocType.PIT_BR, true);
            } else {
                this.RemoveZalacznik(DocType.PIT_BR, true);
            }
        }

        /// <summary>
        /// Same sync as the PIT_BR page, for PIT_O in the taxpayer set.
        /// </summary>
        private void OdlcizeniaPodatkowePage_PageValidating(object sender, WizardPageValidatingEventArgs e) {
            if (pitOTakCheck.Checked) {
                this.AddZalacznik(DocType.PIT_O, true);
            } else {
                this.RemoveZalacznik(DocType.PIT_O, true);
            }
        }

        /// <summary>
        /// Going back hides the settlement and deductions pages that BrakDzialalnosciPage_PageInit
        /// showed. Going forward reruns NajemCheck_CheckedChanged, so PIT_ZG, PIT_M, the form type
        /// and page visibility are recomputed from the current boxes.
        /// </summary>
        private void BrakDzialalnosciPage_PageValidating(object sender, WizardPageValidatingEventArgs e) {
            if (e.Direction == Direction.Backward) {
                this.sposobRozliczeniaPage.Visible = false;
                this.odlcizeniaPodatkowePage.Visible = false;
                return;
            }
            NajemCheck_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Keeps PIT_M in the taxpayer set matching the Tak box whenever the page is left, in
        /// either direction.
        /// </summary>
        private void MaloletniePage_PageValidating(object sender, WizardPageValidatingEventArgs e) {
            if (pitMTakCheck.Checked) {
                this.AddZalacznik(DocType.PIT_M, true);
            } else {
                this.RemoveZalacznik(DocType.PIT_M, true);
            }
        }

        /// <summary>
        /// PIT_B is removed first so switching from one option to another does not leave a stale
        /// entry. The branches are tested in the order no-business, flat 19%, lump-sum. If none is
        /// checked, the form type is left unchanged and PIT_B stays removed.
        /// </summary>
        private void RyczaltCheck_CheckedChanged(object sender, EventArgs e) {
            this.RemoveZalacznik(DocType.PIT_B, true);

            if (zadneDzialGospCheck.Checked) {
                this.typ_dokumentu = DocType.PIT_36;
                this.AddZalacznik(DocType.PIT_B, true);
            } else if (liniowy19Check.Checked) {
                // For example, with liniowy19Check checked this gives PIT_36L and PIT_B, and the
                // lines below show the foreign-income and PIT_BR pages and hide the PIT-28, minors
                // and settlement pages.
                this.typ_dokumentu = DocType.PIT_36L;
                this.AddZalacznik(DocType.PIT_B, true);
            } else if(ryczaltCheck.Checked) {
                this.typ_dokumentu = DocType.PIT_28;
                // Only this branch shows the deductions page; nothing in this handler hides it
                // again.
                this.odlcizeniaPodatkowePage.Visible = true;
            }

            pit28Page.Visible = ryczaltCheck.Checked;
            zagranicaPage.Visible = liniowy19Check.Checked;
            maloletniePage.Visible = zadneDzialGospCheck.Checked;
            pitBRPage.Visible = zadneDzialGospCheck.Checked || liniowy19Check.Checked;
            // The settlement-method page appears only for the no-business path, and never while
            // the estate flag is set.
            sposobRozliczeniaPage.Visible = zadneDzialGospCheck.Checked && !this.przeds_w_spadku;
        }

        /// <summary>
        /// Shared by the no-business handlers: the deductions page is always shown, and the
        /// foreign-income and minors pages are always hidden.
        /// </summary>
        private void BrakDzialalnosciValidate() {
            odlcizeniaPodatkowePage.Visible = true;

            var nonDG = najemCheck.Checked || sprzedazRzeczyCheck.Checked || zagranicaCheck.Checked;

            zagranicaPage.Visible = false;
            maloletniePage.Visible = false;
            // The settlement page is shown if any non-business income box is checked or PIT-37 is
            // chosen, and hidden otherwise.
            sposobRozliczeniaPage.Visible = nonDG || pit37Check.Checked;
        }

        /// <summary>
        /// The spouse extra option is usable only when joint settlement or deceased-spouse
        /// settlement is checked.
        /// </summary>
        private void SrIndywidualnieCheck_CheckedChanged(object sender, EventArgs e) {
            opcjeDodatkoweMalzonekCheck.Enabled = srZMalzonkiemCheck.Checked || srZmarlyMalzonekCheck.Checked;
        }

        /// <summary>
        /// Each supported form type maps to a fixed index from 0 to 5 in pityImages, so the image
        /// order there must match this switch. Any other type keeps whatever image the logo already
        /// has.
        /// </summary>
        private void CompletionWizardPage1_PageInit(object sender, EventArgs e) {
            switch (this.typ_dokumentu) {
                case DocType.PIT_28:
                    this.mainPitLogo.Image = this.pityImages.Images[0];
                    break;
                case DocType.PIT_36:
                    this.mainPitLogo.Image = this.pityImages.Images[1];
                    break;
                case DocType.PIT_36L:
                    this.mainPitLogo.Image = this.pityImages.Images[2];
                    break;
                case DocType.PIT_37:
                    this.mainPitLogo.Image = this.pityImages.Images[3];
                    break;
                case DocType.PIT_38:
                    this.mainPitLogo.Image = this.pityImages.Images[4];
                    break;
                case DocType.PIT_39:
                    this.mainPitLogo.Image = this.pityImages.Images[5];
                    break;
            }
        }

        /// <summary>
        /// Pages from other branches are hidden first, then the form type is set from the checked
        /// questions in the order 1, 3, 4. If several are checked the later one wins; for example,
        /// questions 1 and 4 together give PIT_38.
        /// </summary>
        private void Pytanie1Check_CheckedChanged(object sender, EventArgs e) {
            this.sposobRozliczeniaPage.Visible = false; 
            this.pitBRPage.Visible = false;
            this.maloletniePage.Visible = false;

            // Questions 2 and 5 do not set a type here; the business and no-business pages they
            // reveal set it later.
            if (pytanie1Check.Checked) {
                this.typ_dokumentu = DocType.PIT_28;
            }

            if (pytanie3Check.Checked) {
                this.typ_dokumentu = DocType.PIT_39;
            }

            if (pytanie4Check.Checked) {
                this.typ_dokumentu = DocType.PIT_38;
            }

            this.pit28Page.Visible = this.pytanie1Check.Checked;
            this.zagranicaPage.Visible = this.pytanie3Check.Checked || this.pytanie4Check.Checked;
            // Spouse settlement is only offered when none of questions 1, 3 or 4 is checked.
            EnableMalzonek(!this.pytanie1Check.Checked && !this.pytanie3Check.Checked && !this.pytanie4Check.Checked);

            this.dzialalnoscGospPytaniaPage.Visible = this.pytanie2Check.Checked;
            this.brakDzialalnosciPage.Visible = this.pytanie5Check.Checked;

            // The deductions page is shown only on the lump-sum path from question 1.
            this.odlcizeniaPodatkowePage.Visible = this.pytanie1Check.Checked;
        }

        private void PytaniaPage_PageInit(object sender, EventArgs e) {
            // Entering the first page empties both attachment lists. Attachments come back when
            // the page that asks for them is left again: the pages whose boxes add them run the
            // boxes' CheckedChanged handlers on leaving as well.
            this.zalaczniki_podatnik.Clear();
            this.zalaczniki_malzonek.Clear();
        }

        /// <summary>
        /// Writes to the spouse set (podatnik is false): PIT_D follows the pitDTakCheck box.
        /// </summary>
        private void PitDNiecheck_CheckedChanged(object sender, EventArgs e) {
            if (this.pitDTakCheck.Checked) {
                this.AddZalacznik(DocType.PIT_D, false);
            } else {
                this.RemoveZalacznik(DocType.PIT_D, false);
            }
        }

        /// <summary>
        /// Keeps PIT_ZG in the taxpayer set matching zagranicaTakCheck.
        /// </summary>
        private void ZagranicaNieCheck_CheckedChanged(object sender, EventArgs e) {
            if (this.zagranicaTakCheck.Checked) {
                this.AddZalacznik(DocType.PIT_ZG, true);
            } else {
                this.RemoveZalacznik(DocType.PIT_ZG, true);
            }
        }

        /// <summary>
        /// Adds or removes PIT_28A in the taxpayer set according to pit28bCheck.
        /// </summary>
        private void Pit28aCheck_CheckedChanged(object sender, EventArgs e) {
            if (this.pit28bCheck.Checked) {
                this.AddZalacznik(DocType.PIT_28A, true);
            } else {
                this.RemoveZalacznik(DocType.PIT_28A, true);
            }
        }

        /// <summary>
        /// Keeps PIT_D_SPADEK in the taxpayer set matching pitDSTakCheck.
        /// </summary>
        private void PitDSNieCheck_CheckedChanged(object sender, EventArgs e) {
            if (this.pitDSTakCheck.Checked) {
                this.AddZalacznik(DocType.PIT_D_SPADEK, true);
            } else {
                this.RemoveZalacznik(DocType.PIT_D_SPADEK, true);
            }
        }

        /// <summary>
        /// Choosing PIT-37 sets the form type and clears the four other income boxes, so the
        /// choices on this page cannot mix.
        /// </summary>
        private void Pit37Check_CheckedChanged(object sender, EventArgs e) {
            if (this.pit37Check.Checked) {
                this.typ_dokumentu = DocType.PIT_37;
                this.najemCheck.Checked = false;
                this.sprzedazRzeczyCheck.Checked = false;
                this.zagranicaCheck.Checked = false;
                this.maloletnieCheck.Checked = false;

                pit37Check.Checked = true;
            }

            // Runs whether the box was checked or unchecked, so page visibility always reflects
            // the current boxes.
            BrakDzialalnosciValidate();
        }

        /// <summary>
        /// Any of rent, sale of items or foreign income unchecks PIT-37 and switches the form to
        /// PIT_36. Unchecking all three leaves the form type as it was.
        /// </summary>
        private void NajemCheck_CheckedChanged(object sender, EventArgs e) {
            if (najemCheck.Checked || sprzedazRzeczyCheck.Checked || zagranicaCheck.Checked) {
                pit37Check.Checked = false;
                typ_dokumentu = DocType.PIT_36;
            }

            // PIT_ZG and PIT_M are synced from the boxes on this page on every call, so unchecking
            // a box also drops its attachment.
            if (this.zagranicaCheck.Checked) {
                this.AddZalacznik(DocType.PIT_ZG, true);
            } else {
                this.RemoveZalacznik(DocType.PIT_ZG, true);
            }

            if (this.maloletnieCheck.Checked) {
                this.AddZalacznik(DocType.PIT_M, true);
            } else {
                this.RemoveZalacznik(DocType.PIT_M, true);
            }

            BrakDzialalnosciValidate();
        }

        /// <summary>
        /// Entering the no-business page shows both follow-up pages; its validating handler and the
        /// check handlers may hide them again.
        /// </summary>
        private void BrakDzialalnosciPage_PageInit(object sender, EventArgs e) {
            this.sposobRozliczeniaPage.Visible = true;
            this.odlcizeniaPodatkowePage.Visible = true;
        }

        /// <summary>
        /// The Finish button is relabelled only on the completion page.
        /// </summary>
        private void WizardControl1_CustomizeCommandButtons(object sender, CustomizeCommandButtonsEventArgs e) {
            if (e.Page == this.completionWizardPage1) {
                e.FinishButton.Text = "Rozlicz PIT";                
            }
        }

        /// <summary>
        /// Copies the estate flag and hides the deductions and settlement pages while it is set;
        /// clearing it shows both pages again.
        /// </summary>
        private void PrzedsWSpadkuCheck1_CheckedChanged(object sender, EventArgs e) {
            this.przeds_w_spadku = this.przedsWSpadkuCheck1.Checked;
            this.odlcizeniaPodatkowePage.Visible = !this.przeds_w_spadku;
            this.sposobRozliczeniaPage.Visible = !this.przeds_w_spadku;
        }
    }
}
