using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A circular; its CircularApplyInfo records are read into Items.
    /// </summary>
    [Serializable]
    [XmlRoot("CircularInfo", IsNullable = false)]
    public class CircularInfo : SerializableList
    {
        #region Fields
        private long circularID;
        private string circularNo;
        private string circularname;
        private long sentCircularID;
        private bool showMultiple;
        private bool isActive;
        private bool uploadpdf;
        private string tagfield4;
        private bool moveNext;
        #endregion Fields

        #region Properties
        public long CircularID
        {
            get { return circularID; }
            set { circularID = value; }
        }
        public string CircularNo
        {
            get { return circularNo; }
            set { circularNo = value; }
        }
        public string Circularname
        {
            get { return circularname; }
            set { circularname = value; }
        }
        public long SentCircularID
        {
            get { return sentCircularID; }
            set { sentCircularID = value; }
        }
        public bool ShowMultiple
        {
            get { return showMultiple; }
            set { showMultiple = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool Uploadpdf
        {
            get { return uploadpdf; }
            set { uploadpdf = value; }
        }
        public string Tagfield4
        {
            get { return tagfield4; }
            set { tagfield4 = value; }
        }
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes, then each CircularApplyInfo that follows into Items. It stops at
        /// the end tag, or at the next CircularInfo, where MoveNext is set false so the caller
        /// reads that one without another Read.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            MoveNext = true;
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(CircularApplyInfo).Name)
                {
                    CircularApplyInfo item = new CircularApplyInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                else if (reader.LocalName == typeof(CircularInfo).Name)
                {
                    MoveNext = false;
                    break;
                }
                if (MoveNext)
                    reader.Read();
            }
        }
    }
}
