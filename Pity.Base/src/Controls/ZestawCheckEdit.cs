/*
 * A CheckEdit that raises AddButtonEvent on each click, carrying its FieldNr, Tag and CaclName, so
 * one handler can tell which field the click came from. The constructor also sets a fixed
 * background colour, a simple border and a 5-pixel margin.
 */
using System;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.Controls
{
    public class ZestawCheckEdit : CheckEdit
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

        public ZestawCheckEdit()
            :base()
        {
            Click += new EventHandler(ZestawSimpleButton_Click);
            BackColor = Color.FromArgb(201, 255, 240);
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Margin = new Padding(5);
        }

        private void ZestawSimpleButton_Click(object sender, EventArgs e)
        {
            // FieldNr, Tag and CaclName are read at click time, so changes made after construction
            // are carried.
            Events.AddButtonEvent evt = new Events.AddButtonEvent(field_nr, Tag, calcname);
            // With no subscriber, nothing is raised.
            if (AddButtonEvent != null)
                AddButtonEvent(this, evt);
        }
    }
}
