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
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PitScan2019.Tests
{
    public class EdeklaracjeTests : IDisposable
    {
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
            List<string> requests = new List<string>();

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/uslugi/dokumenty/";
            probe.Stop();

            using (HttpListener gate = new HttpListener())
            using (EdeklaracjeSender sender = new EdeklaracjeSender(true, context))
            {
                gate.Prefixes.Add(url);
                gate.Start();
                // The gate gives a reference number, then answers the receipt request with the
                // refusal 408.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext c = gate.GetContext();
                            string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                            requests.Add(body);
                            string reply = body.Contains("sendUnsignDocument")
                                ? "<sendUnsignDocumentResponse xmlns=\"" + GateNs + "\"><refId>ref-1</refId><status>100</status><statusOpis>Rozpoczęto przetwarzanie dokumentu</statusOpis></sendUnsignDocumentResponse>"
                                : "<requestUPOResponse xmlns=\"" + GateNs + "\"><upo></upo><status>408</status><statusOpis>Dokument zawiera błędy</statusOpis></requestUPOResponse>";
                            byte[] bytes = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + reply + "</soap:Body></soap:Envelope>");
                            c.Response.ContentType = "text/xml; charset=utf-8";
                            c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                            c.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // The listener was closed.
                    }
                }) { IsBackground = true }.Start();

                // The sender's test gate client is pointed at the local gate.
                object edekGate = typeof(EdeklaracjeSender).GetField("edek_gate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sender);
                var client = (eDeklaracje.BramkaTestowa.GateService)edekGate.GetType().GetField("test_gate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(edekGate);
                client.Url = url;
                Assert.Equal(url, client.Url);

                var timer = CloseMessageBoxes(messages);
                Assert.True(sender.SendDocument(docs, 52000m, false), string.Join("\n", messages));
                timer.Stop();
            }

            Assert.Empty(messages);
            string document = requests[0].Split(new[] { "<document>" }, StringSplitOptions.None)[1].Split('<')[0];
            Assert.Contains("DaneAutoryzujace", Encoding.UTF8.GetString(Convert.FromBase64String(document)));
            session.Clear();
            Zestaw zestaw = session.Get<Zestaw>(docs.Zestaw.Id);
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
                        // Clicked after the tick returns, so the timer keeps ticking while the
                        // message box is open.
                        dlg.BeginInvoke(new Action(() => FindButton(dlg, "WYŚLIJ").PerformClick()));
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
