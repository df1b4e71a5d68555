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

        /// <summary>
        /// Starts a gate on a free local port that answers every SOAP request with the body the
        /// given function builds from the request, and points the program's test gate at it.
        /// </summary>
        private static HttpListener StartGate(Func<string, string> answer, List<string> requests)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/uslugi/dokumenty/";
            probe.Stop();

            HttpListener gate = new HttpListener();
            gate.Prefixes.Add(url);
            gate.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext c = gate.GetContext();
                        string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                        requests.Add(body);
                        byte[] bytes = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + answer(body) + "</soap:Body></soap:Envelope>");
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

            SetGateAddress(url);
            return gate;
        }

        /// <summary>
        /// Sets (or with null removes) the appSettings key the test gate client reads its address from.
        /// </summary>
        private static void SetGateAddress(string url)
        {
            var settings = System.Configuration.ConfigurationManager.AppSettings;
            typeof(System.Collections.Specialized.NameObjectCollectionBase)
                .GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(settings, false);
            if (url == null)
                settings.Remove("eDeklaracje.BramkaTestowa.GateService");
            else
                settings["eDeklaracje.BramkaTestowa.GateService"] = url;
        }

        private static string Element(string body, string name)
        {
            return body.Split(new[] { "<" + name + ">" }, StringSplitOptions.None)[1].Split('<')[0];
        }

        [Fact]
        public void Edeklaracja_UnsignedSend_StoresReferenceNumberAndStatus()
        {
            Documents docs = NewSavedPit37(true);
            List<string> messages = new List<string>();
            List<string> requests = new List<string>();
            string refId = Guid.NewGuid().ToString("N");

            // The gate gives a new reference number and reports the document as still being
            // processed when asked for the receipt of that number.
            using (HttpListener gate = StartGate(body => body.Contains("sendUnsignDocument")
                ? "<sendUnsignDocumentResponse xmlns=\"" + GateNs + "\"><refId>" + refId + "</refId><status>100</status><statusOpis>Rozpoczęto przetwarzanie dokumentu</statusOpis></sendUnsignDocumentResponse>"
                : "<requestUPOResponse xmlns=\"" + GateNs + "\"><upo></upo><status>" + (Element(body, "refId") == refId ? "302" : "404") + "</status><statusOpis>Dokument w trakcie przetwarzania</statusOpis></requestUPOResponse>",
                requests))
            {
                try
                {
                    using (EdeklaracjeSender sender = new EdeklaracjeSender(true, context))
                    {
                        var timer = CloseMessageBoxes(messages);
                        Assert.True(sender.SendDocument(docs, 52000m, false), string.Join("\n", messages));
                        timer.Stop();
                    }
                }
                finally
                {
                    SetGateAddress(null);
                }
            }

            Assert.Empty(messages);
            Assert.Equal(2, requests.Count);
            Assert.Contains("52000", Encoding.UTF8.GetString(Convert.FromBase64String(Element(requests[0], "document"))));
            session.Clear();
            Zestaw zestaw = session.Get<Zestaw>(docs.Zestaw.Id);
            Assert.Equal(refId, zestaw.RefId);
            Assert.Equal("302", zestaw.ResultCode);
            Assert.Equal("Dokument w trakcie przetwarzania", zestaw.ResultDesc);
            Assert.Equal(StatusZestawu.Wyslano, zestaw.Status);
            Assert.NotNull(zestaw.SendEdekDate);
            Assert.Contains("DaneAutoryzujace", zestaw.Edek);
            Assert.False(zestaw.CzypobranoUpo);
        }

        [Fact]
        public void Edeklaracja_PobierzUpo_StoresReceiptInSetAndDataFolder()
        {
            Documents docs = NewSavedPit37(true);
            Zestaw sent = docs.Zestaw;
            sent.RefId = Guid.NewGuid().ToString("N");
            sent.ResultCode = "302";
            sent.Status = StatusZestawu.Wyslano;
            using (ITransaction tr = session.BeginTransaction())
            {
                session.Update(sent);
                tr.Commit();
            }
            List<string> messages = new List<string>();
            List<string> requests = new List<string>();

            // The receipt names the reference number the gate was asked about.
            using (HttpListener gate = StartGate(body => "<requestUPOResponse xmlns=\"" + GateNs + "\"><upo>" +
                System.Security.SecurityElement.Escape("<Potwierdzenie><NumerReferencyjny>" + Element(body, "refId") + "</NumerReferencyjny></Potwierdzenie>") +
                "</upo><status>200</status><statusOpis>Sesja przyjęta, UPO wygenerowane</statusOpis></requestUPOResponse>", requests))
            using (SendEdeklaracje dlg = new SendEdeklaracje(true, folder, null, true) { Documents = docs, Context = context })
            {
                try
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
                        else if (messages.Count > 1)
                        {
                            timer.Stop();
                            dlg.DialogResult = DialogResult.Cancel;
                        }
                        else if (!clicked)
                        {
                            clicked = true;
                            dlg.BeginInvoke(new Action(() => FindButton(dlg, "POBIERZ UPO").PerformClick()));
                        }
                    };
                    timer.Start();
                    Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                    timer.Stop();
                }
                finally
                {
                    SetGateAddress(null);
                }
            }

            Assert.Contains("pobrano UPO", Assert.Single(messages));
            session.Clear();
            Zestaw zestaw = session.Get<Zestaw>(sent.Id);
            Assert.True(zestaw.CzypobranoUpo);
            Assert.Equal("200", zestaw.ResultCode);
            Assert.Contains("<NumerReferencyjny>" + sent.RefId + "</NumerReferencyjny>", zestaw.Upo);
            Assert.Equal(StatusZestawu.Wyslano, zestaw.Status);
            string copy = Assert.Single(Directory.GetFiles(folder, "*_UPO_" + sent.RefId + ".xml"));
            Assert.Contains("Potwierdzenie", File.ReadAllText(copy));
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
            [Fact]
        public void Edeklaracja_AllSentSets_ListedAndStatusRefreshedFromGate()
        {
            Documents docs = NewSavedPit37(true);
            Zestaw sent = docs.Zestaw;
            sent.RefId = Guid.NewGuid().ToString("N");
            sent.ResultCode = "302";
            sent.Status = StatusZestawu.Wyslano;
            using (ITransaction tr = session.BeginTransaction())
            {
                session.Update(sent);
                tr.Commit();
            }
            List<string> messages = new List<string>();
            List<string> requests = new List<string>();

            using (HttpListener gate = StartGate(body => "<requestUPOResponse xmlns=\"" + GateNs + "\"><upo>" +
                System.Security.SecurityElement.Escape("<Potwierdzenie><NumerReferencyjny>" + Element(body, "refId") + "</NumerReferencyjny></Potwierdzenie>") +
                "</upo><status>200</status><statusOpis>Sesja przyjęta, UPO wygenerowane</statusOpis></requestUPOResponse>", requests))
            using (EdekDialog dlg = new EdekDialog(true) { Context = context })
            {
                try
                {
                    var rows = (System.Windows.Forms.BindingSource)typeof(EdekDialog).GetField("deklaracjeBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
                    Pity.Base.Classes.DeklaracjaItem row = Assert.Single(rows.List.Cast<Pity.Base.Classes.DeklaracjaItem>());
                    Assert.Equal(sent.RefId, row.Refid);

                    dlg.Show();
                    var timer = CloseMessageBoxes(messages);
                    // POBIERZ UPO of the list, for the focused (only) set.
                    typeof(EdekDialog).GetMethod("PobierzUpoItem_ElementClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, null });
                    timer.Stop();
                    dlg.Close();
                }
                finally
                {
                    SetGateAddress(null);
                }
            }

            Assert.Single(requests);
            session.Clear();
            Zestaw zestaw = session.Get<Zestaw>(sent.Id);
            Assert.True(zestaw.CzypobranoUpo, string.Join("\n", messages));
            Assert.Equal("200", zestaw.ResultCode);
            Assert.Contains("Potwierdzenie", zestaw.Upo);
        }
}
}
