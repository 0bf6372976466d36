/*
 * Holds one sibling entry for a student as plain get/set properties. These cover the entry and
 * student IDs, the sibling's name, gender and school as strings, and board and class IDs. They
 * also cover the creator, create and modify timestamps, and a Remove flag. The properties accept
 * any value without checks or conversion.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace School.API.BusinessEntity {
    [Serializable]
    [XmlRoot("StudentSiblingInfo", IsNullable = false)]
    public class StudentSiblingInfo : SerializableObject {
        #region Field Declarations
        // Instance Variables...
        int studentsiblingID;
        /// <summary>
        /// StudentID is long while the entry's own ID is int, matching the long student IDs used by
        /// StudentPromoteDemoteInfo.
        /// </summary>
        long studentID;
        string siblingname;
        /// <summary>
        /// Free text: any string, including null or empty, is stored as given.
        /// </summary>
        string siblinggender;
        string siblingschool;
        int siblingboardID;
        int siblingclassID;
        int createdBy;
        /// <summary>
        /// Both dates read DateTime.MinValue until assigned, since DateTime cannot be null.
        /// </summary>
        DateTime createDate;
        DateTime modifyDate;
        bool remove;
        #endregion
        /// <summary>
        /// Defaults to false, and its field is declared after the others though its property comes
        /// first. The class only stores the flag and takes no action on it.
        /// </summary>
        public bool Remove {
            get { return remove; }
            set { remove = value; }            
        }
        // + studentsiblingID : int
        public int StudentsiblingID {
            get { return studentsiblingID; }
            set { studentsiblingID = value; }
        }

        // + studentID : Long
        public long StudentID {
            get { return studentID; }
            set { studentID = value; }
        }

        // + siblingName : string
        public string Siblingname {
            get { return siblingname; }
            set { siblingname = value; }
        }

        // + siblingGender : string
        public string Siblinggender {
            get { return siblinggender; }
            set { siblinggender = value; }
        }

        // + siblingSchool : string
        public string Siblingschool {
            get { return siblingschool; }
            set { siblingschool = value; }
        }

        // + siblingboardID : int
        public int SiblingboardID {
            get { return siblingboardID; }
            set { siblingboardID = value; }
        }

        // + siblingclassID : int
        public int SiblingclassID {
            get { return siblingclassID; }
            set { siblingclassID = value; }
        }

        // + createdBy : int
        public int CreatedBy {
            get { return createdBy; }
            set { createdBy = value; }
        }

        // + createDate : DateTime
        public DateTime CreateDate {
            get { return createDate; }
            set { createDate = value; }
        }

        // + modifyDate : DateTime
        public DateTime ModifyDate {
            get { return modifyDate; }
            set { modifyDate = value; }
        }


    }
}
