using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A dated time of an event template detail.
    /// </summary>
    [Serializable]
    [XmlRoot("EventTemplateTimeDetailInfo", IsNullable = false)]
    public class EventTemplateTimeDetailInfo : SerializableObject
    {
    }
}
