/*
 * Holds one venue type: its integer key, its name text and an active flag, with no logic of its
 * own. A new instance has key 0, a null name and IsActive false.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("TT_VenueTypeInfo", IsNullable = false)]
    public class TT_VenueTypeInfo : SerializableObject
    {
        #region Class Variables and Properties

        private bool isActive;

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        private int venueTypeID;

        public int VenueTypeID
        {
            get { return venueTypeID; }
            set { venueTypeID = value; }
        }

        private string venueType;

        public string VenueType
        {
            get { return venueType; }
            set { venueType = value; }
        }

        #endregion
    }
}
