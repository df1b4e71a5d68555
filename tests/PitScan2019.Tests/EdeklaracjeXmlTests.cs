using eDeklaracje.Schemas;
using NHibernate;
using Pit.Types;
using PitDB;
using PitScan.Business;
using Pity.Base.Documents;
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace PitScan2019.Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own folder and database
    /// and no state is shared between tests.
    /// </summary>
    public class EdeklaracjeXmlTests : IDisposable
    {
        private const string Wzor = "http://crd.gov.pl/wzor/";
        private const string Dziedzinowe = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/";

        private readonly string folder;
        private readonly ContextApp context;
        private readonly ISession session;

        public EdeklaracjeXmlTests()
        {
            folder = Path.Combine(Path.GetTempPath(), "edekxml_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            session = MainDB.GetCurrentSession();
            context = new ContextApp() { SessionDb = session };
        }

        public void Dispose()
        {
            // The session is disposed before the folder goes, so the recursive delete does not
            // meet a database file it still holds open.
            session.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A set as the new-set window builds it: main form, its attachments, first filing or
        /// correction ticked, taxpayer (and spouse) data typed on the main form and copied on.
        /// </summary>
        private Documents NewSet(DocType main, SposobRozliczenia sposob, bool korekta, params DocType[] attachments)
        {
            Documents docs = new Documents(context);
            Document doc = docs.AddDocument(true, main, true, new DocumentParameters(sposob, OpcjaRozliczenia.Brak, korekta), context);
            foreach (DocType t in attachments)
            {
                Document zal = docs.AddDocument(false, t, true, context);
                // True only for the first attachment of each type: right after the add, a count of
                // one means no earlier attachment of that type exists.
                zal.MasterAttachment = docs.DocItems.Count(q => q.DocType == t) == 1;
                doc.AddChild(zal);
                doc.Validate(null, true);
            }
            // Only forms that have the correction field get a purpose ticked. AssertForm later
            // sees this choice as CelZlozenia 2 for a correction and 1 otherwise.
            if (doc.KorektaExist)
                doc.GetTagField(korekta ? "pit.korekta" : "pit.zlozenie").SetValue(true);
            // The ?. calls skip fields a form lacks, so the spouse's values land only on forms
            // that carry them.
            foreach (string rola in new[] { "Podatnik", "Malzonek" })
            {
                bool podatnik = rola == "Podatnik";
                doc.GetTagField(rola + ".Nip")?.SetValue(podatnik ? "44051401359" : "02070803628");
                doc.GetTagField(rola + ".Name")?.SetValue(podatnik ? "Kowalski" : "Kowalska");
                doc.GetTagField(rola + ".Surname")?.SetValue(podatnik ? "Jan" : "Anna");
                // Dates are typed as dd-MM-yyyy and the XML carries them as yyyy-MM-dd, so
                // 07-11-1990 becomes 1990-11-07.
                doc.GetTagField(rola + ".BirdthDate")?.SetValue(podatnik ? "14-05-1944" : "08-07-1902");
                doc.GetTagField(rola + ".Country")?.SetValue("POLSKA");
                doc.GetTagField(rola + ".City")?.SetValue("Kraków");
            }
            // Single throws unless exactly one office has this name. This office is the one
            // AssertForm expects as KodUrzedu 1211.
            doc.SetUSNazwa(session.Query<PitDB.Model.UrzadSkarbowy>().Single(u => u.Nazwa == "URZĄD SKARBOWY KRAKÓW-PRĄDNIK"));
            docs.UpdateTagFields();
            return docs;
        }

        /// <summary>
        /// The XML the send path builds for an unsigned declaration.
        /// </summary>
        private XElement Xml(Documents docs)
        {
            // Every test passes 52000 here, which is why AssertForm expects Kwota 52000.
            byte[] xml = AdapterCore.Construct(docs.MainDocument, context)
                .SerializeDocument(docs.DocItems[0], docs.DocItems.Count, 52000m, false);
            using (var stream = new MemoryStream(xml))
                return XDocument.Load(stream).Root;
        }

        private static XElement One(XElement parent, string name)
        {
            // Matches by local name in any namespace and at any depth. It fails on no match as
            // well as on more than one.
            return Assert.Single(parent.Descendants(), e => e.Name.LocalName == name);
        }

        private static void AssertForm(XElement root, string ns, string kodSystemowy, int cel)
        {
            Assert.Equal(XName.Get("Deklaracja", ns), root.Name);
            XElement naglowek = root.Element(XName.Get("Naglowek", ns));
            Assert.Equal(kodSystemowy, (string)naglowek.Element(XName.Get("KodFormularza", ns)).Attribute("kodSystemowy"));
            Assert.Equal(cel.ToString(), naglowek.Element(XName.Get("CelZlozenia", ns)).Value);
            Assert.Equal("1211", naglowek.Element(XName.Get("KodUrzedu", ns)).Value);
            Assert.Equal("52000", One(root, "Kwota").Value);
        }

        private static XElement Attachment(XElement root, string name, string ns, string kodSystemowy)
        {
            // The Zalaczniki section sits in the main form's namespace, while each attachment
            // element carries its own. Exactly one attachment of the name must be present.
            XElement z = Assert.Single(root.Elements(XName.Get("Zalaczniki", root.Name.NamespaceName)).Elements(XName.Get(name, ns)));
            Assert.Equal(kodSystemowy, (string)One(z, "KodFormularza").Attribute("kodSystemowy"));
            return z;
        }

        [Fact]
        public void Pit28_WithAttachments_AmountsInFormAndAttachments()
        {
            Documents docs = NewSet(DocType.PIT_28, SposobRozliczenia.Podatnik, false, DocType.PIT_28B, DocType.PIT_O);
            docs.MainDocument["19"] = 48250.5m;
            docs.DocItems.First(d => d.DocType == DocType.PIT_28B)["36"] = 1200m;
            docs.MainDocument.GetField("154").SetValue("NIEMCY");           // the account's country

            XElement root = Xml(docs);

            string ns = Wzor + "2020/01/09/8995/";
            AssertForm(root, ns, "PIT-28 (22)", 1);
            // Decimals are written with a dot and without trailing zeros: 48250.5 stays 48250.5,
            // and 1200m becomes 1200.
            Assert.Equal("48250.5", root.Element(XName.Get("PozycjeSzczegolowe", ns)).Element(XName.Get("P_19", ns)).Value);
            // The country typed by name on field 154 is written to P_154A as a code, so NIEMCY
            // becomes DE.
            Assert.Equal("DE", root.Element(XName.Get("PozycjeSzczegolowe", ns)).Element(XName.Get("P_154A", ns)).Value);
            Assert.Equal("1200", One(Attachment(root, "Zalacznik_PIT-28_B", Dziedzinowe + "2020/01/03/eD/PIT28B/", "PIT-28/B (16)"), "P_36").Value);
            Attachment(root, "Zalacznik_PIT_O", Dziedzinowe + "2020/01/03/eD/PITO28/", "PIT/O (24)");
        }

        [Fact]
        public void Pit36_JointWithPitBAndPitD_SpouseAndAttachmentsWritten()
        {
            Documents docs = NewSet(DocType.PIT_36, SposobRozliczenia.Malzonek, false, DocType.PIT_B, DocType.PIT_D);
            docs.MainDocument["59"] = 73100m;
            docs.DocItems.First(d => d.DocType == DocType.PIT_B)["7"] = 5400m;
            docs.DocItems.First(d => d.DocType == DocType.PIT_D)["10"] = 830m;

            XElement root = Xml(docs);

            string ns = Wzor + "2020/01/21/9033/";
            AssertForm(root, ns, "PIT-36 (27)", 1);
            XElement pozycje = root.Element(XName.Get("PozycjeSzczegolowe", ns));
            // P_6 holds 2 for the joint filing here and 1 for the taxpayer alone in the PIT-37
            // test.
            Assert.Equal("2", pozycje.Element(XName.Get("P_6", ns)).Value);
            Assert.Equal("73100", pozycje.Element(XName.Get("P_59", ns)).Value);
            // The value set through Malzonek.Nip is the one expected as PESEL in Podmiot2.
            Assert.Equal("02070803628", One(root.Element(XName.Get("Podmiot2", ns)), "PESEL").Value);
            Assert.Equal("5400", One(Attachment(root, "Zalacznik_PIT_B", Dziedzinowe + "2020/01/14/eD/PITB36/", "PIT/B (17)"), "P_7").Value);
            Assert.Equal("830", One(Attachment(root, "Zalacznik_PIT_D", Dziedzinowe + "2019/12/19/eD/PITD/", "PIT/D (28)"), "P_10").Value);
        }

        [Fact]
        public void Pit36L_WithPitZG_CountryAmountsAndBirthDateInAttachment()
        {
            Documents docs = NewSet(DocType.PIT_36L, SposobRozliczenia.Podatnik, false, DocType.PIT_ZG);
            docs.MainDocument["20"] = 120000m;
            Document zg = docs.DocItems.First(d => d.DocType == DocType.PIT_ZG);
            zg.GetField("6").SetValue("NIEMCY");
            zg["8"] = 9100m;
            // Set after NewSet has returned, yet still expected in the PIT/ZG attachment below.
            docs.MainDocument.GetTagField("Podatnik.BirdthDate").SetValue("07-11-1990");

            XElement root = Xml(docs);

            string ns = Wzor + "2020/01/15/9021/";
            AssertForm(root, ns, "PIT-36L (16)", 1);
            Assert.Equal("120000", root.Element(XName.Get("PozycjeSzczegolowe", ns)).Element(XName.Get("P_20", ns)).Value);
            XElement z = Attachment(root, "Zalacznik_PIT_ZG", Dziedzinowe + "2020/01/14/eD/PITZG36/", "PIT/ZG (7)");
            Assert.Equal("DE", One(z, "P_7").Value);
            Assert.Equal("9100", One(z, "P_8").Value);
            Assert.Equal("1990-11-07", One(z, "DataUrodzenia").Value);
        }

        [Fact]
        public void Pit37_CorrectionWithoutAttachments_PurposeTwoAndNoAttachmentSection()
        {
            Documents docs = NewSet(DocType.PIT_37, SposobRozliczenia.Podatnik, true);
            docs.MainDocument["40"] = 60000m;
            docs.MainDocument.GetField("146").SetValue("NIEMCY");           // the account's country

            XElement root = Xml(docs);

            string ns = Wzor + "2020/01/15/9019/";
            AssertForm(root, ns, "PIT-37 (26)", 2);
            XElement pozycje = root.Element(XName.Get("PozycjeSzczegolowe", ns));
            Assert.Equal("1", pozycje.Element(XName.Get("P_6", ns)).Value);
            Assert.Equal("60000", pozycje.Element(XName.Get("P_40", ns)).Value);
            Assert.Equal("DE", pozycje.Element(XName.Get("P_146A", ns)).Value);
            // With no spouse and no attachments, neither Podmiot2 nor Zalaczniki is written at
            // all, rather than being written empty.
            Assert.Null(root.Element(XName.Get("Podmiot2", ns)));
            Assert.Null(root.Element(XName.Get("Zalaczniki", ns)));
        }

        [Fact]
        public void Pit39_WithPitZG_AmountsInAttachment()
        {
            Documents docs = NewSet(DocType.PIT_39, SposobRozliczenia.Podatnik, false, DocType.PIT_ZG);
            docs.MainDocument["20"] = 350000m;
            Document zg = docs.DocItems.First(d => d.DocType == DocType.PIT_ZG);
            zg.GetField("6").SetValue("NIEMCY");
            zg["36"] = 25000m;
            zg["37"] = 4750m;

            XElement root = Xml(docs);

            string ns = Wzor + "2019/12/23/8986/";
            AssertForm(root, ns, "PIT-39 (10)", 1);
            Assert.Equal("350000", root.Element(XName.Get("PozycjeSzczegolowe", ns)).Element(XName.Get("P_20", ns)).Value);
            XElement z = Attachment(root, "Zalacznik_PIT_ZG", Dziedzinowe + "2019/12/19/eD/PITZG39/", "PIT/ZG (7)");
            Assert.Equal("25000", One(z, "P_36").Value);
            Assert.Equal("4750", One(z, "P_37").Value);
        }

        [Fact]
        public void PitOP_KrsOfTheOrganisationWritten()
        {
            Documents docs = NewSet(DocType.PIT_OP, SposobRozliczenia.Podatnik, false);
            // Set as text, so its leading zeros reach P_9 unchanged.
            docs.MainDocument.GetField("9").SetValue("0000037904");

            XElement root = Xml(docs);

            string ns = Wzor + "2017/03/07/4026/";
            AssertForm(root, ns, "PIT-OP (1)", 1);
            Assert.Equal("0000037904", root.Element(XName.Get("PozycjeSzczegolowe", ns)).Element(XName.Get("P_9", ns)).Value);
        }
    }
}
