/*
 * Shows one of two sets of checkboxes for additional information, chosen by the document type. The
 * constructor builds both sets in two top-down flow panels, each placed in a full-width row, and
 * wires the text boxes that open only while their checkbox is ticked. InitTyp then hides the set
 * that does not belong to the current type, so one panel instance serves either form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pit.Types;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components.PIT36
{
    /// <summary>
    /// Additional information boxes: PIT-36 poz. 37-42 (taxpayer and spouse) or, for PIT-36L
    /// (<see cref="BaseViewPanel.TypDokumentu"/>), poz. 11-19.
    /// </summary>
    public class InfoDodatkowePanel : PanelBase
    {
        /// <summary>
        /// The first row is the taxpayer's, the second the spouse's; pit36poz41 and pit36poz41a are
        /// checkboxes, while the matching text boxes are pit36poz41Edit and pit36poz42Edit.
        /// </summary>
        public CheckEdit pit36poz37Edit, pit36poz38Edit, pit36poz39Edit, pit36poz40Edit, pit36poz41;
        public CheckEdit pit36poz37aEdit, pit36poz38aEdit, pit36poz39aEdit, pit36poz40aEdit, pit36poz41a;
        public TextPitEdit pit36poz41Edit, pit36poz42Edit;
        public CheckEdit poz11Check, poz12Check, poz13Check, poz14Check, poz15Check, poz16Check, poz17Check, poz18Check, poz19Check;
        public TextPitEdit rokPoz12Edit;

        private readonly Panel pit36;
        private readonly Panel pit36L;

        public InfoDodatkowePanel()
        {
            pit36 = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            // Starts hidden, so until InitTyp runs the PIT-36 set is the one on screen.
            pit36L = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, Visible = false };
            CalyWiersz(pit36);
            CalyWiersz(pit36L);

            pit36.Controls.Add(new Label { Text = "Podatnik", AutoSize = true });
            pit36poz37Edit = Check(pit36, "zmiana sposobu opodatkowania (poz. 37)");
            pit36poz38Edit = Check(pit36, "wybór opodatkowania na zasadach ogólnych (poz. 38)");
            pit36poz39Edit = Check(pit36, "dochody zwolnione lub z innego tytułu (poz. 39)");
            pit36poz40Edit = Check(pit36, "prowadzenie działalności na terenie SSE (poz. 40)");
            pit36poz41 = Check(pit36, "inne informacje (poz. 41)");
            // Starts disabled and is enabled only while the 'inne informacje' box is ticked;
            // unticking disables it but leaves any typed text in place.
            pit36poz41Edit = new TextPitEdit { Enabled = false, Width = 400 };
            pit36.Controls.Add(pit36poz41Edit);
            pit36.Controls.Add(new Label { Text = "Małżonek", AutoSize = true });
            pit36poz37aEdit = Check(pit36, "zmiana sposobu opodatkowania");
            pit36poz38aEdit = Check(pit36, "wybór opodatkowania na zasadach ogólnych");
            pit36poz39aEdit = Check(pit36, "dochody zwolnione lub z innego tytułu");
            pit36poz40aEdit = Check(pit36, "prowadzenie działalności na terenie SSE");
            pit36poz41a = Check(pit36, "inne informacje (poz. 42)");
            pit36poz42Edit = new TextPitEdit { Enabled = false, Width = 400 };
            pit36.Controls.Add(pit36poz42Edit);
            pit36poz41.CheckedChanged += (s, e) => pit36poz41Edit.Enabled = pit36poz41.Checked;
            pit36poz41a.CheckedChanged += (s, e) => pit36poz42Edit.Enabled = pit36poz41a.Checked;

            poz11Check = Check(pit36L, "działalność prowadzona samodzielnie (poz. 11)");
            poz12Check = Check(pit36L, "wybór opodatkowania podatkiem liniowym w roku (poz. 12)");
            // Up to four characters for the year of the poz. 12 choice, editable only while
            // poz12Check is ticked.
            rokPoz12Edit = new TextPitEdit { MaxLength = 4, Width = 80, Enabled = false };
            pit36L.Controls.Add(rokPoz12Edit);
            poz13Check = Check(pit36L, "działalność w formie spółki (poz. 13)");
            poz14Check = Check(pit36L, "działalność na terenie SSE (poz. 14)");
            poz15Check = Check(pit36L, "zmiana formy opodatkowania (poz. 15)");
            poz16Check = Check(pit36L, "przychody z najmu w ramach działalności (poz. 16)");
            poz17Check = Check(pit36L, "dochody z udziału w spółce niebędącej osobą prawną (poz. 17)");
            poz18Check = Check(pit36L, "działalność wykonywana poza granicami kraju (poz. 18)");
            poz19Check = Check(pit36L, "zakończenie działalności w roku podatkowym (poz. 19)");
            poz12Check.CheckedChanged += (s, e) => rokPoz12Edit.Enabled = poz12Check.Checked;
        }

        /// <summary>
        /// Adds the checkbox straight into the given flow panel rather than through CalyWiersz, so
        /// the order of calls is the order on screen.
        /// </summary>
        private static CheckEdit Check(Panel panel, string text)
        {
            CheckEdit check = new CheckEdit { Text = text, AutoSize = true };
            panel.Controls.Add(check);
            return check;
        }

        /// <summary>
        /// Shows the boxes of the form the panel serves.
        /// </summary>
        protected override void InitTyp()
        {
            // Guards a call made before the constructor has built the containers; nothing changes
            // then, and the initial state with the PIT-36 set shown holds.
            if (pit36 == null) return;
            // Any type other than Pit36L shows the PIT-36 boxes.
            bool is36L = this.typ == DocType.Pit36L;
            pit36.Visible = !is36L;
            pit36L.Visible = is36L;
        }
    }
}
