using System;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;


namespace School.API.BusinessEntity
{
	/// <summary>
	/// Represents ClassInfo business entity.
	/// </summary>	
	[Serializable]
	[XmlRoot("ClassInfo", IsNullable=false)]
    public class ClassInfo : SerializableList
{
    #region Fields
    /// <summary>
    /// A class carries its own scalar fields, and ReadXml fills Items with its DivisionInfo
    /// children.
    /// </summary>
    private int classID;
		private string classname;
		private int createdBy;
		private DateTime createDate;
		private int boardclassID;
		private bool mapped;
		/// <summary>
		/// MoveNext reports whether ReadXml stopped without stepping past the node it ended on.
		/// </summary>
		private bool moveNext;
		private int sequenceNo;
		/// <summary>
		/// Capacity and COTarget are stored unchecked, and negative values are accepted.
		/// </summary>
		private int capacity;
		private string tagfield;
		private string tagfield1;
		private string tagfield2;
		private string displayname;
		/// <summary>
		/// NoOfDivision is a byte, so it holds 0 to 255. It is not compared with the number of
		/// DivisionInfo items read into Items.
		/// </summary>
		private byte noOfDivision;
		private string tagfield3;
		private string tagfield4;
		private string tagfield5;
		private string tagfield6;
		private string tagfield7;
		private string tagfield8;
        private int coTarget;
        /// <summary>
        /// The cost center and category strings are stored as given and default to null.
        /// </summary>
        private string division_CostCenter;
        private string division_Category;
        private string segment_CostCenter;
        private string segment_Category;
		#endregion
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the ClassID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int ClassID
		{
			get { return classID; }
			set { classID = value; }
		}
		/// <summary>
		/// Gets or sets the BoardclassID.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int BoardclassID
		{
			get { return boardclassID; }
			set { boardclassID = value; }
		}		
		/// <summary>
		/// Gets or sets the Classname.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Classname
		{
			get { return classname; }
			set { classname = value; }
		}
		/// <summary>
		/// Gets or sets the CreatedBy.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int CreatedBy
		{
			get { return createdBy; }
			set { createdBy = value; }
		}
		/// <summary>
		/// Gets or sets the CreateDate.
		/// </summary>
		/// <value>Parameter value of type <see cref="DateTime"/> .</value>
		public DateTime CreateDate
		{
			get { return createDate; }
			set { createDate = value; }
		}
		/// <summary>
		/// Gets or sets the Mapped.
		/// </summary>
		/// <value>Parameter value of type <see cref="bool"/> .</value>
		public bool Mapped
		{
			get { return mapped; }
			set { mapped = value; }
		}		
		/// <summary>
		/// Gets or sets the MoveNext.
		/// </summary>
		/// <value>Parameter value of type <see cref="bool"/> .</value>
		public bool MoveNext
		{
			get { return moveNext; }
			set { moveNext = value; }
		}
		/// <summary>
		/// Gets or sets the SequenceNo.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int SequenceNo
		{
			get { return sequenceNo; }
			set { sequenceNo = value; }
		}	
		/// <summary>
		/// Gets or sets the Capacity.
		/// </summary>
		/// <value>Parameter value of type <see cref="int"/> .</value>
		public int Capacity
		{
			get { return capacity; }
			set { capacity = value; }
		}
        /// <summary>
        /// Gets or sets the COTarget.
        /// </summary>
        /// <value>Parameter value of type <see cref="int"/> .</value>
        public int COTarget
        {
            get { return coTarget; }
            set { coTarget = value; }
        }
		/// <summary>
		/// Gets or sets the Tagfield.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield
		{
			get { return tagfield; }
			set { tagfield = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield1.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield1
		{
			get { return tagfield1; }
			set { tagfield1 = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield2.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield2
		{
			get { return tagfield2; }
			set { tagfield2 = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield3.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield3
		{
			get { return tagfield3; }
			set { tagfield3 = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield4.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield4
		{
			get { return tagfield4; }
			set { tagfield4 = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield5.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield5
		{
			get { return tagfield5; }
			set { tagfield5 = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield6.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield6
		{
			get { return tagfield6; }
			set { tagfield6 = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield7.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield7
		{
			get { return tagfield7; }
			set { tagfield7 = value; }
		}
		/// <summary>
		/// Gets or sets the Tagfield8.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Tagfield8
		{
			get { return tagfield8; }
			set { tagfield8 = value; }
		}
		/// <summary>
		/// Gets or sets the Displayname.
		/// </summary>
		/// <value>Parameter value of type <see cref="string"/> .</value>
		public string Displayname
		{
			get { return displayname; }
			set { displayname = value; }
		}
		/// <summary>
		/// Gets or sets the NoOfDivision.
		/// </summary>
		/// <value>Parameter value of type <see cref="byte"/> .</value>
		public byte NoOfDivision
		{
			get { return noOfDivision; }
			set { noOfDivision = value; }
		}
        /// <summary>
        /// Gets or sets the Division_CostCenter.
        /// </summary>
        /// <value>Parameter value of type <see cref="string"/> .</value>
        public string Division_CostCenter
        {
            get { return division_CostCenter; }
            set { division_CostCenter = value; }
        }

        /// <summary>
        /// Gets or sets the Division_Category.
        /// </summary>
        /// <value>Parameter value of type <see cref="string"/> .</value>
        public string Division_Category
        {
            get { return division_Category; }
            set { division_Category = value; }
        }
        /// <summary>
        /// Gets or sets the Segment_CostCenter.
        /// </summary>
        /// <value>Parameter value of type <see cref="string"/> .</value>
        public string Segment_CostCenter
        {
            get { return segment_CostCenter; }
            set { segment_CostCenter = value; }
        }

        /// <summary>
        /// Gets or sets the Segment_Category.
        /// </summary>
        /// <value>Parameter value of type <see cref="string"/> .</value>
        public string Segment_Category
        {
            get { return segment_Category; }
            set { segment_Category = value; }
        }

        #endregion
        /// <summary>
        /// This reads one ClassInfo element and its DivisionInfo children. It stops at the end of
        /// this class or at the start of the next ClassInfo.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Resetting to true makes each read start fresh, even when the same instance is read
            // more than once.
            MoveNext = true;
            // Attributes can be read only while the reader is on the start tag, so ReadAttributes
            // must run before the first Read.
            ReadAttributes(reader);
            reader.Read();
            // MoveToContent skips whitespace and comments. The loop therefore ends on the closing
            // tag or on text, and that closing tag is not consumed here.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(DivisionInfo).Name)
                {
                    DivisionInfo e = new DivisionInfo();
                    // A single Read follows each DivisionInfo. DivisionInfo.ReadXml must therefore
                    // leave the reader where one Read reaches the next sibling.
                    e.ReadXml(reader);

                    Items.Add(e);
                }
                else if (reader.LocalName == typeof(ClassInfo).Name)
                {
                    // A ClassInfo start tag here belongs to the next class. Stopping without Read
                    // leaves it for the caller, and MoveNext false signals that the reader is
                    // already on it.
                    MoveNext = false;
                    break;
                }
                // An element with any other name is not skipped whole. Read steps into it, so its
                // child elements are checked in turn.
                if (MoveNext)
                    reader.Read();
            }

        }
	}
}
