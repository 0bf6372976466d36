using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// An event template of an event type.
    /// </summary>
    [Serializable]
    [XmlRoot("EventTemplateInfo", IsNullable = false)]
    public class EventTemplateInfo : SerializableObject
    {
    }
}
