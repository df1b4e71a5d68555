using System;
using System.Collections.Generic;
using System.Linq;
using Pit.Types;
using PitDB.Model;
using PitScan.Business;

namespace Pity.Base.Documents
{
    /// <summary>
    /// Holds the documents of one open return set; list order matters because index 0 decides the
    /// identifier rule in InsertPodatnikData.
    /// </summary>
    public class Documents
    {
        #region Members
        private readonly PitScan.Business.ContextApp context;
        private PitDB.Model.Podatnik podatnik1;
        private string title = string.Empty;
        private List<Document> m_docItems = new List<Document>();
        #endregion

        #region Properties
        public Controls.DocumentViewer DocsViewer { get; set; }

        public PitDB.Model.Zestaw Zestaw { get; set; }

        public PitDB.Model.ZestawOnline ZestawOnline { get; set; }

        /// <summary>
        /// property Edit
        /// Indicates if form is in Edit mode
        /// </summary>
        public bool Edit { get; set; } = false;

        /// <summary>
        /// An empty or null title falls back to the generated default, so assigning string.Empty
        /// restores the default title.
        /// </summary>
        public string Title { get => string.IsNullOrEmpty(title) ? GetDefaultTitle() : title; set => title = value; }

        public Document MainDocument { get; set; }

        /// <summary>
        /// True only for the two joint-settlement methods; with no main document it is false rather
        /// than throwing.
        /// </summary>
        public bool IsRozliczenieRazem
        {
            get
            {
                if (MainDocument == null)
                    return false;

                return (MainDocument.SposobRozliczenia == SposobRozliczenia.Male_MazonkowieJednoosobowy ||
                        MainDocument.SposobRozliczenia == SposobRozliczenia.Mazonkowie_Razem);
            }
        }

        public List<Document> DocItems { get => m_docItems; }
        #endregion

