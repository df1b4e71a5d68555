using System;

namespace PitScan.OCR
{
    /// <summary>
    /// Okreda pojedyncza stronê pliku PDF
    /// </summary>
    public class StronaPdf
    {
        /// <summary>
        /// Wektor bajtów odpowiadający jednej stronie raportu
        /// </summary>
        public Array FileArray { get; set; }
        /// <summary>
        /// Typ pliku reprezentujwcy daną stronę
        /// </summary>
        public TypPliku Typpliku { get; set; }
        /// <summary>
        /// Numer strony raportu: 1 lub 2
        /// </summary>
        public int Strona { get; set; }
    }
}
