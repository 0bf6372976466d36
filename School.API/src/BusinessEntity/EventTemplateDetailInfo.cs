/*
 * Holds one event template detail row as get/set properties and reads its XML form, collecting
 * EventTemplateTimeDetailInfo children into the inherited Items list. ReadXml treats an
 * EventTemplateDetailInfo element met among the children as the start of the next row. It stops on
 * that element without consuming it and leaves MoveNext false, so reading can resume from that
 * element instead of past it. When the children run out, MoveNext stays true.
 */
using System;
using System.Xml;
using School.API.BusinessEntity;
using System.Xml.Serialization;
namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("EventTemplateDetailInfo", IsNullable = false)]
    public class EventTemplateDetailInfo : SerializableList
    {
        private int eventTemplatedetailID;
        /// <summary>
        /// A string kept beside the int EventTemplatedetailID, as are the other two str fields
        /// beside their int IDs; nothing in this class sets one from the other.
        /// </summary>
        private string streventTemplatedetailID;
        private int eventTemplateID;
        private string streventTemplateID;
        private int eventtypeID;
        private string streventtypeID;
        private string description;
        private DateTime fromdate;
        private DateTime todate;
        private bool isActive;
        private DateTime eventstarttime;
        private DateTime eventendtime;
        private string tagfield;
        private string tagfield1;
        private string tagfield2;
        private int tagfield3;
        private int tagfield4;
        private int createdby;
        private int modifyby;
        /// <summary>
        /// Written only by ReadXml in this class: true while reading, false once reading halts on
        /// an EventTemplateDetailInfo element.
        /// </summary>
        private bool moveNext;

        public int EventTemplatedetailID
        {
            get { return eventTemplatedetailID; }
            set { eventTemplatedetailID = value; }
        }

        public string StreventTemplatedetailID
        {
            get { return streventTemplatedetailID; }
            set { streventTemplatedetailID = value; }
        }

        public int EventTemplateID
        {
            get { return eventTemplateID; }
            set { eventTemplateID = value; }
        }

        public string StreventTemplateID
        {
            get { return streventTemplateID; }
            set { streventTemplateID = value; }
        }

        public int EventtypeID
        {
            get { return eventtypeID; }
            set { eventtypeID = value; }
        }

        public string StreventtypeID
        {
            get { return streventtypeID; }
            set { streventtypeID = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public DateTime Fromdate
        {
            get { return fromdate; }
            set { fromdate = value; }
        }

        public DateTime Todate
        {
            get { return todate; }
            set { todate = value; }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public DateTime Eventstarttime
        {
            get { return eventstarttime; }
            set { eventstarttime = value; }
        }

        public DateTime Eventendtime
        {
            get { return eventendtime; }
            set { eventendtime = value; }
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

        public int Tagfield3
        {
            get { return tagfield3; }
            set { tagfield3 = value; }
        }

        public int Tagfield4
        {
            get { return tagfield4; }
            set { tagfield4 = value; }
        }

        public int Createdby
        {
            get { return createdby; }
            set { createdby = value; }
        }

        public int Modifyby
        {
            get { return modifyby; }
            set { modifyby = value; }
        }

        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        public override void ReadXml(XmlReader reader)
        {
            // Reset on each call, so MoveNext reports only the outcome of this read and not one
            // left over from an earlier call on the same instance.
            this.MoveNext = true;
            // Called while the reader still sits on the row's own opening element, before
            // reader.Read() moves to its first child.
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(EventTemplateTimeDetailInfo).Name)
                {
                    EventTemplateTimeDetailInfo entity = new EventTemplateTimeDetailInfo();
                    entity.ReadXml(reader);
                    this.Items.Add(entity);
                }
                else if (reader.LocalName == typeof(EventTemplateDetailInfo).Name)
                {
                    // An element with this class's own name ends the row. The loop breaks with the
                    // reader still on that element's start tag, so it is not added to Items and
                    // remains to be read as a separate row.
                    this.MoveNext = false;
                    break;
                }
                // MoveNext is always true when this line runs, because the only place that clears
                // it breaks first. So every other element, matched or not, is followed by one
                // Read, and on an unmatched element that Read steps into its content.
                if (this.MoveNext) reader.Read();
            }
        }
    }
}
