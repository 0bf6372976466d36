/*
 * Holds one communication record as settable properties and also acts as a list. ReadXml reads the
 * record's own attributes, then collects each nested CommunicationApplyInfo element into the
 * inherited Items collection by handing the shared reader to a new CommunicationApplyInfo's
 * ReadXml. Reading stops at a CircularInfo element, which is left unconsumed and signalled by
 * setting MoveNext to false, or at the first node that is not an element. A caller can therefore
 * read a stream of mixed records with one reader, checking MoveNext after each call.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	[XmlRootAttribute("CommunicationInfo",IsNullable=false)]
	[Serializable()]
	public class CommunicationInfo: SerializableList
	{
		#region Member Variables
        private long communicationID;
        private long schoolyearID;
        private long commApplyID;
        private long iD;
        private int communicationLevelID;
        private int communicationTemplateID;
        private string communicationNo;
        private string communicationName;
        /// <summary>
        /// levelID is a string kept apart from the int communicationLevelID; nothing here converts
        /// one into the other.
        /// </summary>
        private string levelID;
        private string contentImage;
        private string header;
        private string communicationContent;
        private string footer;
        private string description;
        /// <summary>
        /// Both DateTime fields stay at DateTime.MinValue when neither the stream nor a caller sets
        /// them.
        /// </summary>
        private DateTime date;
        private string communicationURL;
        private bool isActive;
        private bool isAccepted;
        private int createdBy;
        private DateTime createDate;
        private bool showContent;
        private bool showContentImage;
        private string tagfield;
        private string tagfield1;
        private string tagfield2;
        private string tagfield3;
        /// This flag will used for reading multiple records in single request
        /// The below flag with set to false if any other class tag found in the next stream
        private bool moveNext;
		#endregion

		#region Property
        public long SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public string ContentImage
        {
            get { return contentImage; }
            set { contentImage = value; }
        }
        
        public long CommunicationID
        {
            get { return communicationID; }
            set { communicationID = value; }
        }
        public long CommApplyID
        {
            get { return commApplyID; }
            set { commApplyID = value; }
        }
        public long ID
        {
            get { return iD; }
            set { iD = value; }
        }
        public int CommunicationLevelID
		{
			get{ return	communicationLevelID; }
			set{ communicationLevelID = value; }
		}
        public int CommunicationTemplateID
        {
            get { return communicationTemplateID; }
            set { communicationTemplateID = value; }
        }
       
        public string CommunicationNo
        {
            get { return communicationNo; }
            set { communicationNo = value; }
        }
        public string CommunicationName
        {
            get { return communicationName; }
            set { communicationName = value; }
        }
        public string Header
        {
            get { return header; }
            set { header = value; }
        }
        public string CommunicationContent
        {
            get { return communicationContent; }
            set { communicationContent = value; }
        }
        public string Footer
        {
            get { return footer; }
            set { footer = value; }
        }
        public string LevelID
        {
            get { return levelID; }
            set { levelID = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        public string CommunicationURL
        {
            get { return communicationURL; }
            set { communicationURL = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool IsAccepted
        {
            get { return isAccepted; }
            set { isAccepted = value; }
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
        public bool ShowContent
        {
            get { return showContent; }
            set { showContent = value; }
        }
        public bool ShowContentImage
        {
            get { return showContentImage; }
            set { showContentImage = value; }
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
        public string Tagfield3
        {
            get { return tagfield3; }
            set { tagfield3 = value; }
        }

        /// <summary>
        /// ReadXml leaves this false only when it stopped on a CircularInfo element; the reader is
        /// then positioned on that element for the caller to read next.
        /// </summary>
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

		#endregion
		#region Constructor
		public CommunicationInfo()
		{
		}

		#endregion

        /// CommunicationInfo stream contains the multiple CommunicationApply tags
        #region ReadXml
         public override void  ReadXml(System.Xml.XmlReader reader)
         {
             // Reset first because the loop advances the reader only while this is true; a false
             // left from an earlier call would leave the reader stuck on any element it does not
             // recognise.
             MoveNext = true;
             ReadAttributes(reader);

            // Read till the next Circular element is found.
            reader.Read();
            // MoveToContent skips whitespace and comments, so any end tag, text or end of input
            // ends the loop with MoveNext still true.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                 //Reading the inner tag stream
                if (reader.LocalName == typeof(CommunicationApplyInfo).Name)
                {
                    // Each nested record gets its own object and consumes nodes from the same
                    // reader. After the child returns, the Read below still advances one more
                    // node, so where the child leaves the reader decides what this loop examines
                    // next.
                    CommunicationApplyInfo commApplyInfo = new CommunicationApplyInfo();
                    commApplyInfo.ReadXml(reader);
                    // Children are appended to the SerializableList base's Items in the order they
                    // appear in the stream.
                    base.Items.Add(commApplyInfo);
                }

                else if (reader.LocalName == typeof(CircularInfo).Name)
                {
                    // Only a CircularInfo element stops the read here. An element named
                    // CommunicationInfo, or any other unrecognised element, is stepped over by the
                    // Read below like any other node.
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
