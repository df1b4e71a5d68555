/*
 * Builds and sends one SMTP message per Send call. The server, port and sender are read from
 * application settings when a Mailer is created, and the properties can be changed before sending.
 * Send drops blank recipients and missing attachment files, uses UTF-8 for the subject and body,
 * and disposes the message and the client afterwards.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using System.Text;

namespace Common.MailClient
{
    /// <summary>
    /// Sends e-mail through the SMTP server named in the program's settings (SmtpHost, SmtpPort,
    /// SmtpFrom; by default 127.0.0.1:25).
    /// </summary>
    public class Mailer
    {
        public Mailer()
        {
            Host = Setting("SmtpHost", "127.0.0.1");
            int port;
            // A missing or non-numeric SmtpPort falls back to 25; for example, "abc" gives 25 and
            // "587" gives 587.
            Port = int.TryParse(Setting("SmtpPort", "25"), out port) ? port : 25;
            From = Setting("SmtpFrom", "pitscan2019pro@localhost");
        }

        public string Host { get; set; }
        public int Port { get; set; }
        public string From { get; set; }

        /// <summary>
        /// Sends one message to all recipients; attachments are file paths (null for none).
        /// Throws when the server refuses it.
        /// </summary>
        public void Send(string subject, string body, string[] attachments, string[] to)
        {
            using (var message = new MailMessage())
            {
                message.From = new MailAddress(From);
                foreach (string address in to ?? new string[0])
                {
                    if (!string.IsNullOrWhiteSpace(address))
                        message.To.Add(address.Trim());
                }
                // This runs after filtering, so an array holding only blank strings, or a null
                // array, throws here before any connection is opened.
                if (message.To.Count == 0)
                    throw new ArgumentException("Brak adresu odbiorcy wiadomości.", nameof(to));

                message.Subject = subject ?? string.Empty;
                message.SubjectEncoding = Encoding.UTF8;
                message.Body = body ?? string.Empty;
                message.BodyEncoding = Encoding.UTF8;

                foreach (string path in attachments ?? new string[0])
                {
                    // Empty paths and paths to files that do not exist are skipped rather than
                    // failing the whole send.
                    if (!string.IsNullOrEmpty(path) && File.Exists(path))
                        message.Attachments.Add(new Attachment(path));
                }

                using (var client = new SmtpClient(Host, Port))
                {
                    client.DeliveryMethod = SmtpDeliveryMethod.Network;
                    client.Send(message);
                }
            }
        }

        internal static string Setting(string name, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[name];
            // A whitespace-only setting counts as missing and yields the default.
            return string.IsNullOrWhiteSpace(value) ? defaultValue : value;
        }
    }
}
