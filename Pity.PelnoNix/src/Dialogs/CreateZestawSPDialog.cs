/*
 * Shows one ZestawOnline across tabbed controls, either as an editor that prepares a new
 * DocType.SzybkiPIT3S set or as a read-only viewer. The constructor stores the set and mode before
 * InitializeComponent, then Init fills every tab from the set; the OK and Anuluj handlers read the
 * same read_only flag to decide between validating and just closing.
 */
using DevExpress.XtraBars.Navigation;
using Pit.Types;
using PitDB.Model;
using NHibernate;
using System.Linq;
using System.Windows.Forms;
using Pity.Base.Controls;
using Pity.PelnoNix.Controls;

namespace Pity.PelnoNix.Dialogs {
    public partial class CreateZestawSPDialog : Base.Dialogs.DialogBase {
        public CreateZestawSPDialog(ZestawOnline zestaw_online, bool read_only) {
            this.zestaw_online = zestaw_online;
            this.read_only = read_only;
            InitializeComponent();
            // Read-only mode hides the data tab and the OK button, so only the preview and the
            // remaining tabs can be seen.
            if (read_only) {
                daneZestawuTab.PageVisible = false;
                tabPane1.SelectedPage = podgladPdfTab;
                this.MaximizeBox = true;
                OkButtonVisible = false;
                AnulujButtonText = "ZAMKNIJ";
                WindowState = FormWindowState.Maximized;
            }
            else {
                tabPane1.SelectedPage = daneZestawuTab;
            }
            Init();
        }

        void Init() {
            if (!read_only) {
                // Both settings are applied before InitNewZestaw so that call sees them; for
                // example, a set with one donation and no children gets AddPitO true.
                if ((zestaw_online.DarowiznyOnline.Count > 0) || (zestaw_online.UlgaDzieciOnline.Count > 0) || (zestaw_online.InneUlgiOnline.Count > 0)) {
                    createZestawControl1.AddPitO = true;
                }
                if (zestaw_online.RozliczenieWspolne) {
                    createZestawControl1.Sposob = SposobRozliczenia.Wspolnie;
                }

                createZestawControl1.InitNewZestaw(DocType.SzybkiPIT3S);
            }
            // Runs in both modes; each control gets a new list built from the set's collection.
            scanPreviewControl1.LoadScans(zestaw_online.OnlineFiles.ToList());
            pozostaleControl1.SetDane(zestaw_online);
            ulgiNaDzieciControl1.LoadUlgiNaDzieci(zestaw_online.UlgaDzieciOnline.ToList());
            darowiznyControl1.LoadDarowizny(zestaw_online.DarowiznyOnline.ToList());
            inneUlgiControl1.LoadInneUlgi(zestaw_online.InneUlgiOnline.ToList());
        }

        protected override void OnOkClick() {
            base.OnOkClick();
            if (!read_only) {
                // A failed check returns without setting DialogResult, which leaves the dialog
                // open for correction.
                if (!createZestawControl1.ValidateItems()) {
                    return;
                }
                if (createZestawControl1.ValidateData()) {
                    DialogResult = DialogResult.OK;
                }
            }
            else {
                Close();
            }
        }

        protected override void OnAlunujClick() {
            base.OnAlunujClick();
            // In edit mode, closing is left to the base handler.
            if (read_only) {
                Close();
            }
        }

        private PitDB.Model.ZestawOnline zestaw_online;
        private bool read_only;
    }
}
