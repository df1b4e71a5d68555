/*
 * Turns recognised PIT-11 data into Pit11Version23 objects, either by reading them back from XML
 * text with XmlSerializer or by copying the fields of a DanePit recognition result. The two
 * methods share no state and can be called in any order. Texts missing from the recognition result
 * become empty strings, so code using the object need not check them for null.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using PitOCR.Items;
using PitScan.OCR;

namespace PitOCR
{
    /// <summary>
    /// A PIT-11 recognised by text recognition: read back from its stored XML, or taken over from
    /// the recognition result.
    /// </summary>
    public static class OcrClass
    {
        /// <summary>
        /// The text must be XML in the shape XmlSerializer writes for Pit11Version23; text that is
        /// not such XML makes Deserialize throw InvalidOperationException.
        /// </summary>
        public static Pit11Version23 DeserializeXml(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (Pit11Version23)new XmlSerializer(typeof(Pit11Version23)).Deserialize(reader);
            }
        }

        /// <summary>
        /// The PIT-11 recognised from a scan or a file, as the set's forms take it: texts not read
        /// are empty, a birth date not in dd-MM-yyyy form stays unset.
        /// </summary>
        public static Pit11Version23 FromDanePit(DanePit dane)
        {
            // The result of TryParseExact is ignored on purpose: when parsing fails, data keeps
            // its default DateTime.MinValue, which stands for an unset date. Example: "05-03-1990"
            // gives 5 March 1990, while "1990-03-05" or "5-3-1990" fails. The invariant culture
            // keeps the result the same on every machine.
            DateTime.TryParseExact(dane.DataUrodzenia, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime data);
            // The position values (Poz29 to Poz73) are copied as they are, without the
            // empty-string replacement used for the texts.
            return new Pit11Version23
            {
                NIP = dane.NIP ?? string.Empty,
                PESEL = dane.PESEL ?? string.Empty,
                Nazwisko = dane.Nazwisko ?? string.Empty,
                Imie = dane.Imie ?? string.Empty,
                Kraj = dane.Kraj ?? string.Empty,
                Wojewodztwo = dane.Wojewodztwo ?? string.Empty,
                Powiat = dane.Powiat ?? string.Empty,
                Gmina = dane.Gmina ?? string.Empty,
                Ulica = dane.Ulica ?? string.Empty,
                NrDomu = dane.NrDomu ?? string.Empty,
                NrLokalu = dane.NrLokalu ?? string.Empty,
                Miejscowosc = dane.Miejscowosc ?? string.Empty,
                KodPocztowy = dane.KodPocztowy ?? string.Empty,
                Poczta = dane.Poczta ?? string.Empty,
                DataUrodzenia = data,
                Poz29 = dane.P_29,
                Poz30 = dane.P_30,
                Poz33 = dane.P_33,
                Poz34 = dane.P_34,
                Poz35 = dane.P_35,
                Poz39 = dane.P_39,
                Poz42 = dane.P_42,
                Poz43 = dane.P_43,
                Poz45 = dane.P_45,
                Poz46 = dane.P_46,
                Poz48 = dane.P_48,
                Poz49 = dane.P_49,
                Poz50 = dane.P_50,
                Poz52 = dane.P_52,
                Poz53 = dane.P_53,
                Poz54 = dane.P_54,
                Poz56 = dane.P_56,
                Poz57 = dane.P_57,
                Poz59 = dane.P_59,
                Poz60 = dane.P_60,
                Poz61 = dane.P_61,
                Poz62 = dane.P_62,
                Poz63 = dane.P_63,
                Poz65 = dane.P_65,
                Poz70 = dane.P_70,
                Poz71 = dane.P_71,
                Poz72 = dane.P_72,
                Poz73 = dane.P_73
            };
        }
    }
}
