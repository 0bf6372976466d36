/*
 * Holds a PDC note's receipt ID, cancelled flag, remark, modifier ID and three tags, the first of
 * them an int. Its ReadXml scans only the direct children of the root, skipping each one whole,
 * and sets MoveNext to false when a child named PDCNoteInfo appears.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("PDCNoteInfo", IsNullable = false)]
    public class PDCNoteInfo : SerializableList
    {
        private bool pdccancelledentry;
        public bool PDCCancelledentry
        {
            get { return pdccancelledentry; }
            set { pdccancelledentry = value; }
        }

        private int pdcreceiptID;
        public int PDCReceiptID
        {
            get { return pdcreceiptID; }
            set { pdcreceiptID = value; }
        }
        private string pdcRemark;
        public string PDCRemark
        {
            get { return pdcRemark; }
            set { pdcRemark = value; }
        }

        private int modifydby;
        public int Modifydby
        {
            get { return modifydby; }
            set { modifydby = value; }
        }

        private int tag1;
        public int Tag1
        {
            get { return tag1; }
            set { tag1 = value; }
        }
        private string tag2;
        public string Tag2
        {
            get { return tag2; }
            set { tag2 = value; }
        }
        private string tag3;
        public string Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }
        //To know whether reach till the end node even child have data or not.
        private bool moveNext;
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        /// <summary>
        /// Unlike DataIntimationInfo.ReadXml, this does not reset MoveNext to true first, so if no
        /// nested PDCNoteInfo is found it keeps its earlier value, which is false on a new
        /// instance.
        /// </summary>
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                // The reader is left on the nested PDCNoteInfo start tag, unread, so whatever runs
                // next starts there.
                if (reader.LocalName == typeof(PDCNoteInfo).Name)
                {
                    MoveNext = false;
                    break;
                }
                else
                {
                    // Skips an unrelated child, including any content it holds.
                    reader.Skip();
                }
            }
        }
    }
}
