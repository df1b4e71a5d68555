using eDeklaracje.Form;
using NHibernate;
using Pit.Types;
using PitDB;
using PitDB.Model;
using PitScan.Business;
using Pity.Base.CustomMessageBox;
using Pity.Base.Documents;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PitScan2019.Tests
{
    public class EdeklaracjeTests : IDisposable
    {
        // The test gate's address in App.config (eDeklaracje.BramkaTestowa.GateService).
        private const string GateUrl = "http://127.0.0.1:18091/uslugi/dokumenty/";
        private const string GateNs = "https://bramka.e-deklaracje.mf.gov.pl/xsd";

        private readonly string folder;
        private readonly ContextApp context;
        private readonly ISession session;

        public EdeklaracjeTests()
        {
            folder = Path.Combine(Path.GetTempPath(), "edek_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            session = MainDB.GetCurrentSession();
            context = new ContextApp() { SessionDb = session };
        }

        public void Dispose()
        {
            session.Dispose();
            Directory.Delete(folder, true);
        }

        private Documents NewSavedPit37(bool birthDate)
        {
            Documents docs = new Documents(context);
            Document doc = docs.AddDocument(true, DocType.PIT_37, true,
                new DocumentParameters(SposobRozliczenia.Podatnik, OpcjaRozliczenia.Brak, false), context);
            doc.GetTagField("opp.krs").SetValue("0000037904");
            doc.GetTagField("Podatnik.Nip").SetValue("44051401359");
            doc.GetTagField("Podatnik.Name").SetValue("Kowalski");
            doc.GetTagField("Podatnik.Surname").SetValue("Jan");
            if (birthDate)
                doc.GetTagField("Podatnik.BirdthDate").SetValue(new DateTime(1944, 5, 14));
            doc.USKod = "1471";
            doc["40"] = 60000m;

            Zestaw zestaw = new Zestaw()
            {
                Nazwa = "PIT-37 Kowalski",
                PeselPodatnik = "44051401359",
                DataZapisu = DateTime.Now,
                SposobRozliczenia = SposobRozliczenia.Podatnik,
                Status = StatusZestawu.BrakWyslaniaDoBramy
            };
            using (ITransaction tr = session.BeginTransaction())
            {
                session.Save(zestaw);
                tr.Commit();
            }
            docs.Zestaw = zestaw;
            return docs;
        }

        /// <summary>
        /// Closes every message box the program shows and keeps its text.
        /// </summary>
        private static System.Windows.Forms.Timer CloseMessageBoxes(List<string> messages)
        {
            var timer = new System.Windows.Forms.Timer() { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                MsgBox2 box = Application.OpenForms.OfType<MsgBox2>().FirstOrDefault();
                if (box != null)
                {
                    messages.Add(box.Message);
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void Edeklaracja_GateRefusesDocument_SetKeepsRefusalAndStaysUnsent()
        {
            Documents docs = NewSavedPit37(true);
            List<string> messages = new List<string>();
            string received = null;

            using (HttpListener gate = new HttpListener())
            {
                gate.Prefixes.Add(GateUrl);
                gate.Start();
                Thread server = new Thread(() =>
                {
                    // sendUnsignDocument gets a reference number, requestUPO the refusal 408.
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerContext c = gate.GetContext();
                        string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                        string reply = body.Contains("sendUnsignDocument")
                            ? "<sendUnsignDocumentResponse xmlns=\"" + GateNs + "\"><refId>ref-1</refId><status>100</status><statusOpis>Rozpoczęto przetwarzanie dokumentu</statusOpis></sendUnsignDocumentResponse>"
                            : "<requestUPOResponse xmlns=\"" + GateNs + "\"><upo></upo><status>408</status><statusOpis>Dokument zawiera błędy uniemożliwiające jego przetworzenie</statusOpis></requestUPOResponse>";
                        if (received == null)
                            received = body;
                        byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + reply + "</soap:Body></soap:Envelope>");
                        c.Response.ContentType = "text/xml; charset=utf-8";
                        c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        c.Response.Close();
                    }
                }) { IsBackground = true };
                server.Start();

                var timer = CloseMessageBoxes(messages);
                using (EdeklaracjeSender sender = new EdeklaracjeSender(true, context))
                    Assert.True(sender.SendDocument(docs, 52000m, false), string.Join("\n", messages));
                timer.Stop();
            }

            Zestaw zestaw = session.Get<Zestaw>(docs.Zestaw.Id);
            Assert.Contains("DaneAutoryzujace", Encoding.UTF8.GetString(Convert.FromBase64String(
                received.Split(new[] { "<document>" }, StringSplitOptions.None)[1].Split('<')[0])));
            Assert.Equal("ref-1", zestaw.RefId);
            Assert.Equal("408", zestaw.ResultCode);
            Assert.False(zestaw.CzypobranoUpo);
            Assert.Equal(StatusZestawu.BrakWyslaniaDoBramy, zestaw.Status);
        }

        [Fact]
        public void Edeklaracja_MissingBirthDate_RefusedBeforeSending()
        {
            Documents docs = NewSavedPit37(false);
            List<string> messages = new List<string>();

            using (SendEdeklaracje dlg = new SendEdeklaracje(true, folder, null, false) { Documents = docs, Context = context })
            {
                bool clicked = false;
                var timer = new System.Windows.Forms.Timer() { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    MsgBox2 box = Application.OpenForms.OfType<MsgBox2>().FirstOrDefault();
                    if (box != null)
                    {
                        messages.Add(box.Message);
                        box.DialogResult = DialogResult.OK;
                    }
                    else if (messages.Count > 0)
                    {
                        timer.Stop();
                        dlg.DialogResult = DialogResult.Cancel;
                    }
                    else if (!clicked)
                    {
                        clicked = true;
                        FindButton(dlg, "WYŚLIJ").PerformClick();
                    }
                };
                timer.Start();
                dlg.ShowDialog();
            }

            Assert.Contains("data urodzenia", Assert.Single(messages));
            Assert.True(string.IsNullOrEmpty(docs.Zestaw.RefId));
        }

        private static Button FindButton(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button b && b.Text == text)
                    return b;
                Button found = FindButton(c, text);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
