/*
 * Lists for opening only those Zestaw records that have at least one linked online set.
 */
using DevExpress.XtraEditors.Repository;
using Pity.Base.Dialogs;
using Pit.Types;
using PitDB.Model;
using System.Windows.Forms;

namespace Pity.PelnoNix.Dialogs
{
    public partial class OtworzZestawOnlineDialog : OtworzZestawDialog
    {
        public OtworzZestawOnlineDialog()
        {
            InitializeComponent();
        }

        protected override void GetZestawy() {
            // Cleared first so repeated calls do not duplicate rows; every Zestaw in the session
            // is then checked.
            zestawyBindingSource.Clear();
            foreach (var z in Context.SessionDb.Query<Zestaw>()) {
                if (z.ZestawyOnline.Count > 0) {
                    zestawyBindingSource.Add(z);
                }
            }
        }
    }
}
