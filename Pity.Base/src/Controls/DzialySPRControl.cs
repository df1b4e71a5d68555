/*
 * Fills a grid lookup once, at construction, with every DzialySpr record the session returns.
 * SetValue and SetFocus pass straight to that lookup.
 */
using System.Linq;
using DevExpress.XtraEditors;
using NHibernate;
using NHibernate.Linq;
using PitDB.Model;

namespace Pity.Base.Controls
{
    /// <summary>
    /// Lookup of the SPR sections (DzialySpr dictionary); the value is the section code.
    /// </summary>
    public class DzialySPRControl : XtraUserControl
    {
        public GridLookUpEdit gridControl = new GridLookUpEdit();

        public DzialySPRControl(ISession session)
        {
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.Properties.DisplayMember = "Kod";
            gridControl.Properties.ValueMember = "Kod";
            // With a null session the lookup gets no data source, so it lists nothing.
            if (session != null)
                gridControl.Properties.DataSource = session.Query<DzialySpr>().ToList();
            Controls.Add(gridControl);
        }

        public void SetFocus()
        {
            gridControl.Focus();
        }

        public void SetValue(object v)
        {
            gridControl.EditValue = v;
        }
    }
}
