namespace PitScan.OCR
{
    /// <summary>
    /// Opisuje skaner dostêpny w systemie Windows
    /// </summary>
    public class Scanner
    {
        /// <summary>
        /// Nazwa skanera na liœcie
        /// </summary>
        public string Nazwa { get; set; }
        /// <summary>
        /// Unikalny identyfikator, u¿ywany do inicjowania skanera
        /// </summary>
        public string DeviceID { get; set; }
    }
}
