/*
 * Holds one curriculum plan's fields and, when read from XML, fills the inherited Items list with
 * the topic and user elements found after the plan's start tag. ReadXml passes the reader to the
 * inherited ReadAttributes, steps into the content, then loops over elements, letting each
 * CurriculumTopicInfo or CurriculumPlanUserInfo element read itself before it is added. Reading
 * stops at the first non-element content node or at another CurriculumPlanInfo element, and
 * MoveNext records which one ended it.
 */
using System;
using System.Xml;

namespace School.API.BusinessEntity
{
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute("CurriculumPlanInfo", IsNullable = false)]
    public class CurriculumPlanInfo : SerializableList
    {
        private int userID;
        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private int curriculumplanID;
        public int CurriculumPlanID
        {
            get { return curriculumplanID; }
            set { curriculumplanID = value; }
        }

        private long divisionSubjectID;
        public long DivisionSubjectID
        {
            get { return divisionSubjectID; }
            set { divisionSubjectID = value; }
        }

        private string boardclass;
        public string Boardclass
        {
            get { return boardclass; }
            set { boardclass = value; }
        }

        private string subject;
        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        private string planname;
        public string PlanName
        {
            get { return planname; }
            set { planname = value; }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private bool isactive;
        public bool IsActive
        {
            get { return isactive; }
            set { isactive = value; }
        }

        private int createdBy;
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        private int modifiedBy;
        public int ModifiedBy
        {
            get { return modifiedBy; }
            set { modifiedBy = value; }
        }

        private int boardclassID;

        public int BoardclassID
        {
            get { return boardclassID; }
            set { boardclassID = value; }
        }

        private int tag;
        public int Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        private bool all;

        public bool All
        {
            get { return all; }
            set { all = value; }
        }

       
        private bool moveNext;
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }


        private bool noaction;
        public bool Noaction
        {
            get { return noaction; }
            set { noaction = value; }
        }
        /// <summary>
        /// Element names are matched against bare type names, so renaming CurriculumTopicInfo,
        /// CurriculumPlanUserInfo or this class changes which XML elements are recognised.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Reset on every call, so a false value left by an earlier read of this instance
            // cannot stop this read from advancing.
            MoveNext = true;
            ReadAttributes(reader);

            // Moves off the plan's own start element so the loop begins at its first child node.
            reader.Read();

            // MoveToContent skips whitespace and comments; an end tag or end of input ends the
            // loop and is left unconsumed.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(CurriculumTopicInfo).Name)
                {
                    CurriculumTopicInfo curriculumTopicInfo = new CurriculumTopicInfo();
                    curriculumTopicInfo.ReadXml(reader);
                    Items.Add(curriculumTopicInfo);
                }
                else if (reader.LocalName == typeof(CurriculumPlanUserInfo).Name)
                {
                    CurriculumPlanUserInfo curriculumPlanUserInfo = new CurriculumPlanUserInfo();
                    curriculumPlanUserInfo.ReadXml(reader);
                    Items.Add(curriculumPlanUserInfo);
                }
                else if (reader.LocalName == typeof(CurriculumPlanInfo).Name)
                {
                    // The next plan element is left current and unread so the caller can read it;
                    // MoveNext false tells the caller the loop stopped here.
                    MoveNext = false;
                    break;
                }
                // Reached only while MoveNext is still true, so every pass that did not break
                // advances one node, including past an unrecognised element's start tag into its
                // children.
                if (MoveNext)
                {
                    reader.Read();
                }
            }
        }
    }
}
