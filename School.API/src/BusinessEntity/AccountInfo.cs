/*
 * Holds one account record as a plain data object. Each of the nineteen private fields is read and
 * written through a matching public property with no validation, defaulting or side effects, so
 * whatever a caller assigns comes back unchanged. The class is marked for runtime serialization
 * and names its XML root "AccountInfo". It inherits from SerializableObject, so any XML reading or
 * writing logic comes from that base class rather than from code here.
 */
#region NameSpaces

using System;
using System.Xml.Serialization;

#endregion

namespace School.API.BusinessEntity
{
    /// <summary>
    /// [Serializable] lets runtime serializers copy the private fields directly. IsNullable = false
    /// on the XML root tells XmlSerializer not to write a null instance as an xsi:nil element.
    /// </summary>
    [Serializable]
    [XmlRootAttribute("AccountInfo", IsNullable = false)]
    public class AccountInfo : SerializableObject
    {
        #region Member Variables
        private int accountID;
        private string account;
        private bool debit;
        private bool credit;
        private bool rFDebit;
        private bool rFCredit;
        private bool generate;
        private bool isActive;
        private string tagfield1;
        private string tagfield2;
        private string tagfield3;
        private string tagfield4;
        private bool unMap;
        private int accInstruRcptRefTypeID;
        /// <summary>
        /// Stored as a byte, so only values from 0 to 255 fit, unlike the int
        /// AccInstruRcptRefTypeID declared just before it.
        /// </summary>
        private byte instruRcptRefTypeID;
        private string instruRcptRefTypeTag;
        private string rcptRefTag;

        private int createdBy;
        private int modifyBy;

        #endregion Member Variables
        public bool UnMap
        {
            get { return unMap; }
            set { unMap = value; }
        }
        public int AccInstruRcptRefTypeID
        {
            get { return accInstruRcptRefTypeID; }
            set { accInstruRcptRefTypeID = value; }
        }
        public byte InstruRcptRefTypeID
        {
            get { return instruRcptRefTypeID; }
            set { instruRcptRefTypeID = value; }
        }
        public string RcptRefTag
        {
            get { return rcptRefTag; }
            set { rcptRefTag = value; }
        }
        public string InstruRcptRefTypeTag
        {
            get { return instruRcptRefTypeTag; }
            set { instruRcptRefTypeTag = value; }
        }
        public int AccountID
        {
            get { return accountID; }
            set { accountID = value; }
        }	
        public string Account
        {
            get { return account; }
            set { account = value; }
        }	
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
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
        /// <summary>
        /// Left unset, CreatedBy and ModifyBy read as 0, and the string properties such as Account
        /// and the tag fields read as null.
        /// </summary>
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
        /// <summary>
        /// Debit, Credit, RFDebit and RFCredit are four independent flags, and the class enforces
        /// no combination of them: Debit and Credit may both be true, or both false, at the same
        /// time.
        /// </summary>
        public bool Debit
        {
            get { return debit; }
            set { debit = value; }
        }
        public bool Credit
        {
            get { return credit; }
            set { credit = value; }
        }
        public bool RFDebit
        {
            get { return rFDebit; }
            set { rFDebit = value; }
        }
        public bool RFCredit
        {
            get { return rFCredit; }
            set { rFCredit = value; }
        }
        public bool Generate
        {
            get { return generate; }
            set { generate = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
    }
}
