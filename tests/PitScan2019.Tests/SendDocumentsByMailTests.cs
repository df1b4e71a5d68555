/*
 * Checks that mailing a tax-return set sends every form of the set as a PDF attachment in one
 * message and leaves the Personal folder's PDF list as it was. Each test instance builds its own
 * database in a temporary folder and then calls OppSettings.Load. A one-message SMTP server runs
 * on a background task while SendClientMail runs on the test thread. Meanwhile a timer records and
 * closes any message box so the call cannot block. The recorded SMTP dialogue is then searched for
 * the recipient, subject, attachment names and PDF bodies.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using NHibernate;
using Pit.Types;
using PitDB;
using PitScan.Business;
using Pity.Base;
using Pity.Base.CustomMessageBox;
using Pity.Base.Documents;
using Pity.Base.Helpers;
using Xunit;

namespace PitScan2019.Tests
{
    public class SendDocumentsByMailTests : IDisposable
    {
        private readonly string folder;
        private readonly ISession session;
        private readonly ContextApp context;

        public SendDocumentsByMailTests()
        {
            folder = Path.Combine(Path.GetTempPath(), "pitmail_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Every test instance creates its own database file, so tests do not see each other's
            // rows.
            MainDB.CreateDatabase(Path.Combine(folder, "BazaPit.db"));
            session = MainDB.GetCurrentSession();
            context = new ContextApp() { SessionDb = session };
            OppSettings.Load();
        }

        public void Dispose()
        {
            session.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SendClientMail_SetOfTwoForms_EachFormsPdfMailedThenDeleted()
        {
            var docs = new Documents(context);
            // The set is a PIT-37 main document with a PIT-O child, so the mail must carry two
            // attachments.
            Document main = docs.AddDocument(true, DocType.PIT_37, true,
                new DocumentParameters(SposobRozliczenia.Podatnik, OpcjaRozliczenia.Brak, false), context);
            main.GetTagField("opp.krs").SetValue("0000037904");
            main.GetTagField("Podatnik.Name").SetValue("Kowalski");
            main.AddChild(docs.AddDocument(false, DocType.PIT_O, true, context));

            // The port is the SmtpPort of the test configuration.
            var listener = new TcpListener(IPAddress.Loopback, 18025);
            listener.Start();
            // The server task blocks in AcceptTcpClient until the sender connects; stopping the
            // listener in finally ends that wait if no connection ever comes.
            Task<string> received = Task.Run(() => ReceiveOne(listener));
            string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // PDFs already in the Personal folder are noted here, and the last assertion compares
            // the folder against this list.
            string[] before = Directory.GetFiles(personal, "*.pdf");
            string error = null;
            // An export or send error is shown in a message box: it is recorded and closed.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only message boxes owned by the timer's thread are touched; the message is kept
                // so a failure shows up in the first assertion.
                foreach (MsgBox2 box in Application.OpenForms.OfType<MsgBox2>().Where(f => !f.InvokeRequired).ToList())
                {
                    error = box.Message;
                    box.Close();
                }
            };
            try
            {
                timer.Start();
                new SendDocumentsByMail().SendClientMail(docs);
            }
            finally
            {
                timer.Stop();
                listener.Stop();
            }

            Assert.Null(error);
            // Wait returns false if the message has not arrived within 20 seconds.
            Assert.True(received.Wait(TimeSpan.FromSeconds(20)));
            string mail = received.Result;
            Assert.Contains("RCPT TO:<podatnik@example.com>", mail);
            Assert.Contains("Subject: Zeznanie podatkowe", mail);
            // The quote before the form name is optional, so both quoted and bare file names
            // match.
            Assert.Matches("filename=\"?PIT-37_", mail);
            Assert.Matches("filename=\"?PIT-O_", mail);
            Assert.Equal(2, mail.Split('\n').Count(l => l.StartsWith("JVBERi")));   // base64 of "%PDF"
            // The same file names, in the same order, must be present after sending as before.
            Assert.Equal(before, Directory.GetFiles(personal, "*.pdf"));
        }

        /// <summary>Minimal SMTP server: accepts one message and returns the whole dialogue.</summary>
        private static string ReceiveOne(TcpListener listener)
        {
            var log = new StringBuilder();
            // SMTP replies end in CRLF, and AutoFlush sends each reply at once, so the client is
            // not left waiting on a reply still in the buffer.
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                writer.WriteLine("220 localhost SMTP");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    log.AppendLine(line);
                    string cmd = line.ToUpperInvariant();
                    // Upper-casing makes the command match case-insensitive; both commands and
                    // body lines go into the one log, in order.
                    if (cmd.StartsWith("EHLO") || cmd.StartsWith("HELO"))
                        writer.WriteLine("250 localhost");
                    else if (cmd.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        // After DATA, lines are logged until the lone dot that ends the message;
                        // they never reach the command checks, so body text cannot be mistaken for
                        // a command.
                        while ((line = reader.ReadLine()) != null && line != ".")
                            log.AppendLine(line);
                        writer.WriteLine("250 OK");
                    }
                    else if (cmd.StartsWith("QUIT"))
                    {
                        // QUIT gets its reply before the loop stops; every other command, such as
                        // MAIL FROM or RCPT TO, is accepted with 250.
                        writer.WriteLine("221 Bye");
                        break;
                    }
                    else
                        writer.WriteLine("250 OK");
                }
            }
            return log.ToString();
        }
    }
}
