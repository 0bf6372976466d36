using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A batch of Lib_MemberInfo library members to save, all by CreatedBy.
    /// </summary>
    [Serializable]
    [XmlRoot("Lib_MemberIns", IsNullable = false)]
    public class Lib_MemberIns : SerializableList
    {
        #region Fields
        private int createdBy;
        #endregion Fields

        #region Properties
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes, then each Lib_MemberInfo child into Items; other elements are
        /// skipped.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            ReadAttributes(reader);
            reader.MoveToElement();
            if (reader.IsEmptyElement)
                return;
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(Lib_MemberInfo).Name)
                {
                    Lib_MemberInfo item = new Lib_MemberInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                    reader.Read();
                }
                else
                    reader.Skip();
            }
        }
    }
}
