// Stand-in for Aspose.Email: reads a plain XML mailbox file, not a real .pst.
using System;
using System.IO;

namespace Aspose.Email
{
    public class License
    {
        /// <summary>
        /// there is no licence server behind this stand-in: every licence is refused
        /// </summary>
        /// <param name="stream"></param>
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("The licence is refused.");
        }
    }
}
