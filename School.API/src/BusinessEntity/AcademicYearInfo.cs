/*
 * Holds one academic year's dates, flags and display fields, and reads a year together with its
 * boards from XML. ReadXml reads the year's attributes, then walks the child elements. Each
 * BoardInfo element becomes a BoardInfo object that is added to the inherited Items list. The
 * MoveNext flag is state shared between this reader and its callers. It says whether the XmlReader
 * still has to be advanced after an item has been read, and it is left false when reading stops on
 * the next AcademicYearInfo element.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Class for handling AcademicYear Info for its CRUD Operations
    /// </summary>
    [Serializable]
    [XmlRoot("AcademicYearInfo", IsNullable = false)]
    public class AcademicYearInfo : SerializableList
    {
        #region Member Properties

        public int AcademicYearID
        {
            get { return this.academicYearID; }
            set { this.academicYearID = value; }
        }

        public string AcademicYearCode
        {
            get { return this.academicYearCode; }
            set { this.academicYearCode = value; }
        }

        public DateTime FromDate
        {
            get { return this.fromDate; }
            set { this.fromDate = value; }
        }

        public DateTime ToDate
        {
            get { return this.toDate; }
            set { this.toDate = value; }
        }

        public DateTime FinancialYearFromDate
        {
            get { return this.financialYearFromDate; }
            set { this.financialYearFromDate = value; }
        }

        public DateTime FinancialYearToDate
        {
            get { return this.financialYearToDate; }
            set { this.financialYearToDate = value; }
        }

        public bool IsCurrent
        {
            get { return this.isCurrent; }
            set { this.isCurrent = value; }
        }

        public int CreatedBy
        {
            get { return this.createdBy; }
            set { this.createdBy = value; }
        }

        public DateTime CreateDate
        {
            get { return this.createDate; }
            set { this.createDate = value; }
        }

        public int SchoolyearID
        {
            get { return this.schoolyearID; }
            set { this.schoolyearID = value; }
        }

        public int PreviousschoolyearID
        {
            get { return this.previousschoolyearID; }
            set { this.previousschoolyearID = value; }
        }

        public bool IsActive
        {
            get { return this.isActive; }
            set { this.isActive = value; }
        }

        public bool Mapped
        {
            get { return this.mapped; }
            set { this.mapped = value; }
        }

        /// <summary>
        /// Not a data field: ReadXml sets it to tell the caller whether it still has to call Read,
        /// false meaning the reader already rests on the next element to handle.
        /// </summary>
        public bool MoveNext
        {
            get { return this.moveNext; }
            set { this.moveNext = value; }
        }

        public int SequenceNo
        {
            get { return this.sequenceNo; }
            set { this.sequenceNo = value; }
        }

        public string Tagfield
        {
            get { return this.tagfield; }
            set { this.tagfield = value; }
        }

        public string Tagfield1
        {
            get { return this.tagfield1; }
            set { this.tagfield1 = value; }
        }

        public string Tagfield2
        {
            get { return this.tagfield2; }
            set { this.tagfield2 = value; }
        }

        public string Displayname
        {
            get { return this.displayname; }
            set { this.displayname = value; }
        }
        #endregion

        #region Private Members

        /// <summary>
        /// Backing fields; until set, the DateTime fields hold DateTime.MinValue, the strings null,
        /// the numbers 0 and the flags false.
        /// </summary>
        private int academicYearID;
        private string academicYearCode;
        private DateTime fromDate;
        private DateTime toDate;
        private DateTime financialYearFromDate;
        private DateTime financialYearToDate;
        private bool isCurrent;
        private int createdBy;
        private DateTime createDate;
        private int schoolyearID;
        private bool isActive;
        private int previousschoolyearID;
        private bool mapped;
        private bool moveNext;
        private int sequenceNo;
        private string tagfield;
        private string tagfield1;
        private string tagfield2;
        private string displayname;
        #endregion

        #region Read Xml Method

        /// <summary>
        /// Read AcademicYear Detail from Xml
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            // Reset first: if the year has no child elements the loop never runs, and true is what
            // the caller sees.
            MoveNext = true;
            ReadAttributes(reader);
            //read outer element
            reader.Read();
            // MoveToContent skips whitespace and comments; the loop ends at the first end tag or
            // at the end of input, so a year with no children adds nothing to Items.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                MoveNext = true;
                if (reader.LocalName == typeof(BoardInfo).Name)
                {
                    BoardInfo info = new BoardInfo();
                    info.ReadXml(reader);
                    this.Items.Add(info);

                    // Take over the board's own flag: if its ReadXml already stopped on the next
                    // element, an extra Read here would step past that element.
                    MoveNext = info.MoveNext;
                }
                else if (reader.LocalName == typeof(AcademicYearInfo).Name)
                {
                    // A sibling year starts here; break without calling Read so the reader stays
                    // on it, and the caller, seeing MoveNext false, can read it next.
                    MoveNext = false;
                    break;
                }
                // Elements with any other name also reach this point and are stepped over one node
                // at a time, so their child elements are visited by the loop as well.
                if (MoveNext)
                    reader.Read();
            }

        }
        #endregion

    }
}
