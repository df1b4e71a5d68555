using System.Collections.Generic;
using System.Globalization;
using Pit.Types;
using PitScan.Business;

namespace Pity.Base.Documents
{
    /// <summary>
    /// PIT-11 summary: the layout of PIT-11, into which the amounts of several PIT-11 files are
    /// added up.
    /// </summary>
    public class PIT_11ALL_Document : PIT_11_Document
    {
        public PIT_11ALL_Document(Documents docs, bool bPodatnik, ContextApp context)
            : base(docs, bPodatnik, context)
        {
            m_docType = DocType.PIT_11ALL;
        }

        /// <summary>
        /// Takes the values of one PIT-11 read from its XML file, keyed by position ("P_29" or
        /// "29"). Amounts are added to what the fields already hold, so each imported file adds to
        /// the summary; other values replace the field's text. Keys without a field are skipped.
        /// </summary>
        public void InsertDataFromXml(Dictionary<string, string> data)
        {
            if (data == null)
                return;
            foreach (KeyValuePair<string, string> item in data)
            {
                string name = item.Key.StartsWith("P_") ? item.Key.Substring(2) : item.Key;
                PageField f = GetField(name);
                if (f == null || item.Value == null)
                    continue;
                switch (f.Type)
                {
                    case Field.FieldType.Currency:
                    case Field.FieldType.Double:
                    case Field.FieldType.ShortCurrency:
                    case Field.FieldType.SignedCurrency:
                    case Field.FieldType.Calculation:
                        decimal v;
                        if (decimal.TryParse(item.Value.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out v))
                            f.SetValue(ToDecimal(name) + v);
                        break;
                    case Field.FieldType.Boolean:
                        f.SetValue(item.Value == "1" || item.Value.ToLowerInvariant() == "true");
                        break;
                    default:
                        f.SetValue(item.Value);
                        break;
                }
            }
            Validate(null, true);
        }

        /// <summary>
        /// The PIT-11 checks report to the set's viewer; without one there is nothing to check
        /// against.
        /// </summary>
        public override void Validate(PageField pf, bool validate_main = true)
        {
            if (DocViewer == null)
                DocViewer = m_documents.DocsViewer;
            if (DocViewer != null)
                base.Validate(pf, validate_main);
        }
    }
}
