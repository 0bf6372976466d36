/*
 * Holds one user's copy of a broadcast message as plain properties: its text, sender, target,
 * display window, flags and tag fields. The only logic is ReadXml, which sets MoveNext before
 * handing the rest of the read to the base class. An instance read from XML therefore reports
 * MoveNext true, while one built in code reports false until a caller sets it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A broadcast message shown to one user. MessageBroadCastUserID 0 marks a new one; Remove
    /// deletes it.
    /// </summary>
    [Serializable]
    [XmlRoot("MessageBroadcastuserInfo", IsNullable = false)]
    public class MessageBroadcastuserInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// Int fields start at zero, so an instance built in code counts as new until this ID is
        /// assigned.
        /// </summary>
        private int messageBroadCastUserID;
        /// <summary>
        /// Separate from MessageBroadCastUserID; nothing in this class ties the two values
        /// together.
        /// </summary>
        private int messageBroadCastID;
        private string messagename;
        private string message;
        private string displayname;
        private string fromUser;
        /// <summary>
        /// A long, unlike the int ID fields, so it can hold values beyond the int range.
        /// </summary>
        private long toID;
        private bool forAll;
        /// <summary>
        /// Both dates default to DateTime.MinValue when unset, and nothing here checks that the
        /// start comes before the end.
        /// </summary>
        private DateTime startdatetime;
        private DateTime enddatetime;
        private bool isActive;
        /// <summary>
        /// Not checked for order or uniqueness within this class.
        /// </summary>
        private int sequenceNo;
        private string remark;
        private string tagfield;
        /// <summary>
        /// Tagfield1 is an int while the other tag fields are strings, so it defaults to 0 rather
        /// than null.
        /// </summary>
        private int tagfield1;
        private int createdBy;
        private string tagfield2;
        private string tagfield3;
        private string tagfield4;
        private string tagfield5;
        /// <summary>
        /// Starts false on a new instance.
        /// </summary>
        private bool remove;
        /// <summary>
        /// False after construction; the only code here that sets it is ReadXml, which sets it to
        /// true.
        /// </summary>
        private bool moveNext;
        #endregion Fields

        #region Properties
        public int MessageBroadCastUserID
        {
            get { return messageBroadCastUserID; }
            set { messageBroadCastUserID = value; }
        }
        public int MessageBroadCastID
        {
            get { return messageBroadCastID; }
            set { messageBroadCastID = value; }
        }
        public string Messagename
        {
            get { return messagename; }
            set { messagename = value; }
        }
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        public string Displayname
        {
            get { return displayname; }
            set { displayname = value; }
        }
        public string FromUser
        {
            get { return fromUser; }
            set { fromUser = value; }
        }
        public long ToID
        {
            get { return toID; }
            set { toID = value; }
        }
        public bool ForAll
        {
            get { return forAll; }
            set { forAll = value; }
        }
        public DateTime Startdatetime
        {
            get { return startdatetime; }
            set { startdatetime = value; }
        }
        public DateTime Enddatetime
        {
            get { return enddatetime; }
            set { enddatetime = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public int SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public string Tagfield
        {
            get { return tagfield; }
            set { tagfield = value; }
        }
        public int Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public string Tagfield2
        {
            get { return tagfield2; }
            set { tagfield2 = value; }
        }
        public string Tagfield3
        {
            get { return tagfield3; }
            set { tagfield3 = value; }
        }
        public string Tagfield4
        {
            get { return tagfield4; }
            set { tagfield4 = value; }
        }
        public string Tagfield5
        {
            get { return tagfield5; }
            set { tagfield5 = value; }
        }
        public bool Remove
        {
            get { return remove; }
            set { remove = value; }
        }
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes (and an end tag, if any). MoveNext stays true, so a list reading
        /// this item steps on to the next one.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Set before the base call, so the flag is already true even if that call throws
            // partway through.
            MoveNext = true;
            base.ReadXml(reader);
        }
    }
}
