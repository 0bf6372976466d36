/*
 * Holds one paper record of marks, links, two flags, a creator and a time window as a serializable
 * object whose properties read and write their fields without checks.
 */
using System;
using System.Xml;
using School.API;

namespace School.API.BusinessEntity
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot("PaperInfo", IsNullable = false)]

    public class PaperInfo : SerializableObject
    {
        private Int64 paperID;
        private String paper;
        /// <summary>
        /// Marks are Single, so fractional marks are allowed and float rounding applies. For
        /// example, 33.3f is stored as about 33.2999992 and may not compare equal to a decimal
        /// 33.3. Nothing keeps passingMraks at or below totalMraks.
        /// </summary>
        private Single totalMraks;
        private Single passingMraks;
        private Int32 paperTermID;
        private Int64 divisionsubjectID;
        /// <summary>
        /// Both Booleans default to false, so an object built without setting them reports false
        /// for each.
        /// </summary>
        private Boolean includeinAvg;
        private Boolean grade;
        private Int32 createdBy;
        /// <summary>
        /// Fromtime and Totime are full DateTime values that nothing orders. An unset one reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime fromtime;
        private DateTime totime;

        public Int64 PaperID
        {
            get { return paperID; }
            set { paperID = value; }
        }

        public String Paper
        {
            get { return paper; }
            set { paper = value; }
        }

        public Single TotalMraks
        {
            get { return totalMraks; }
            set { totalMraks = value; }
        }

        public Single PassingMraks
        {
            get { return passingMraks; }
            set { passingMraks = value; }
        }

        public Int32 PaperTermID
        {
            get { return paperTermID; }
            set { paperTermID = value; }
        }

        public Int64 DivisionsubjectID
        {
            get { return divisionsubjectID; }
            set { divisionsubjectID = value; }
        }

        public Boolean IncludeinAvg
        {
            get { return includeinAvg; }
            set { includeinAvg = value; }
        }

        public Boolean Grade
        {
            get { return grade; }
            set { grade = value; }
        }

        public Int32 CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        public DateTime Fromtime
        {
            get { return fromtime; }
            set { fromtime = value; }
        }

        public DateTime Totime
        {
            get { return totime; }
            set { totime = value; }
        }
    }
}
