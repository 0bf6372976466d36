/*
 * Holds one outgoing message as plain properties with no behaviour: recipients, copy lists, body,
 * signature, attachment, login values and bookkeeping fields. Each list-like value is a single
 * string, so any splitting into separate addresses or numbers happens outside this class.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A message sent by mail or SMS to the listed addresses or numbers.
    /// </summary>
    [Serializable]
    [XmlRoot("MessageInfo", IsNullable = false)]
    public class MessageInfo : SerializableObject
    {
        #region Fields
        private int messageID;
        /// <summary>
        /// A string, unlike the int MessageID, so it is not treated as a numeric key here.
        /// </summary>
        private string messageUserID;
        private string name;
        private string emailid;
        /// <summary>
        /// Several numbers share one string; this class does no splitting or validation of them.
        /// </summary>
        private string mobilenos;
        /// <summary>
        /// Like Emailid, this and SCc are single strings that start null and are not split or
        /// checked here.
        /// </summary>
        private string sBcc;
        private string sCc;
        private string signature;
        private string message;
        /// <summary>
        /// Holds text only; nothing in this class opens or checks what it names.
        /// </summary>
        private string attachment;
        private string user;
        private string psw;
        private string remark;
        /// <summary>
        /// Both this and Remove start false on a new instance.
        /// </summary>
        private bool isActive;
        private bool remove;
        private int createdBy;
        private int modifyBy;
        /// <summary>
        /// Tag1 is an int and the other tags are strings; the numbering goes from Tag3 straight to
        /// Tag6, with no Tag4 or Tag5.
        /// </summary>
        private int tag1;
        private string tag2;
        private string tag3;
        private string tag6;
        private string tag7;
        private string tag8;
        private string tag9;
        private string tag10;
        #endregion Fields

        #region Properties
        public int MessageID
        {
            get { return messageID; }
            set { messageID = value; }
        }
        public string MessageUserID
        {
            get { return messageUserID; }
            set { messageUserID = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Emailid
        {
            get { return emailid; }
            set { emailid = value; }
        }
        public string Mobilenos
        {
            get { return mobilenos; }
            set { mobilenos = value; }
        }
        public string SBcc
        {
            get { return sBcc; }
            set { sBcc = value; }
        }
        public string SCc
        {
            get { return sCc; }
            set { sCc = value; }
        }
        public string Signature
        {
            get { return signature; }
            set { signature = value; }
        }
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        public string Attachment
        {
            get { return attachment; }
            set { attachment = value; }
        }
        public string User
        {
            get { return user; }
            set { user = value; }
        }
        public string Psw
        {
            get { return psw; }
            set { psw = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool Remove
        {
            get { return remove; }
            set { remove = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public int ModifyBy
        {
            get { return modifyBy; }
            set { modifyBy = value; }
        }
        public int Tag1
        {
            get { return tag1; }
            set { tag1 = value; }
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
        public string Tag6
        {
            get { return tag6; }
            set { tag6 = value; }
        }
        public string Tag7
        {
            get { return tag7; }
            set { tag7 = value; }
        }
        public string Tag8
        {
            get { return tag8; }
            set { tag8 = value; }
        }
        public string Tag9
        {
            get { return tag9; }
            set { tag9 = value; }
        }
        public string Tag10
        {
            get { return tag10; }
            set { tag10 = value; }
        }
        #endregion Properties
    }
}
