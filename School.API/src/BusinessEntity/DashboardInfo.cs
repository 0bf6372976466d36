/*
 * Carries a dashboard entry's ids, names, ordering number, flags and generic tag values, and reads
 * itself from XML like the other SerializableList entities. ReadXml passes the element's
 * attributes to the inherited ReadAttributes, then steps through the following nodes without
 * creating any items or storing anything in the loop. It stops at the first non-element content
 * node or when another DashboardInfo element becomes current, leaving that element for the caller,
 * and MoveNext reports which of the two happened.
 */
using System;
using System.Xml;

namespace School.API.BusinessEntity
{
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute("DashboardInfo", IsNullable = false)]
    public class DashboardInfo : SerializableList
    {
        private int autoReportID;
        private int roleID;

        private int dashboardID;
        private int parentDashboardID;
        private string name;
        private string dispalyname;
        private int sequenceNo;
        private bool isActive;
        /// <summary>
        /// Count is held as text rather than a number, so callers must parse it before doing
        /// arithmetic with it.
        /// </summary>
        private string count;
        /// <summary>
        /// Tagfield through Tagfield6 are strings while Tagfield7 to Tagfield10 are ints, so moving
        /// a value between the two groups needs a conversion.
        /// </summary>
        private string tagfield;
        private string tagfield1;
        private string tagfield2;
        private string tagfield3;
        private string tagfield4;
        private string tagfield5;
        private string tagfield6;
        private int tagfield7;
        private int tagfield8;
        private int tagfield9;
        private int tagfield10;
        /// <summary>
        /// isChild, modifyBy and modifyDate have no public property in this class, so only code
        /// inside it can set or read them.
        /// </summary>
        private bool isChild;
        private bool remove;
        private int modifyBy;
        private DateTime modifyDate;
        private int createdBy;
        /// <summary>
        /// Both DateTime fields hold DateTime.MinValue until assigned, because DateTime is a value
        /// type.
        /// </summary>
        private DateTime createDate;

        //
        // Summary:
        //     Gets or sets the DashboardID.
        public int DashboardID
        {
            get { return dashboardID; }
            set { dashboardID = value; }
        }

        //
        // Summary:
        //     Gets or sets the ParentDashboardID
        public int ParentDashboardID
        {
            get { return parentDashboardID; }
            set { parentDashboardID = value; }
        }

        public int AutoReportID
        {
            get { return autoReportID; }
            set { autoReportID = value; }
        }

        public int RoleID
        {
            get { return roleID; }
            set { roleID = value; }
        }

        //
        // Summary:
        //     Gets or sets the Name
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        //
        // Summary:
        //     Gets or sets the IsActive
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        //
        // Summary:
        //     Gets or sets the Remove
        public bool Remove
        {
            get { return remove; }
            set { remove = value; }
        }

        //
        // Summary:
        //     Gets or sets the Dispalyname
        public string Dispalyname
        {
            get { return dispalyname; }
            set { dispalyname = value; }
        }

        //
        // Summary:
        //     Gets or sets the Count
        public string Count
        {
            get { return count; }
            set { count = value; }
        }

        //
        // Summary:
        //     Gets or sets the SequenceNo
        public int SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
        }
        public string Tagfield
        {
            get { return tagfield; }
            set { tagfield = value; }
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
        public int Tagfield7
        {
            get { return tagfield7; }
            set { tagfield7 = value; }
        }

        public int Tagfield8
        {
            get { return tagfield8; }
            set { tagfield8 = value; }
        }

        public int Tagfield9
        {
            get { return tagfield9; }
            set { tagfield9 = value; }
        }

        public int Tagfield10
        {
            get { return tagfield10; }
            set { tagfield10 = value; }
        }

      

        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }

        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        /// <summary>
        /// Public and written by ReadXml: after a read, false means a following DashboardInfo
        /// element stopped the loop, true means no further element was found.
        /// </summary>
        private bool moveNext;
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        /// <summary>
        /// Unlike the curriculum plan reader, no child element becomes an item here; child nodes
        /// are only stepped over one at a time.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Reset per call so a false value left by a previous read does not block advancing.
            MoveNext = true;
            ReadAttributes(reader);

            // Moves off the dashboard's own start element to its first content node.
            reader.Read();

            // An end tag or end of input ends the loop and stays current for the caller.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // A following dashboard element is left unread so the caller can read it as the
                // next entry.
                if (reader.LocalName == typeof(DashboardInfo).Name)
                {
                    MoveNext = false;
                    break;
                }
                // Always true at this point, so each pass reads exactly one node. For content
                // <X><Y/></X>, the pass on X moves to Y, the pass on Y moves to the end tag of X,
                // and the loop then ends there rather than at the dashboard's own end tag.
                if (MoveNext)
                {
                    reader.Read();
                }
            }
        }
    }
}
