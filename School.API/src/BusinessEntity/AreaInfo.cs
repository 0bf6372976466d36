/*
 * Holds an Area string, an AreaReplace string and an integer CreatedBy as plain get/set
 * properties. The class is binary-serializable, and its XML root element is AreaInfo, which may
 * not be null.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("AreaInfo", IsNullable = false)]
    public class AreaInfo : SerializableObject
    {
        string area;
        string areaReplace;
        int createdBy;

        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        public string Area
        {
            get { return area; }
            set { area = value; }
        }
        public string AreaReplace
        {
            get { return areaReplace; }
            set { areaReplace = value; }
        }

    }
}
