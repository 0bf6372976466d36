using System;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents AdmissionInformationIns Instruction Type
    /// </summary>
    [Serializable]
    [XmlRoot("AdmissionInformationIns", IsNullable = false)]
    public class AdmissionInformationIns : SerializableList
    {
        #region Fields

        private long admissionID;
        private long studentID;
        private int createdBy;
        #endregion
        #region Public Properties

        /// <summary>
        /// Gets or sets the AdmissionID.
        /// </summary>
        /// <value>Parameter value of type <see cref="long"/> .</value>
        public long AdmissionID
        {
            get { return admissionID; }
            set { admissionID = value; }
        }
        /// <summary>
        /// Gets or sets the StudentID.
        /// </summary>
        /// <value>Parameter value of type <see cref="long"/> .</value>
        public long StudentID
        {
            get { return studentID; }
            set { studentID = value; }
        }
        /// <summary>
        /// Gets or sets the CreatedBy.
        /// </summary>
        /// <value>Parameter value of type <see cref="int"/> .</value>
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        #endregion
        /// <summary>
        /// Items receives AdmissionDivisionInfo and StudentDocumentInfo objects mixed, in document
        /// order, so anyone reading Items must check each item's type.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Attributes can be read only while the reader is on the start tag, so ReadAttributes
            // comes before the first Read.
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(AdmissionDivisionInfo).Name)
                {
                    AdmissionDivisionInfo e = new AdmissionDivisionInfo();
                    e.ReadXml(reader);
                    Items.Add(e);
                }
                else if (reader.LocalName == typeof(StudentDocumentInfo).Name)
                {
                    StudentDocumentInfo e = new StudentDocumentInfo();
                    e.ReadXml(reader);
                    Items.Add(e);    
                }
              
                // This Read runs after every element, matched or not, and no MoveNext flag is
                // consulted. Each child's ReadXml must stop where one Read reaches the next
                // sibling.
                reader.Read();
            }
        }
    }
}
