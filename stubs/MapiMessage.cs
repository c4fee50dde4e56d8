// Stand-in for Aspose.Email: reads a plain XML mailbox file, not a real .pst.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Aspose.Email.Mail;
using Aspose.Email.Outlook.Pst;

namespace Aspose.Email.Outlook
{
    public class MapiMessage
    {
        private readonly XElement element;

        private MapiMessage(string messageClass, string subject, string senderEmailAddress, string displayTo, string displayCc, string bodyHtml, IEnumerable<string> attachmentNames)
        {
            MessageClass = messageClass;
            Subject = subject;
            SenderEmailAddress = senderEmailAddress;
            DisplayTo = displayTo;
            DisplayCc = displayCc;
            BodyHtml = bodyHtml;
            Attachments = attachmentNames.Select(n => new MapiAttachment(n)).ToList();
        }

        internal MapiMessage(XElement element)
            : this(Xml.Attribute(element, "MessageClass"), Xml.Attribute(element, "Subject"), Xml.Attribute(element, "SenderEmailAddress"),
                   Xml.Attribute(element, "DisplayTo"), Xml.Attribute(element, "DisplayCc"), (string)element.Element("BodyHtml") ?? string.Empty,
                   element.Elements("Attachment").Select(a => Xml.Attribute(a, "LongFileName")))
        {
            this.element = element;
        }

        public string MessageClass { get; private set; }
        public string Subject { get; private set; }
        public string SenderEmailAddress { get; private set; }
        public string DisplayTo { get; private set; }
        public string DisplayCc { get; private set; }
        public string BodyHtml { get; private set; }
        public List<MapiAttachment> Attachments { get; private set; }

        /// <summary>
        /// a contact reads as a MapiContact, any other item as itself
        /// </summary>
        public object ToMapiMessageItem()
        {
            if (element != null && MessageClass == "IPM.Contact")
                return new MapiContact(element);
            return this;
        }

        public static MapiMessage FromMailMessage(MailMessage mail)
        {
            return new MapiMessage(mail.MessageClass, mail.Subject, mail.From, mail.To, mail.CC, mail.HtmlBody, mail.AttachmentNames);
        }

        internal MailMessage ToMailMessage()
        {
            return new MailMessage(MessageClass, Subject, SenderEmailAddress, DisplayTo, DisplayCc, BodyHtml, Attachments.Select(a => a.LongFileName).ToList());
        }
    }

    public class MapiAttachment
    {
        internal MapiAttachment(string longFileName)
        {
            LongFileName = longFileName;
        }

        public string LongFileName { get; private set; }
    }

    public class MailMessageInterpretorFactory
    {
        private static readonly MailMessageInterpretorFactory instance = new MailMessageInterpretorFactory();

        public static MailMessageInterpretorFactory Instance
        {
            get { return instance; }
        }

        public MailMessageInterpretor GetIntepretor(string messageClass)
        {
            return new MailMessageInterpretor();
        }
    }

    public class MailMessageInterpretor
    {
        public MailMessage Interpret(MapiMessage message)
        {
            return message.ToMailMessage();
        }
    }
}
