namespace PitScan.OCR
{
    /// <summary>
    /// Rodzaj pliku, z którego pochodzi strona raportu
    /// </summary>
    public enum TypPliku
    {
        /// <summary>
        /// strona pliku PDF
        /// </summary>
        Pdf,
        /// <summary>
        /// plik graficzny (skan lub obraz)
        /// </summary>
        Obraz
    }
}
