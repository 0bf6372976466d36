using System;
using System.Xml;
using School.API.BusinessEntity;
using System.Xml.Serialization;
namespace School.API.BusinessEntity
{
    /// <summary>
    /// A curriculum plan tracker row that is also a list of CurriculumTopicTrackerInfo children.
    /// </summary>
    [Serializable]
    [XmlRoot("CurriculumPlanTrackerInfo", IsNullable = false)]
    public class CurriculumPlanTrackerInfo : SerializableList
    {
        private int curriculumPlanTrackerID;
        private int curriculumPlanID;
        private int boardClassDivisionID;
        private int curriculumPlanUserID;
        private int boardClassID;
        private int divisionID;
        /// <summary>
        /// Count of lectures. Nothing here checks for a negative count.
        /// </summary>
        private int lectures;
        private int curriculumTopicID;
        /// <summary>
        /// Planning and execution periods are kept apart. Each date is DateTime.MinValue until set.
        /// </summary>
        private DateTime planningStartDate;
        private DateTime planningEndDate;
        private DateTime executionStartDate;
        private DateTime executionEndDate;
        private string remarks;

        public int CurriculumPlanTrackerID
        {
            get { return curriculumPlanTrackerID; }
            set { curriculumPlanTrackerID = value; }
        }

        public int Lectures
        {
            get { return lectures; }
            set { lectures = value; }
        }
        public int CurriculumPlanID
        {
            get { return curriculumPlanID; }
            set { curriculumPlanID = value; }
        }

        public int BoardClassDivisionID
        {
            get { return boardClassDivisionID; }
            set { boardClassDivisionID= value; }
        }

        public int CurriculumPlanUserID
        {
            get { return curriculumPlanUserID; }
            set { curriculumPlanUserID = value; }
        }

        public int BoardClassID
        {
            get { return boardClassID; }
            set { boardClassID = value; }
        }

        public int DivisionID
        {
            get { return divisionID; }
            set { divisionID = value; }
        }

        public int CurriculumTopicID
        {
            get { return curriculumTopicID; }
            set { curriculumTopicID = value; }
        }

        public DateTime PlanningStartDate
        {
            get { return planningStartDate; }
            set { planningStartDate = value; }
        }

        public DateTime PlanningEndDate
        {
            get { return planningEndDate; }
            set { planningEndDate = value; }
        }

        public DateTime ExecutionStartDate
        {
            get { return executionStartDate; }
            set { executionStartDate = value; }
        }

        public DateTime ExecutionEndDate
        {
            get { return executionEndDate; }
            set { executionEndDate = value; }
        }

        public string Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }

        /// <summary>
        /// Unlike ModuleInfo, this has no MoveNext flag. It reads until the content is no longer an
        /// element, so a caller cannot tell where it stopped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {

            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(CurriculumTopicTrackerInfo).Name)
                {
                    CurriculumTopicTrackerInfo entity = new CurriculumTopicTrackerInfo();
                    entity.ReadXml(reader);
                    this.Items.Add(entity);
                }
                // Runs after every element, recognised or not, so each child must leave the reader
                // where one Read reaches the next sibling.
                reader.Read();
            }
        }
    }
}
