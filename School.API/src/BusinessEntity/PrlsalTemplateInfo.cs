/*
 * Holds one salary template's header fields and, through the Items list inherited from
 * SerializableList, its PrlsalTemplateDetailInfo entries. The properties are plain get/set pairs.
 * The only logic is ReadXml, which fills Items from the child elements of the template. It records
 * in MoveNext where it stopped, so a caller reading several templates in a row can tell whether
 * the reader already sits on the next one.
 */
#region NameSpaces

using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

#endregion

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRootAttribute("PrlsalTemplateInfo", IsNullable = false)]
    public class PrlsalTemplateInfo : SerializableList
    {
        #region Member Variables
        private int prlTemplateId;
        private int leavetemplateID;
        private string templatename;
        private bool isActive;
        private bool fix;
        private string tagfield1;
        private string tagfield2;
        private string tagfield3;
        private string tagfield4;
        private string tagfield5;
        private string tagfield6;
        private string tagfield7;
        private string tagfield8;
        private int sequenceNo;
        private string description;
        private int createdBy;
        private int modifyBy;
        /// <summary>
        /// Written only by ReadXml. It is true when reading ended at a non-element node such as an
        /// end tag, and false when it ended on the start of another PrlsalTemplateInfo element.
        /// </summary>
        private bool moveNext;
        #endregion Member Variables

        public int SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public int PrlTemplateId
        {
            get { return prlTemplateId; }
            set { prlTemplateId = value; }
        }
        public int LeavetemplateID
        {
            get { return leavetemplateID; }
            set { leavetemplateID = value; }
        }
        public string Templatename
        {
            get { return templatename; }
            set { templatename = value; }
        }
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }
        public string Tagfield2
        {
            get { return tagfield2; }
            set { tagfield2 = value; }
        }
        public string Tagfield3
        {
            get { return tagfield3; }
            set { tagfield3 = value; }
        }
        public string Tagfield4
        {
            get { return tagfield4; }
            set { tagfield4 = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public int ModifyBy
        {
            get { return modifyBy; }
            set { modifyBy = value; }
        }	
        public string Tagfield5
        {
            get { return tagfield5; }
            set { tagfield5 = value; }
        }
        public string Tagfield6
        {
            get { return tagfield6; }
            set { tagfield6 = value; }
        }
        public string Tagfield7
        {
            get { return tagfield7; }
            set { tagfield7 = value; }
        }
        public string Tagfield8
        {
            get { return tagfield8; }
            set { tagfield8 = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool Fix
        {
            get { return fix; }
            set { fix = value; }
        }

        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        #region IXmlSerializable Members

        /// <summary>
        /// Reads one template, leaving the reader either on a non-element node or on the start tag
        /// of the next PrlsalTemplateInfo.
        /// </summary>
        public override void  ReadXml(XmlReader reader)
        {
            MoveNext = true;
            // ReadAttributes is called before reader.Read(), while the reader is still on the node
            // it was handed.
            this.ReadAttributes(reader);
            reader.Read();
            // MoveToContent skips whitespace, comments and processing instructions and returns the
            // current node type. Reaching an end tag or the end of input ends the loop with
            // MoveNext still true.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Names are matched by LocalName against the class names, so namespace prefixes
                // are ignored, and renaming either class changes which elements are recognised.
                if (reader.LocalName == typeof(PrlsalTemplateDetailInfo).Name)
                {
                    PrlsalTemplateDetailInfo lnItem = new PrlsalTemplateDetailInfo();
                    lnItem.ReadXml(reader);
                    Items.Add(lnItem);
                }
                else if (reader.LocalName == typeof(PrlsalTemplateInfo).Name)
                {
                    // The reader is left on this element without advancing, so the caller can read
                    // it as the next template.
                    MoveNext = false;
                    break;
                }
                // Runs after a detail entry and after an unrecognised element alike. For an
                // unrecognised element, Read steps into it, so its children are scanned by the
                // same loop.
                if (MoveNext)
                    reader.Read();
            }
        }
        #endregion
    }
}
