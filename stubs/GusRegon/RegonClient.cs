// Stands in for the client library of the statistical office's company register (REGON, BIR
// service). Instead of the remote service it searches a register file: the file named by the
// "GusRegonRegister" application setting, or GusRegon.xml beside the program.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace GusRegon
{
    /// <summary>
    /// Looks up an entity of the register by NIP, REGON or KRS number.
    /// </summary>
    public class RegonClient
    {
        private readonly string registerFile;

        public RegonClient()
            : this(ConfigurationManager.AppSettings["GusRegonRegister"])
        {
        }

        public RegonClient(string registerFile)
        {
            if (string.IsNullOrEmpty(registerFile))
                registerFile = "GusRegon.xml";
            if (!Path.IsPathRooted(registerFile))
                registerFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, registerFile);
            this.registerFile = registerFile;
        }

        /// <summary>
        /// Last error message, empty after a successful call.
        /// </summary>
        public string Error { get; private set; } = string.Empty;

        private static string Digits(string s)
        {
            return new string((s ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Finds the entity whose NIP, REGON (9 or 14 digits) or KRS equals the given number;
        /// dashes and spaces are ignored. Returns null when nothing is found or the register cannot
        /// be read (Error then says why).
        /// </summary>
        public PodmiotPelne Szukaj(string numer)
        {
            Error = string.Empty;
            string n = Digits(numer);
            if (n.Length == 0)
            {
                Error = "Podaj numer NIP, REGON lub KRS";
                return null;
            }

            Rejestr rejestr;
            try
            {
                using (var stream = File.OpenRead(this.registerFile))
                    rejestr = (Rejestr)new XmlSerializer(typeof(Rejestr)).Deserialize(stream);
            }
            catch (Exception ex)
            {
                Error = "Nie można odczytać rejestru: " + ex.Message;
                return null;
            }

            var podmiot = rejestr.Podmioty.FirstOrDefault(p =>
                Digits(p.NIP) == n || Digits(p.Regon) == n || (Digits(p.Regon).Length == 14 && Digits(p.Regon).Substring(0, 9) == n) || (Digits(p.Krs).Length > 0 && Digits(p.Krs).TrimStart('0') == n.TrimStart('0')));
            if (podmiot == null)
                Error = "Nie znaleziono podmiotu o numerze " + numer;
            return podmiot;
        }

        /// <summary>
        /// The predominant activity code of the entity, or its first code when none is marked.
        /// </summary>
        public PodmiotPkd PkdPrzewazajace(PodmiotPelne podmiot)
        {
            if (podmiot == null || podmiot.Pkd.Count == 0)
                return null;
            return podmiot.Pkd.FirstOrDefault(p => p.Przewazajace) ?? podmiot.Pkd[0];
        }
    }
}
