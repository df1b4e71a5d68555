/*
 * Plain data holder for one recognised PIT-11: identity and address texts, the birth date, and the
 * decimal amounts of selected positions. Every property has a public getter and setter, and the
 * class keeps the implicit parameterless constructor, which XmlSerializer needs.
 */
using System;

namespace PitOCR.Items
{
    /// <summary>
    /// One PIT-11 (version 23) as read by text recognition: the taxpayer's identity and address
    /// and the amounts of the form's positions. Stored and exchanged as XML (XmlSerializer).
    /// Missing texts are empty and missing amounts 0.
    /// </summary>
    public class Pit11Version23
    {
        /// <summary>
        /// Texts start as empty strings, so readers need no null checks unless null is assigned
        /// explicitly.
        /// </summary>
        public string NIP { get; set; } = string.Empty;
        public string PESEL { get; set; } = string.Empty;
        public string Nazwisko { get; set; } = string.Empty;
        public string Imie { get; set; } = string.Empty;
        public string Kraj { get; set; } = string.Empty;
        public string Wojewodztwo { get; set; } = string.Empty;
        public string Powiat { get; set; } = string.Empty;
        public string Gmina { get; set; } = string.Empty;
        public string Ulica { get; set; } = string.Empty;
        public string NrDomu { get; set; } = string.Empty;
        public string NrLokalu { get; set; } = string.Empty;
        public string Miejscowosc { get; set; } = string.Empty;
        public string KodPocztowy { get; set; } = string.Empty;
        public string Poczta { get; set; } = string.Empty;
        /// <summary>
        /// This property has no initialiser, so an unread date stays DateTime.MinValue (year 1)
        /// rather than null.
        /// </summary>
        public DateTime DataUrodzenia { get; set; }
        /// <summary>
        /// Each PozNN holds the amount of form position NN. Positions not listed here are not kept.
        /// Since the default is 0, a real zero cannot be told apart from a position that was not
        /// recognised.
        /// </summary>
        public decimal Poz29 { get; set; }
        public decimal Poz30 { get; set; }
        public decimal Poz33 { get; set; }
        public decimal Poz34 { get; set; }
        public decimal Poz35 { get; set; }
        public decimal Poz39 { get; set; }
        public decimal Poz42 { get; set; }
        public decimal Poz43 { get; set; }
        public decimal Poz45 { get; set; }
        public decimal Poz46 { get; set; }
        public decimal Poz48 { get; set; }
        public decimal Poz49 { get; set; }
        public decimal Poz50 { get; set; }
        public decimal Poz52 { get; set; }
        public decimal Poz53 { get; set; }
        public decimal Poz54 { get; set; }
        public decimal Poz56 { get; set; }
        public decimal Poz57 { get; set; }
        public decimal Poz59 { get; set; }
        public decimal Poz60 { get; set; }
        public decimal Poz61 { get; set; }
        public decimal Poz62 { get; set; }
        public decimal Poz63 { get; set; }
        public decimal Poz65 { get; set; }
        /// <summary>
        /// Numbering has gaps; for example, nothing between Poz65 and Poz70 is kept.
        /// </summary>
        public decimal Poz70 { get; set; }
        public decimal Poz71 { get; set; }
        public decimal Poz72 { get; set; }
        public decimal Poz73 { get; set; }
    }
}
