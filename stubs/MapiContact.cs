// Stand-in for Aspose.Email: reads a plain XML mailbox file, not a real .pst.
using System.Xml.Linq;
using Aspose.Email.Outlook.Pst;

namespace Aspose.Email.Outlook
{
    public class MapiContact
    {
        internal MapiContact(XElement e)
        {
            NameInfo = new ContactNameInfo { DisplayName = Xml.Attribute(e, "DisplayName") };
            ProfessionalInfo = new ContactProfessionalInfo { CompanyName = Xml.Attribute(e, "CompanyName"), Title = Xml.Attribute(e, "Title") };
            ElectronicAddresses = new ContactElectronicAddresses
            {
                Email1 = new ContactElectronicAddress { EmailAddress = Xml.Attribute(e, "Email1") },
                Email2 = new ContactElectronicAddress { EmailAddress = Xml.Attribute(e, "Email2") },
                Email3 = new ContactElectronicAddress { EmailAddress = Xml.Attribute(e, "Email3") },
                BusinessFax = new ContactElectronicAddress { FaxNumber = Xml.Attribute(e, "BusinessFax") }
            };
            PersonalInfo = new ContactPersonalInfo { BusinessHomePage = Xml.Attribute(e, "BusinessHomePage") };
            PhysicalAddresses = new ContactPhysicalAddresses
            {
                WorkAddress = new ContactPhysicalAddress { Address = Xml.Attribute(e, "WorkAddress") },
                HomeAddress = new ContactPhysicalAddress { Address = Xml.Attribute(e, "HomeAddress") }
            };
            Telephones = new ContactTelephones
            {
                BusinessTelephoneNumber = Xml.Attribute(e, "BusinessTelephoneNumber"),
                Business2TelephoneNumber = Xml.Attribute(e, "Business2TelephoneNumber"),
                HomeTelephoneNumber = Xml.Attribute(e, "HomeTelephoneNumber"),
                Home2TelephoneNumber = Xml.Attribute(e, "Home2TelephoneNumber"),
                MobileTelephoneNumber = Xml.Attribute(e, "MobileTelephoneNumber")
            };
        }

        public ContactNameInfo NameInfo { get; private set; }
        public ContactProfessionalInfo ProfessionalInfo { get; private set; }
        public ContactElectronicAddresses ElectronicAddresses { get; private set; }
        public ContactPersonalInfo PersonalInfo { get; private set; }
        public ContactPhysicalAddresses PhysicalAddresses { get; private set; }
        public ContactTelephones Telephones { get; private set; }
    }

    public class ContactNameInfo
    {
        public string DisplayName { get; internal set; }
    }

    public class ContactProfessionalInfo
    {
        public string CompanyName { get; internal set; }
        public string Title { get; internal set; }
    }

    public class ContactElectronicAddresses
    {
        public ContactElectronicAddress Email1 { get; internal set; }
        public ContactElectronicAddress Email2 { get; internal set; }
        public ContactElectronicAddress Email3 { get; internal set; }
        public ContactElectronicAddress BusinessFax { get; internal set; }
    }

    public class ContactElectronicAddress
    {
        public string EmailAddress { get; internal set; }
        public string FaxNumber { get; internal set; }
    }

    public class ContactPersonalInfo
    {
        public string BusinessHomePage { get; internal set; }
    }

    public class ContactPhysicalAddresses
    {
        public ContactPhysicalAddress WorkAddress { get; internal set; }
        public ContactPhysicalAddress HomeAddress { get; internal set; }
    }

    public class ContactPhysicalAddress
    {
        public string Address { get; internal set; }
    }

    public class ContactTelephones
    {
        public string BusinessTelephoneNumber { get; internal set; }
        public string Business2TelephoneNumber { get; internal set; }
        public string HomeTelephoneNumber { get; internal set; }
        public string Home2TelephoneNumber { get; internal set; }
        public string MobileTelephoneNumber { get; internal set; }
    }
}
