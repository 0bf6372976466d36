/*
 * Carries the data of one broadcast message, such as its text, sender, and a start and end time,
 * as fields behind plain get/set properties that do no checking. It derives from SerializableList
 * rather than SerializableObject, so its base-class behaviour comes from that type. Because of the
 * Serializable mark, runtime serialization captures these fields.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;
namespace School.API.BusinessEntity
{
	[Serializable()] 
	[XmlRootAttribute("MessageBroadcastInfo", IsNullable=false)]
	public class MessageBroadcastInfo:SerializableList
	{
		#region member variables

		int messageBroadCastID;
		string messagename;
		string message;
		string displayname;
		string fromUser;
        /// <summary>
        /// ForAll, IsActive and Remove all default to false until set.
        /// </summary>
        bool forAll;
        /// <summary>
        /// Both times default to DateTime.MinValue, and nothing here checks that startdatetime is
        /// not after enddatetime.
        /// </summary>
        DateTime startdatetime;
        DateTime enddatetime; 
        bool isActive;
        /// <summary>
        /// A plain int; this class never sorts or renumbers anything by it.
        /// </summary>
        int sequenceNo;
        
        string remark;
        /// <summary>
        /// Tagfield is a string, Tagfield1 an int and Tagfield2 to Tagfield5 strings, so keep these
        /// types when copying values in.
        /// </summary>
        string tagfield;
        int tagfield1;
        bool remove;
      
        int modifyBy;
        DateTime modifyDate;
        int createdBy;
        DateTime createDate;

        /// <summary>
        /// A stored bool, not an enumerator step; setting MoveNext only stores the value.
        /// </summary>
        bool moveNext;


        string tagfield2;
        string tagfield3;
        string tagfield4;
        string tagfield5;
		#endregion
		#region Property Members
		
		public int MessageBroadCastID
		{
			get { return messageBroadCastID;}
			set { messageBroadCastID = value; }
		}

		public string Messagename
		{
			get { return messagename;}
			set { messagename = value; }
		}

		public string Message
		{
			get { return message;}
			set { message = value; }
		}

		public string Displayname
		{
			get { return displayname;}
			set { displayname = value; }
		}

		public string FromUser
		{
			get { return fromUser;}
			set { fromUser = value; }
		}

		public bool ForAll
		{
			get { return forAll;}
			set { forAll = value; }
		}

		public bool IsActive
		{
			get { return isActive;}
			set { isActive = value; }
		}

        /// <summary>
        /// Likewise only a stored flag; setting Remove takes nothing out of any list.
        /// </summary>
        public bool Remove
        {
            get { return remove; }
            set { remove = value; }
        }

		public DateTime Startdatetime
		{
			get { return startdatetime;}
			set { startdatetime = value; }
		}

		public DateTime Enddatetime
		{
			get { return enddatetime;}
			set { enddatetime = value; }
		}

		public string Remark
		{
			get { return remark;}
			set { remark = value; }
		}

		public int SequenceNo
		{
			get { return sequenceNo;}
			set { sequenceNo = value; }
		}

		public string Tagfield
		{
			get { return tagfield;}
			set { tagfield = value; }
		}

		public int Tagfield1
		{
			get { return tagfield1;}
			set { tagfield1 = value; }
		}

		public int CreatedBy
		{
			get { return createdBy;}
			set { createdBy = value; }
		}

		public DateTime CreateDate
		{
			get { return createDate;}
			set { createDate = value; }
		}

        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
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

        public string Tagfield4
        {
            get { return tagfield4; }
            set { tagfield4 = value; }
        }

        public string Tagfield5
        {
            get { return tagfield5; }
            set { tagfield5 = value; }
        }
		#endregion
		
		#region Constructors

		/// <summary>
		/// Parameterless constructor, as XmlSerializer requires; all fields keep their defaults.
		/// </summary>
		public MessageBroadcastInfo()
		{}

		#endregion
	}
}
