/*
 * Shows saved sets (Zestaw) that have no ZestawyOnline entries, newest first, and lets the user
 * load one, delete it together with its Pity records, open its e-declaration state, or save or
 * print its UPO. The Load event fills the binding source through GetZestawy. The grid's draw,
 * unbound-data and tooltip events then derive status texts, the UPO icon and hints for each row
 * from RefId, CzypobranoUpo and ResultCode. OK, a double click and the "Otwórz zestaw" button all
 * go through GetZestaw, which stores the focused row and sets DialogResult to OK for the caller to
 * read through Zestaw.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pity.Base.Classes;
using PitDB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars.Navigation;
using Pit.Types;

namespace Pity.Base.Dialogs
{
    public partial class OtworzZestawDialog : DialogBase
    {
        /// <summary>
        /// Stays null until a row is confirmed, so Zestaw is null when the dialog closes without a
        /// choice.
        /// </summary>
        PitDB.Model.Zestaw zestaw;
        public PitDB.Model.Zestaw Zestaw { get => zestaw; }

        public OtworzZestawDialog()
        {
            InitializeComponent();
            OkButtonText = "Wczytaj";
        }

        /// <summary>
        /// Metoda tworzy collection do wyświetlenia w gridcontrol
        /// </summary>
        protected virtual void GetZestawy()
        {
            // Clearing first keeps repeated calls from adding the same rows twice; the query loads
            // every Zestaw and sorts it by DataZapisu descending in memory.
            zestawyBindingSource.Clear();
            var zestawy = Context.SessionDb.CreateCriteria<PitDB.Model.Zestaw>().List<PitDB.Model.Zestaw>().OrderByDescending(q => q.DataZapisu).ToList();

            foreach (var z in zestawy)
            {
                // Only sets with an empty ZestawyOnline collection reach the grid.
                if(z.ZestawyOnline.Count == 0)
                {
                    zestawyBindingSource.Add(z);
                }
            }

        }

        /// <summary>
        /// Metoda pobiera Zestaw na podstawie GridView
        /// </summary>
        void GetZestaw()
        {
            // Without a selection nothing is stored and DialogResult is left unchanged; with one,
            // the focused row is taken, not the list of selected rows.
            if (zestawyView.SelectedRowsCount > 0)
            {
                this.zestaw = zestawyView.GetFocusedRow() as PitDB.Model.Zestaw;
                this.DialogResult = DialogResult.OK;
            }           
        }

        protected override void OnOkClick()
        {
            // The base handler runs first, then the focused set is captured and DialogResult is
            // set to OK.
            base.OnOkClick();
            GetZestaw();
        }

        private void ZestawyView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a double click loads a set; a single click just moves focus.
            if (e.Clicks == 2)
            {
                GetZestaw();
            }
        }

        private void OtworzZestawDialog_Load(object sender, EventArgs e)
        {
            GetZestawy();
        }

        private void GridTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Supplies hints only for cells of the UPO image column; every other position keeps
            // e.Info untouched, so this handler shows no tooltip there.
            if (e.SelectedControl != zestawyGrid)
            {
                return;
            }

            ToolTipControlInfo info = null;

            if (!(zestawyGrid.GetViewAt(e.ControlMousePosition) is GridView view))
            {
                return;
            }

            GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                       
            if (hitInfo.HitTest == GridHitTest.RowCell && hitInfo.Column == colUpoImg)
            {
                if (zestawyView.GetRow(hitInfo.RowHandle) is Zestaw z)
                {
                    // The key joins the hit type and row handle, e.g. "RowCell3", so each row
                    // counts as its own tooltip object and the text changes when the mouse moves
                    // to another row.
                    var key = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
                    var text = string.Empty;

                    // No downloaded UPO gives a fixed text, ResultCode "200" reports success, and
                    // any other code shows the stored ResultDesc.
                    if (!z.CzypobranoUpo)
                        text = "Brak UPO dla zestawu";
                    else if (z.ResultCode == "200")
                        text = "UPO zostało pobrane";
                    else
                        text = z.ResultDesc;

                    info = new ToolTipControlInfo(key, text);
                }
            }

            if (info != null)
            {
                e.Info = info;
            }
        }

        private void ZestawyView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Row handles start at zero, so handle 0 is numbered "1" in the 40-pixel indicator
                // column.
                var rowHandle = e.RowHandle + 1;
                e.Info.DisplayText = rowHandle.ToString();
            }
        }

        private void ZestawyView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colStatus)
            {
                // Status values 0 to 2 get names and anything else shows "Brak statusu";
                // Convert.ToInt32 turns a null value into 0, which reads "Zapisany".
                switch (Convert.ToInt32(e.CellValue))
                {
                    case 0:
                        e.DisplayText = "Zapisany";
                        break;
                    case 1:
                        e.DisplayText = "Wysłany";
                        break;
                    case 2:
                        e.DisplayText = "Wydrukowany";
                        break;
                    default:
                        e.DisplayText = "Brak statusu";
                        break;
                }
            }
            else if (e.Column == colSposobRozliczenia)
            {
                // Values 2 and 3 share "Z małżonkiem", and 0 shares "Brak" with every unknown
                // value.
                switch (Convert.ToInt32(e.CellValue))
                {
                    case 0:
                        e.DisplayText = "Brak";
                        break;
                    case 1:
                        e.DisplayText = "Indywidualnie";
                        break;
                    case 2:
                    case 3:
                        e.DisplayText = "Z małżonkiem";
                        break;
                    case 4:
                        e.DisplayText = "Samotnie";
                        break;
                    default:
                        e.DisplayText = "Brak";
                        break;
                }
            }
            else if (e.Column == colActions)
            {
                GridCellInfo cell = (GridCellInfo)e.Cell;

                var zestaw = zestawyView.GetRow(e.RowHandle) as Zestaw;

                // Save and print buttons stay usable only on rows whose UPO was downloaded; a row
                // that is not a Zestaw gives null, which is not true, so its buttons are
                // read-only.
                cell.Editor.ReadOnly = zestaw?.CzypobranoUpo != true;

            }

        }

        private void ZestawyView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The icon is checked in this order: no RefId gives index 4, a downloaded UPO gives 3,
            // else the first character of ResultCode picks 0 for '3', 1 for '4' and 2 otherwise;
            // e.g. "413" gives index 1. With RefId set, no UPO and an empty ResultCode, no value
            // is set.
            if (e.Column == colUpoImg)
            {
                if (e.IsGetData)
                {
                    if (!(e.Row is Zestaw z))
                      return;

                    //scenariusz brak deklaracji
                    if (string.IsNullOrEmpty(z.RefId))
                    {
                        e.Value = upoImages.Images[4];
                    }
                    //wyświetl info ze jest jest upo
                    else if (z.CzypobranoUpo)
                    {
                        e.Value = upoImages.Images[3];
                    }
                    else if (!string.IsNullOrEmpty(z.ResultCode))
                    {
                        switch (z.ResultCode[0])
                        {
                            case '3':
                                e.Value = upoImages.Images[0];
                                break;
                            case '4':
                                e.Value = upoImages.Images[1];
                                break;
                            default:
                                e.Value = upoImages.Images[2];
                                break;
                        }
                    }
                }
            }
        }

        private void NavButton4_ElementClick(object sender, NavElementEventArgs e)
        {
            // Same path as OK and double click.
            GetZestaw();
        }

        private void NavButton3_ElementClick(object sender, NavElementEventArgs e)
        {
            //usun zestaw
            if (zestawyView.SelectedRowsCount < 1)
            {
                CommonDialogs.MessageBoxInfo("Wybierz zestaw do usunięcia");
                return;
            }

            // The count check above uses the selection, but the set deleted is the focused row.
            if (!(zestawyView.GetFocusedRow() is Zestaw z))
                return;

            // A saved set needs one confirmation; sent or printed sets need a second one when
            // their UPO was downloaded; other statuses are deleted without asking.
            switch (z.Status)
            {
                case StatusZestawu.Saved:
                    if (CommonDialogs.MessageBoxYesNo("Czy na pewno usunąć zaznaczony zestaw?") == DialogResult.No)
                        return;
                    break;
                case StatusZestawu.Send:
                case StatusZestawu.Printed:
                    if (CommonDialogs.MessageBoxYesNo("Czy na pewno usunąć zaznaczony zestaw?") == DialogResult.No)
                        return;
                    if (z != null && z.CzypobranoUpo)
                        if (CommonDialogs.MessageBoxYesNo("Do zestawu zostało pobrane UPO. Usunięcie zestawu będzie skutkowało brakiem możliwości jego wydrukowania.\nCzy nadal chcesz usunąc zestaw?") == DialogResult.No)
                            return;
                    break;
            }

            try
            {
                // Each Pity record is deleted before its set inside one transaction, so a failure
                // before Commit leaves the grid unchanged and shows the error.
                using (var tx = Context.SessionDb.BeginTransaction())
                {
                    foreach (var p in z.Pity)
                    {
                        Context.SessionDb.Delete(p);
                    }
                    Context.SessionDb.Delete(z);
                    tx.Commit();
                }
                // The row leaves the binding source only after the commit succeeds.
                zestawyBindingSource.Remove(z);
                zestawyGrid.RefreshDataSource();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void NavButton2_ElementClick(object sender, NavElementEventArgs e)
        {
            //pokaż upo

            if (zestawyView.SelectedRowsCount < 1)
            {
                CommonDialogs.MessageBoxInfo("Wybierz zestaw");
                return;
            }

            if (!(zestawyView.GetFocusedRow() is Zestaw z))
                return;

            // An empty RefId means no declaration was sent, so the state dialog is not opened.
            if (string.IsNullOrEmpty(z.RefId))
            {
                CommonDialogs.MessageBoxInfo("Brak deklaracji dla wybranego zestawu");
                return;
            }

            var upoDialog = new UpoStateDetailDialog();

            upoDialog.SetRow(z);            
            upoDialog.ShowDialog(this);
        }

        private void ActionItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Buttons carry the tags "zapisz" and "drukuj"; an untagged button or any other tag
            // does nothing.
            if (e.Button.Tag == null)
                return;

            if (!(zestawyView.GetFocusedRow() is Zestaw zestaw))
            {
                CommonDialogs.MessageBoxInfo("Wybierz zestaw");
                return;
            }
            
            var action = e.Button.Tag.ToString();

            switch (action)
            {
                case "zapisz":
                    // Saving to PDF also gets the shared Context, while printing uses only the
                    // set.
                    UpoFunctions.ZapiszDoPdf(zestaw, Context);
                    break;
                case "drukuj":
                    UpoFunctions.DrukujUPO(zestaw);
                    break;
            }
        }
    }
}
