/*
 * Holds one mail-list entry of an automatic report as settable properties and reads it from an XML
 * stream where several such entries follow one another. ReadXml fills the object through the
 * inherited ReadAttributes. It then walks forward node by node until it meets the next
 * AutoreportMaillistInfo element or runs out of elements. MoveNext records which of the two ended
 * the read, so a caller can loop over consecutive records that share one reader.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// The root element takes the class name, and IsNullable=false means XmlSerializer writes no
	/// xsi:nil attribute for a null root.
	/// </summary>
	[XmlRootAttribute("AutoreportMaillistInfo",IsNullable=false)]
	[Serializable()]
	public class AutoreportMaillistInfo: SerializableList
	{
		#region Member Variables
        private int reportMaillistTemplateID;
        private int autoReportID;
        private long autoReportMailID;
        private long autoReportUserID;
        private string emailAddress;
        private bool isActive;
        private bool remove;
        private DateTime autoReportMailTime;
        private int reportingTypeID;
        private string day;
        private string date;
        private int count;
        private int sequenceNo;
        private string tagfield;
        private int tagfield1;
        private int createdBy;
        private DateTime createDate;
        private int modifyBy;
        private DateTime modifyDate;
/// This flag will used for reading multiple records in single request
/// The below flag with set to false if any other class tag found in the next stream
        private bool moveNext;
        #endregion

		#region Property
		
		public int ReportMaillistTemplateID
		{
			get{ return	reportMaillistTemplateID; }
			set{ reportMaillistTemplateID = value; }
		}
		public int AutoReportID
		{
			get{ return	autoReportID; }
			set{ autoReportID = value; }
		}
        public long AutoReportMailID
		{
			get{ return	autoReportMailID; }
			set{ autoReportMailID = value; }
		}
        public long AutoReportUserID
        {
            get { return autoReportUserID; }
            set { autoReportUserID = value; }
        }
        public string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool Remove
        {
            get { return remove; }
            set { remove = value; }
        }
		public DateTime AutoReportMailTime
		{
			get{ return	autoReportMailTime; }
			set{ autoReportMailTime = value; }
		}
        public int ReportingTypeID
        {
            get { return reportingTypeID; }
            set { reportingTypeID = value; }
        }
        public string Day
        {
            get { return day; }
            set { day = value; }
        }
        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        public int Count
        {
            get { return count; }
            set { count = value; }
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
        public int Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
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
		#endregion

        #region Extended Information
        /// <summary>
        /// ReadXml leaves this false only when it stopped on a following AutoreportMaillistInfo
        /// element; after a read that ended on a closing tag, text or end of input it stays true.
        /// </summary>
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        #endregion

        #region Constructor
		public AutoreportMaillistInfo()
		{
		}

		#endregion

        #region ReadXml
        public override void  ReadXml(System.Xml.XmlReader reader)
         {
             // Reset on every call because the loop only advances the reader while this is true; a
             // false left from an earlier read would keep the reader stuck on a non-matching
             // element forever.
             MoveNext = true;
             ReadAttributes(reader);

             // Read till the next AutoreportMaillistInfo element is found.
             reader.Read();
            // MoveToContent skips whitespace, comments and processing instructions, so the loop
            // ends at the first end tag, text node or end of input.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Example: with two sibling records, the first call reads its attributes and Read
                // lands on the second AutoreportMaillistInfo element. The method returns here
                // without consuming that element, so the next ReadXml call starts on it.
                if (reader.LocalName == typeof(AutoreportMaillistInfo).Name)
                {
                    MoveNext = false;
                    return;
                }
                if (MoveNext)
                    reader.Read();
            }
            
        }
        #endregion
    }
}
