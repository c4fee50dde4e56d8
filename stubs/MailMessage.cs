// Stand-in for Aspose.Email: reads a plain XML mailbox file, not a real .pst.
using System.Collections.Generic;

namespace Aspose.Email.Mail
{
    /// <summary>
    /// a mail as the interpretor makes it from a MapiMessage; MapiMessage.FromMailMessage reads it back
    /// </summary>
    public class MailMessage
    {
        internal MailMessage(string messageClass, string subject, string from, string to, string cc, string htmlBody, List<string> attachmentNames)
        {
            MessageClass = messageClass;
            Subject = subject;
            From = from;
            To = to;
            CC = cc;
            HtmlBody = htmlBody;
            AttachmentNames = attachmentNames;
        }

        internal string MessageClass { get; private set; }
        internal string Subject { get; private set; }
        internal string From { get; private set; }
        internal string To { get; private set; }
        internal string CC { get; private set; }
        internal string HtmlBody { get; private set; }
        internal List<string> AttachmentNames { get; private set; }
    }
}
