// Stand-in for Aspose.Email: reads a plain XML mailbox file, not a real .pst.
using Aspose.Email.Outlook;

namespace Aspose.Email.Mail
{
    /// <summary>
    /// a mail as the interpretor makes it from a MapiMessage; MapiMessage.FromMailMessage reads it back
    /// </summary>
    public class MailMessage
    {
        internal MailMessage(MapiMessage message)
        {
            Message = message;
        }

        internal MapiMessage Message { get; private set; }
    }
}