        #region Constructors
        public Documents(PitScan.Business.ContextApp context)
        {
            this.context = context;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// method GetDocumentIndex
        /// Returns ordinal number of received document.
        /// </summary>
        /// <param name="doc">Document document to find</param>
        /// <returns>int</returns>
        public int GetDocumentIndex(Document doc)
        {
            return m_docItems.IndexOf(doc);
        }

        /// <summary>
        /// method AddDocument [1]
        /// Adds an instance of document parametrized by Type 
        /// </summary>
        /// <param name="type">DocType document type</param>
        /// <returns>Document</returns>
        public Document AddDocument(bool bMaster, DocType type, bool bPodatnik, ContextApp context)
        {
            Document doc = null;

            // A master is never duplicated: if one of this type exists, the first one is reused
            // and nothing is added.
            if (bMaster)
            {
                if (GetDocumentTypeCount(type) == 0)
                {
                    doc = Document.DocumentNew(type, this, bPodatnik, context);
                    m_docItems.Add(doc);
                }
                else
                    doc = GetFirstDocument(type);
            }
            else
            {
                doc = Document.DocumentNew(type, this, bPodatnik, context);
                m_docItems.Add(doc);
            }

            // IsMaster is set even on a reused document, so calling with bMaster false does not
            // add a master flag to an existing one.
            if (doc != null)
                doc.IsMaster = bMaster;

            return doc;
        }

        /// <summary>
        /// method AddDocument [2]
        /// Adds an instance of document parametrized by Type 
        /// </summary>
        /// <param name="type">DocType document type</param>
        /// <returns>Document</returns>
        public Document AddDocument(bool bMaster, DocType type, bool bPodatnik, DocumentParameters parameters, ContextApp context)
        {
            Document doc = null;

            // Same reuse rule as the other overload, but here the master, new or reused, also
            // becomes MainDocument.
            if (bMaster)
            {
                if (GetDocumentTypeCount(type) == 0)
                {
                    doc = Document.DocumentNew(type, this, bPodatnik, parameters, context);
                    m_docItems.Add(doc);
                }
                else
                    doc = GetFirstDocument(type);
                
                MainDocument = doc;
            }
            else
            {
                doc = Document.DocumentNew(type, this, bPodatnik, parameters, context);
                m_docItems.Add(doc);
            }

            if (doc != null)
                doc.IsMaster = bMaster;

            // This line dereferences doc without the null check above, so DocumentNew returning
            // null throws here.
            doc.Context = context;

            return doc;
        }

        /// <summary>
        /// method RemoveDocument
        /// Removes document
        /// </summary>
        /// <param name="doc">Document document to remove</param>
        /// <returns>void</returns>
        public void RemoveDocument(Document doc)
        {
            // The document is cleared before it leaves the list and recalculated against
            // MainDocument afterwards, so removing MainDocument itself passes the removed
            // document.
            doc.DocumentClear();
            m_docItems.Remove(doc);

            doc.UpdateCalcFields(MainDocument);
        }

        /// <summary>
        /// method GetDocumentCount
        /// Returns a number of documents 
        /// </summary>
        /// <returns>int</returns>
        public int GetDocumentCount()
        {
            return m_docItems.Count;
        }

        /// <summary>
        /// method GetDocumentTypeCount
        /// Returns a number of documents of desired type
        /// </summary>
        /// <param name="t">DocType Document type param to count</param>
        /// <returns>int</returns>
        public int GetDocumentTypeCount(DocType t)
        {
            int r = 0;

            foreach(Document doc in m_docItems)
            {
                if (doc.DocType == t)
                    r += 1;
            }
            return r;
        }

        /// <summary>
        /// method GetFirstDocument
        /// Returns a first document typed as wanted
        /// </summary>
        /// <param name="t">DocType</param>
        /// <returns>Document</returns>
        public Document GetFirstDocument(DocType t)
        {
            Document ret = null;

            foreach(Document doc in m_docItems)
            {
                if (doc.DocType == t)
                {
                    ret = doc;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Zwraca liste wszystkich dokumentow danego typu
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public List<Document> GetDocuments(DocType t)
        {
            return m_docItems.Where(z => z.DocType == t).ToList();
        }

        /// <summary>
        /// Zwraca liste wszystkich dokumentów danego typu i dla podatnika lub małżonka
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public List<Document> GetDocuments(DocType t, bool podatnik)
        {
            return m_docItems.Where(z => z.DocType == t && z.Podatnik == podatnik).ToList();
        }

        /// <summary>
        /// method GetMasterDocument
        /// Returns a number of first document where IsMaster is set
        /// </summary>
        /// <returns>int</returns>
        public int GetMasterDocument(int start)
        {
            // Scans from start; if no master is found the result equals the list count, so callers
            // must treat Count as "not found".
            int i = start;

            for (; i < m_docItems.Count; i++)
            {
                if (m_docItems[i].IsMaster)
                    break;
            }
            return i;
        }

        /// <summary>
        /// method GetMasterAttachDocument
        /// Returns first document (typed as wanted and podatnik) where MasterAttachment is set
        /// </summary>
        /// <returns>Document</returns>
        public Document GetMasterAttachDocument(DocType t, bool podatnik)
        {
            // Returns null when no document of this type and filer has MasterAttachment set.
            return m_docItems.FirstOrDefault(q => q.DocType == t && q.Podatnik == podatnik && q.MasterAttachment == true);
        }

        /// <summary>
        /// method GetFirstDocument
        /// Returns a first document typed as wanted
        /// </summary>
        /// <param name="t">DocType</param>
        /// <returns>Document</returns>
        public Document GetFirstDocument(DocType t, bool podatnik)
        {
            Document ret = null;

            foreach (Document doc in m_docItems)
            {
                if (doc.DocType == t && doc.Podatnik == podatnik)
                {
                    ret = doc;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// method UpdateTagFields
        /// Copies tagged field values from the main document to its child documents
        /// </summary>
        /// <returns>void</returns>
        public void UpdateTagFields()
        {
            if (MainDocument == null)
                return;

            List<PageField> tagFields = MainDocument.GetTagFieldList();

            foreach (Document child in MainDocument.ChildDocuments)
            {
                foreach (PageField field in tagFields)
                {
                    PageField childField = child.GetTagField(field.Tag);
                    // Empty main values are not copied, so a child keeps its own value instead of
                    // being blanked; field.Value must not be null or ToString throws.
                    if (childField != null && !string.IsNullOrEmpty(field.Value.ToString()))
                        childField.SetValue(field.Value);
                }
            }
        }

        /// <summary>
        /// method GetEditMode
        /// Checks if form is in Edit mode
        /// </summary>
        /// <returns>bool</returns>
        public bool GetEditMode()
        {
            return Edit;
        }

        /// <summary>
        /// method GetDocTitle
        /// Gets current form title
        /// </summary>
        /// <returns>string</returns>
        public string GetDocTitle()
        {
            return Title;
        }

        /// <summary>
        /// method GetDefaultTitle
        /// Gets current form default title
        /// </summary>
        /// <returns>string</returns>
        private string GetDefaultTitle()
        {
            string profilazCreated = string.Empty;

            if (m_docItems.Count > 0)
            {
                // Assumes MainDocument is set whenever the list is non-empty; a list holding only
                // non-master documents throws here.
                Document d = MainDocument;
                // The friendly name appears twice, e.g. "PIT-37 - Kowalski 2020 PIT-37" for a name
                // of PIT-37.
                profilazCreated = string.Format("{0} - {1} {2} {3}",
                        d.GetFriendlyName(),
                        d.GetPodatnikShortName("Podatnik"),
                        d.GetPodatnikYear(), d.GetFriendlyName()
                        );
            }
            else
            {
                profilazCreated = string.Format("{0} - {1}",
                        "Nowy",
                        "Bez nazwy"
                        );
            }

            return profilazCreated;
        }


        #endregion

        #region AddDocuments methods
        /// <summary>
        /// method GetDocumentsDictionary
        /// Gets dictionary of documents with actual type as a key and documents list as a value
        /// </summary>
        /// <returns>Dictionary<Pit.Types.DocType, List<Document>></returns>
        private Dictionary<Pit.Types.DocType, List<Document>> GetDocumentsDictionary()
        {
            // Masters are left out, so each group holds only attachments, in list order.
            Dictionary<Pit.Types.DocType, List<Document>> docsGrouped = new Dictionary<Pit.Types.DocType, List<Document>>();
            for (int i = 0; i < m_docItems.Count; i++)
            {
                if (!m_docItems[i].IsMaster)
                {
                    if (docsGrouped.ContainsKey(m_docItems[i].DocType))
                        docsGrouped[m_docItems[i].DocType].Add(m_docItems[i]);
                    else
                        docsGrouped.Add(m_docItems[i].DocType, new List<Document>() { m_docItems[i] });
                }
            }

            return docsGrouped;
        }

        /// <summary>
        /// method CheckDocuments
        /// Checks documents and if needed sets the id that informs about operations to do 
        /// - from lowest to highest doc id
        /// - from the last doc to first one
        /// </summary>
        /// <returns>void</returns>
        public void CheckDocuments()
        {
            // Within each type the last attachment is checked with true and all earlier ones with
            // false; the main document is checked last, also with false.
            foreach (KeyValuePair<Pit.Types.DocType, List<Document>> docsListPair in GetDocumentsDictionary())
            {
                for (int i = 0; i < docsListPair.Value.Count; i++)
                {
                    if (i == docsListPair.Value.Count - 1)
                        docsListPair.Value[i].CheckDocument(true);
                    else
                        docsListPair.Value[i].CheckDocument(false);
                }
            }

            // Throws when no main document has been set.
            MainDocument.CheckDocument(false);

            if (DocsViewer != null)
                DocsViewer.CleanKrs(MainDocument);
        }

        /// <summary>
        /// method InsertPodatnikData
        /// Inserts user's data to all documents
        /// </summary>
        /// <param name="row">DataRow which contains user input data</param>
        /// <param name="m_strPerson">dodatkowy parametr ze slowem-kluczem busket type</param>
        /// <returns>void</returns>
        public void InsertPodatnikData(Podatnik row, string m_strPerson)
        {
            bool isPesel = false;

            // A set whose UPO has been received is locked, so nothing is written and the user is
            // told why.
            if (Zestaw?.CzypobranoUpo ?? false)
            {
                CommonDialogs.MessageBoxInfo("Brak możliwości wstawiania danych do wysłanego zestawu.");
                return;
            }

            // The first document decides the rule; an empty list throws here.
            if (m_docItems[0].DocType == Pit.Types.DocType.Dok_UPO_E)
                isPesel = true;
            else if (!string.IsNullOrEmpty(row.Nip))
            {
                // With only a NIP the NIP is used without asking; with both, the user chooses, and
                // "No" leaves isPesel false. With no NIP isPesel stays false.
                if (!string.IsNullOrEmpty(row.Nip) && !string.IsNullOrEmpty(row.Pesel))
                {
                    if (CommonDialogs.MessageBoxYesNo("Dane identyfikacyjne zawierają NIP.\nCzy chcesz użyć numeru NIP jako identyfikatora deklaracji?" +
                                       "\nJeśli wybierzesz \"Nie\" użyty zostanie numer PESEL") == System.Windows.Forms.DialogResult.Yes)
                        isPesel = true;
                }
                else
                    isPesel = true;
            }

            // The row is kept before the loop writes it to every document, including the masters.
            podatnik1 = row;

            for (int i = 0; i < m_docItems.Count; i++)
            {
                m_docItems[i].InsertPodatnikData(row, m_strPerson, isPesel);
            }
        }
        #endregion
    }
}
