/*
 * Holds the values DataAnalizer extracts from page word lists: text for the identity and address
 * fields and decimal amounts for fields 29 to 73. Each DisplayName carries the form field number
 * the property is read from, matching labels such as "29." that DataAnalizer searches for.
 * Unfilled strings stay null and unfilled amounts stay 0, so a 0 amount can mean a zero that was
 * read or a field that was not found.
 */
using System.ComponentModel;

namespace PitScan.OCR
{
    public class DanePit
    {
        /// <summary>
        /// Set only to an 11-character value that passes Validators.ValidatePesel; GetPeselNip
        /// stops after the first valid PESEL or NIP, so at most one of this and NIP is filled per
        /// analysis.
        /// </summary>
        [DisplayName("11")]
        public string PESEL { get; set; }
        /// <summary>
        /// Carries no DisplayName, unlike the other properties; filled only with a 10-character
        /// value that passes Validators.IsValidNIP.
        /// </summary>
        public string NIP { get; set; }
        [DisplayName("15")]
        public string Nazwisko { get; set; }
        [DisplayName("16")]
        public string Imie { get; set; }
        /// <summary>
        /// A string, not a date: the cleaned digits and hyphens read from the page, or today's date
        /// as dd-MM-yyyy when nothing is found there.
        /// </summary>
        [DisplayName("17")]
        public string DataUrodzenia { get; set; }
        /// <summary>
        /// Ends up as "POLSKA" from the postal lookup or GetCountry, or as "Polska" from the
        /// fallback, so compare it ignoring case.
        /// </summary>
        [DisplayName("18")]
        public string Kraj { get; set; }
        [DisplayName("19")]
        public string Wojewodztwo { get; set; }
        [DisplayName("20")]
        public string Powiat { get; set; }
        [DisplayName("21")]
        public string Gmina { get; set; }
        [DisplayName("22")]
        public string Ulica { get; set; }
        [DisplayName("23")]
        public string NrDomu { get; set; }
        [DisplayName("24")]
        public string NrLokalu { get; set; }
        [DisplayName("25")]
        public string Miejscowosc { get; set; }
        /// <summary>
        /// Holds the last NN-NNN match found in the page-1 section, which replaces any code the
        /// postal lookup wrote.
        /// </summary>
        [DisplayName("26")]
        public string KodPocztowy { get; set; }
        [DisplayName("27")]
        public string Poczta { get; set; }
        /// <summary>
        /// Amounts are parsed with a comma as the decimal separator; text that fails to parse, such
        /// as text with two commas, leaves 0.
        /// </summary>
        [DisplayName("29")]
        public decimal P_29 { get; set; }
        [DisplayName("30")]
        public decimal P_30 { get; set; }
        [DisplayName("31")]
        public decimal P_31 { get; set; }
        [DisplayName("32")]
        public decimal P_32 { get; set; }
        [DisplayName("33")]
        public decimal P_33 { get; set; }
        [DisplayName("34")]
        public decimal P_34 { get; set; }
        [DisplayName("35")]
        public decimal P_35 { get; set; }
        [DisplayName("36")]
        public decimal P_36 { get; set; }
        [DisplayName("37")]
        public decimal P_37 { get; set; }
        [DisplayName("38")]
        public decimal P_38 { get; set; }
        [DisplayName("39")]
        public decimal P_39 { get; set; }
        [DisplayName("40")]
        public decimal P_40 { get; set; }
        [DisplayName("41")]
        public decimal P_41 { get; set; }
        [DisplayName("42")]
        public decimal P_42 { get; set; }
        [DisplayName("43")]
        public decimal P_43 { get; set; }
        [DisplayName("44")]
        public decimal P_44 { get; set; }
        [DisplayName("45")]
        public decimal P_45 { get; set; }
        [DisplayName("46")]
        public decimal P_46 { get; set; }
        [DisplayName("47")]
        public decimal P_47 { get; set; }
        [DisplayName("48")]
        public decimal P_48 { get; set; }
        [DisplayName("49")]
        public decimal P_49 { get; set; }
        [DisplayName("50")]
        public decimal P_50 { get; set; }
        [DisplayName("51")]
        public decimal P_51 { get; set; }
        [DisplayName("52")]
        public decimal P_52 { get; set; }
        [DisplayName("53")]
        public decimal P_53 { get; set; }
        [DisplayName("54")]
        public decimal P_54 { get; set; }
        [DisplayName("55")]
        public decimal P_55 { get; set; }
        [DisplayName("56")]
        public decimal P_56 { get; set; }
        [DisplayName("57")]
        public decimal P_57 { get; set; }
        [DisplayName("58")]
        public decimal P_58 { get; set; }
        [DisplayName("59")]
        public decimal P_59 { get; set; }
        [DisplayName("60")]
        public decimal P_60 { get; set; }
        [DisplayName("61")]
        public decimal P_61 { get; set; }
        [DisplayName("62")]
        public decimal P_62 { get; set; }
        [DisplayName("63")]
        public decimal P_63 { get; set; }
        [DisplayName("64")]
        public decimal P_64 { get; set; }
        [DisplayName("65")]
        public decimal P_65 { get; set; }
        [DisplayName("66")]
        public decimal P_66 { get; set; }
        [DisplayName("67")]
        public decimal P_67 { get; set; }
        [DisplayName("68")]
        public decimal P_68 { get; set; }
        [DisplayName("69")]
        public decimal P_69 { get; set; }
        [DisplayName("70")]
        public decimal P_70 { get; set; }
        [DisplayName("71")]
        public decimal P_71 { get; set; }
        [DisplayName("72")]
        public decimal P_72 { get; set; }
        [DisplayName("73")]
        public decimal P_73 { get; set; }
    }
}
