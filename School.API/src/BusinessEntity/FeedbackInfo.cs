/*
 * Holds one feedback record as plain get/set properties. It has long IDs for the feedback, user,
 * creator and modifier, and text for FeedbckSubject, observation, follow-up and email. It also has
 * mixed int and string tag fields and created and modified timestamps. No property validates,
 * trims or converts its value.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace School.API.BusinessEntity 
{
    [Serializable]
    [XmlRoot("FeedbackInfo", IsNullable = false)]
    public class FeedbackInfo : SerializableObject
    {
        #region Field Declarations
        // Instance Variables...
        long feedbackID;
        /// <summary>
        /// userID, createdBy and modifiedBy are long, while the other entities here use an int
        /// CreatedBy. Copying these values into those fields needs an explicit cast and cannot hold
        /// anything above Int32.MaxValue.
        /// </summary>
        long userID;
        long createdBy;
        long modifiedBy ;
        /// <summary>
        /// An int, so Mobile ranges from -2,147,483,648 to 2,147,483,647. Any digit string longer
        /// than ten digits cannot be stored here as a number.
        /// </summary>
        int mobile  ;
        /// <summary>
        /// TagField1 to TagField3 are ints and read 0 until set. TagField4 and TagField5 are
        /// strings and read null until set.
        /// </summary>
        int tagField1  ;
        int tagField2  ;
        int tagField3  ;
        string feedbckSubject;
        string observation ;
        string followup  ;
        string email;
        string tagField4;
        string tagField5;
        /// <summary>
        /// DateTime is a value type, so unset dates read as DateTime.MinValue rather than null.
        /// Callers cannot tell an unset date from that value.
        /// </summary>
        DateTime createdDate;
        DateTime modifiedDate;
        #endregion

        // + feedbackID : long
        public long FeedbackID
        {
            get { return feedbackID; }
            set { feedbackID = value; }
        }

        // + userID : long
        public long UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        // + createdBy : long
        public long CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        // + modifiedBy : long
        public long ModifiedBy
        {
            get { return modifiedBy; }
            set { modifiedBy = value; }
        }

        // + mobile : int
        public int Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }

        // + tagField1 : int
        public int TagField1
        {
            get { return tagField1; }
            set { tagField1 = value; }
        }

        // + tagField2 : int
        public int TagField2
        {
            get { return tagField2; }
            set { tagField2 = value; }
        }

        // + tagField3 : int
        public int TagField3
        {
            get { return tagField3; }
            set { tagField3 = value; }
        }

        // + feedbckSubject : string
        public string FeedbckSubject
        {
            get { return feedbckSubject; }
            set { feedbckSubject = value; }
        }

        // + observation : string
        public string Observation
        {
            get { return observation; }
            set { observation = value; }
        }

        // + followup : string
        public string Followup
        {
            get { return followup; }
            set { followup = value; }
        }

        // + email : string
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        // + tagField4 : string
        public string TagField4
        {
            get { return tagField4; }
            set { tagField4 = value; }
        }

        // + tagField5 : string
        public string TagField5
        {
            get { return tagField5; }
            set { tagField5 = value; }
        }

        // + createdDate : DateTime
        public DateTime CreatedDate
        {
            get { return createdDate; }
            set { createdDate = value; }
        }

        // + modifiedDate : DateTime
        public DateTime ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
        }
    }    
}
