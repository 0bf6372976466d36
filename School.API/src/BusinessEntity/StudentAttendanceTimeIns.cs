using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A batch of StudentAttendanceTimeInfo in and out times, all by CreatedBy.
    /// </summary>
    [Serializable]
    [XmlRoot("StudentAttendanceTimeIns", IsNullable = false)]
    public class StudentAttendanceTimeIns : SerializableList
    {
        #region Fields
        private int createdBy;
        #endregion Fields

        #region Properties
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes, then each StudentAttendanceTimeInfo child into Items; other
        /// elements are skipped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(StudentAttendanceTimeInfo).Name)
                {
                    StudentAttendanceTimeInfo item = new StudentAttendanceTimeInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    reader.Read();
                }
                else
                    reader.Skip();
            }
        }
    }
}
