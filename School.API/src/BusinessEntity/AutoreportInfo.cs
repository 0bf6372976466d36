/*
 * Holds one auto-report's settings and fills the inherited Items list with AutoreportDetailInfo
 * children read from XML. ReadXml reads this element's attributes and steps inside. It then walks
 * the child elements: each detail element is parsed by its own ReadXml and appended. Meeting
 * another AutoreportInfo element stops the loop with the reader left on that element. MoveNext
 * carries that stop signal, so a caller reading several AutoreportInfo elements in a row can tell
 * whether the reader already sits on the next one.
 */
using System.Xml;
using System.Xml.Serialization;
using log4net;
using System;

namespace School.API.BusinessEntity
{
    [System.Serializable()]
    [XmlRoot("AutoreportInfo", IsNullable = false)]
    public class AutoreportInfo : SerializableList
    {

        private int autoReportID = 0;
        private string name;
        private string parameters;
        private string url;
        private string filePath;
        private string dispalyname;
        private bool isActive, @remove;
        private int sequenceNo;
        private string tagfield;
        private string tagfield1;
        private int tagfield2, tagfield3;
        private int modifyBy;
        private DateTime modifyDate;
        private int createdBy;
        private DateTime createDate;
        /// <summary>
        /// Set by ReadXml: true while this element's children are being parsed, false once an
        /// AutoreportInfo element was reached and left unread.
        /// </summary>
        private bool moveNext;

        public int AutoReportID
        {
            get { return autoReportID; }
            set { autoReportID = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public string URL
        {
            get { return url; }
            set { url = value; }
        }

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        public string Dispalyname
        {
            get { return dispalyname; }
            set { dispalyname = value; }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public bool Remove
        {
            get { return @remove; }
            set { @remove = value; }
        }

        public int SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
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

        public int Tagfield2
        {
            get { return tagfield2; }
            set { tagfield2 = value; }
        }

        public int Tagfield3
        {
            get { return tagfield3; }
            set { tagfield3 = value; }
        }

        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        public override void ReadXml(XmlReader reader)
        {
            // Reset at the start of each parse so that a false left over from an earlier read does
            // not carry into this one.
            MoveNext = true;
            ReadAttributes(reader);
            // Moves from the start tag to the first child node. MoveToContent then skips
            // whitespace and comments, and the loop ends at the first end tag or text node it
            // lands on.
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // An AutoreportInfo element is not consumed here; breaking before any Read leaves
                // the reader on its start tag for the caller to handle.
                if (reader.LocalName == (typeof(AutoreportInfo).Name))
                {
                    MoveNext = false;
                    break; ;
                }
                if (reader.LocalName == (typeof(AutoreportDetailInfo).Name))
                {
                    AutoreportDetailInfo objList = new AutoreportDetailInfo();
                    objList.ReadXml(reader);
                    Items.Add(objList);
                }

                if (MoveNext)
                {
                    // For an element that matches neither name, this advances a single node, into
                    // that element's content rather than past its whole subtree.
                    reader.Read();
                }
            }
        }
    }
}
