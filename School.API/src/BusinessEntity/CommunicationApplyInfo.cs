/*
 * Pairs a CommApplyID with a second long ID and a boolean Apply flag as a serializable object with
 * plain get/set properties; both ids default to 0 and the flag to false.
 */
using log4net;
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable()]
    [XmlRoot("CommunicationApplyInfo", IsNullable = false)]
    public class CommunicationApplyInfo:SerializableObject
    {

        private long commApplyID=0;
        private long iD=0;
        private bool apply;

        public long CommApplyID
        {
            get { return commApplyID; }
            set { commApplyID = value; }
        }
	    public long ID
	    {
		    get { return iD;}
		    set { iD = value;}
	    }

        public bool Apply
        {
            get { return apply; }
            set { apply = value; }
        }
    }
}
