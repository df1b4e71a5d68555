/*
 * Builds a KreatorClass, the `kreator` field exposed through `Kreator`, from the answers given on
 * a multi-page DevExpress wizard: how the return is settled, which income-source option is chosen,
 * extra questions, foreign income and building questions. The constructor creates `kreator`, fixes
 * the order of `opcjeList` and hands the same `kreator` to two question panels, so the panels and
 * this dialog all write to one object. Check-box handlers add or remove attachments and extra
 * option flags on `kreator` as the user clicks. Page-validating handlers check the answers and set
 * `TypDokumentu` and the attachments. The finish page then lists the chosen document and its
 * attachments. `WizardPage2_PageInit` replaces the attachment dictionary, so attachments added by
 * clicks before that page initializes are dropped and must be added again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Pit.Types;
using Pity.Kreator.Components;
using DevExpress.XtraEditors.Controls;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using Pity.Base;

namespace Pity.Kreator
{
    /// <summary>
    /// Kreator formularzy PIT.
    /// </summary>
    public partial class KreatorDialog : Pity.Base.Dialogs.DialogBaseClear
    {
        /// <summary>
        /// The single result object that every handler writes to; the question panels get the same
        /// instance in AddPytaniaPanel.
        /// </summary>
        private KreatorClass kreator;

        /// <summary>
        /// Extra-question panel shown only when the first income-source box (index 0 in opcjeList)
        /// is the checked one; its three Pit28 answers gate that option in page validation.
        /// </summary>
        private KreatorPytania2 pytania2;

        /// <summary>
        /// Extra-question panel shown for options 1 and 5; its minors and rent answers can switch
        /// option 5 from Pit37 to Pit36.
        /// </summary>
        private KreatorPytania1 pytania1;

        /// <summary>
        /// zwraca wygenerowany kreator <see cref="KreatorClass"/>.
        /// </summary>
        public KreatorClass Kreator
        {
            get
            {
                return this.kreator;
            }
        }

        public SposobRozliczenia Sposob
        {
            // Checks the boxes in a fixed priority order: spouse, deceased spouse, then alone.
            // When none of these three is checked, the result is Indywidualnie, so
            // srIndywidualnieCheck itself is never read here.
            get
            {
                SposobRozliczenia sposob = SposobRozliczenia.Indywidualnie;
                if (srZMalzonkiemCheck.Checked) sposob = SposobRozliczenia.ZMalzonkiem;
                else if (srZZmarlymMalzCheck.Checked) sposob = SposobRozliczenia.ZmarlymMalzonkiem;
                else if (srSamotnieCheck.Checked) sposob = SposobRozliczenia.Samotnie;
                return sposob;
            }
        }

        public OpcjaRozliczenia Opcja
        {
            get
            {
                // Maps the two boxes: both checked gives PodatnikMalzonek, only the taxpayer box
                // gives Podatnik, only the spouse box gives Malzonek, and neither gives Brak.
                OpcjaRozliczenia opcja = OpcjaRozliczenia.Brak;
                if (opcjaPodatnikEdit.Checked && opcjaMalzonekEdit.Checked) opcja = OpcjaRozliczenia.PodatnikMalzonek;
                else if (opcjaPodatnikEdit.Checked && !opcjaMalzonekEdit.Checked) opcja = OpcjaRozliczenia.Podatnik;
                else if (opcjaMalzonekEdit.Checked && !opcjaPodatnikEdit.Checked) opcja = OpcjaRozliczenia.Malzonek;
                return opcja;
            }
        }

        public bool Malzonek
        {
            // True for settlement with a living or a deceased spouse; many spouse-only controls,
            // checks and attachments depend on this value.
            get
            {
                return this.srZMalzonkiemCheck.Checked | srZZmarlymMalzCheck.Checked; ;
            }
        }

        public bool Ulgi
        {
            get
            {
                return this.ulgiCheck.Checked;
            }
        }

        /// <summary>
        /// Konstruktor klasy <see cref="KreatorDialog"/>.
        /// </summary>
        public KreatorDialog()
        {
            // Created before the panels in AddPytaniaPanel, because they receive this instance
            // through their Kreator property.
            kreator = new KreatorClass();
            InitializeComponent();
            // The list order defines the option index used throughout: 0 leads to Pit28, 1 to
            // Pit36, 2 to Pit36L, 3 to Pit38, 4 to Pit39 and 5 to Pit37 or Pit36. Reordering this
            // list changes which document each box produces.
            this.opcjeList = new List<CheckEdit>() { this.zrodla1Check, this.zrodla2Check, this.zrodla3Check, this.zrodla4Check, this.zrodla5Check, this.zrodla6Check };
            // Needs both kreator and the designer-created pytaniaDodatkowePanel, so it runs after
            // InitializeComponent.
            this.AddPytaniaPanel();
        }

        /// <summary>
        /// Zdarzenie powstałe w wyniku zmiany dostępności checkboxa z ulgami.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BezUlgOsobnoCheck_EnabledChanged(object sender, EventArgs e)
        {
            // Clears the box when it becomes disabled, so Ulgi cannot report a choice the user can
            // no longer change.
            if (!ulgiCheck.Enabled)
            {
                ulgiCheck.Checked = false;
            }
        }

        #region Ustawianie kontrolek z pytaniami dodatkowymi określonych źródeł dochodu

        /// <summary>
        /// Zmiana sposobu rozliczenia (indywidualnie, samotnie, z małżonkiem).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void IndywRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each settlement mode writes its value to kreator, enables the spouse option only
            // when a spouse is involved, and restricts the income-source boxes through
            // DisableRazem.
            if(srIndywidualnieCheck.Checked)
            {
                kreator.SposobRozliczenia = SposobRozliczenia.Indywidualnie;
                // Without a spouse, the spouse option is disabled and unchecked, so Opcja can then
                // yield only Podatnik or Brak.
                opcjaMalzonekEdit.Enabled = false;
                this.opcjaMalzonekEdit.Checked = false;
                // Re-enables options 0, 2, 3 and 4, which are available only without a spouse.
                DisableRazem(true);
            }
            else if(srSamotnieCheck.Checked)
            {
                kreator.SposobRozliczenia = SposobRozliczenia.Samotnie;
                opcjaMalzonekEdit.Enabled = false;
                this.opcjaMalzonekEdit.Checked = false;
                DisableRazem(true);
            }
            else if(srZMalzonkiemCheck.Checked)
            {
                kreator.SposobRozliczenia = SposobRozliczenia.ZMalzonkiem;
                opcjaMalzonekEdit.Enabled = true;
                // With a spouse, options 0, 2, 3 and 4 are disabled, which leaves only
                // zrodla2Check (index 1) and zrodla6Check (index 5) usable.
                DisableRazem(false);
            }
            else if(srZZmarlymMalzCheck.Checked)
            {
                kreator.SposobRozliczenia = SposobRozliczenia.ZmarlymMalzonkiem;
                opcjaMalzonekEdit.Enabled = true;
                DisableRazem(false);
            }

            // Every income-source box is cleared after a mode change, so an option picked under
            // the previous mode does not carry over and the user must choose again.
            opcjeList.ForEach(z => z.Checked = false);
        }

        /// <summary>
        /// Despite the parameter name, true enables options 0, 2, 3 and 4 and false disables them;
        /// indices 1 and 5 are never touched. The method also refreshes the spouse flag on pytania1
        /// and shows layoutControlItem33 only in spouse modes.
        /// </summary>
        private void DisableRazem(bool enable)
        {
            opcjeList[0].Enabled = enable;
            opcjeList[2].Enabled = enable;
            opcjeList[3].Enabled = enable;
            opcjeList[4].Enabled = enable;
            // Runs before the caller clears the boxes, so this index still reflects the option
            // chosen under the previous mode.
            int index = this.CheckedItemIndex();
            // pytania1 is assigned in AddPytaniaPanel; the null check skips the update until then.
            // Example: if option 5 is checked and the mode is ZMalzonkiem, the panel gets Malzonek
            // = true.
            if (pytania1 != null) pytania1.Malzonek = (index == 5 || index == 1) && Malzonek;

            // Hidden first and then shown only when enable is false, so the item is visible
            // exactly in the two spouse modes.
            layoutControlItem33.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            if (!enable) layoutControlItem33.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Returns the index of the first checked box, or -1 when none is checked. Example: if only
        /// zrodla3Check is checked, the result is 2.
        /// </summary>
        private int CheckedItemIndex()
        {
            if (this.opcjeList.Count(z => z.Checked) == 0)
            {
                return -1;
            }
            else
            {
                return this.opcjeList.FindIndex(z => z.Checked);
            }
        }

        /// <summary>
        /// Zdarzenie powstałe w wyniku zatwierdzenia strony kreatora.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void WizardPage2_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Moving back skips every check, so the user can leave the page with incomplete
            // answers.
            if (e.Direction == Direction.Backward) return;
            if (this.opcjeList.Count(z => z.Checked) == 0)
            {
                e.Valid = false;
                e.ErrorText = "Wybierz jedną z opcji (określenie źródeł dochodu)";
                return;
            }
            // pytania1 answers are required only while its panel is visible, that is, for options
            // 1 and 5.
            if (pytania1.Visible && !pytania1.IsChecked())
            {
                e.Valid = false;
                e.ErrorText = "Wybierz jedną z opcji (pytania dodatkowe)";
                return;
            }

            int optionSelected = CheckedItemIndex();

            // This test comes first in the chain: when a spouse is involved, option 1 is checked
            // and neither business-income box is ticked, the page fails and no document type is
            // set.
            if (zrodla2Check.Checked && this.Malzonek && !pit36zalBMalCheck.Checked && !pit36zalBPodCheck.Checked)
            {
                e.Valid = false;
                e.ErrorText = "Zaznacz kto osiągał dochody z działalności gospodarczej";
            }
            
            else if(optionSelected == 4)
            {
                // Option 4 sets Pit39 and adds no attachments.
                kreator.TypDokumentu = DocType.Pit39;
            }
            else if(optionSelected == 0)
            {
                // Option 0 passes only when at least one of the three pytania2 answers is set.
                if (!pytania2.Pit28Jednoosobowe && !pytania2.Pit28Najem && !pytania2.Pit28Spolki)
                {
                    e.ErrorText = "Aby przejść dalej należy odpowiedzieć na dodatkowe pytanie";
                    e.Valid = false;
                }
                else
                {
                    e.Valid = true;
                    kreator.TypDokumentu = DocType.Pit28;
                }
            }
            else if(optionSelected == 3)
            {
                kreator.TypDokumentu = DocType.Pit38;
            }
            else if(optionSelected == 1)
            {
                // Option 1 sets Pit36. Without a spouse, PIT-36zalB is added here; with a spouse
                // it comes from the pit36zalB check-box handlers instead.
                kreator.TypDokumentu = DocType.Pit36;
                //bez małżonka---dodajemy załącznik PIT/B
                if (!Malzonek) kreator.AddAttachment(DocType.Pit36zalB, true, 1);
                // For minors, PitO is added with the flag true when there is no spouse and false
                // otherwise, the same flag the Pod and Mal check-box handlers pass.
                if (pytania1.Pit36Maloletnie)
                {
                    //Dodajemy załącznik PIT/0
                    if (!Malzonek) kreator.AddAttachment(DocType.PitO, true, 1);
                    else kreator.AddAttachment(DocType.PitO, false, 1);
                }
            }
            else if(optionSelected == 2)
            {
                kreator.TypDokumentu = DocType.Pit36L;
                // Adds the entry straight to the dictionary, and only if the key is absent,
                // because Dictionary.Add throws on a duplicate key when the page is validated
                // again.
                if (!kreator.Attachment.ContainsKey(DocType.Pit36zalB)) kreator.Attachment.Add(DocType.Pit36zalB, new RodzajPitClass(1, 0));
            }
            else if(optionSelected == 5) //pit37
            {
                // Minors take precedence over rent: if both are answered, only the minors branch
                // runs. If neither is answered, option 5 stays Pit37.
                if (pytania1.Pit36Maloletnie)
                {
                    kreator.TypDokumentu = DocType.Pit36;
                    if (!Malzonek) kreator.AddAttachment(DocType.PitO, true, 1);
                    else
                    {
                        // With a spouse, the page passes only if at least one of the two who-check
                        // boxes is ticked; each ticked box then adds its own PitO entry.
                        e.Valid = pytania1.Pit36ZalMPodCheck || pytania1.Pit36ZalMMalCheck; ;
                        if (!e.Valid) e.ErrorText = "Wybierz kto rozliczna dochody małoletnich dzieci.";
                        else
                        {
                            if (pytania1.Pit36ZalMPodCheck) kreator.AddAttachment(DocType.PitO, true, 1);
                            if (pytania1.Pit36ZalMMalCheck) kreator.AddAttachment(DocType.PitO, false, 1);
                        }
                        
                    }
                }
                else if(pytania1.Pit36Najem)
                {
                    kreator.TypDokumentu = DocType.Pit36;
                    // Rent income without a spouse needs no further answer; with a spouse, at
                    // least one of the two rent boxes must be ticked.
                    if (this.Malzonek)
                    {
                        e.Valid = pytania1.NajemDzierzawaPCheck || pytania1.NajemDzierzawaMCheck;
                        if (!e.Valid) e.ErrorText = "Wybierz kto osiąga dochody z najmu, dzierżawy";
                    }
                }
                else kreator.TypDokumentu = DocType.Pit37;
            }
        }

        /// <summary>
        /// Inicjalizacja strony z końcowymi podsumowaniami.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FinishPage_PageInit(object sender, EventArgs e)
        {
            this.mainPitLabel.Text = DocFunction.GetFriendlyName(this.kreator.TypDokumentu);
            // The attachment panel is visible only when at least one attachment exists.
            this.attachmentPanel.Visible = kreator.Attachment.Count > 0;

            if(kreator.Attachment.Count>0)
            {
                string attachments = string.Empty;
                // Builds one friendly name per line in dictionary order; with no attachments, the
                // label keeps its previous text but stays hidden.
                foreach(var attach in kreator.Attachment)
                {
                    attachments += DocFunction.GetFriendlyName(attach.Key) + "\n";
                }
                this.attachLabel.Text = attachments;
            }
        }

        #endregion

        #region Obsługa kontrolek na ostatniej stronie kreatora
        private void AddKrajButton_Click(object sender, EventArgs e)
        {
            // One handler serves both add buttons; the button Tag decides the target list.
            SimpleButton button = (SimpleButton)sender;
            CountryDialog form = new CountryDialog() { Context = this.Context };
            // Starts the dialog with an empty country value.
            form.SetValue(string.Empty, this.Context);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // The field is updated before its Value is read, so the added country is the one
                // picked in the dialog.
                form.CountryField.UpdateField();
                // A Tag of "podatnik" selects the taxpayer list; any other Tag selects the spouse
                // list.
                if(button.Tag.ToString() == "podatnik") krajeList.Items.Add(form.CountryField.Value);
                else krajeListMalzonek.Items.Add(form.CountryField.Value);
            }
        }

        private void KrajeList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the taxpayer delete button follows the list selection here; spouse buttons are
            // enabled by ZagranicaMalzonekNieCheck_CheckedChanged.
            deleteKrajButton.Enabled = krajeList.SelectedIndex > -1;
        }

        private void DeleteKrajButton_Click(object sender, EventArgs e)
        {
            // Removes the selected entry from the list picked by the Tag; with no selection,
            // nothing happens.
            if (((SimpleButton)sender).Tag.ToString() == "podatnik")
            {
                if (krajeList.SelectedIndex > -1) krajeList.Items.RemoveAt(krajeList.SelectedIndex);
            }
            else if (krajeListMalzonek.SelectedIndex > -1) krajeListMalzonek.Items.RemoveAt(krajeListMalzonek.SelectedIndex);
        }

        private void DochodyZagranicaPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Validation applies only when the taxpayer declared foreign income; otherwise the
            // page passes and the country lists are not copied.
            if (zagranicaPodatnikTakCheck.Checked)
            {
                if (krajeList.Items.Count == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Wybierz przynajmniej jeden kraj";
                    return;
                }
                else
                {
                    // Both lists are rebuilt from scratch on each validation, so repeated passes
                    // do not accumulate countries.
                    this.kreator.KrajePitZg = new List<string>();
                    this.kreator.KrajeZgMalzonek = new List<string>();
                    foreach(object item in this.krajeList.Items)
                        this.kreator.KrajePitZg.Add(item.ToString());
                    foreach (object item in this.krajeListMalzonek.Items)
                        this.kreator.KrajeZgMalzonek.Add(item.ToString());

                    // The PitZG count equals the number of countries. Example: two taxpayer
                    // countries and none for the spouse pass 2 with true and 0 with false.
                    this.kreator.AddAttachment(DocType.PitZG, true, kreator.KrajePitZg.Count);
                    this.kreator.AddAttachment(DocType.PitZG, false, kreator.KrajeZgMalzonek.Count);
                    e.Valid = true;
                }
            }
        }
        #endregion

        private void Pit2kCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the Pit2k attachment in step with the box.
            if(pit2kCheck.Checked)
            {
                kreator.AddAttachment(DocType.Pit2k, true, 1);
            }
            else
            {
                kreator.RemoveAttachment(DocType.Pit2k, true);
            }
        }

        private void Pit36zalBPodCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The attachment and the "DzialyGospP" flag both follow this box's state.
            if (pit36zalBPodCheck.Checked) kreator.AddAttachment(DocType.Pit36zalB, true, 1);
            else kreator.RemoveAttachment(DocType.Pit36zalB, true);
            this.kreator.AddRemoveOpcjaDodatkowa("DzialyGospP", pit36zalBPodCheck.Checked);
        }

        private void Pit36zalBMalCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Spouse counterpart of the previous handler: flag false and the "DzialyGospM" option.
            if (pit36zalBMalCheck.Checked) kreator.AddAttachment(DocType.Pit36zalB, false, 1);
            else kreator.RemoveAttachment(DocType.Pit36zalB, false);
            this.kreator.AddRemoveOpcjaDodatkowa("DzialyGospM", pit36zalBMalCheck.Checked);
        }

        private void WizardPage2_PageInit(object sender, EventArgs e)
        {
            // Replaces the attachment dictionary each time this page initializes, so attachments
            // from earlier clicks are discarded and the following handlers and validation rebuild
            // them.
            kreator.Attachment = new Dictionary<DocType, RodzajPitClass>();
        }

        private void ChangeOpcjeKreatora()
        {
            // Quick mode is on when either of the two shortcut boxes is checked.
            bool szybki = this.checkEdit1.Checked || this.checkEdit2.Checked;
            // In quick mode these three pages are hidden; otherwise all three are made visible
            // again, including the two pages that Zrodla1Check_CheckedChanged normally toggles.
            List<WizardPage> visibleOffList = new List<WizardPage>() { this.wizardPage2, this.pitDpitOQuestionPage, this.dochodyZagranicaPage };
            visibleOffList.ForEach(q =>
                {
                    q.Visible = !szybki;
                }
                );

            if (szybki)
            {
                ulgiCheck.Enabled = true;
                // Quick mode fixes the document to Pit37 without page 2 validation.
                kreator.TypDokumentu = DocType.Pit37;
            }
            else
            {
                ulgiCheck.Enabled = false;
                // Leaving quick mode disables and clears the deductions box.
                ulgiCheck.Checked = false;
            }
        }

        private void LoadToolTips()
        {
        }

        private void KreatorDialog_Load(object sender, EventArgs e)
        {
            LoadToolTips();
        }

        private void CheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves both shortcut boxes; checking one unchecks the other, so at most
            // one stays checked.
            CheckEdit editor = (CheckEdit)sender;
            if (editor == null) return;

            if (editor == this.checkEdit1 && editor.Checked)
            {
                checkEdit2.Checked = false;
            }
            else if(editor == this.checkEdit2 && editor.Checked)
            {
                checkEdit1.Checked = false;
            }
            // ChangeOpcjeKreatora, called next, sets ulgiCheck.Enabled again based on either box.
            this.ulgiCheck.Enabled = checkEdit1.Checked;
            ChangeOpcjeKreatora();
            // Both flags are written on every change, so they always mirror the current state of
            // the two boxes.
            this.kreator.AddRemoveOpcjaDodatkowa("pracaOnly", checkEdit1.Checked);
            this.kreator.AddRemoveOpcjaDodatkowa("emeryturyOnly", checkEdit2.Checked);
        }

        
        #region Pytania dodatkowe

        

        private void AddPytaniaPanel()
        {
            // Both panels sit at the same location inside pytaniaDodatkowePanel, start hidden and
            // share kreator; Zrodla1Check_CheckedChanged decides which one is shown.
            this.pytania1 = new KreatorPytania1
            {
                Location = new System.Drawing.Point(0, 0),
                Kreator = this.kreator,
                Visible = false,
                Malzonek = false
            };

            pytaniaDodatkowePanel.Controls.Add(pytania1);



            this.pytania2 = new KreatorPytania2
            {
                Kreator = this.kreator,
                Location = new System.Drawing.Point(0, 0),
                Visible = false
            };
            pytaniaDodatkowePanel.Controls.Add(pytania2);
        }

        /// <summary>
        /// The income-source boxes in the fixed order set in the constructor; the list index is the
        /// option number used by every handler.
        /// </summary>
        List<CheckEdit> opcjeList;

        private void Zrodla1Check_CheckedChanged(object sender, EventArgs e)
        {

            // Shared by the income-source boxes, so sender tells which one changed.
            CheckEdit check = (CheckEdit)sender;

            if (check == zrodla2Check)
            {
                // The business-income boxes are usable only with zrodla2Check checked; the spouse
                // box additionally needs spouse settlement.
                pit36zalBPodCheck.Enabled = check.Checked;
                pit36zalBMalCheck.Enabled = check.Checked && Malzonek;
            }
            // yes is the changed box's own state; when a box is unchecked, yes is false and every
            // panel below is hidden.
            bool yes = check.Checked;
            // opcja is the first checked index, or -1. Example: with zrodla6Check checked, opcja
            // is 5, so pytania1, the PIT-D question page and the foreign page are shown, while
            // pytania2 stays hidden.
            int opcja = this.opcjeList.FindIndex(z => z.Checked);

            pytania2.Visible = opcja == 0 & yes;

            this.pytania1.Visible = (opcja == 5 || opcja == 1) & yes;
            pytania1.Malzonek = pytania1.Visible && Malzonek;
            this.pitDpitOQuestionPage.Visible = (opcja == 0 || opcja == 5 || opcja == 1) & yes;
            
            // The foreign-income page applies to every option except 0.
            this.dochodyZagranicaPage.Visible = (opcja == 4 || opcja == 3 || opcja == 2 || opcja == 1 || opcja == 5) & yes;
            // The business-income panel appears only for option 1 under either spouse mode.
            pit36zalBPanel.Visible = ((Sposob == Pit.Types.SposobRozliczenia.ZMalzonkiem ||
                                      Sposob == Pit.Types.SposobRozliczenia.ZmarlymMalzonkiem) &&
                                      opcja == 1) & yes;
            // Without a spouse, the "DzialyGospP" flag follows option 1 directly; with a spouse,
            // pit36zalBPodCheck sets it.
            if(!Malzonek)
                kreator.AddRemoveOpcjaDodatkowa("DzialyGospP", opcja == 1 & yes);
        }

        #endregion

        private void ZagranicaPodatnikNieCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Country buttons are usable only while the taxpayer's Tak box is checked.
            addKrajButton.Enabled = this.zagranicaPodatnikTakCheck.Checked;
            deleteKrajButton.Enabled = this.zagranicaPodatnikTakCheck.Checked;
            int index = this.CheckedItemIndex();
            if (zagranicaPodatnikTakCheck.Checked)
            {
                // Foreign income under option 5 moves the return from PIT-37 to PIT-36.
                if (index == 5) kreator.TypDokumentu = DocType.Pit36;
                // Adds a PitZG entry with count 1; DochodyZagranicaPage_PageValidating passes the
                // actual country count later.
                kreator.AddAttachment(DocType.PitZG, true, 1);
            }
            else
            {
                kreator.RemoveAttachment(DocType.PitZG, true);
                // Without foreign income, option 5 goes back from PIT-36 to PIT-37, unless minors'
                // or rent income or the spouse's foreign income keeps it on PIT-36.
                if (index == 5 && !pytania1.Pit36Maloletnie && !pytania1.Pit36Najem && !zagranicaPMalzonekTakCheck.Checked)
                    kreator.TypDokumentu = DocType.Pit37;
            }
        }

        private void ZagranicaMalzonekNieCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Spouse counterpart of ZagranicaPodatnikNieCheck_CheckedChanged, using the flag false
            // and the spouse buttons.
            addKrajMButton.Enabled = zagranicaPMalzonekTakCheck.Checked;
            deleteKrajMButton.Enabled = zagranicaPMalzonekTakCheck.Checked;
            if (this.zagranicaPMalzonekTakCheck.Checked)
            {
                // Foreign spouse income under option 5 also switches the return to Pit36.
                if (this.CheckedItemIndex() == 5) kreator.TypDokumentu = DocType.Pit36;
                kreator.AddAttachment(DocType.PitZG, false, 1);
            }
            else
            {
                kreator.RemoveAttachment(DocType.PitZG, false);
                // Goes back to Pit37 only if the taxpayer has no foreign income and there are no
                // minors or rent answers.
                if (this.CheckedItemIndex() == 5 && !pytania1.Pit36Maloletnie && !pytania1.Pit36Najem && !zagranicaPodatnikTakCheck.Checked)
                    kreator.TypDokumentu = DocType.Pit37;
            }
        }

        private void BudowlaneNieCheck_CheckedChanged(object sender, EventArgs e)
        {
            // pit2kCheck is usable only while the Tak box is checked.
            this.pit2kCheck.Enabled = budowlaneTakCheck.Checked;
            if (budowlaneTakCheck.Checked)
                kreator.AddAttachment(DocType.PitD, true, 1);
            else if (budowlaneNieCheck.Checked)
            {
                // Removing PitD also unchecks pit2kCheck, so no Pit2k choice remains without PitD.
                // If neither box is checked, the attachments stay as they are.
                kreator.RemoveAttachment(DocType.PitD, true);
                this.pit2kCheck.Checked = false;
            }
            
        }

        private System.ComponentModel.IContainer components;
        private Pit.Controls.PitWizardControl kreatorWizard;
        private WizardPage wizardPage1;
        private WizardPage wizardPage2;
        private WizardPage dochodyZagranicaPage;
        private WizardPage pitDpitOQuestionPage;
        private WizardPage finishPage;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl mainPitLabel;
        private LabelControl labelControl5;
        private System.Windows.Forms.Panel attachmentPanel;
        private LabelControl attachLabel;
        private ListBoxControl krajeList;
        private SimpleButton deleteKrajButton;
        private SimpleButton addKrajButton;
        private CheckEdit pit36zalBMalCheck;
        private CheckEdit pit36zalBPodCheck;
        private LabelControl labelControl7;
        private ListBoxControl krajeListMalzonek;
        private SimpleButton deleteKrajMButton;
        private SimpleButton addKrajMButton;
        private PanelControl pit36zalBPanel;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private PanelControl pytaniaDodatkowePanel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private CheckEdit ulgiCheck;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit1;
        private Pit.Controls.Label label4;
        private CheckEdit opcjaMalzonekEdit;
        private CheckEdit opcjaPodatnikEdit;
        private Pit.Controls.Label label3;
        private Pit.Controls.LineSeparator lineSeparator2;
        private CheckEdit srZZmarlymMalzCheck;
        private CheckEdit srSamotnieCheck;
        private CheckEdit srZMalzonkiemCheck;
        private CheckEdit srIndywidualnieCheck;
        private Pit.Controls.Label label2;
        private CheckEdit korektaZeznaniaCheck;
        private CheckEdit zlozenieZeznaniaCheck;
        private Pit.Controls.LineSeparator lineSeparator1;
        private Pit.Controls.Label label1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControl page2Layout;
        /// <summary>
        /// The six income-source boxes; their order in opcjeList, not their declaration order,
        /// defines option numbers 0 to 5.
        /// </summary>
        private CheckEdit zrodla6Check;
        private CheckEdit zrodla5Check;
        private CheckEdit zrodla4Check;
        private CheckEdit zrodla3Check;
        private CheckEdit zrodla2Check;
        private CheckEdit zrodla1Check;
        private Pit.Controls.Label label5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private Pit.Controls.LineSeparator lineSeparator4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControl dochodyZagranicaPageLayout;
        private DevExpress.XtraLayout.LayoutControl zagranicaMalzonekLayout;
        private Pit.Controls.Label label9;
        private Pit.Controls.LineSeparator lineSeparator6;
        /// <summary>
        /// Its Checked state drives the spouse PitZG attachment and can keep option 5 on Pit36.
        /// </summary>
        private CheckEdit zagranicaPMalzonekTakCheck;
        private CheckEdit zagranicaMalzonekNieCheck;
        private Pit.Controls.Label label7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private Pit.Controls.Label label8;
        private Pit.Controls.LineSeparator lineSeparator5;
        /// <summary>
        /// Its Checked state gates the country list check and the taxpayer PitZG attachment.
        /// </summary>
        private CheckEdit zagranicaPodatnikTakCheck;
        private CheckEdit zagranicaPodatnikNieCheck;
        private Pit.Controls.Label label6;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        /// <summary>
        /// DisableRazem shows this item only in the two spouse settlement modes.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControl pytaniaDodatkowePageLayout;
        /// <summary>
        /// Enabled only while budowlaneTakCheck is checked; its handler adds or removes the Pit2k
        /// attachment.
        /// </summary>
        private CheckEdit pit2kCheck;
        private CheckEdit budowlaneTakCheck;
        private CheckEdit budowlaneNieCheck;
        private Pit.Controls.Label label10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private CheckEdit inneOdliczeniaTakCheck;
        private CheckEdit inneOdliczeniaNieCheck;
        private Pit.Controls.Label label11;
        private Pit.Controls.LineSeparator lineSeparator7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private Pit.Controls.MenuButton runEditorButton;
        private Pit.Controls.MenuButton runKreatorButton;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    }
}
