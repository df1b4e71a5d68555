/*
 * A SimpleButton that carries FieldNr and CaclName. Each click builds an AddButtonEvent from them
 * and Tag, then passes it, with the button as sender, to any AddButtonEvent subscribers.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Pity.Base.Controls
{
    public class ZestawSimpleButton : SimpleButton
    {
        private string field_nr = string.Empty;
        public string FieldNr
        {
            get { return field_nr; }
            set { field_nr = value; }
        }

        private string calcname = string.Empty;

        public string CaclName
        {
            get { return calcname; }
            set { calcname = value; }
        }

        public event Events.AddButtonHandler AddButtonEvent = null;

        public ZestawSimpleButton()
            :base()
        {
            Click += new EventHandler(ZestawSimpleButton_Click);
        }

        private void ZestawSimpleButton_Click(object sender, EventArgs e)
        {
            // Values are read at click time, so FieldNr, Tag or CaclName set after construction
            // are the ones sent.
            Events.AddButtonEvent evt = new Events.AddButtonEvent(field_nr, Tag, calcname);
            if (AddButtonEvent != null)
                AddButtonEvent(this, evt);
        }
    }
}
