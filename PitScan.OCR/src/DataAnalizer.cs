/*
 * Turns per-page word lists with positions into a filled DanePit. The constructor only stores the
 * page results and a postal code service; StartAnalize must then run before the DanePit property
 * holds anything. Page 1 words are cut down to those between the lines holding "c." and "d." and
 * give PESEL or NIP, the text fields and DataUrodzenia, while page 2 words between "e." and "g."
 * give amounts 29 to 73. Most fields are read by GetString, which takes the words inside a box
 * bounded by label words, and are then cleaned by a per-type method. page_weight and page_height
 * are shared state, reset for each page before its "max" bounds are used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;

namespace PitScan.OCR
{
    public class DataAnalizer
    {
        /// <summary>
        /// Returns the same instance StartAnalize fills, so reading it before StartAnalize gives
        /// only default values.
        /// </summary>
        public DanePit DanePit { get { return dane_pit; } }

        private List<ResultItem> results = null;
        private DanePit dane_pit = null;
        private List<string[]> lista_lini = null;
        /// <summary>
        /// The x and y extent of the page being read, copied from its ResultItem; GetString uses
        /// them as the right and bottom bound when an anchor is "max".
        /// </summary>
        private int page_weight = 0, page_height = 0;
        /// <summary>
        /// Asked by GetFromBase for the record text of a postal code, which is deserialised as
        /// ResultPna XML.
        /// </summary>
        private KodyService.KodyPocztowe kp_service = null;
        /// <summary>
        /// Stores the inputs and builds lista_lini; no page is read until StartAnalize runs.
        /// </summary>
        public DataAnalizer(List<ResultItem> results, KodyService.KodyPocztowe kp_service)
        {
            this.results = results;
            this.kp_service = kp_service;
            lista_lini = new List<string[]>();
            InitListaLinii();

            dane_pit = new DanePit();

            PrepareDataWords();
        }
        /// <summary>
        /// Fills lista_lini with twelve groups of page-2 labels covering "29." to "69.".
        /// </summary>
        private void InitListaLinii()
        {
            lista_lini.Add(new[] { "29.", "30.", "31.", "32.", "33." });
            lista_lini.Add(new[] { "34.", "35." });
            lista_lini.Add(new[] { "36.", "37.", "38." });
            lista_lini.Add(new[] { "39.", "40.", "41.", "42." });
            lista_lini.Add(new[] { "43.", "44.", "45." });
            lista_lini.Add(new[] { "46.", "47.", "48." });
            lista_lini.Add(new[] { "49.", "50.", "51.", "52." });
            lista_lini.Add(new[] { "53.", "54.", "55.", "56." });
            lista_lini.Add(new[] { "57.", "58.", "59." });
            lista_lini.Add(new[] { "60.", "61." });
            lista_lini.Add(new[] { "62.", "63.", "64.", "65." });
            lista_lini.Add(new[] { "66.", "67.", "68.", "69." });
        }
        private void PrepareDataWords()
        {
            Dictionary<string, bool> lista = new Dictionary<string, bool>();
            for (int i = 23; i <= 23; i++)
                lista.Add(string.Format("{0}.", i), false);

            for (int i = 25; i <= 69; i++)
                lista.Add(string.Format("{0}.", i), false);


            Dictionary<string, bool> lista_filter = new Dictionary<string, bool>();
        }
        /// <summary>
        /// Rebuilt from the embedded resource on each call; every line read, including a blank one,
        /// becomes an entry, and StreamReader takes the encoding from a byte order mark or reads
        /// UTF-8.
        /// </summary>
        private List<string> GetImionaList()
        {
            List<string> imiona = new List<string>();
            byte[] data = Properties.Resources.imiona;
            MemoryStream ms = new MemoryStream(Properties.Resources.imiona);
            StreamReader reader = new StreamReader(ms);
            string text = string.Empty;
            while ((text = reader.ReadLine()) != null)
            {
                imiona.Add(text);
            }
            reader.Close();
            return imiona;
        }
        private List<DataWords> GetSection(List<DataWords> list, string start, string stop)
        {
            List<DataWords> ret = new List<DataWords>();
            // Sorting first makes the last match in the loop the one with the highest line number.
            list = list.OrderBy(f => f.LineNumber).ToList();

            int start_line = 0, stop_line = 0;
            foreach (DataWords dw in list)
            {
                string word = dw.Word.ToLower();
                // The else means that a word containing both markers counts only as start.
                if (word.IndexOf(start) > -1)
                    start_line = dw.LineNumber;
                else if (word.IndexOf(stop) > -1)
                    stop_line = dw.LineNumber;
            }
            ret = list.Where(j => j.LineNumber > start_line && j.LineNumber < stop_line).ToList().OrderBy(b => b.LineNumber).ToList();
            return ret;
        }
        /// <summary>
        /// Reads page 1 and page 2 independently; a missing page leaves its fields at their
        /// defaults. Address fields are filled in a fixed order: GetKodPocztowy may fill several of
        /// them from the postal service, and the later calls read from the page only the ones still
        /// empty.
        /// </summary>
        public void StartAnalize()
        {
            List<DataWords> words = null;
            ResultItem item_page_1 = results.FirstOrDefault(n1 => n1.PageNumber == 1);
            if (item_page_1 != null)
            {
                page_weight = item_page_1.PageWeight;
                page_height = item_page_1.PageHeight;

                words = item_page_1.Words;
                // Every page-1 lookup below searches only the words between the "c." and "d."
                // lines.
                words = GetSection(words, "c.", "d.");

                GetPeselNip(words);
                // Each call names the field's own label, the label bounding it on the right (or
                // "max" for the page edge) and the label bounding it below, plus regex patterns
                // for label text inside the box to drop.
                dane_pit.Nazwisko = GetPitDataString("15", "16", "18", words, new[] { "15", "naz", "naz[.]ko", "16,", "18", "19", "woj[.]wo", "kraj", "two" });
                dane_pit.Imie = GetImie(words);
                dane_pit.DataUrodzenia = GetDate("17.", "max", "20.", words);
                // The match is assigned after GetFromBase has run inside the call, so it replaces
                // the code the lookup wrote.
                dane_pit.KodPocztowy = GetKodPocztowy("26.", "27.", "d.", words);

                if (string.IsNullOrEmpty(dane_pit.Kraj))
                {
                    dane_pit.Kraj = GetCountry("18", "19", "21", words, new[] { "18", "kraj", "21", "gmina", "19", "wojew[o|ó|0]dztwo" });
                    // With no country read, the field falls back to "Polska", in a different case
                    // from the "POLSKA" written elsewhere.
                    if (string.IsNullOrEmpty(dane_pit.Kraj))
                        dane_pit.Kraj = "Polska";
                }
                if (string.IsNullOrEmpty(dane_pit.Wojewodztwo))
                    dane_pit.Wojewodztwo = GetPitDataString("19", "20", "22", words, new[] { "19", "wojew[o|ó|0]dztwo", "22", "ulica", "20", "powiat" });

                if (string.IsNullOrEmpty(dane_pit.Powiat))
                    dane_pit.Powiat = GetPitDataString("20", "max", "23", words, new[] { "20", "powiat", "23", "nr", "domu", "24", "lokalu" });

                if (string.IsNullOrEmpty(dane_pit.Gmina))
                    dane_pit.Gmina = GetPitDataString("21", "22", "24", words, new[] { "21", "gmina", "22", "ulica", "25", "miejscowo[s|ś|5]c" });

                if (string.IsNullOrEmpty(dane_pit.Ulica))
                    dane_pit.Ulica = GetPitDataString("22", "23", "26", words, new[] { "22", "ulica", "23", "nr", "domu", "26", "kod", "pocztowy" });

                // NrDomu and NrLokalu have no emptiness guard, because the postal lookup never
                // sets them.
                dane_pit.NrDomu = GetPitDataString("23", "24", "27", words, new[] { "23", "nr", "lokalu", "domu", "27", "poczta", "24" });
                dane_pit.NrLokalu = GetPitDataString("24", "max", "27", words, new[] { "24", "nr", "lokalu" });
                if (string.IsNullOrEmpty(dane_pit.Miejscowosc))
                    dane_pit.Miejscowosc = GetPitDataString("25", "26", "d", words, new[] { "25", "miejscowo[s|ś|5]c", "26", "d.", "informacja", "kosztach", "uzyskania", "przychodu" });

                if (string.IsNullOrEmpty(dane_pit.Poczta))
                    dane_pit.Poczta = GetPitDataString("27", "max", "max", words, new[] { "27", "poczta", "tytu[l|ł]u", "stosunku", "s[l|ł]u[z|ż|ź]bowego" });
            }

            ResultItem item_page_2 = results.FirstOrDefault(n1 => n1.PageNumber == 2);
            if (item_page_2 != null)
            {
                page_weight = item_page_2.PageWeight;
                page_height = item_page_2.PageHeight;

                words = item_page_2.Words;
                // Amounts are searched only between the "e." and "g." lines of page 2, and page
                // 2's size is now used for "max".
                words = GetSection(words, "e.", "g.");

                #region 29-40
                // For P_29 the box runs from 20 units left of and above "29." to the x of "30."
                // and to 20 units above "34."; with "max" the right edge is the page width. An
                // empty array is passed, so GetPitDataNumber adds only the three labels as
                // exclusions.
                dane_pit.P_29 = GetPitDataNumber("29.", "30.", "34.", words, new string[0]);
                dane_pit.P_30 = GetPitDataNumber("30.", "31.", "35.", words, new string[0]);
                dane_pit.P_31 = GetPitDataNumber("31.", "32.", "37.", words, new string[0]);
                dane_pit.P_32 = GetPitDataNumber("32.", "33.", "38.", words, new string[0]);
                dane_pit.P_33 = GetPitDataNumber("33.", "max", "38.", words, new string[0]);
                dane_pit.P_34 = GetPitDataNumber("34.", "35.", "36.", words, new string[0]);
                dane_pit.P_35 = GetPitDataNumber("35.", "31.", "37.", words, new string[0]);
                dane_pit.P_36 = GetPitDataNumber("36.", "37.", "39.", words, new string[0]);
                dane_pit.P_37 = GetPitDataNumber("37.", "38.", "40.", words, new string[0]);
                dane_pit.P_38 = GetPitDataNumber("38.", "max", "42.", words, new string[0]);
                dane_pit.P_39 = GetPitDataNumber("39.", "40.", "43.", words, new string[0]);
                dane_pit.P_40 = GetPitDataNumber("40.", "41.", "44.", words, new string[0]);
                dane_pit.P_41 = GetPitDataNumber("41.", "42.", "45.", words, new string[0]);
                dane_pit.P_42 = GetPitDataNumber("42.", "max", "45.", words, new string[0]);
                dane_pit.P_43 = GetPitDataNumber("43.", "44.", "46.", words, new string[0]);
                dane_pit.P_44 = GetPitDataNumber("44.", "45.", "47.", words, new string[0]);
                dane_pit.P_45 = GetPitDataNumber("45.", "max", "48.", words, new string[0]);
                dane_pit.P_46 = GetPitDataNumber("46.", "47.", "49.", words, new string[0]);
                dane_pit.P_47 = GetPitDataNumber("47.", "48.", "51.", words, new string[0]);
                dane_pit.P_48 = GetPitDataNumber("48.", "max", "52.", words, new string[0]);
                dane_pit.P_49 = GetPitDataNumber("49.", "50.", "53.", words, new string[0]);
                dane_pit.P_50 = GetPitDataNumber("50.", "51.", "54.", words, new string[0]);
                dane_pit.P_51 = GetPitDataNumber("51.", "52.", "55.", words, new string[0]);
                dane_pit.P_52 = GetPitDataNumber("52.", "max", "56.", words, new string[0]);
                dane_pit.P_53 = GetPitDataNumber("53.", "54.", "57.", words, new string[0]);
                dane_pit.P_54 = GetPitDataNumber("54.", "55.", "58.", words, new string[0]);
                dane_pit.P_55 = GetPitDataNumber("55.", "56.", "58.", words, new string[0]);
                dane_pit.P_56 = GetPitDataNumber("56.", "max", "59.", words, new string[0]);
                dane_pit.P_57 = GetPitDataNumber("57.", "61.", "60.", words, new string[0]);
                dane_pit.P_58 = GetPitDataNumber("58.", "59.", "64.", words, new string[0]);
                dane_pit.P_59 = GetPitDataNumber("59.", "max", "65.", words, new string[0]);
                dane_pit.P_60 = GetPitDataNumber("60.", "61.", "62.", words, new string[0]);
                dane_pit.P_61 = GetPitDataNumber("61.", "58.", "63.", words, new string[0]);
                dane_pit.P_62 = GetPitDataNumber("62.", "63.", "66.", words, new string[0]);
                dane_pit.P_63 = GetPitDataNumber("63.", "64.", "67.", words, new string[0]);
                dane_pit.P_64 = GetPitDataNumber("64.", "65.", "67.", words, new string[0]);
                dane_pit.P_65 = GetPitDataNumber("65.", "max", "69.", words, new string[0]);
                dane_pit.P_66 = GetPitDataNumber("66.", "67.", "70.", words, new string[0]);
                dane_pit.P_67 = GetPitDataNumber("67.", "68.", "70.", words, new string[0]);
                dane_pit.P_68 = GetPitDataNumber("68.", "69.", "70.", words, new string[0]);
                dane_pit.P_69 = GetPitDataNumber("69.", "max", "70.", words, new string[0]);
                dane_pit.P_70 = GetPitDataNumber("70.", "max", "71.", words, new string[0]);
                dane_pit.P_71 = GetPitDataNumber("71.", "max", "72.", words, new string[0]);
                dane_pit.P_72 = GetPitDataNumber("72.", "max", "73.", words, new string[0]);
                dane_pit.P_73 = GetPitDataNumber("73.", "max", "f.", words, new string[0]);
                #endregion
            }
        }
        /// <summary>
        /// Takes the first word that, after cleanup, is a 10-character value accepted by IsValidNIP
        /// or an 11-character value accepted by ValidatePesel, and stops there, so at most one of
        /// NIP and PESEL is set.
        /// </summary>
        private void GetPeselNip(List<DataWords> words)
        {
            string pattern = @"[0-9]{10,11}"; // ilość cyfr 10 val NIP, 11 val PESEL
            Regex regex = new Regex(pattern);
            foreach (DataWords dw in words)
            {
                // Example: "PL 123-456-78-90" becomes "1234567890" before the digit test; because
                // ToUpper runs first, a lowercase "pl" is removed too.
                string val = dw.Word.ToUpper().Trim().Replace("-", "").Replace(" ", "").Replace("PL", "");
                val = val.Replace("I", "1").Replace("S", ""); // zamiana na podobne słowa
                Match m = regex.Match(val);
                // The regex only needs 10 or 11 digits somewhere in the word, but the length
                // checks apply to the whole cleaned word, so a longer word with extra characters
                // is skipped.
                if (m.Success)
                {
                    if (val.Length == 10)
                    {
                        if (Validators.IsValidNIP(val))
                        {
                            dane_pit.NIP = val;
                            break;
                        }
                    }
                    else if (val.Length == 11)
                    {
                        if (Validators.ValidatePesel(val))
                        {
                            dane_pit.PESEL = val;
                            break;
                        }
                    }
                }
            }
        }        
        /// <summary>
        /// Returns the page's spelling of the first word, in section order, that equals a listed
        /// name ignoring case, or an empty string; each word is compared with the whole list.
        /// </summary>
        private string GetImie(List<DataWords> words)
        {
            string ret = string.Empty;
            List<string> imiona = GetImionaList();
            foreach (DataWords dw in words)
            {
                foreach (string im in imiona)
                {
                    if (dw.Word.ToUpper() == im.ToUpper())
                        return dw.Word;
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns the first word in list order whose lowercase text contains text and whose line
        /// is strictly after line_start, or null. The test is a substring test, so "3." also
        /// matches "33." or "13.".
        /// </summary>
        private DataWords GetWord(List<DataWords> words, string text, int line_start)
        {
            List<DataWords> words_list = words.Where(t => t.Word.ToLower().IndexOf(text.ToLower()) > -1).ToList();
            DataWords ret = words.FirstOrDefault(g => g.Word.ToLower().IndexOf(text.ToLower()) > -1 && g.LineNumber > line_start);
            return ret;
        }        
        /// <summary>
        /// Reads the text inside a box set by three label words: left and top 20 units before poz1,
        /// right at the x of poz2, and bottom 20 units above the first poz3 on a line after poz1.
        /// Example: "29." at (100, 500), "30." at x 400 and "34." at y 560 give x 80 to 400 and y
        /// 480 to 540, all bounds exclusive. The poz1 label lies inside its own box, so callers
        /// pass patterns to drop it.
        /// </summary>
        private string GetString(string poz1, string poz2, string poz3, List<DataWords> lista, string[] wykl)
        {
            string text = string.Empty;
            DataWords worda = GetWord(lista, poz1, 0);
            DataWords wordb = GetWord(lista, poz2, 0);
            DataWords wordc = null;
            // poz3 is searched only below poz1's line, so a matching word above or on that line
            // cannot end the box.
            if (worda != null)
                wordc = GetWord(lista, poz3, worda.LineNumber);
            int y1 = 0, y2 = 0, x1 = 0, x2 = 0;
            if (worda != null)
            {
                y1 = worda.PozY - 20;
                x1 = worda.PozX - 20;
            }
            // A poz2 or poz3 that is neither found nor "max" leaves that bound at 0, and the box
            // then admits only words with a negative coordinate.
            if (wordb != null)
                x2 = wordb.PozX;
            else if (poz2 == "max")
                x2 = page_weight;

            if (wordc != null)
                y2 = wordc.PozY - 20;
            else if (poz3 == "max")
                y2 = page_height;
            // Matching words keep list order, which for a GetSection result is by line number.
            List<DataWords> ret = lista.Where(n => n.PozY > y1 && n.PozY < y2 && n.PozX > x1 && n.PozX < x2).ToList();

            // Kept words are joined with no separator, so the words of one field run together.
            foreach (DataWords d in ret)
            {
                if (!IsWykluczenie(d.Word, wykl))
                    text += d.Word;
            }
            return text;
        }
        /// <summary>
        /// Returns today's date as dd-MM-yyyy when the box is empty. Otherwise letters that
        /// resemble digits are swapped, everything but digits and hyphens is dropped, and the first
        /// dd-dd-dddd run is kept when there is one. Example: "O1-O5-199S" becomes "01-05-1995".
        /// </summary>
        private string GetDate(string poz1, string poz2, string poz3, List<DataWords> lista)
        {
            string[] wykl = new[] { "data", "urodzenia", "dzie[n|ń]", "m[.]si[a|ą]c", "rok" };
            string date = GetString(poz1, poz2, poz3, lista, wykl);
            if (string.IsNullOrEmpty(date))
                return DateTime.Now.ToString("dd-MM-yyyy");
            else
            {
                StringBuilder sb = new StringBuilder();
                date = date.ToUpper().Replace("S", "5").Replace("O", "0").Replace("I", "1").Replace("l", "1");
                for (int i = 0; i < date.Length; i++)
                {
                    if (char.IsDigit(date[i]) || date[i] == '-')
                        sb.Append(date[i]);
                }
                Match m = Regex.Match(sb.ToString(), @"\d{2}-\d{2}-\d{4}");

                if (m.Success)
                    date = m.Value;
                else
                    date = sb.ToString();
                return RemoveOneCharsWord(date);
            }
        }
        /// <summary>
        /// Scans every word of the section rather than a box and keeps the last NN-NNN match; a
        /// found code is sent to GetFromBase before the match is returned.
        /// </summary>
        private string GetKodPocztowy(string poz1, string poz2, string poz3, List<DataWords> lista)
        {
            string ret = string.Empty;
            foreach (DataWords dw in lista)
            {
                string kod = dw.Word;
                Match m = Regex.Match(kod, @"\d{2}-\d{3}");
                if (m.Success)
                    ret = m.Value;
            }
            if (!string.IsNullOrEmpty(ret))
                GetFromBase(ret, lista);
            return RemoveOneCharsWord(ret);
        }
        /// <summary>
        /// Fills the address fields from the postal service. A single record is copied whole; with
        /// several records, the first one whose ulica or miejscowosc equals some word on the page,
        /// ignoring case, is copied. No record or no match leaves the fields untouched.
        /// </summary>
        private void GetFromBase(string kod, List<DataWords> words)
        {
            // Any exception from the service, the XML or a record is swallowed, so the later page
            // reads still fill the empty fields.
            try
            {
                string txt = kp_service.GetDane(kod);
                if (!string.IsNullOrEmpty(txt))
                {
                    ResultPna rp = (ResultPna)ResultPna.DeserializeXml(txt, typeof(ResultPna));
                    if (rp.Records.Length == 0) return;
                    if (rp.Records.Length == 1)
                    {
                        dane_pit.Gmina = rp.Records[0].gmina;
                        dane_pit.KodPocztowy = rp.Records[0].pna;
                        dane_pit.Kraj = "POLSKA";
                        dane_pit.Miejscowosc = rp.Records[0].miejscowosc;
                        dane_pit.Powiat = rp.Records[0].powiat;
                        dane_pit.Wojewodztwo = rp.Records[0].wojewodztwo;
                        dane_pit.Ulica = rp.Records[0].ulica;
                    }
                    else if (rp.Records.Length > 1)
                    {
                        foreach (Record record in rp.Records)
                        {
                            foreach (DataWords data in words)
                            {
                                // Equality is tested per word, not as a substring, so part of a
                                // name does not select a record.
                                if (data.Word.ToUpper() == record.ulica.ToUpper() || data.Word.ToUpper() == record.miejscowosc.ToUpper())
                                {
                                    dane_pit.Gmina = record.gmina;
                                    dane_pit.KodPocztowy = record.pna;
                                    dane_pit.Kraj = "POLSKA";
                                    dane_pit.Miejscowosc = record.miejscowosc;
                                    dane_pit.Powiat = record.powiat;
                                    dane_pit.Wojewodztwo = record.wojewodztwo;
                                    dane_pit.Ulica = record.ulica;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        private string GetWojewodztwo(List<DataWords> lista)
        {
            string ret = string.Empty;
            return ret;
        }        
        /// <summary>
        /// Keeps letters, digits, spaces and hyphens, then drops one-character words.
        /// </summary>
        private string GetPitDataString(string poz1, string poz2, string poz3, List<DataWords> lista, string[] wykluczenia)
        {
            string text = GetString(poz1, poz2, poz3, lista, wykluczenia);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (char.IsLetterOrDigit(text[i]) || text[i] == ' ' || text[i] == '-')
                    sb.Append(text[i]);
            }
            return RemoveOneCharsWord(sb.ToString());
        }
        private string GetCountry(string poz1, string poz2, string poz3, List<DataWords> lista, string[] wykluczenia)
        {
            string text = GetString(poz1, poz2, poz3, lista, wykluczenia);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (char.IsLetterOrDigit(text[i]) || text[i] == ' ' || text[i] == '-')
                    sb.Append(text[i]);
            }
            text = RemoveOneCharsWord(sb.ToString());

            // Any text containing "POL" or "SKA" anywhere becomes "POLSKA"; other text is returned
            // as cleaned.
            if (text.ToUpper().IndexOf("POL") > -1 || text.ToUpper().IndexOf("SKA") > -1)
                text = "POLSKA";

            return text;
        }
        /// <summary>
        /// Splits on single spaces and keeps words longer than one character, joined by one space.
        /// Example: "ul a Lipowa" gives "ul Lipowa"; if no word survives, as with "a b", the input
        /// is returned trimmed.
        /// </summary>
        private string RemoveOneCharsWord(string input)
        {
            string[] tab = input.Split(' ');
            string ret = string.Empty;
            foreach (string word in tab)
            {
                if (word.Length > 1)
                    ret += word + " ";
            }
            if (string.IsNullOrEmpty(ret))
                ret = input;
            return ret.Trim();
        }
        /// <summary>
        /// Each pattern is unanchored, so a plain number such as "19" also drops a word like
        /// "1990"; GetPitDataNumber anchors its own labels to avoid this. An invalid pattern makes
        /// the Regex constructor throw.
        /// </summary>
        private bool IsWykluczenie(string word, string[] tab)
        {
            if (tab == null)
                return false;
            foreach (string wyk in tab)
            {
                // Each exclusion is a regex matched anywhere in the word.
                Regex regex = new Regex(wyk, RegexOptions.IgnoreCase);
                Match m = regex.Match(word);
                if (m.Success) return true;
            }
            return false;
        }
        private decimal GetCurrency(string text)
        {
            decimal ret = 0;
            string[] tab = text.Split('\n');
            foreach (string t in tab)
            {
                string[] tab1 = t.Split('\t');
            }
            return ret;
        }
        /// <summary>
        /// Reads the box for field pole_nr and converts it to a decimal. Array.Resize gives the
        /// method a new, longer array, so the caller's array is not changed.
        /// </summary>
        private decimal GetPitDataNumber(string pole_nr, string poz2, string poz3, List<DataWords> lista, string[] wykl)
        {
            // Adds the three anchor labels to the exclusions so that the label text itself is not
            // read as part of the amount. Each matches only the whole word it is, so "30." does
            // not drop an amount such as "3000".
            Array.Resize(ref wykl, wykl.Length + 3);
            wykl[wykl.Length - 1] = "^" + Regex.Escape(pole_nr) + "$";
            wykl[wykl.Length - 2] = "^" + Regex.Escape(poz2) + "$";
            wykl[wykl.Length - 3] = "^" + Regex.Escape(poz3) + "$";

            decimal ret = 0;
            string val = GetString(pole_nr, poz2, poz3, lista, wykl);

            // Swaps letters that resemble digits and turns dots, semicolons and currency text into
            // commas; "l" is replaced before "zl", so "zl" reaches the "z1" rule. Example: "1
            // 234,56 zł" ends as "1234,56".
            val = val.Replace(";", ",").Replace(".", ",").Replace("E", "6").Replace("Ę", "6").Replace("S", "5").Replace("O", "0").Replace("I", "1").Replace("l", "1").Replace("zł", ",").Replace("zl", ",").Replace("zI", ",").Replace("z1", ",");
            // A value that uses a dot as a thousands mark, such as "1.234,56", keeps two commas
            // and fails to parse, giving 0.
            val = Regex.Replace(val, @"[^\d,]", "").Replace(",,", ",").Trim(',');

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < val.Length; i++)
            {
                if (char.IsDigit(val[i]) || val[i] == ',')
                    sb.Append(val[i]);
            }
            // The comma made above is the decimal separator whatever the culture, so "1234,56"
            // reads as 1234.56. On failure, ret is 0.
            decimal.TryParse(sb.ToString(), System.Globalization.NumberStyles.AllowDecimalPoint, new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = "," }, out ret);
            return ret;
        }
        /// <summary>
        /// Returns up to 20 words from dw's page, nearest to dw by squared distance, leaving out dw
        /// itself by reference; a page number with no ResultItem throws NullReferenceException.
        /// </summary>
        private List<DataWords> NearerWords(DataWords dw)
        {
            List<DataWords> words = results.FirstOrDefault(g => g.PageNumber == dw.PageNumber).Words;
            List<DataWords> ret = words.Where(point => point != dw).OrderBy(point => NotReallyDistanceButShouldDo(dw, point)).Take(20).ToList();
            return ret;
        }
        /// <summary>
        /// Squared Euclidean distance; skipping the square root keeps the same order. Example:
        /// offsets 3 and 4 give 25.
        /// </summary>
        private double NotReallyDistanceButShouldDo(DataWords source, DataWords target)
        {
            return Math.Pow(target.PozX - source.PozX, 2) + Math.Pow(target.PozY - source.PozY, 2);
        }
    }
}
