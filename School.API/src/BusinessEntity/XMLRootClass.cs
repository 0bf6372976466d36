/*
 * Holds one batch of entity records for XML exchange: its own public properties travel as
 * attributes of the root element, and the records travel as child elements in Items. Writing uses
 * the inherited SerializableList.WriteXml, which writes these properties as attributes and then
 * each item under its short class name. Reading is overridden: attributes are read first, then
 * each child whose local name matches one of a fixed set of entity types is built, read and added
 * to Items. The MoveNext flag is shared between the item reads and the loop, and it decides
 * whether the loop advances the reader after each child.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    ///<summary>
    /// This Structure for root class of the xml Creation  
    ///</summary>
    [Serializable()]
    [XmlRoot("XMLRootClass", IsNullable = false)]
    public class XMLRootClass : SerializableList
    {
        /// <summary>
        /// Backing fields for the public properties below. Every one of those properties is public,
        /// readable and writable, so the inherited WriteXml emits each as an attribute on the root
        /// element, and ReadAttributeValue sets it back from an attribute of the same name. An
        /// attribute whose name matches no property makes the read throw.
        /// </summary>
        private int createdBy;
        private int modifyBy;
        private DateTime createDate;
        private DateTime modifyDate;
        private bool createXmlfile;
        private bool moveNext;
        private bool allowcontinuouseread;
        /// <summary>
        /// Stored as a byte, so the attribute text is converted with ReadContentAs to byte. A value
        /// such as 300, outside 0 to 255, cannot be converted and the read throws.
        /// </summary>
        private byte rolloverstatusID;
        private bool status;
        private bool templateAttached;
        /// <summary>
        /// WriteXml skips WriteValue for null, so a null search string is written as an empty
        /// attribute. After a round trip, Search1 = null therefore comes back as an empty string,
        /// not null.
        /// </summary>
        private string search1;
        private string search2;
        private string search3;
        private string search4;
        private string search5;
        /// <summary>
        /// Indicates the RolloverstatusID
        /// </summary>
        public byte RolloverstatusID
        {
            get { return rolloverstatusID; }
            set { rolloverstatusID = value; }
        }
        /// <summary>
        /// Indicates the Status
        /// </summary>
        public bool Status
        {
            // Written with XmlWriter.WriteValue for a bool, which gives the text true or false,
            // and read back with ReadContentAs to bool, so the same forms parse on the way in.
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// Indicates the TemplateAttached
        /// </summary>
        public bool TemplateAttached
        {
            get { return templateAttached; }
            set { templateAttached = value; }
        }
        /// <summary>
        /// string variable whose search1
        /// </summary>
        public string Search1
        {
            get { return search1; }
            set { search1 = value; }
        }
        /// <summary>
        /// string variable whose search2
        /// </summary>
        public string Search2
        {
            get { return search2; }
            set { search2 = value; }
        }
        /// <summary>
        /// string variable whose search3
        /// </summary>
        public string Search3
        {
            get { return search3; }
            set { search3 = value; }
        }
        /// <summary>
        /// string variable whose search4
        /// </summary>
        public string Search4
        {
            get { return search4; }
            set { search4 = value; }
        }
        /// <summary>
        /// string variable whose search5
        /// </summary>
        public string Search5
        {
            get { return search5; }
            set { search5 = value; }
        }
        /// <summary>
        /// integer property used to return created by
        /// </summary>	
        public int CreatedBy
        {
            // CreatedBy and ModifyBy are plain ints: WriteXml writes their numeric text and
            // ReadContentAs to int reads it back, so non-numeric attribute text makes the read
            // throw.
            get
            {
                return createdBy;
            }
            set
            {
                createdBy = value;
            }
        }
        /// <summary>
        /// integer property used to return modify by
        /// </summary>	
        public int ModifyBy
        {
            get
            {
                return modifyBy;
            }
            set
            {
                modifyBy = value;
            }
        }
        /// <summary>
        /// datetime property used to return create date
        /// </summary>		
        public DateTime CreateDate
        {
            // A CreateDate or ModifyDate equal to DateTime.MinValue is written as an empty
            // attribute, and ReadAttributeValue turns an empty attribute back into
            // DateTime.MinValue, so an unset date round-trips as unset. Any other value goes
            // through ReadContentAsDateTime.
            get
            {
                return createDate;
            }
            set
            {
                createDate = value;
            }
        }
        /// <summary>
        /// datetime property used to modify date
        /// </summary>		
        public DateTime ModifyDate
        {
            get
            {
                return modifyDate;
            }
            set
            {
                modifyDate = value;
            }
        }
        /// <summary>
        /// bool property used to create xml file
        /// </summary>		
        public bool CreateXmlfile
        {
            // In this class the flag is only carried as a root attribute; ReadXml does not consult
            // it.
            get
            {
                return createXmlfile;
            }
            set
            {
                createXmlfile = value;
            }
        }
        /// <summary>
        /// bool property used to check the presence of nect file
        /// </summary>		
        public bool MoveNext
        {
            // Also a public property, so WriteXml writes it as an attribute of the root element.
            // ReadXml reads that attribute but sets the flag to true again before the items.
            get
            {
                return moveNext;
            }
            set
            {
                moveNext = value;
            }
        }
        /// <summary>
        /// bool property used to track the state of allowcontinuouseread
        /// </summary>		
        public bool Allowcontinuouseread
        {
            // Read from the root attribute of the same name before any child is read. While it is
            // true, reading a ModuleInfo child clears MoveNext, so the loop stops advancing the
            // reader after that child.
            get
            {
                return allowcontinuouseread;
            }
            set
            {
                allowcontinuouseread = value;
            }
        }
        /// <summary>
        /// Generates an object from its XML representation.
        /// </summary>
        /// <param name="reader">The <see cref="T:System.Xml.XmlReader"/> stream from which the object is deserialized.</param>
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            // Attributes come first for two reasons: ReadAttributes leaves the reader on the root
            // element's last attribute, and Allowcontinuouseread, used in the ModuleInfo branch,
            // must already hold the document's value before the children are read.
            ReadAttributes(reader);
            // Set as a default after the attributes are read, so a MoveNext attribute on the root
            // element (WriteXml writes one) does not stop the read after the first item.
            MoveNext = true;
            // Moves from the root element, or its last attribute, to the first node inside it.
            // MoveToContent then skips whitespace and comments to the first child element, and the
            // loop ends at the root's end tag.
            reader.Read();
            while (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                // Each type is matched by its short class name, the same name
                // SerializableList.WriteXml uses for the element, so renaming one of these classes
                // changes the element name it reads and writes.
                if (reader.LocalName == typeof(FeeReceiptInfo).Name)
                {
                    FeeReceiptInfo item = new FeeReceiptInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    // The record's own MoveNext, as its ReadXml left it, decides whether the loop
                    // advances the reader after this child. For example, item.MoveNext = false
                    // leaves the reader where the item's read stopped.
                    MoveNext = item.MoveNext;
                }
                // These checks are separate if statements, not else-if, so after one item is read
                // the later checks compare against the reader's new position. A child name that
                // matches none of them adds no item and is only moved off by the Read at the end
                // of the pass when MoveNext is true.
                if (reader.LocalName == typeof(FeeRefundInfo).Name)
                {
                    FeeRefundInfo item = new FeeRefundInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    MoveNext = item.MoveNext;
                }
                // No MoveNext copy here. The flag keeps whatever an earlier item set (true when
                // none did).
                if (reader.LocalName == typeof(StudentOSXmlInfo).Name)
                {
                    StudentOSXmlInfo item = new StudentOSXmlInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(EnrollInfo).Name)
                {
                    EnrollInfo item = new EnrollInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(AdmissionInfo).Name)
                {
                    AdmissionInfo item = new AdmissionInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(StudentTagInfo).Name)
                {
                    StudentTagInfo item = new StudentTagInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(AdmissionDivisionHouseInfo).Name)
                {
                    AdmissionDivisionHouseInfo item = new AdmissionDivisionHouseInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(YearinterestrateInfo).Name)
                {
                    YearinterestrateInfo item = new YearinterestrateInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(AccountInfo).Name)
                {
                    AccountInfo item = new AccountInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(PrlHeadCategoryInfo).Name)
                {
                    PrlHeadCategoryInfo item = new PrlHeadCategoryInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(PrlHeadInfo).Name)
                {
                    PrlHeadInfo item = new PrlHeadInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(PrlsalTemplateInfo).Name)
                {
                    PrlsalTemplateInfo item = new PrlsalTemplateInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(PrlsalTemplateDetailInfo).Name)
                {
                    PrlsalTemplateDetailInfo item = new PrlsalTemplateDetailInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(PrlUserPayslipInfo).Name)
                {
                    PrlUserPayslipInfo item = new PrlUserPayslipInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(PrlstaffshiftInfo).Name)
                {
                    PrlstaffshiftInfo item = new PrlstaffshiftInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(PrlUserAttendanceInfo).Name)
                {
                    PrlUserAttendanceInfo item = new PrlUserAttendanceInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(PrlStaffLeaveRequestInfo).Name)
                {
                    PrlStaffLeaveRequestInfo item = new PrlStaffLeaveRequestInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(PrlStaffPayReqRctInfo).Name)
                {
                    PrlStaffPayReqRctInfo item = new PrlStaffPayReqRctInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(ModuleInfo).Name)
                {
                    ModuleInfo item = new ModuleInfo();
                    item.ReadXml(reader);
                    // With continuous read allowed, each ModuleInfo clears MoveNext. Only the
                    // branches that copy their item's MoveNext can set it back, so the flag stays
                    // false until such an item is read.
                    if (Allowcontinuouseread)
                    {
                        MoveNext = false;
                    }
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(ClasspapergroupInfo).Name)
                {
                    ClasspapergroupInfo item = new ClasspapergroupInfo();
                    item.ReadXml(reader);

                    Items.Add(item);
                }
                if (reader.LocalName == typeof(ClasspaperInfo).Name)
                {
                    ClasspaperInfo item = new ClasspaperInfo();
                    item.ReadXml(reader);

                    Items.Add(item);
                }
                if (reader.LocalName == typeof(AutoreportInfo).Name)
                {
                    AutoreportInfo item = new AutoreportInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    // Like the fee records, the report, broadcast, PDC and data-intimation records
                    // hand their own MoveNext to the loop.
                    MoveNext = item.MoveNext;
                }
                if (reader.LocalName == typeof(ReportMaillistTemplateInfo).Name)
                {
                    ReportMaillistTemplateInfo item = new ReportMaillistTemplateInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    MoveNext = item.MoveNext;
                }
                if (reader.LocalName == typeof(MessageBroadcastInfo).Name)
                {
                    MessageBroadcastInfo item = new MessageBroadcastInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    MoveNext = item.MoveNext;
                }
                if (reader.LocalName == typeof(MessageBroadcastuserInfo).Name)
                {
                    MessageBroadcastuserInfo item = new MessageBroadcastuserInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    MoveNext = item.MoveNext;
                }
                if (reader.LocalName == typeof(UserInfo).Name)
                {
                    UserInfo item = new UserInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                if (reader.LocalName == typeof(PDCNoteInfo).Name)
                {
                    PDCNoteInfo item = new PDCNoteInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    MoveNext = item.MoveNext;
                }
                if (reader.LocalName == typeof(PDCInfo).Name)
                {
                    PDCInfo item = new PDCInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    MoveNext = item.MoveNext;
                }
                if (reader.LocalName == typeof(DataIntimationInfo).Name)
                {
                    DataIntimationInfo item = new DataIntimationInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    MoveNext = item.MoveNext;
                }
                // When MoveNext is false, this method does not advance the reader, so the next
                // pass starts from wherever the last item's ReadXml left it.
                if (MoveNext)
                {
                    reader.Read(); // advance to the next child
                }
            }

        }
    }
}
