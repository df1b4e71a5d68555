/*
 * Lays out a bank transfer form as two identical blocks on one page and fills both from the master
 * document on validation. The second block repeats the first block's fields 584 units lower, with
 * names prefixed by "c". Validate splits long names into two 25-character lines, writes the tax
 * both in digits and as a string of three-letter digit words, and shortens the year. Without a
 * master document, only the base validation runs.
 */
using Pit.Types;
using System;
using System.Drawing;
using PitScan.Business;

namespace Pity.Base.Documents
{
    public class Przelew_Document : Document
    {
        public Przelew_Document(Documents docs, bool bPodatnik, ContextApp context) : base(docs, bPodatnik, context)
        {
            m_pdfName = "Pdf\\przelew.pdf";
            m_docType = DocType.PRZELEW_IMIENNY;
            SetNipTag();
        }

        public override void DocumentNew()
        {
            int pageIndex = 0;
            Page page0 = new Page(this, pageIndex++, Context);

            float x = 34;
            float xr = 449;
            float xr2 = 561;
            float w = 230;
            float w2 = 747;
            float w3 = 720;
            float w4 = 330 ;
            float w5 = 390;
            float w6 = 30;
            float w7 = 190;
            float w8 = 550;

            float y = 0;

            // AddPrzelewField returns the new field, so its Tag can be set in the same statement.
            // Here it is cleared to null.
            page0.AddPrzelewField("1", new RectangleF(x, y + 015, w2, 26)).Tag = null;
            page0.AddPrzelewField("2", new RectangleF(x, y + 061, w2, 26));
            page0.AddPrzelewField("3", new RectangleF(x, y + 108, w3, 26));

            page0.AddPrzelewField("5", new RectangleF(xr, y + 150, w4, 26));
            page0.AddPrzelewField("6", new RectangleF(x, y + 204, w3, 26));
            page0.AddPrzelewField("7", new RectangleF(x, y + 252, w2, 26));
            page0.AddPrzelewField("8", new RectangleF(x, y + 295, w2, 26));

            page0.AddPrzelewField("9", new RectangleF(x, y + 343, w5, 26));

            // Field 10 starts with "N"; its copy c10 does the same.
            page0.AddPrzelewField("10", new RectangleF(xr, y + 343, w6, 26)).SetValue("N");
            page0.AddPrzelewField("11", new RectangleF(xr2, y + 343, w7, 26));

            page0.AddPrzelewField("12", new RectangleF(x, y + 391, w7, 26));

            page0.AddPrzelewField("13", new RectangleF(w, y + 391, w8, 26));

            // The copy uses the same offsets from a base of 584. Validate writes matching values
            // into both blocks, so a field added to one block needs its twin in the other.
            y = 584;
            page0.AddPrzelewField("c1", new RectangleF(x, y + 015, w2, 26));
            page0.AddPrzelewField("c2", new RectangleF(x, y + 061, w2, 26));
            page0.AddPrzelewField("c3", new RectangleF(x, y + 108, w3, 26));

            page0.AddPrzelewField("c5", new RectangleF(xr, y + 150, w4, 26));
            page0.AddPrzelewField("c6", new RectangleF(x, y + 204, w3, 26));
            page0.AddPrzelewField("c7", new RectangleF(x, y + 252, w2, 26));
            page0.AddPrzelewField("c8", new RectangleF(x, y + 295, w2, 26));

            page0.AddPrzelewField("c9", new RectangleF(x, y + 343, w5, 26));

            page0.AddPrzelewField("c10", new RectangleF(xr, y + 343, w6, 26)).SetValue("N");
            page0.AddPrzelewField("c11", new RectangleF(xr2, y + 343, w7, 26));

            page0.AddPrzelewField("c12", new RectangleF(x, y + 391, w7, 26));

            page0.AddPrzelewField("c13", new RectangleF(w, y + 391, w8, 26));
            m_pages.Add(page0);
        }

        /// <summary>
        /// Returns the first line of at most 25 characters; a shorter string is returned whole.
        /// </summary>
        string GetUp(string str)
        {
            return str.Substring(0, Math.Min(25, str.Length));
        }

        /// <summary>
        /// Returns characters 25–49 as the second line. For a 60-character name this gives indexes
        /// 25–49, and 50–59 appear on neither line; a string of 25 characters or fewer gives "".
        /// </summary>
        string GetDown(string str)
        {
            string r = "";
            if (str.Length > 25)
            {
                r = str.Substring(25, Math.Min(25, str.Length - 25));
            }
            return r;
        }

        /// <summary>
        /// Maps a digit to a three-letter word. Any other character, such as a decimal separator,
        /// is returned as itself.
        /// </summary>
        string GetWordTax(char ch)
        {
            switch (ch)
            {
                case '0': return "ZER";
                case '1': return "JED";
                case '2': return "DWA";
                case '3': return "TRZ";
                case '4': return "CZT";
                case '5': return "PIĘ";
                case '6': return "SZE";
                case '7': return "SIE";
                case '8': return "OSI";
                case '9': return "DZI";
                default: return ch.ToString();
            }
        }

        /// <summary>
        /// Appends "*" after each character's word, so "120" becomes "JED*DWA*ZER*". An empty
        /// string gives "".
        /// </summary>
        string GetWordTax(string str)
        {
            string s = "";

            for(int i = 0; i < str.Length; ++i)
            {
                s += GetWordTax(str[i]);
                s += "*";
            }

            return s;
        }

        public override void Validate(PageField pf, bool validate_main = true)
        {
            if (m_masterDocument != null)
            {
                string s = m_masterDocument.GetUSName();
                GetField("1").SetValue(GetUp(s));
                GetField("2").SetValue(GetDown(s));

                // The tax text goes to field 5 unchanged and to field 6 spelled out, for example
                // "12.5" becomes "JED*DWA*.*PIĘ*".
                s = m_masterDocument.GetTax().ToString();

                GetField("5").SetValue( s);

                s = GetWordTax(s);
                GetField("6").SetValue(s);

                s = m_masterDocument.GetPodatnikLongName();
                GetField("7").SetValue(GetUp(s));
                GetField("8").SetValue(GetDown(s));

                GetField("9").SetValue(m_masterDocument.GetPodatnikNip());

                GetField("12").SetValue(m_masterDocument.GetFriendlyName());

                // A four-character year is cut to its last two digits plus "R", so "2019" becomes
                // "19R". A year of any other length is written unchanged.
                s = m_masterDocument.GetPodatnikYear();
                if(s.Length == 4)
                {
                    s = s.Substring(2, 2);
                    s += "R";
                }
                GetField("11").SetValue(s);



                // The copy block repeats the same master lookups and writes them to the "c"
                // fields.
                s = m_masterDocument.GetUSName();
                GetField("c1").SetValue(GetUp(s));
                GetField("c2").SetValue(GetDown(s));

                s = m_masterDocument.GetTax().ToString();

                GetField("c5").SetValue(s);

                s = GetWordTax(s);
                GetField("c6").SetValue(s);

                s = m_masterDocument.GetPodatnikLongName();
                GetField("c7").SetValue(GetUp(s));
                GetField("c8").SetValue(GetDown(s));

                GetField("c9").SetValue(m_masterDocument.GetPodatnikNip());

                GetField("c12").SetValue(m_masterDocument.GetFriendlyName());

                s = m_masterDocument.GetPodatnikYear();
                if (s.Length == 4)
                {
                    s = s.Substring(2, 2);
                    s += "R";
                }
                GetField("c11").SetValue(s);
            }

            base.Validate(pf, true);
        }
    }
}
