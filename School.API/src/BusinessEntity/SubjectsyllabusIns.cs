/*
 * Parses an XML list into SubjectsyllabusInfo items and carries the creating user's number.
 * ReadXml reads the list's attributes from the start tag, then walks the child elements in order.
 */
using System;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("SubjectsyllabusIns", IsNullable = false)]
    public class SubjectsyllabusIns : SerializableList
    {
        #region Class Variables and Properties

        private int createdby;

        /// <summary>
        /// User Id.
        /// </summary>
        public int Createdby
        {
            get { return createdby; }
            set { createdby = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Implementing IxmlSerialize.
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // A matching child is parsed by a new SubjectsyllabusInfo and added to Items. Any
                // other element is skipped whole with Skip, children included, so none of its
                // children reach this test.
                if (reader.LocalName == typeof(SubjectsyllabusInfo).Name)
                {
                    SubjectsyllabusInfo objInfo = new SubjectsyllabusInfo();
                    objInfo.ReadXml(reader);
                    Items.Add(objInfo);
                    reader.Read();
                }
                else
                {
                    reader.Skip();
                }
            }
        }

        #endregion
    }
}
