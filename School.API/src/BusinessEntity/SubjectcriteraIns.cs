/*
 * Parses an XML list element into SubjectcriteraInfo objects held in Items, and also carries a
 * division string, a subject number, a creator number and a flag. ReadXml reads the list's
 * attributes, then walks the child elements and gives each matching one to a new
 * SubjectcriteraInfo, which parses itself before it is added.
 */
using System;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("SubjectcriteraIns", IsNullable = false)]
    public class SubjectcriteraIns : SerializableList
    {
        #region Class Variables and Properties

        private string boardclassdivisionID;

        /// <summary>
        /// Board class division Id.
        /// </summary>
        public string BoardclassdivisionID
        {
            get { return boardclassdivisionID; }
            set { boardclassdivisionID = value; }
        }

        private int pdivisionsubjectID;

        /// <summary>
        /// PDivision Subject Id.
        /// </summary>
        public int PDivisionsubjectID
        {
            get { return pdivisionsubjectID; }
            set { pdivisionsubjectID = value; }
        }

        private int createdby;

        /// <summary>
        /// User Id.
        /// </summary>
        public int Createdby
        {
            get { return createdby; }
            set { createdby = value; }
        }

        private bool moveNext;

        /// <summary>
        /// Move Next.
        /// </summary>
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Implementing IxmlSerialize.
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            // Called while the reader is still on the list's start tag, before Read moves off it.
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {

                // Only elements whose local name equals the SubjectcriteraInfo class name become
                // items.
                if (reader.LocalName == typeof(SubjectcriteraInfo).Name)
                {
                    SubjectcriteraInfo objInfo = new SubjectcriteraInfo();
                    objInfo.ReadXml(reader);
                    Items.Add(objInfo);
                }
                // Runs for matching and non-matching elements alike. On a non-matching element,
                // Read steps into that element rather than past it, so the loop tests its children
                // too.
                reader.Read();
            }
        }

        #endregion
    }
}
