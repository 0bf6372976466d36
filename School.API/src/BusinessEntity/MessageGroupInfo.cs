/*
 * Carries one message group for XML serialization under the MessageGroupInfo root: its id, name
 * and description, the creating and modifying user ids, a free tag, and remove and active flags.
 * Every member is a private field exposed through a plain get/set property that stores the value
 * unchanged, with no checks.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
     [Serializable]
    [XmlRootAttribute("MessageGroupInfo", IsNullable=false)]
    public class MessageGroupInfo: SerializableObject
    {
        private Int32 messageGroupID;
        private String groupName;
        private String description;
        private Int32 createdBy;
        private Int32 modifyBy;

        private String tag1;
        /// <summary>
        /// Remove and IsActive are separate fields, so setting one never changes the other.
        /// </summary>
        private Boolean remove;
        public Int32 MessageGroupID
        {
            get { return messageGroupID; }
            set { messageGroupID = value; }
        }
        public String GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }
        public String Description
        {
            get { return description; }
            set { description = value; }
        }
        public Int32 CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public Int32 ModifyBy
        {
            get { return modifyBy; }
            set { modifyBy = value; }
        }
        public String Tag1
        {
            get { return tag1; }
            set { tag1 = value; }
        }
        public Boolean Remove
        {
            get { return remove; }
            set { remove = value; }
        }
        private Boolean isActive;
        public Boolean IsActive {
            get { return isActive; }
            set { isActive = value; }
        }
    }
}
