/*
 * Carries one admission inquiry as flat read/write properties and, through the inherited Items
 * list, the child records that follow it in XML. ReadXml holds the only real logic. It sets
 * MoveNext to true and passes the reader to ReadAttributes while it is still on the start element.
 * It then walks the child elements, building InquirySourceInfo, InquirySiblingInfo and
 * ContactModeInfo objects and appending them to Items in document order. A nested InquiryInfo
 * element ends the walk, leaves the reader on that element and clears MoveNext, so the caller can
 * tell a stop at a following inquiry from a stop at a non-element node.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents an entity that defines the InquiryInfo entity
    /// </summary>
    [Serializable]
    [XmlRoot("InquiryInfo", IsNullable = false)]
    public class InquiryInfo : SerializableList
    {
        #region Fields

        /// <summary>
        /// Declared long while the other IDs here are int, so it can hold values past
        /// 2,147,483,647.
        /// </summary>
        private long inquiryID;
        private int schoolyearID;
        private string referencenumber;
        private string firstname;
        private string lastname;
        private string fathername;
        private string mothername;
        /// <summary>
        /// Kept as a string rather than DateTime, so this class does no date parsing or validation;
        /// whatever text is set is stored as given.
        /// </summary>
        private string dateofbirth;
        private string address;
        private string residenceno;
        private string mobileno;
        private string email;
        private string currentSchool;
        private int currentBoardID;
        private int currentClassID;
        private int schoolID;
        private int academicYearID;
        private int boardID;
        private int classID;
        /// <summary>
        /// Backing field for InqForSchId; like inqForId below, it is a plain int that stays 0 until
        /// set.
        /// </summary>
        private int inqForSchId;
        private int inqForId;
        /// <summary>
        /// Stored as text; the AttendedDay setter rewrites an exact empty string to "1/1/1900"
        /// before it lands here.
        /// </summary>
        private string attendedDay;
        private bool admissionStatus;
        /// <summary>
        /// A byte, so source IDs are limited to 0–255; assigning a larger int needs an explicit
        /// cast by the caller.
        /// </summary>
        private byte inquirysourceID;
        private bool kittaken;
        private string kitnumber;
        private int createdBy;
        private DateTime createDate;
        private string inquiryForAcademicYear;
        private string tagfield;
        private string tagfield1;
        /// <summary>
        /// Set to true at the start of each ReadXml call and to false only when a nested
        /// InquiryInfo element stops the loop; it also gates the reader.Read() that advances
        /// between children.
        /// </summary>
        private bool moveNext;

        #endregion Fields

        #region Public Properties

        /// <summary>
        /// Gets/Sets the InquiryID
        /// </summary>
        public long InquiryID
        {
            get { return inquiryID; }
            set { inquiryID = value; }
        }

        /// <summary>
        /// Gets/Sets the SchoolyearID
        /// </summary>
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }

        public int InqForSchId
        {
            get { return inqForSchId; }
            set { inqForSchId = value; }
        }

        public int InqForId
        {
            get { return inqForId; }
            set { inqForId = value; }
        }

        /// <summary>
        /// Gets/Sets the Referencenumber
        /// </summary>
        public string Referencenumber
        {
            get { return referencenumber; }
            set { referencenumber = value; }
        }

        /// <summary>
        /// Gets/Sets the Firstname
        /// </summary>
        public string Firstname
        {
            get { return firstname; }
            set { firstname = value; }
        }

        /// <summary>
        /// Gets/Sets the Lastname
        /// </summary>
        public string Lastname
        {
            get { return lastname; }
            set { lastname = value; }
        }

        /// <summary>
        /// Gets/Sets the Fathername
        /// </summary>
        public string Fathername
        {
            get { return fathername; }
            set { fathername = value; }
        }

        /// <summary>
        /// Gets/Sets the Mothername
        /// </summary>
        public string Mothername
        {
            get { return mothername; }
            set { mothername = value; }
        }

        /// <summary>
        /// Gets/Sets the Dateofbirth
        /// </summary>
        public string Dateofbirth
        {
            get { return dateofbirth; }
            set { dateofbirth = value; }
        }

        /// <summary>
        /// Gets/Sets the Address
        /// </summary>
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// Gets/Sets the Residenceno
        /// </summary>
        public string Residenceno
        {
            get { return residenceno; }
            set { residenceno = value; }
        }

        /// <summary>
        /// Gets/Sets the Mobileno
        /// </summary>
        public string Mobileno
        {
            get { return mobileno; }
            set { mobileno = value; }
        }

        /// <summary>
        /// Gets/Sets the Email
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        /// <summary>
        /// Gets/Sets the CurrentSchool
        /// </summary>
        public string CurrentSchool
        {
            get { return currentSchool; }
            set { currentSchool = value; }
        }

        /// <summary>
        /// Gets/Sets the CurrentBoardID
        /// </summary>
        public int CurrentBoardID
        {
            get { return currentBoardID; }
            set { currentBoardID = value; }
        }

        /// <summary>
        /// Gets/Sets the CurrentClassID
        /// </summary>
        public int CurrentClassID
        {
            get { return currentClassID; }
            set { currentClassID = value; }
        }

        /// <summary>
        /// Gets/Sets the SchoolID
        /// </summary>
        public int SchoolID
        {
            get { return schoolID; }
            set { schoolID = value; }
        }

        /// <summary>
        /// Gets/Sets the AcademicYearID
        /// </summary>
        public int AcademicYearID
        {
            get { return academicYearID; }
            set { academicYearID = value; }
        }

        /// <summary>
        /// Gets/Sets the BoardID
        /// </summary>
        public int BoardID
        {
            get { return boardID; }
            set { boardID = value; }
        }

        /// <summary>
        /// Gets/Sets the ClassID
        /// </summary>
        public int ClassID
        {
            get { return classID; }
            set { classID = value; }
        }

        /// <summary>
        /// Gets/Sets the AttendedDay
        /// </summary>
        public string AttendedDay
        {
            get { return attendedDay; }
            set
            {
                // Only the exact empty string is replaced; null, or whitespace such as " ", passes
                // through and is stored unchanged, so setting null leaves null in the field.
                if (value == "")
                {
                    value = "1/1/1900";
                }
                attendedDay = value;
            }
        }

        /// <summary>
        /// Gets/Sets the AdmissionStatus
        /// </summary>
        public bool AdmissionStatus
        {
            get { return admissionStatus; }
            set { admissionStatus = value; }
        }

        /// <summary>
        /// Gets/Sets the InquirysourceID
        /// </summary>
        public byte InquirysourceID
        {
            get { return inquirysourceID; }
            set { inquirysourceID = value; }
        }

        /// <summary>
        /// Gets/Sets the Kittaken
        /// </summary>
        public bool Kittaken
        {
            get { return kittaken; }
            set { kittaken = value; }
        }

        /// <summary>
        /// Gets/Sets the Kitnumber
        /// </summary>
        public string Kitnumber
        {
            get { return kitnumber; }
            set { kitnumber = value; }
        }

        /// <summary>
        /// Gets/Sets the CreatedBy
        /// </summary>
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        /// <summary>
        /// Gets/Sets the CreateDate
        /// </summary>
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        /// <summary>
        /// Gets/Sets the InquiryForAcademicYear
        /// </summary>
        public string InquiryForAcademicYear
        {
            get { return inquiryForAcademicYear; }
            set { inquiryForAcademicYear = value; }
        }

        /// <summary>
        /// Gets/Sets the Tagfield
        /// </summary>
        public string Tagfield
        {
            get { return tagfield; }
            set { tagfield = value; }
        }

        /// <summary>
        /// Gets/Sets the Tagfield1
        /// </summary>
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }

        /// <summary>
        /// Public so code outside ReadXml can inspect it after a read; ReadXml overwrites it with
        /// true on entry, so any value set beforehand is lost.
        /// </summary>
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        #endregion Public Properties

        #region Public Methods

        public override void ReadXml(System.Xml.XmlReader reader)
        {
            // Reset first because a previous read that stopped on an InquiryInfo element leaves
            // the flag false, and a stale false would keep the loop from calling reader.Read() so
            // it would revisit the same node.
            MoveNext = true;
            // Runs while the reader is still on this inquiry's start element, before Read moves
            // past it.
            this.ReadAttributes(reader);
            // Moves from the start element onto its first child node.
            reader.Read();

            // MoveToContent skips whitespace, comments and processing instructions; the loop runs
            // only while the next content node is an element, so an end tag or text node ends it.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // The three type checks test the current LocalName in turn; after one matches and
                // its item's ReadXml runs, the following checks see wherever that call left the
                // reader.
                if (reader.LocalName == typeof(InquirySourceInfo).Name)
                {
                    InquirySourceInfo item = new InquirySourceInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                // Sibling items share Items with source and contact-mode items; only their runtime
                // type tells them apart.
                if (reader.LocalName == typeof(InquirySiblingInfo).Name)
                {
                    InquirySiblingInfo item = new InquirySiblingInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }

                // Only this last check carries the else branch, so the InquiryInfo test runs
                // whenever the current name is not ContactModeInfo.
                if (reader.LocalName == typeof(ContactModeInfo).Name)
                {
                    ContactModeInfo item = new ContactModeInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                else if (reader.LocalName == typeof(InquiryInfo).Name)
                {
                    // Breaking before the Read keeps the reader on the nested InquiryInfo start
                    // element, and the false flag records why the loop ended.
                    MoveNext = false;
                    break;
                }
                // For matched items this advances past wherever the item's ReadXml stopped; an
                // element matching no name is not skipped as a whole, so this Read steps into its
                // content and its children are tested by the same checks.
                if (MoveNext)
                {
                    reader.Read();
                }
            }
        }

        #endregion Public Methods
    }
}
