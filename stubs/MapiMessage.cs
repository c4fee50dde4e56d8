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

        internal MapiMessage(XElement element)
        {
            this.element = element;
            MessageClass = Xml.Attribute(element, "MessageClass");
            Subject = Xml.Attribute(element, "Subject");
            SenderEmailAddress = Xml.Attribute(element, "SenderEmailAddress");
            DisplayTo = Xml.Attribute(element, "DisplayTo");
            DisplayCc = Xml.Attribute(element, "DisplayCc");
            BodyHtml = (string)element.Element("BodyHtml") ?? string.Empty;
            Attachments = element.Elements("Attachment").Select(a => new MapiAttachment(Xml.Attribute(a, "LongFileName"))).ToList();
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
            // Only IPM.Contact turns into another type here; the library also gives its own item
            // types for other classes, such as appointments and tasks.
            if (MessageClass == "IPM.Contact")
                return new MapiContact(element);
            return this;
        }

        /// <summary>
        /// gives back the message that the mail was interpreted from
        /// </summary>
        public static MapiMessage FromMailMessage(MailMessage mail)
        {
            return mail.Message;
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
            // Ignores the message class and always gives the same interpretor, unlike the library,
            // which picks one by class.
            return new MailMessageInterpretor();
        }
    }

    public class MailMessageInterpretor
    {
        public MailMessage Interpret(MapiMessage message)
        {
            return new MailMessage(message);
        }
    }
}
