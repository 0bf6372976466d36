/*
 * Carries one head category record for XML serialization under the PrlHeadCategoryInfo root: id,
 * name, description, sequence number, active flag, creating and modifying user ids, and seven
 * free-text tag fields. Each value sits in a private field behind a get/set property that stores
 * and returns it unchanged, with no validation. Strings may therefore be null, and the ints stay
 * zero when they are not set.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
     [Serializable]
    [XmlRootAttribute("PrlHeadCategoryInfo", IsNullable=false)]
    public class PrlHeadCategoryInfo : SerializableObject
    {
        private Int32 headCategoryID;
        private String headCategory;
        /// <summary>
        /// Defaults to false for a newly created object until it is set.
        /// </summary>
        private Boolean isActive;
        /// <summary>
        /// Tagfield1 to Tagfield7 are plain strings with no rules here, and nothing in this class
        /// links one of them to another or to the named fields.
        /// </summary>
        private String tagfield1;
        private String tagfield2;
        private String tagfield3;
        private String tagfield4;
        private String tagfield5;
        private String tagfield6;
        private String tagfield7;
        /// <summary>
        /// A plain int with no range check, so an unset record carries zero.
        /// </summary>
        private Int32 sequenceNo;
        private String description;
        private Int32 createdBy;
        private Int32 modifyBy;
        public Int32 SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
        }
        public String Description
        {
            get { return description;}
            set { description = value; }
        }
        public Int32 HeadCategoryID
        {
            get { return headCategoryID; }
            set { headCategoryID = value; }
        }

        public String HeadCategory
        {
            get { return headCategory;}
            set { headCategory = value; }
        }
        public String Tagfield1
        {
          get { return tagfield1;}
          set { tagfield1 = value; }
        }
        public String Tagfield2
        {
          get { return tagfield2;}
          set { tagfield2 = value; }
        }
        public String Tagfield3
        {
          get { return tagfield3;}
          set { tagfield3 = value; }
        }
        public String Tagfield4
        {
          get { return tagfield4;}
          set { tagfield4 = value; }
        }
        public Int32 CreatedBy
        {
          get { return createdBy;}
          set { createdBy = value; }
        }
        public Int32 ModifyBy
        {
          get { return modifyBy;}
          set { modifyBy = value; }
        }
        public String Tagfield5
        {
            get { return tagfield5; }
            set { tagfield5 = value; }
        }
        public String Tagfield6
        {
            get { return tagfield6; }
            set { tagfield6 = value; }
        }
        public String Tagfield7
        {
            get { return tagfield7; }
            set { tagfield7 = value; }
        }
        public Boolean IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
    }
}
