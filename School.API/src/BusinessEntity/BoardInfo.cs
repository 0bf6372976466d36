/*
 * Carries a board's data as plain properties and, as a list type, parses its own XML. ReadXml
 * reads the element's attributes, then gathers nested ClassInfo and GradeInfo children into Items.
 * It stops at the first node that is not an element, or at a following BoardInfo start tag. The
 * MoveNext flag it leaves behind tells an enclosing reader whether this board already advanced the
 * reader or stopped on a node it did not consume.
 */
using System;
using System.Data.SqlClient;
using School.API.BusinessEntity;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("BoardInfo", IsNullable = false)]
    public class BoardInfo : SerializableList
    {
        #region Field Declarations
        int boardID;
        string boardname;
        int createdBy;
        DateTime createDate;
        int schoolyearboardID;
        bool mapped;
        bool moveNext;
        int sequenceNo;

        string tagfield;
        string tagfield1;
        string tagfield2;
        string displayname;
        #endregion

        #region Properties
        // + boardID : int
        public int BoardID
        {
            get { return boardID; }
            set { boardID = value; }
        }

        // + schoolyearboardID : int
        public int SchoolyearboardID
        {
            get { return schoolyearboardID; }
            set { schoolyearboardID = value; }
        }

        // + boardname : string
        public string Boardname
        {
            get { return boardname; }
            set { boardname = value; }
        }

        // + createdBy : int
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        // + createDate : DateTime
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        // + mapped
        public bool Mapped
        {
            get { return mapped; }
            set { mapped = value; }
        }

        // + moveNext
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        // + sequenceNo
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

        public string Tagfield2
        {
            get { return tagfield2; }
            set { tagfield2 = value; }
        }

        public string Displayname
        {
            get { return displayname; }
            set { displayname = value; }
        }
        #endregion

        public override void ReadXml(XmlReader reader)
        {
            // Starts true so the reader is stepped past each child unless a ClassInfo child
            // reports otherwise. The GradeInfo branch never changes the flag, so it keeps whatever
            // value the previous child left.
            moveNext = true;
            // Attributes are taken while the reader still sits on this board's start element,
            // before Read() moves into its content.
            ReadAttributes(reader);
            reader.Read();

            // MoveToContent skips whitespace and comments; the loop ends on the first non-element
            // content node, such as this board's closing tag.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(ClassInfo).Name)
                {
                    ClassInfo classInfo = new ClassInfo();
                    classInfo.ReadXml(reader);
                    Items.Add(classInfo);
                    // Copies the child's flag. If the class reader stopped on an element it did
                    // not consume, false here suppresses the Read below, so the next pass examines
                    // that element instead of skipping it.
                    MoveNext = classInfo.MoveNext;
                }
                else if (reader.LocalName == typeof(GradeInfo).Name)
                {
                    GradeInfo gradeInfo = new GradeInfo();
                    gradeInfo.ReadXml(reader);
                    Items.Add(gradeInfo);
                }
                else if (reader.LocalName == typeof(BoardInfo).Name)
                {
                    // A second BoardInfo start tag means this board's children are finished. The
                    // reader is left on that tag, and false tells the caller not to Read past it.
                    moveNext = false;
                    break;
                }

                // For example, a ClassInfo reporting true is followed by one Read. One reporting
                // false leaves the reader in place for MoveToContent to re-examine.
                if (moveNext)
                    reader.Read();
            }

        }

    }

}
