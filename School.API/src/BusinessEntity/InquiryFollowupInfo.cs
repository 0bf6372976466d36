/*
 * Holds one follow-up entry for an inquiry as a serializable object. It records the inquiry id,
 * who followed up (as both an int id and a string), when it happened, a next follow-up time with
 * its flag, remarks, ordering and spare tags. Properties pass values straight through with no
 * validation, so keeping related fields consistent is up to callers.
 */
using log4net;
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("InquiryFollowupInfo", IsNullable = false)]
    public class InquiryFollowupInfo:SerializableObject
    {
        private int inquiryFollowupID=0;
        private int inquiryID = 0;
        /// <summary>
        /// All integer ids and the sequence number start at 0 until assigned.
        /// </summary>
        private int followedById = 0;
        private int sequenceNo = 0;
        private int createdby=0;
        /// <summary>
        /// Neither DateTime has an initializer, so both hold DateTime.MinValue until set. The
        /// next-time value therefore exists even while followupNext is false.
        /// </summary>
        private DateTime followupdateTime;
        private DateTime followupNextTIme;
        private bool followupNext = false;
        private string followedBy;
        private string followupwith;
        private string remark;
        /// <summary>
        /// All string fields, including ImpTag, start null.
        /// </summary>
        private string impTag, tag2, tag3, tag4;

        public int Createdby
        {
            get { return createdby; }
            set { createdby = value; }
        }

	    public int InquiryFollowupID
	    {
		    get { return inquiryFollowupID;}
		    set { inquiryFollowupID = value;}
	    }

        public int InquiryID
        {
            get { return inquiryID; }
            set { inquiryID = value; }
        }
	
	    public int FollowedById
	    {
		    get { return followedById;}
		    set { followedById = value;}
	    }
	
	
	    public DateTime FollowupdateTime
	    {
		    get { return followupdateTime;}
		    set { followupdateTime = value;}
	    }
	
	
	    public DateTime FollowupNextTIme
	    {
		    get { return followupNextTIme;}
		    set { followupNextTIme = value;}
	    }
	
	
	    public string FollowedBy
	    {
		    get { return followedBy;}
		    set { followedBy = value;}
	    }
	
	    public string Followupwith
	    {
		    get { return followupwith;}
		    set { followupwith = value; }
	    }

        /// <summary>
        /// Nothing ties this flag to FollowupNextTIme; setting one leaves the other unchanged.
        /// </summary>
        public bool FollowupNext
        {
      	  get { return followupNext; } 
	      set { followupNext = value;}
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        public int SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
        }

        public string ImpTag
        {
            get { return impTag; }
            set { impTag = value; }
        }

        public string Tag2
        {
            get { return tag2; }
            set { tag2 = value; }
        }

        public string Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }

        public string Tag4
        {
            get { return tag4; }
            set { tag4 = value; }
        }
    }
}
