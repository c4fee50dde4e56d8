// Stand-in for Aspose.Email: reads a plain XML mailbox file, not a real .pst.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Aspose.Email.Outlook;

namespace Aspose.Email.Outlook.Pst
{
    public class PersonalStorage : IDisposable
    {
        private PersonalStorage(FolderInfo rootFolder)
        {
            RootFolder = rootFolder;
        }

        public FolderInfo RootFolder { get; private set; }

        /// <summary>
        /// loads a mailbox file whose root element is the root folder; anything else is a damaged file
        /// </summary>
        /// <param name="path"></param>
        public static PersonalStorage FromFile(string path)
        {
            XElement root = XDocument.Load(path).Root;
            if (root.Name != "Folder")
                throw new InvalidDataException("Not a mailbox file: " + path);
            return new PersonalStorage(new FolderInfo(root, null));
        }

        public MapiMessage ExtractMessage(MessageInfo messageInfo)
        {
            return new MapiMessage(messageInfo.Element);
        }

        /// <summary>
        /// Empty here because the XML is read whole at load time, so nothing stays open; the
        /// library's storage holds its file until disposed.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class FolderInfo
    {
        private readonly XElement element;
        private readonly FolderInfo parent;

        internal FolderInfo(XElement element, FolderInfo parent)
        {
            this.element = element;
            this.parent = parent;
        }

        public string DisplayName
        {
            get { return Xml.Attribute(element, "DisplayName"); }
        }

        public int ContentCount
        {
            get { return element.Elements("Message").Count(); }
        }

        public bool HasSubFolders
        {
            get { return element.Elements("Folder").Any(); }
        }

        public List<FolderInfo> GetSubFolders()
        {
            return element.Elements("Folder").Select(e => new FolderInfo(e, this)).ToList();
        }

        public FolderInfo GetSubFolder(string name)
        {
            return GetSubFolders().FirstOrDefault(f => f.DisplayName == name);
        }

        public MessageInfoCollection GetContents(int startIndex, int count)
        {
            return new MessageInfoCollection(element.Elements("Message").Skip(startIndex).Take(count).Select(e => new MessageInfo(e)));
        }

        /// <summary>
        /// the display names from the root folder down to this one, joined by "\"
        /// </summary>
        public string RetrieveFullPath()
        {
            return parent == null ? DisplayName : parent.RetrieveFullPath() + "\\" + DisplayName;
        }
    }

    public class MessageInfoCollection : List<MessageInfo>
    {
        internal MessageInfoCollection(IEnumerable<MessageInfo> items) : base(items)
        {
        }
    }

    public class MessageInfo
    {
        internal MessageInfo(XElement element)
        {
            Element = element;
        }

        internal XElement Element { get; private set; }

        public string Subject
        {
            get { return Xml.Attribute(Element, "Subject"); }
        }

        public string SenderRepresentativeName
        {
            get { return Xml.Attribute(Element, "SenderRepresentativeName"); }
        }

        public string DisplayTo
        {
            get { return Xml.Attribute(Element, "DisplayTo"); }
        }
    }

    internal static class Xml
    {
        /// <summary>
        /// an attribute that is absent reads as an empty string
        /// </summary>
        internal static string Attribute(XElement element, string name)
        {
            return (string)element.Attribute(name) ?? string.Empty;
        }
    }
}
