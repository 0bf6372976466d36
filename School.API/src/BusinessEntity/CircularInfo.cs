/*
 * Describes a circular, with its dates, content and flags, and gathers the CircularApplyInfo
 * records that follow it in the XML into the inherited Items list. ReadXml walks forward from the
 * circular's own element and adds each CircularApplyInfo it meets. It hands control back to the
 * caller either at an end tag or at the start of the next CircularInfo. MoveNext is the signal
 * shared with that caller: after ReadXml returns, false means the reader already rests on the next
 * circular's start tag and must not be advanced again.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A circular; its CircularApplyInfo records are read into Items.
    /// </summary>
    [Serializable]
    [XmlRoot("CircularInfo", IsNullable = false)]
    public class CircularInfo : SerializableList
    {
        #region Fields
        private long circularID;
        private string circularNo;
        private string circularname;
        private long sentCircularID;
        private bool showMultiple;
        private bool isActive;
        private bool uploadpdf;
        private string tagfield4;
        private bool moveNext;
        private long schoolyearID;
        private int circularTemplateID;
        private int circularlevelID;
        /// <summary>
        /// DateTime is a value type, so this field and the two below hold DateTime.MinValue until
        /// they are set. Nothing here checks that FromDate comes before ToDate.
        /// </summary>
        private DateTime circulardate;
        private DateTime fromDate;
        private DateTime toDate;
        private string description;
        private string circularContent;
        private string contentImage;
        private bool isAlert;
        private bool isAccepted;
        private long id;
        private string tagfield;
        private string tagfield1;
        private string tagfield2;
        /// <summary>
        /// Unlike its string neighbours, this tag field is a bool.
        /// </summary>
        private bool tagfield3;
        private string tagfield5;
        private string tagfield6;
        private int createdBy;
        #endregion Fields

        #region Properties
        public long CircularID
        {
            get { return circularID; }
            set { circularID = value; }
        }
        public string CircularNo
        {
            get { return circularNo; }
            set { circularNo = value; }
        }
        public string Circularname
        {
            get { return circularname; }
            set { circularname = value; }
        }
        public long SentCircularID
        {
            get { return sentCircularID; }
            set { sentCircularID = value; }
        }
        public bool ShowMultiple
        {
            get { return showMultiple; }
            set { showMultiple = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool Uploadpdf
        {
            get { return uploadpdf; }
            set { uploadpdf = value; }
        }
        public string Tagfield4
        {
            get { return tagfield4; }
            set { tagfield4 = value; }
        }
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        public long SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public int CircularTemplateID
        {
            get { return circularTemplateID; }
            set { circularTemplateID = value; }
        }
        public int CircularlevelID
        {
            get { return circularlevelID; }
            set { circularlevelID = value; }
        }
        public DateTime Circulardate
        {
            get { return circulardate; }
            set { circulardate = value; }
        }
        public DateTime FromDate
        {
            get { return fromDate; }
            set { fromDate = value; }
        }
        public DateTime ToDate
        {
            get { return toDate; }
            set { toDate = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public string CircularContent
        {
            get { return circularContent; }
            set { circularContent = value; }
        }
        public string ContentImage
        {
            get { return contentImage; }
            set { contentImage = value; }
        }
        public bool IsAlert
        {
            get { return isAlert; }
            set { isAlert = value; }
        }
        public bool IsAccepted
        {
            get { return isAccepted; }
            set { isAccepted = value; }
        }
        public long ID
        {
            get { return id; }
            set { id = value; }
        }
        public string Tagfield
        {
            get { return tagfield; }
            set { tagfield = value; }
        }
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }
        public string Tagfield2
        {
            get { return tagfield2; }
            set { tagfield2 = value; }
        }
        public bool Tagfield3
        {
            get { return tagfield3; }
            set { tagfield3 = value; }
        }
        public string Tagfield5
        {
            get { return tagfield5; }
            set { tagfield5 = value; }
        }
        public string Tagfield6
        {
            get { return tagfield6; }
            set { tagfield6 = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes, then each CircularApplyInfo that follows into Items. It stops at
        /// the end tag, or at the next CircularInfo, where MoveNext is set false so the caller
        /// reads that one without another Read.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Reset first, so an instance reused for a second read does not keep a false left over
            // from the previous one. Items is not cleared here, so such a second read appends to
            // the earlier items.
            MoveNext = true;
            // Attributes must be taken while the reader still sits on this circular's start tag;
            // the Read that follows moves off it.
            ReadAttributes(reader);
            reader.Read();
            // MoveToContent skips whitespace and comments, so the loop sees only elements. An end
            // tag or the end of input stops the loop and leaves the reader on that node for the
            // caller.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Element names are matched against the class name through typeof, so renaming
                // CircularApplyInfo changes which elements are recognised.
                if (reader.LocalName == typeof(CircularApplyInfo).Name)
                {
                    CircularApplyInfo item = new CircularApplyInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                else if (reader.LocalName == typeof(CircularInfo).Name)
                {
                    // Example: with circulars laid out as siblings, each followed by its apply
                    // records, the first circular collects its two records and stops here on the
                    // second circular's start tag. The caller then reads that tag as a new
                    // CircularInfo.
                    MoveNext = false;
                    break;
                }
                // Reached after an apply record or any other element. One Read moves one node, so
                // an unrecognised element with children is not skipped whole, and the loop next
                // examines its first child.
                if (MoveNext)
                    reader.Read();
            }
        }
    }
}
