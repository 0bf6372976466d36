using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Provices an abstract base for custom xml serializable objects.
    /// </summary>
    public abstract class SerializableObject : IXmlSerializable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SerializableObject"/> class.
        /// </summary>
        public SerializableObject()
        {
            // Starts empty. An empty list means WriteXml writes every readable property.
            xmlIgnor = new List<string>();
        }

        private List<string> xmlIgnor;
        /// <summary>
        /// Adds the property names to list of XmlIgnor properties. 
        /// </summary>
        /// <param name="propertyNames">The property names.</param>
        public void AddXmlIgnor(params string[] propertyNames)
        {
            // Names that are not public properties of the runtime type are dropped silently. A
            // name passed twice is stored twice.
            foreach (string propertyName in propertyNames)
                if (GetType().GetProperty(propertyName) != null)
                    xmlIgnor.Add(propertyName);
        }

        /// <summary>
        /// Removes the specifid property from list of XmlIgnor properties.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="othePropertyNames">The othe property names.</param>
        public void RemoveXmlIgnor(string propertyName, params string[] othePropertyNames)
        {
            // List.Remove drops only the first match, so a name added twice stays ignored until it
            // is removed twice. Unknown names are ignored.
            xmlIgnor.Remove(propertyName);
            foreach (string name in othePropertyNames)
                xmlIgnor.Remove(name);
        }

        #region IXmlSerializable Members

        /// <summary>
        /// This method is reserved and should not be used.
        /// </summary>
        /// <returns></returns>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Generates an object from its XML representation.
        /// </summary>
        /// <param name="reader">The <see cref="T:System.Xml.XmlReader"/> stream from which the object is deserialized.</param>
        public virtual void ReadXml(System.Xml.XmlReader reader)
        {
            // IsStartElement skips whitespace first. The element's own name is not checked here.
            if (reader.IsStartElement())
            {
                // An empty element carries attributes only. The reader is left on it and the
                // caller advances.
                if (reader.IsEmptyElement)
                    ReadAttributes(reader);
                else
                {
                    ReadAttributes(reader);
                    reader.Read();	// advance to next item

                    // Every child element name must be a public property of this type, or an
                    // exception is thrown. The loop ends on this element's end tag, where the
                    // reader is left.
                    while (reader.IsStartElement())		// and process child objects
                    {
                        PropertyInfo pinfo = GetType().GetProperty(reader.Name);
                        if (pinfo != null)
                        {
                            // Only writable properties whose type implements IXmlSerializable get
                            // a new instance. That type needs a public parameterless constructor,
                            // and the new instance replaces any existing value.
                            if (pinfo.CanWrite && (pinfo.PropertyType.GetInterface(typeof(IXmlSerializable).FullName) != null))
                            {
                                IXmlSerializable child = (IXmlSerializable)pinfo.PropertyType.Assembly.CreateInstance(pinfo.PropertyType.FullName);
                                child.ReadXml(reader);
                                pinfo.SetValue(this, child, null);
                            }
                            else
                                reader.Skip();
                            // The child's ReadXml leaves the reader on the child's end tag (or its
                            // empty tag), so this Read moves to the next node.
                            reader.Read();	// advance to the next item

                        }
                        else
                            throw new Exception("Unrecognized element name " + reader.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the attributes.
        /// </summary>
        /// <param name="reader">The reader.</param>
        protected virtual void ReadAttributes(XmlReader reader)
        {
            // The reader is left on the last attribute. The Read that follows in ReadXml steps
            // from there into the element's content.
            if (reader.HasAttributes && reader.MoveToFirstAttribute())
            {
                ReadAttributeValue(reader);

                while (reader.MoveToNextAttribute())
                    ReadAttributeValue(reader);
            }
        }

        /// <summary>
        /// Reads the attribute value.
        /// </summary>
        /// <param name="reader">The reader.</param>
        protected virtual void ReadAttributeValue(XmlReader reader)
        {
            PropertyInfo pinfo = GetType().GetProperty(reader.Name);
            if (pinfo != null)
            {
                // Attributes for read-only properties are accepted but not applied.
                if (pinfo.CanWrite)
                {
                    // Enums are read as int, matching WriteXml, which writes them as their numeric
                    // value.
                    if (pinfo.PropertyType == typeof(DateTime))
                        pinfo.SetValue(this, reader.Value.Length == 0 ? DateTime.MinValue : reader.ReadContentAsDateTime(), null); // delivers date and time in a standard format 
                    else if (pinfo.PropertyType.IsEnum)
                        pinfo.SetValue(this, reader.ReadContentAs(typeof(int), null), null);
                    else
                        pinfo.SetValue(this, reader.ReadContentAs(pinfo.PropertyType, null), null);
                }
            }
            else
                throw new Exception("Unrecognized attribute name " + reader.Name);
        }

        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">The <see cref="T:System.Xml.XmlWriter"/> stream to which the object is serialized.</param>
        public virtual void WriteXml(System.Xml.XmlWriter writer)
        {
            // With no ignored names, every readable property qualifies and the list lookups are
            // skipped.
            bool includeAll = (xmlIgnor.Count == 0);
            List<PropertyInfo> childList=null;

            foreach (PropertyInfo pinfo in GetType().GetProperties())
                if ((pinfo.CanRead && (includeAll || !xmlIgnor.Contains(pinfo.Name))))
                {
                    // This attribute excludes a property even when it is not in the ignore list,
                    // and inherited attributes count too. SerializableList.Items uses it so the
                    // list is not written as an attribute.
                    object[] atts = pinfo.GetCustomAttributes(typeof(SerializeIgnorPropertyAttrib), true);
                    if (atts.Length > 0)
                        continue;

                    // IXmlSerializable properties are collected and written after the loop,
                    // because XmlWriter needs every attribute before any child element.
                    if (pinfo.PropertyType.GetInterface(typeof(IXmlSerializable).FullName) != null)
                    {
                        if (childList == null)
                            childList = new List<PropertyInfo>();
                        childList.Add(pinfo);
                    }
                    else
                    {
                        // saving properties as xml atts  -  they will be added as read... (doesn't appear to matter what order)
                        writer.WriteStartAttribute(pinfo.Name);
                        object value = pinfo.GetValue(this, null);
                        // An unset date (DateTime.MinValue) becomes an empty attribute value. A
                        // null value also writes the attribute, empty.
                        if (value is DateTime && (DateTime)value == System.DateTime.MinValue)
                            writer.WriteValue(string.Empty);
                        else if (pinfo.PropertyType.IsEnum)
                            writer.WriteValue((int)value);
                        else
                            if (value != null)
                                writer.WriteValue(value);
                        writer.WriteEndAttribute();
                    }

                }

            if (childList != null)
                foreach (PropertyInfo pinfo in childList)
                {
                    object value = pinfo.GetValue(this, null);
                    // A null child writes no element, so on read that property keeps its default.
                    if (value is IXmlSerializable)
                    {
                        writer.WriteStartElement(pinfo.Name);
                        ((IXmlSerializable)value).WriteXml(writer);
                        writer.WriteEndElement();
                    }
                }

        }

        #endregion
    }
}
