using System;
using System.Collections.Generic;
using System.Xml;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Provides a base for serializable lists of SerializableObjects.
    /// </summary>
    [Serializable()]
    public class SerializableList : SerializableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SerializableList"/> class.
        /// </summary>
        public SerializableList()
        {
            // Created once and exposed only through a getter; callers add to this list directly.
            items = new List<SerializableObject>();
        }

        #region PROPERTIES

        private List<SerializableObject> items;
        /// <summary>
        /// Gets items as a list of <see cref="SerializableObject"/> .
        /// </summary>
        [SerializeIgnorPropertyAttrib()]
        public List<SerializableObject> Items
        {
            get { return items; }
        }

	    #endregion



        /// <summary>
        /// Generates an object from its XML representation.
        /// </summary>
        /// <param name="reader">The <see cref="T:System.Xml.XmlReader"/> stream from which the object is deserialized.</param>
        public override void ReadXml(XmlReader reader)
        {
            // Attributes are applied to the list's own properties first. The Read then steps from
            // the attributes to the first child node.
            ReadAttributes(reader);
            reader.Read();
            // MoveToContent skips whitespace. The loop ends at this element's end tag.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (IsItemSerializableObject(reader.LocalName))
                {
                    SerializableObject item =CreateItem(reader.LocalName);
                    if (item != null)
                    {
                        item.ReadXml(reader);
                        this.items.Add(item);
                    }
                }
                // The base ReadXml leaves an item on its end tag, so this moves to the next node.
                reader.Read();
            }
        }

        /// <summary>
        /// Determines whether the specified type is is <see cref="SerializableObject"/> type.
        /// </summary>
        /// <param name="type">The type name.</param>
        /// <returns>
        /// 	<c>true</c> if the specified type is <see cref="SerializableObject"/> type; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool IsItemSerializableObject(string type)
        {
            // WriteXml names elements by the short class name, so the name is looked up as a class
            // of this namespace in this assembly. A name that matches no class is not an item.
            // XMLRootClass replaces ReadXml and matches short names itself.
            System.Type itemType = typeof(SerializableList).Assembly.GetType(typeof(SerializableList).Namespace + "." + type);
            return itemType != null && itemType.IsSubclassOf(typeof(SerializableObject));
        }

        /// <summary>
        /// Creates the item.
        /// </summary>
        /// <param name="type">The type nam.</param>
        /// <returns>New instance of given type</returns>
        protected virtual SerializableObject CreateItem(string type)
        {
            return (SerializableObject)(typeof(SerializableList).Assembly.CreateInstance(typeof(SerializableList).Namespace + "." + type));
        }

        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">The <see cref="T:System.Xml.XmlWriter"/> stream to which the object is serialized.</param>
        public override void WriteXml(XmlWriter writer)
        {
            // The base writes this list's own attributes first, since they must come before the
            // item elements. Items is kept out by SerializeIgnorPropertyAttrib.
            base.WriteXml(writer);

            foreach (SerializableObject item in this.items)
            {
                // The element is named after the item's runtime class, not the declared type.
                writer.WriteStartElement(item.GetType().Name);
                item.WriteXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
