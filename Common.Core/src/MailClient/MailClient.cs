namespace Common.MailClient
{
    /// <summary>
    /// Sends a message to a user through the configured SMTP server. A message without a
    /// recipient goes to the address in the SmtpDefaultTo setting, or else to the sender's own
    /// address, so the documents reach the user's mailbox.
    /// </summary>
    public static class MailClient
    {
        public static void SendEmailDefualtClient(string to, string subject, string body)
        {
            SendEmailDefualtClient(to, subject, body, null);
        }

        public static void SendEmailDefualtClient(string to, string subject, string body, string[] attachments)
        {
            var mailer = new Mailer();
            if (string.IsNullOrWhiteSpace(to))
                to = Mailer.Setting("SmtpDefaultTo", mailer.From);
            mailer.Send(subject, body, attachments, new[] { to });
        }
    }
}
