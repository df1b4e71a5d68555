/*
 * Shows one saved set (Zestaw) as a read-only two-column list of names and values. Static helpers
 * build the list, turn the status into text and fill the rows, and CreateDetailsList is also used
 * by the REGON lookup dialog. FillDetails clears the list first, so the same list can be refilled.
 * The OK button is hidden, and the cancel button is relabelled to close the form.
 */
using System.Drawing;
using System.Windows.Forms;
using Pit.Types;
using PitDB.Model;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Shows the state of a set: saving, printing, sending to the e-declaration gate and the
    /// receipt (UPO).
    /// </summary>
    public class StatusZestawuDialog : DialogBase
    {
        private readonly ListView detailsList;

        public StatusZestawuDialog(Zestaw zestaw)
        {
            this.detailsList = CreateDetailsList();
            this.Text = "Status zestawu";
            this.ClientSize = new Size(560, 360);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.OkButtonVisible = false;
            this.AnulujButtonText = "ZAMKNIJ";
            this.Controls.Add(this.detailsList);
            // Bringing the list to the front makes it dock last, so it fills only the space left
            // by the other docked controls.
            this.Controls.SetChildIndex(this.detailsList, 0);
            FillDetails(this.detailsList, zestaw);
        }

        internal static ListView CreateDetailsList()
        {
            var list = new ListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                FullRowSelect = true,
                HeaderStyle = ColumnHeaderStyle.None,
                GridLines = true
            };
            // The 190 and 340 px columns add up to 530 px, which fits the 560 px client width
            // alongside the window's margins.
            list.Columns.Add("Pole", 190);
            list.Columns.Add("Wartość", 340);
            return list;
        }

        internal static string StatusText(StatusZestawu status)
        {
            switch (status)
            {
                case StatusZestawu.Saved:
                    return "Zapisany";
                case StatusZestawu.Send:
                    return "Wysłany";
                case StatusZestawu.Printed:
                    return "Wydrukowany";
                // Any status not listed above, including an unset one, shows as "Brak statusu".
                default:
                    return "Brak statusu";
            }
        }

        /// <summary>
        /// One line per fact known about the set; a set never saved has only a note.
        /// </summary>
        internal static void FillDetails(ListView list, Zestaw zestaw)
        {
            list.Items.Clear();
            // A null set means nothing was saved yet, so one note row replaces all the details.
            if (zestaw == null)
            {
                list.Items.Add(new ListViewItem(new[] { "Status", "Zestaw nie został jeszcze zapisany" }));
                return;
            }

            // A null value shows as an empty cell instead of failing the ListViewItem.
            void Add(string name, string value) => list.Items.Add(new ListViewItem(new[] { name, value ?? string.Empty }));

            Add("Nazwa zestawu", zestaw.Nazwa);
            Add("Status", StatusText(zestaw.Status));
            Add("Data zapisu", zestaw.DataZapisu.ToString("dd-MM-yyyy HH:mm"));
            Add("Korekta", zestaw.Korekta ? "Tak" : "Nie");
            Add("PESEL/NIP podatnika", zestaw.PeselPodatnik);
            // The spouse row appears only when a spouse number is stored. Every other row is
            // always shown.
            if (!string.IsNullOrEmpty(zestaw.PeselMalzonek))
                Add("PESEL/NIP małżonka", zestaw.PeselMalzonek);
            Add("Kwota", zestaw.KwotaZestawu.ToString("N2") + " zł");
            // The send date is nullable; null shows "Nie wysłano" instead of a date.
            Add("Data wysłania", zestaw.SendEdekDate?.ToString("dd-MM-yyyy HH:mm") ?? "Nie wysłano");
            Add("Numer referencyjny", zestaw.RefId);
            Add("Kod statusu", zestaw.ResultCode);
            Add("Opis statusu", zestaw.ResultDesc);
            // The receipt date is appended with its default ToString, not the dd-MM-yyyy format of
            // the rows above.
            Add("UPO", zestaw.CzypobranoUpo ? "Pobrano " + zestaw.UpoDate : "Nie pobrano");
        }
    }
}
