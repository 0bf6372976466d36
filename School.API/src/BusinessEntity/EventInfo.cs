using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// An event of the event list.
    /// </summary>
    [Serializable]
    [XmlRoot("EventInfo", IsNullable = false)]
    public class EventInfo : SerializableObject
    {
        #region Fields
        private bool moveNext;
        #endregion Fields

        #region Properties
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes (and an end tag, if any). MoveNext stays true, so a list reading
        /// this item steps on to the next one.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            MoveNext = true;
            base.ReadXml(reader);
        }
    }
}
