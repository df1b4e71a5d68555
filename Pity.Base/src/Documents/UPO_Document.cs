/*
 * Shows an official receipt (UPO) as one page of text fields filled from receipt XML. DocumentNew
 * lays out fields 2–10 and, when the set of documents reports a downloaded receipt, fills them at
 * once from its stored XML. SetUPOData can also be called directly with XML text.
 */
using Pit.Types;
using System.Xml;
using System.Drawing;
using PitScan.Business;

namespace Pity.Base.Documents
{
    public class UPO_Document : Document
    {
        public UPO_Document(Documents docs, bool bPodatnik, ContextApp context) : base(docs, bPodatnik, context)
        {
            m_pdfName = "Pdf\\upo.pdf";
            m_docType = DocType.UPO_ELSTER;
        }

        public override void DocumentNew()
        {
            int pageIndex = 0;
            Page page = new Page(this, pageIndex++, Context);

            page.AddTextField("2", new Rectangle(110, 410, 400, 26));

            page.AddTextField("3", new Rectangle(610, 410, 400, 26));

            page.AddTextField("4", new Rectangle(110, 458, 900, 26));

            page.AddTextField("5", new Rectangle(110, 509, 900, 26));

            page.AddTextField("6", new Rectangle(110, 563, 900, 26));

            page.AddTextField("7", new Rectangle(110, 615, 400, 26));
            page.AddTextField("8", new Rectangle(610, 615, 400, 26));

            page.AddTextField("9", new Rectangle(110, 668, 900, 26));

            page.AddTextField("10", new Rectangle(110, 730, 950, 250));

            m_pages.Add(page);

            // Zestaw may be null; the ?. and ?? false treat that the same as "not downloaded".
            if(m_documents.Zestaw?.CzypobranoUpo ?? false)
            {
                SetUPOData(m_documents.Zestaw.Upo);
            }
        }

        public void SetUPOData(string xml)
        {
            // Null or empty XML leaves every field as it is.
            if (string.IsNullOrEmpty(xml))
                return;

            XmlDocument doc = new XmlDocument();
            // LoadXml throws XmlException when the text is not well-formed XML.
            doc.LoadXml(xml);

            // Finds Potwierdzenie elements at any depth. Each one overwrites the same fields, so
            // the last one wins.
            XmlNodeList n = doc.GetElementsByTagName("Potwierdzenie");

            foreach (XmlNode node in n)
            {
                // node["name"] gives the first child element with that name or null, so a missing
                // required element here throws NullReferenceException.
                GetField("2").SetValue(node["NumerReferencyjny"].InnerText);
                GetField("3").SetValue(node["DataWplyniecia"].InnerText);
                GetField("4").SetValue(node["SkrotDokumentu"].InnerText);
                GetField("5").SetValue(node["SkrotZlozonejStruktury"].InnerText);
                GetField("6").SetValue(node["NazwaStrukturyLogicznej"].InnerText);

                if (node["NIP1"] != null)
                {
                    GetField("7").SetValue("NIP   " + node["NIP1"].InnerText);
                }
                // PESEL is checked after NIP, so if both are present the PESEL text wins. If
                // neither is present, field 7 keeps its previous value.
                if (node["PESEL1"] != null)
                {
                    GetField("7").SetValue("PESEL   " + node["PESEL1"].InnerText);
                }

                if (node["NIP2"] != null)
                {
                    GetField("8").SetValue("NIP   " + node["NIP2"].InnerText);
                }
                if (node["PESEL2"] != null)
                {
                    GetField("8").SetValue("PESEL   " + node["PESEL2"].InnerText);
                }
                GetField("9").SetValue(node["KodUrzedu"].InnerText);
                GetField("10").SetValue(node["StempelCzasu"].InnerText);
            }
        }
    }
}
