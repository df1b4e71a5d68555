using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pit.Types;
using PitScan.Business;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.Base.Interfaces;
using Pity.Kreator.Components;
using Pity.Kreator.Events;

namespace Pity.Kreator
{
    /// <summary>
    /// Base of the form wizards (PIT-28, 36, 36L, 37, 38, 39): a user control placed in the window
    /// of the open set. It hosts the wizard whose pages the derived class adds, and gives the pages
    /// the object that writes their values into the set.
    /// </summary>
    public class KreatorComponent : XtraUserControl
    {
        /// <summary>
        /// The wizard; the derived designer code adds the pages and handlers.
        /// </summary>
        protected Pit.Controls.PitWizardControl mainWizard;

        private readonly IFormZestaw form_zestaw;

        /// <summary>
        /// Writes the page values into the set; created by <see cref="InitKreator"/>.
        /// </summary>
        public KretorStepClass Kreator { get; private set; }

        /// <summary>
        /// Answers of the first dialog (attachments, options, countries). Set by the host before
        /// <see cref="InitKreator"/>.
        /// </summary>
        public KreatorClass KreatorClass { get; set; } = new KreatorClass();

        /// <summary>
        /// Raised when the wizard ends: EventName "zakoncz" after Finish, "anuluj" after Cancel.
        /// </summary>
        public event EventHandler<KreatorDlgEvent> KreatorEvent;

        public KreatorComponent()
            : this(null)
        {
        }

        /// <param name="form_Zestaw">formularz zestaw, w którym umieszczony zostanie Kreator</param>
        public KreatorComponent(IFormZestaw form_Zestaw)
        {
            this.form_zestaw = form_Zestaw;
            this.mainWizard = new Pit.Controls.PitWizardControl();
            this.mainWizard.Dock = DockStyle.Fill;
            this.mainWizard.Name = "mainWizard";
            this.mainWizard.FinishClick += MainWizard_FinishClick;
            this.mainWizard.CancelClick += MainWizard_CancelClick;
            this.Controls.Add(this.mainWizard);
        }

        /// <summary>
        /// Points the wizard at the set of the host window and numbers the panels' fields. Derived
        /// wizards call it first.
        /// </summary>
        /// <param name="context">odwołanie do bazy danych itp.</param>
        public virtual void InitKreator(ContextApp context)
        {
            KreatorGlobals.ContextApp = context;
            if (form_zestaw != null)
                KreatorGlobals.Docs = form_zestaw.Documents;
            if (this.KreatorClass == null)
                this.KreatorClass = new KreatorClass();
            this.Kreator = new KretorStepClass(form_zestaw, context);
            SetFieldsNrPola();
        }

        /// <summary>
        /// Assigns the form field numbers to the panels' edits; wizards whose panels number
        /// themselves leave it empty.
        /// </summary>
        protected virtual void SetFieldsNrPola()
        {
        }

        /// <summary>
        /// Opens the child relief calculation over the first PIT/O of the set and puts the number
        /// of children into the panel that asked and the relief amounts into the taxpayer's and the
        /// spouse's panels.
        /// </summary>
        protected void PoliczUlgeNaDzieci(string numerPola, PitOPodatekPanel sender, PitOPodatekPanel podatnik, PitOPodatekPanel malzonek)
        {
            try
            {
                Documents docs = KreatorGlobals.Docs;
                if (docs == null || sender == null) return;
                List<Document> pitO = docs.GetDocuments(DocType.PIT_O);
                if (pitO.Count == 0)
                {
                    Document zal = Kreator.AddZalacznik(DocType.PIT_O, false, KreatorGlobals.ContextApp);
                    if (zal == null) return;
                    pitO = docs.GetDocuments(DocType.PIT_O);
                }
                PitODzieci dlg = new PitODzieci(pitO[0], docs);
                dlg.SetData();
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                sender.LiczbaDzieci = dlg.LiczbaDzieci;
                if (podatnik != null) podatnik.ulgaDzieciPodatnikEdit.Wartosc = dlg.UlgaPodatnikCalosc;
                if (malzonek != null) malzonek.ulgaDzieciPodatnikEdit.Wartosc = dlg.UlgaMalzonekCalosc;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void MainWizard_FinishClick(object sender, CancelEventArgs e)
        {
            KreatorEvent?.Invoke(this, new KreatorDlgEvent("zakoncz"));
        }

        private void MainWizard_CancelClick(object sender, CancelEventArgs e)
        {
            KreatorEvent?.Invoke(this, new KreatorDlgEvent("anuluj"));
        }
    }
}
