/*
 * Hosts a set of tax documents in tabs, a grid of validation messages and PDF brochures inside one
 * DevExpress user control. The first document added fills the existing main tab and later ones
 * become attachment tabs, so that position i in DocumentsList matches tab page i. Callers push
 * messages through UpdateErrorMessage, which keeps one entry per field and document pair and keeps
 * the pane caption's count current. A double click on a message row runs SelectField, which
 * switches to that document's tab and opens the field for editing. GetScaleFactor reads the main
 * tab's panel, so AddDocument must have run before it is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pit.Controls;
using DevExpress.XtraBars.Ribbon;
using Pit.Types;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Pity.Base.Documents;

namespace Pity.Base.Controls
{
    public partial class DocumentViewer : XtraUserControl
    {
        /// <summary>
        /// Kept aligned with the tab pages by index: each document is inserted at
        /// DocumentsList.Count, and its tab goes in at the same position, ahead of the brochure
        /// tab.
        /// </summary>
        public List<Document> DocumentsList;
        /// <summary>
        /// Null until either GetErrorsMsg overload runs; each call then replaces it with a new
        /// empty list.
        /// </summary>
        List<Classes.ErrorClass> lista_bledow;
        public List<Classes.ErrorClass> ListaBledow { get { return lista_bledow; } }

        public DocumentViewer()
        {
            InitializeComponent();
            // Set after InitializeComponent so that the control fills its host whatever the
            // designer size was.
            this.Dock = DockStyle.Fill;

            DocumentsList = new List<Document>();

            // Opens the control with the message list showing rather than the publisher page.
            navigationPane1.SelectedPage = errorPage;

            // Replaces the caption that InitializeComponent gave this page.
            oppInfoPage.Caption = "Wydawca programu";
        }

        #region Operacje na dodawaniu i usuwaniu dokumentow

        /// <summary>
        /// Metoda sluzy do dodawania dokumentow do widoku
        /// </summary>
        /// <param name="doc">Dokument do wstawienia do widoku</param>
        public void AddDocument(Document doc)
        {

            // dodawanie dokumentu - glownego do widoku
            if (DocumentsList.Count == 0)
            {
                // tworzenie zakladki z dokumentami - wstawienie nazwy 
                pityTabControl.TabPages[0].Text = doc.GetTitle();
                // Only the first document reaches this branch; it reuses the designer's tab page 0
                // instead of creating a new page.
                DocPanel doc_panel = new DocPanel();
                doc_panel.SetDocument(doc);
                doc_panel.Dock = DockStyle.Fill;

                // dodawanie panelu do zakladki
                pityTabControl.TabPages[0].Controls.Add(doc_panel);
                // dodanie dokumentu do eksploatowanej listy dokumentow 
                DocumentsList.Add(doc);


                // The main document's index, always 0 here, is stored on the panel, whereas
                // AddAttachment stores it on the tab page.
                doc_panel.Tag = DocumentsList.Count - 1;

            }

            //dodawanie dokumentu pomocniczego do pliku PIT 
            else
            {
                // Any document after the first is treated as an attachment, whatever its type.
                AddAttachment(doc);
            }

            // Runs for main and attachment documents alike, so each one can add its own brochure
            // entry.
            AddBroszura(doc);
        }

        /// <summary>
        /// Dodaje załącznik do listy pomocniczej.
        /// </summary>
        /// <param name="doc">Dokument do dodania</param>
        private void AddAttachment(Document doc)
        {
            XtraTabPage xtraTabPage = new XtraTabPage
            {
                Text = doc.GetTitle(),
                Image = imageCollection1.Images[0],
            };
            
            // Inserting at DocumentsList.Count keeps the brochure tab last: with one main document
            // the first attachment lands at index 1 and the brochure tab moves to index 2.
            pityTabControl.TabPages.Insert(DocumentsList.Count, xtraTabPage);
            DocPanel doc_panel = new DocPanel();
            doc_panel.SetDocument(doc);
            doc_panel.Dock = DockStyle.Fill;

            // dodawanie panelu do zakladki
            xtraTabPage.Controls.Add(doc_panel);

            // dodanie dokumentu do eksploatowanej listy dokumentow

            DocumentsList.Insert(DocumentsList.Count, doc);

            // Tag matches the tab index at the moment of insertion; later removals do not renumber
            // it.
            xtraTabPage.Tag = DocumentsList.Count - 1;
        }

        /// <summary>
        /// Appends another attachment tab each time it is called, with no check for a document
        /// already shown.
        /// </summary>
        public void SetVisibleOrdzu(Document doc) { AddAttachment(doc); }

        /// <summary>
        /// Operacje na usuwaniu dokumentow
        /// </summary>
        public void RemoveDocument(int index)
        {
            // Removes the tab and the list entry at the same position, which depends on the
            // alignment kept by AddAttachment; an index outside the tab pages throws.
            XtraTabPage tb = pityTabControl.TabPages[index];
            pityTabControl.TabPages.RemoveAt(index);
            DocumentsList.RemoveAt(index);
        }

        public void RemoveDocument(string name)
        {
            // Removes only the first tab whose title matches; returning at once ends the loop
            // right after the collection is changed.
            foreach (XtraTabPage tb in pityTabControl.TabPages)
                if (tb.Text == name)
                {
                    int index = pityTabControl.TabPages.IndexOf(tb);
                    pityTabControl.TabPages.Remove(tb);
                    // Guards the case where the match is not a document tab: with two documents
                    // the brochure tab sits at index 2, which fails index < 2, so only the tab
                    // goes.
                    if (index >= 0 && index < DocumentsList.Count)
                        DocumentsList.RemoveAt(index);
                    return;
                }
        }

        #endregion

        #region Operacje na lisćie bledow

        /// <summary>
        /// Removes the first entry matching both field and document; unlike UpdateErrorMessage it
        /// neither updates the caption count nor refreshes the grid.
        /// </summary>
        public void RemoveErrorMsg(string field, string doc)
        {
            Classes.ErrorClass err = null;

            foreach (Classes.ErrorClass el in errorClassBindingSource.List)
            {
                if (el.Pole == field && el.TypDokumentu == doc)
                {
                    err = el;
                    break;
                }
            }

            if (err == null)
                return;

            errorClassBindingSource.Remove(err);
        }

        /// <summary>
        /// Aktualizacja listy błędów
        /// </summary>
        /// <param name="page_field"></param>
        /// <param name="type">Typ błędu</param>
        /// <param name="doc">Dokument</param>
        /// <param name="field">Pole</param>
        /// <param name="msg">Wiadomość</param>
        public void UpdateErrorMessage(PageField page_field, WarningType type, string doc, string field, string msg)
        {

            // An entry is identified by the pair of field and document text, so the same field
            // name in two documents gives two entries.
            Classes.ErrorClass err = null;

            foreach (Classes.ErrorClass el in errorClassBindingSource.List)
                if (el.Pole == field && el.TypDokumentu == doc)
                {
                    err = el;
                    break;
                }

            if (err != null)
            {
                // An empty message removes an existing entry; a non-empty one changes only its
                // text, so the type and PageField stored at creation stay as they were.
                if (msg == "")
                    errorClassBindingSource.Remove(err);
                else
                    err.BladMsg = msg;
            }
            else
            {
                // An empty message with no matching entry leaves the list unchanged.
                if (msg != "")
                {
                    err = new Classes.ErrorClass() { Pole = field, TypDokumentu = doc, BladMsg = msg, WarringType = type, PageField = page_field };
                    errorClassBindingSource.Add(err);
                }
            }

            // Passing false counts without opening the pane; e.g. three non-Info entries give the
            // caption "Lista błędów - [3 !!!]" in red.
            int count = GetErrorsCount(false);

            if (count > 0)
            {
                errorPage.Caption = string.Format("Lista błędów - [{0} !!!]", count);
                errorPage.Properties.AppearanceCaption.ForeColor = Color.Red;
            }
            else
            {
                errorPage.Caption = "Lista błędów";
                errorPage.Properties.AppearanceCaption.ForeColor = Color.Black;
            }


            // Needed so the grid shows edited texts and recomputes the unbound icon column.
            errorView.RefreshData();

        }

        /// <summary>
        /// Liczenie ilości błędów
        /// </summary>
        /// <param name="show_panel">True jezeli panel bledow ma zostac pokazany</param>
        /// <returns></returns>
        public int GetErrorsCount(bool show_panel)
        {
            // Warnings count as well as errors; only Info entries are excluded.
            int error_count =
                (from e in errorClassBindingSource.List.Cast<Classes.ErrorClass>().ToList()
                 where e.WarringType != WarningType.Info
                 select e).ToList().Count();
            // Both operands are bool, so the non-short-circuit & gives the same result as &&.
            if (error_count > 0 & show_panel)
            {
                navigationPane1.SelectedPage = errorPage;
                // Expands the pane in case HideErrorPanel collapsed it.
                navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Default;
            }

            return error_count;
        }

        /// <summary>
        /// Pelna lista bledow
        /// </summary>
        /// <returns></returns>
        public string GetErrorsMsg()
        {
            // Builds one line "document (pole field): message" per non-Info entry; returns an
            // empty string when there are none.
            string lista = string.Empty;
            lista_bledow = new List<Classes.ErrorClass>();

            foreach (Classes.ErrorClass el in errorClassBindingSource.List)
                if (el.WarringType != WarningType.Info)
                {
                    lista += string.Format("{0} (pole {1}): {2}\n", el.TypDokumentu, el.Pole, el.BladMsg);
                }

            return lista;
        }

        /// <summary>
        /// Lista bledow dla dokumentu 
        /// </summary>
        /// <param name="typ"></param>
        /// <returns></returns>
        public string GetErrorsMsg(DocType typ)
        {
            string lista = string.Empty;
            lista_bledow = new List<Classes.ErrorClass>();

            foreach (Classes.ErrorClass el in errorClassBindingSource.List)
                if (el.WarringType != WarningType.Info && el.TypDokumentu == typ.ToString())
                {
                    lista += string.Format("{0} (pole {1}): {2}\n", el.TypDokumentu, el.Pole, el.BladMsg);
                }

            return lista;
        }

        #endregion

        #region Operacje związane z obsługa KRS

        /// <summary>
        /// Czyszczenie informacji o organizacji KRS w zależności od zawartości wartości procentowej i informacji o zgodzie 
        /// podatnika
        /// </summary>
        /// <param name="doc">Dokument zerowy</param>
        public void CleanKrs(Document doc)
        {
            // Only the master document holds these fields; any other document is left untouched.
            if (!doc.IsMaster) return;

            PageField pf = doc.GetTagField("opp.1procent");
            if (pf == null) return;

            // The value is converted from its string form, so "0" or "0.00" both count as zero and
            // clear the three dependent fields; text that is not a number makes Convert.ToDecimal
            // throw.
            if (Convert.ToDecimal(pf.Value.ToString()) == 0M)
            {
                doc.GetTagField("opp.cel_szczeg").SetValue("");
                doc.GetTagField("opp.info").SetValue("");
                doc.GetTagField("opp.zgoda").SetValue(false);
            }
        }

        #endregion

        #region Operacje na formularzu

        /// <summary>
        /// Zwraca index wybranego eksploatacji - panel dolny jest pomijany. Jesli inny panel jest wybrany zwracana jest wartość 0
        /// </summary>
        /// <returns></returns>
        public int GetSelectedFormularz()
        {
            // Treats whatever page is currently last as the brochure tab: when it is selected,
            // selection moves to the main tab and 0 is returned.
            if (pityTabControl.SelectedTabPageIndex == pityTabControl.TabPages.Count - 1)
            {
                pityTabControl.SelectedTabPageIndex = 0;
                return pityTabControl.SelectedTabPageIndex;
            }
            else
                return pityTabControl.SelectedTabPageIndex;
        }

        /// <summary>
        /// Returns the first tab whose title equals name; with no match it returns 0, the same as
        /// the main tab.
        /// </summary>
        public int GetSelectedFormularzByName(string name)
        {
            for (int i = 0; i < pityTabControl.TabPages.Count; i++)
                if (pityTabControl.TabPages[i].Text == name)
                    return i;

            return 0;
        }

        #endregion

        #region Operacje na siatce błędów 

        /// <summary>
        /// Czyszczenie panelu z informacjami 
        /// </summary>
        public void ClearViewMessages()
        {
            // Empties the grid but leaves the error page caption as UpdateErrorMessage last set
            // it.
            errorClassBindingSource.Clear();
            errorView.RefreshData();
        }

        /// <summary>
        /// Zaznaczenie pola i dokumentu na ktorym wystapil blad
        /// </summary>
        /// <param name="row"></param>
        private void SelectField(int row)
        {
            // GetRow yields null for handles that are not data rows, for instance group rows, so
            // nothing happens then.
            Classes.ErrorClass err = errorView.GetRow(row) as Classes.ErrorClass;
            if (err == null)
                return;

            bool selected = true;
            // Finds the error's document by Equals against DocumentsList and selects the tab at
            // that same index.
            for (int i = 0; i < DocumentsList.Count; i++)
            {
                if (err.PageField.Document.Equals(DocumentsList[i]))
                {
                    pityTabControl.SelectedTabPageIndex = i;
                    break;
                }
            }

            if (selected)
            {
                // sprawdz czy nie jest zaznaczone jakies pole
                PageField edt_field = null;
                int pidx;
                int fidx;
                // Looks for a field already being edited in the error's document, so that it can
                // be committed before switching fields.
                bool found_edit =
                    err.PageField.Document.FindEditField(out pidx, out fidx);

                if (found_edit)
                    edt_field = err.PageField.Document.Pages[pidx].GetField(fidx);

                // edytuj pole na widoku
                try
                {
                    if (edt_field != null)
                        edt_field.UpdateField();

                    // Starts editing the faulty field at the zoom taken from the main tab's page
                    // panel.
                    err.PageField.EditField(GetScaleFactor());

                    // przewin widok do pola
                    foreach (System.Windows.Forms.Control tb in pityTabControl.TabPages[pityTabControl.SelectedTabPageIndex].Controls)
                    {
                        // Scrolls only the first DocPanel on the selected tab so the newly edited
                        // field comes into view.
                        if (tb.GetType() == typeof(DocPanel))
                        {
                            ((DocPanel)tb).m_panelView.FireDocumentScroll();
                            break;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Shows the exception text beside the previously edited field; if there was
                    // none, the exception is dropped without a message.
                    if (edt_field != null)
                        err.PageField.Panel.SetError(edt_field.EditControl, e.Message);
                }
            }
        }

        public float GetScaleFactor()
        {
            // Assumes tab 0 holds a DocPanel as its first control, whose view holds a PagePanel
            // first; before AddDocument this cast or index throws.
            return ((PagePanel)((DocPanel)this.pityTabControl.TabPages[0].Controls[0]).m_panelView.Controls[0]).ScaleFactor;
        }

        #endregion

        #region Operacje na broszurach

        /// <summary>
        /// Wyświetlanie broszury
        /// </summary>
        /// <param name="doc"></param>
        private void AddBroszura(Document doc)
        {

            // Main return types select their brochure entry, while annex types add theirs without
            // selecting it; NFX removes the brochure tab and other types add nothing.
            switch (doc.DocType)
            {
                case DocType.PIT_37:

                    AddBroszuraTab("Pit 37", "Broszury\\Brosz_PIT37.pdf", true);
                    break;

                case DocType.PIT_36:
                    AddBroszuraTab("Pit 36", "Broszury\\Brosz_PIT36.pdf", true);
                    break;

                case DocType.PIT_36L:
                    AddBroszuraTab("Pit 36L", "Broszury\\Brosz_PIT36L.pdf", true);
                    break;

                case DocType.PIT_38:
                    AddBroszuraTab("Pit 38", "Broszury\\Brosz_PIT38.pdf", true);
                    break;


                case DocType.PIT_39:
                    AddBroszuraTab("Pit 39", "Broszury\\Brosz_PIT39.pdf", true);
                    break;

                case DocType.PIT_O:
                    AddBroszuraTab("Pit O", "Broszury\\Brosz_PITO.pdf", false);
                    break;

                case DocType.PIT_D:
                    AddBroszuraTab("Pit D", "Broszury\\Brosz_PITD.pdf", false);
                    break;

                case DocType.PIT_SSER:
                    AddBroszuraTab("Pit SSER", "Broszury\\Brosz_SSER.pdf", false);
                    break;

                case DocType.NFX:
                    HideBroszura();
                    break;



            }
        }

        /// <summary>
        /// Dodaje broszurę jako nową zakładkę
        /// </summary>
        /// <param name="broszura_path">Ścieżka do broszury</param>
        private void AddBroszuraTab(string name, string broszura_path, bool main)
        {
            // The caption is the key for duplicates, so adding two documents of one type shows a
            // single brochure.
            if (BroszuraExist(name)) return;

            // Each brochure gets a tab item followed by a separator in the backstage list.
            BackstageViewTabItem _broszura = new BackstageViewTabItem() { Caption = name };
            broszuraBackstageViewControl.Items.Add(_broszura);

            BackstageViewItemSeparator separator = new BackstageViewItemSeparator();
            broszuraBackstageViewControl.Items.Add(separator);

            BackstageViewClientControl content = new BackstageViewClientControl();
            broszuraBackstageViewControl.Controls.Add(content);
            // Fixed geometry for the content area; the backstage control shows it when the item is
            // chosen through ContentControl.
            content.Location = new System.Drawing.Point(132, 0);
            content.Size = new System.Drawing.Size(189, 397);
            _broszura.ContentControl = content;

            BroszuraControl brosz = new BroszuraControl
            {
                Dock = DockStyle.Fill
            };
            // The path is relative, so it is resolved by LoadPdf rather than here.
            brosz.LoadPdf(broszura_path);
            content.Controls.Add(brosz);

            // Only brochures for main documents take the selection, so an attachment's brochure
            // does not replace the one already selected.
            if (main)
                _broszura.Selected = true;
        }

        /// <summary>
        /// Ukrycie zakładki 
        /// </summary>
        public void HideBroszura()
        {

            // Takes the whole brochure tab out; later brochures are still added to the backstage
            // control but are not shown.
            pityTabControl.TabPages.Remove(broszuraTab);

        }



        #endregion

        #region Ogólne operacje na widoku

        public void HideErrorPanel()
        {
            // Folds the navigation pane to its collapsed strip; GetErrorsCount(true) expands it
            // again.
            navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
        }

        public bool CriticalErrorsExist()
        {
            bool result = false;

            // Counts only Error and CriticalError, so warnings, which GetErrorsCount includes, do
            // not make this true.
            foreach (Classes.ErrorClass el in errorClassBindingSource.List)
                if (el.WarringType == WarningType.CriticalError || el.WarringType == WarningType.Error)
                {
                    result = true;
                    break;
                }

            return result;
        }

        #endregion

        #region Zdarzenia

        private void ErrorView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Supplies the icon for the unbound image column from m_List; its indexes 0 to 3 are
            // keyed information, warning, error and critical error in InitializeComponent.
            if (e.Column == colImage && e.IsGetData)
            {
                Classes.ErrorClass err = e.Row as Classes.ErrorClass;
                if (err == null)
                    return;

                switch (err.WarringType)
                {
                    case WarningType.CriticalError:
                        e.Value = m_List.Images[3];
                        break;

                    case WarningType.Error:
                        e.Value = m_List.Images[2];
                        break;

                    case WarningType.Info:
                        e.Value = m_List.Images[0];
                        break;

                    case WarningType.Warning:
                        e.Value = m_List.Images[1];
                        break;

                    default:
                        // Any other warning type falls back to the information icon.
                        e.Value = m_List.Images[0];
                        break;
                }
            }
        }

        private void ErrorView_RowClick(object sender, RowClickEventArgs e)
        {
            // A single click only focuses the row; two clicks open the field.
            if (e.Clicks == 2)
                this.SelectField(e.RowHandle);
        }

        #endregion

        #region Generated
        
        /// <summary>
        /// Created and filled from resources in InitializeComponent even though it is declared in
        /// this part of the class.
        /// </summary>
        private ImageList m_List;

        #endregion
    }
}
