/*
 * Lets the user give a voivodeship either by picking from a lookup filled with every Wojewodztwo
 * row at construction, or by typing into a plain TextEdit. ChangeWojType swaps which of the two is
 * in Controls, and is_editor records the choice. SetFocus and SetValue act on whichever editor is
 * active.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PitDB.Model;
using PitDB;

namespace Pity.Base.Controls
{
    public partial class WojewodztwoControl : DevExpress.XtraEditors.XtraUserControl
    {
        private bool is_editor = false;

        public bool IsEditor
        {
            get { return is_editor; }
        }


        public TextEdit editor = new TextEdit();

        
        public WojewodztwoControl()
        {
            editor.Dock = DockStyle.Fill;
            InitializeComponent();

            using (var session = MainDB.GetCurrentSession())
            {
                // The rows are materialised with ToList so the binding still works after the
                // session is disposed.
                wojewodztwaBindingSource.DataSource = session.Query<Wojewodztwo>().ToList();
            }

            
        }

        public void ChangeWojType(bool polska)
        {
            if (polska)
            {
                Controls.Remove(editor);
                Controls.Add(wojEdit);
                is_editor = false;
            }
            else
            {
                Controls.Remove(wojEdit);
                Controls.Add(editor);
                is_editor = true;
            }
        }

        public void SetFocus()
        {
            if (!is_editor)
                wojEdit.Focus();
            else
                editor.Focus();
        }

        /// <summary>
        /// In text mode, v.ToString() is called, so v must not be null there.
        /// </summary>
        public void SetValue(object v)
        {
            if (!is_editor)
                wojEdit.EditValue = v;
            else
                editor.Text = v.ToString();
        }
    }
}
