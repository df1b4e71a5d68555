/*
 * Checks that Mailer delivers a message with an attachment over SMTP by pointing it at a one-shot
 * loopback server. A TcpListener on a free port is started and ReceiveOne runs on a worker task
 * before Send is called, so the server is already accepting when Mailer connects. ReceiveOne
 * records every command and message line until QUIT and returns that log, which the test then
 * searches for the recipient, the subject and the attachment's file name.
 */
using Common.MailClient;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace PitScan2019.Tests
{
    public class MailTests
    {
        [Fact]
        public void Mailer_SendsMessageWithAttachmentOverSmtp()
        {
            // Port 0 lets the operating system pick a free port, which is read back from
            // LocalEndpoint once the listener has started.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // AcceptTcpClient blocks, so the server runs on another task while Send runs on the
            // test thread.
            Task<string> received = Task.Run(() => ReceiveOne(listener));

            // A GUID in the file name keeps concurrent runs apart; this name must later appear in
            // the recorded session.
            string attachment = Path.Combine(Path.GetTempPath(), "zeznanie_" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllText(attachment, "%PDF-1.4");
            try
            {
                var mailer = new Mailer { Host = "127.0.0.1", Port = port };
                mailer.Send("Zeznanie podatkowe", "Zeznanie w zalaczniku", new[] { attachment }, new[] { "klient@example.com" });

                // Wait returns false after 20 seconds if the server never reaches QUIT, so the
                // test fails instead of hanging.
                Assert.True(received.Wait(TimeSpan.FromSeconds(20)));
                string session = received.Result;
                Assert.Contains("RCPT TO:<klient@example.com>", session);
                // The subject passes either as plain text or as Base64 of its UTF-8 bytes,
                // depending on how the header was encoded.
                Assert.True(session.Contains("Zeznanie podatkowe") || session.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("Zeznanie podatkowe"))));
                Assert.Contains(Path.GetFileName(attachment), session);
            }
            finally
            {
                listener.Stop();
                File.Delete(attachment);
            }
        }

        /// <summary>Minimal SMTP server: accepts one message and returns the whole dialogue.</summary>
        private static string ReceiveOne(TcpListener listener)
        {
            // Only one connection is accepted; the loop ends on QUIT or when the client closes the
            // stream, and the log keeps the client's lines but not the server's replies.
            var log = new StringBuilder();
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                // The greeting is sent first, because an SMTP client waits for 220 before it sends
                // EHLO.
                writer.WriteLine("220 localhost SMTP");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    log.AppendLine(line);
                    // Upper-casing makes the command match case-insensitive; anything not
                    // recognised, such as MAIL FROM or RCPT TO, is accepted with 250.
                    string cmd = line.ToUpperInvariant();
                    if (cmd.StartsWith("EHLO") || cmd.StartsWith("HELO"))
                        writer.WriteLine("250 localhost");
                    else if (cmd.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        // Message lines are logged until the lone dot that ends DATA; the dot
                        // itself is not logged, and a closed stream also ends the loop.
                        while ((line = reader.ReadLine()) != null && line != ".")
                            log.AppendLine(line);
                        writer.WriteLine("250 OK");
                    }
                    else if (cmd.StartsWith("QUIT"))
                    {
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
