/*
 * Holds one contact-mode entry for serialization: the mode text, two integer ids, a creator id, an
 * active flag, spare tag slots and a MoveNext flag. The class has only pass-through properties and
 * no reading logic, so nothing in it sets MoveNext.
 */
using log4net;
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [System.Serializable()]
    [XmlRoot("ContactModeInfo  ", IsNullable = false)]
    public class ContactModeInfo:SerializableObject
    {

        /// <summary>
        /// The explicitly initialized ids and creator id start at 0. The tag integers also start at
        /// 0, because C# zeroes fields that have no initializer.
        /// </summary>
        private int mOdeofContactDetailID=0;
        private string contactMode;
        private int contactModeId=0;
        private int createdBy=0;
        private bool isActive;
        private int tag1, tag2;
        /// <summary>
        /// The string tags and ContactMode start null, and isActive and moveNext start false.
        /// </summary>
        private string tag3, tag4, tag5;
        private bool moveNext;

	    public string ContactMode
	    {
		    get { return contactMode;}
		    set { contactMode = value; }
	    }
		
	    public int ContactModeId
	    {
		    get { return contactModeId;}
		    set { contactModeId = value; }
	    }
		
        public int MOdeofContactDetailID
        {
      	    get { return mOdeofContactDetailID;} 
	        set { mOdeofContactDetailID = value;}
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        public int Tag1
        {
            get { return tag1; }
            set { tag1 = value; }
        }

        public int Tag2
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

        public string Tag5
        {
            get { return tag5; }
            set { tag5 = value; }
        }

        public bool IsActive
        {
           get { return isActive; }
            set { isActive = value; }
        }

        /// <summary>
        /// Stored only. Unlike AutoreportInfo, whose ReadXml sets this flag, here its value is
        /// whatever a caller assigns.
        /// </summary>
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

    }
}
