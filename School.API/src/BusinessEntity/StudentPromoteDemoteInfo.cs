/*
 * Holds one promote/demote record for a student as plain get/set properties. It carries the record
 * and type IDs, the admission ID it refers to, a new admission ID, the school year, and the
 * promote/demote date. It also carries the student's board class, division, house, student type,
 * admission and joining dates, and a NewAdmission flag. Each property only reads or writes its
 * field; nothing is computed, validated or cross-checked between the fields.
 */
using System;
using System.Data.SqlClient;
using School.API.BusinessEntity;
using System.Web;
using System.Xml.Serialization;


namespace School.API.BusinessEntity
{
    [Serializable]     
    [XmlRoot ("StudentPromoteDemoteInfo", IsNullable = false)]
    public class StudentPromoteDemoteInfo  : SerializableObject 
    {
		#region Field Declarations
        // Instance Variables...
        int promotedemoteID;
        /// <summary>
        /// Admission and student IDs are long and board class and division IDs are int, while house
        /// and student type IDs are short. Values copied from int sources into the short fields
        /// need an explicit cast.
        /// </summary>
        long promotedemoteadmissionID;
        /// <summary>
        /// A byte, so the type ID ranges from 0 to 255. An int of 256 cast to byte in an unchecked
        /// context becomes 0.
        /// </summary>
        byte promotedemotetypeID;
        /// <summary>
        /// Kept separately from NewAdmission; setting either one leaves the other unchanged.
        /// </summary>
        long newadmissionID;
        string remark;
        int createdBy;
        /// <summary>
        /// CreateDate, ModifyDate and every other DateTime here read DateTime.MinValue until
        /// assigned, never null.
        /// </summary>
        DateTime createDate;
        DateTime modifyDate;
        int schoolyearID;
        DateTime promotedemotedate;
        long promotedemoteStudentID;

        int promotedemoteBoardclassID;
        int promotedemoteBoardclassdivisionID;
        int promotedemoteDivisionID;
        /// <summary>
        /// A short ranges from -32,768 to 32,767. For example, an int house ID of 40,000 cast to
        /// short unchecked becomes -25,536 (40,000 minus 65,536).
        /// </summary>
        short promotedemoteHouseID;
        short promotedemoteStudenttypeID;
        DateTime promotedemoteAdmissiondate;
        DateTime promotedemoteJoiningdate;
        /// <summary>
        /// Defaults to false. No code in this class sets or reads it alongside the other fields.
        /// </summary>
        bool newAdmission;    
        #endregion
        // + promotedemoteID : int
        public int PromotedemoteID
        {
            get {return promotedemoteID ;}        
            set { promotedemoteID = value ; }
        }

        // + schoolyearID : int
        public int SchoolyearID
        {
            get {return schoolyearID ;}        
            set { schoolyearID = value ; }
        }

        // + promotedemotedate : DateTime
        public DateTime Promotedemotedate
        {
            get {return promotedemotedate ;}        
            set { promotedemotedate = value ; }
        }

        // + promotedemoteadmissionID : long
        public long PromotedemoteAdmissionID
        {
            // The property is spelled PromotedemoteAdmissionID while its field is
            // promotedemoteadmissionID. Code that looks up members by name must use the property's
            // casing.
            get {return promotedemoteadmissionID ;}        
            set { promotedemoteadmissionID = value ; }
        }

        // + promotedemotetypeID : byte
        public byte PromotedemotetypeID
        {
            get {return promotedemotetypeID ;}        
            set { promotedemotetypeID = value ; }
        }

        // + newadmissionID : long
        public long NewadmissionID
        {
            get {return newadmissionID ;}        
            set { newadmissionID = value ; }
        }

        // + remark : string
        public string Remark
        {
            get {return remark ;}        
            set { remark = value ; }
        }

        // + createdBy : int
        public int CreatedBy
        {
            get {return createdBy ;}        
            set { createdBy = value ; }
        }

        // + createDate : DateTime
        public DateTime CreateDate
        {
            get {return createDate ;}        
            set { createDate = value ; }
        }

        // + modifyDate : DateTime
        public DateTime ModifyDate
        {
            get {return modifyDate ;}        
            set { modifyDate = value ; }
        }

        // + promotedemoteStudentID : long
        public long PromotedemoteStudentID
        {
            get {return promotedemoteStudentID ;}        
            set { promotedemoteStudentID = value ; }
        }

        // + promotedemoteBoardclassID : int
        public int PromotedemoteBoardclassID
        {
            get {return promotedemoteBoardclassID ;}        
            set { promotedemoteBoardclassID = value ; }
        }
        
        // + promotedemoteBoardclassdivisionID : int
        public int PromotedemoteBoardclassdivisionID
        {
        	get {return promotedemoteBoardclassdivisionID ;}        
        	set { promotedemoteBoardclassdivisionID = value ; }
        }
        
        // + promotedemoteDivisionID : int
        public int PromotedemoteDivisionID
        {
        	get {return promotedemoteDivisionID ;}  
        	set { promotedemoteDivisionID = value ; }
        }
        
        // + promotedemoteHouseID : short
        public short PromotedemoteHouseID
        {
        	get {return promotedemoteHouseID ;}        
        	set { promotedemoteHouseID = value ; }
        }
        
        // + promotedemoteStudenttypeID : short
        public short PromotedemoteStudenttypeID
        {
        	get {return promotedemoteStudenttypeID ;}        
        	set { promotedemoteStudenttypeID = value ; }
        }
        
        // + promotedemoteAdmissiondate : DateTime
        public DateTime PromotedemoteAdmissiondate
        {
        	get {return promotedemoteAdmissiondate ;}        
        	set { promotedemoteAdmissiondate = value ; }
        }
        
        // + promotedemoteJoiningdate : DateTime
        public DateTime PromotedemoteJoiningdate
        {
        	get {return promotedemoteJoiningdate ;}       
        	set { promotedemoteJoiningdate = value ; }
        }
        
        
        // + newAdmission : bool
        public bool NewAdmission
        {
            get { return newAdmission; }
            set { newAdmission = value; }
        }
    }

}
