/*
 * Links one fee template to one board class, together with CreatedBy, as a flat record. There is
 * no reading logic and no validation, so zero ids, the int default, are kept as they are.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Attaches a fee template to a board class.
    /// </summary>
    [Serializable]
    [XmlRoot("FeeTemplateClassInfo", IsNullable = false)]
    public class FeeTemplateClassInfo : SerializableObject
    {
        #region Fields
        private int feetemplateID;
        private int boardclassID;
        private int createdBy;
        #endregion Fields

        #region Properties
        public int FeetemplateID
        {
            get { return feetemplateID; }
            set { feetemplateID = value; }
        }
        public int BoardclassID
        {
            get { return boardclassID; }
            set { boardclassID = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        #endregion Properties
    }
}
