/*
 * Holds one bank-name rename request: the current name, the name to replace it with, and
 * CreatedBy. The class adds no checks, so either name may be null or empty, and CreatedBy is zero
 * until it is set.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Renames a bank name (Bankname to BanknameReplace).
    /// </summary>
    [Serializable]
    [XmlRoot("BankInfo", IsNullable = false)]
    public class BankInfo : SerializableObject
    {
        #region Fields
        private string bankname;
        private string banknameReplace;
        private int createdBy;
        #endregion Fields

        #region Properties
        public string Bankname
        {
            get { return bankname; }
            set { bankname = value; }
        }
        public string BanknameReplace
        {
            get { return banknameReplace; }
            set { banknameReplace = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        #endregion Properties
    }
}
