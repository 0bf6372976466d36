/*
 * Parses an XML list into VehicleScheduleRouteDriverInfo items and carries creator and modifier
 * user numbers. ReadXml reads the list's attributes on its start tag, then walks the child
 * elements.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("VehicleScheduleRouteDriverIns", IsNullable = false)]
    public class VehicleScheduleRouteDriverIns : SerializableList
    {
        #region Class Variables and Properties

        private int createdBy;

        /// <summary>
        /// Created User Id
        /// </summary>
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        /// <summary>
        /// Kept separate from CreatedBy; nothing here sets one from the other.
        /// </summary>
        private int modifyBy;

        /// <summary>
        /// Modified User Id
        /// </summary>
        public int ModifyBy
        {
            get { return modifyBy; }
            set { modifyBy = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Implementing IxmlSerialize
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Matching children are parsed and added to Items. Other elements are skipped
                // whole, and the loop stops at the list's end tag or at text content.
                if (reader.LocalName == typeof(VehicleScheduleRouteDriverInfo).Name)
                {
                    VehicleScheduleRouteDriverInfo objInfo = new VehicleScheduleRouteDriverInfo();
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
