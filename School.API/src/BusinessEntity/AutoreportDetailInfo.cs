/*
 * Holds one detail row of an auto report as plain get/set properties over fields, marked for XML
 * serialization under the AutoreportDetailInfo root. No property checks or converts its value, and
 * nothing in it reads or writes XML itself.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("AutoreportDetailInfo", IsNullable = false)]
    class AutoreportDetailInfo : SerializableObject
    {
        private int autoReportdetailID;
        private int autoReportID;
        private string field;
        /// <summary>
        /// DefaultValue holds a date and DefaultValue1 a text value; the two are set separately and
        /// nothing keeps them in step.
        /// </summary>
        DateTime defaultValue;
        string defaultValue1;
        private int fieldRangeID;
        private string fieldRange;
        private bool active;
        private string lastValue;

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }
        public int AutoReportdetailID
        {
            get { return autoReportdetailID; }
            set { autoReportdetailID = value; }
        }
        public int AutoReportID
        {
            get { return autoReportID; }
            set { autoReportID = value; }
        }
        public int FieldRangeID
        {
            get { return fieldRangeID; }
            set { fieldRangeID = value; }
        }
        public string Field
        {
            get { return field; }
            set { field = value; }
        }
        public string FieldRange
        {
            get { return fieldRange; }
            set { fieldRange = value; }
        }

        public DateTime DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public string LastValue
        {
            get { return lastValue; }
            set { lastValue = value; }
        }

        public string DefaultValue1
        {
            get { return defaultValue1; }
            set { defaultValue1 = value; }
        }

    }
}
