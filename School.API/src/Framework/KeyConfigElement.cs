/*
 * Defines a configuration element with one required string attribute, Key, marked as the key that
 * identifies the element in a collection and defaulting to mp3. Serialization and deserialization
 * pass straight to the base class, with a console trace after each call when the static _displayIt
 * flag is true.
 */
using System;
using System.Configuration;
using System.Xml;

namespace School.API.Framework
{
    public class KeyConfigElement : System.Configuration.ConfigurationElement
    {
        private static bool _displayIt = false;

        // The parameterless constructor.
        public KeyConfigElement() { }

        /// <summary>
        /// Sets Key through the same base indexer the property uses, so an element built in code
        /// matches one loaded from config.
        /// </summary>
        public KeyConfigElement(string elementName)
        {
            Key = elementName;
        }
        // Declare the Key property.
        [ConfigurationProperty("Key",
            DefaultValue = "mp3", IsRequired = true, IsKey = true)]
        public string Key
        {
            get { return (string)base["Key"]; }
            set { base["Key"] = value; }
        }
        protected override void DeserializeElement(XmlReader reader,
            bool serializeCollectionKey)
        {
            // Base deserialization runs first, so Key is already populated when any trace line is
            // written.
            base.DeserializeElement(reader, serializeCollectionKey);
            if (_displayIt == true)
            {
                Console.WriteLine(
                    "KeyConfigElement.DeserializeElement({0}, {1}) called",
                    ((reader == null) ? "null" : reader.ToString()),
                    serializeCollectionKey.ToString());
            }
        }

        protected override bool SerializeElement(XmlWriter writer,
            bool serializeCollectionKey)
        {
            bool ret = true;
            ret = base.SerializeElement(writer, serializeCollectionKey);
            if (_displayIt == true)
            {
                Console.WriteLine(
                    "KeyConfigElement.SerializeElement({0}, {1}) called = {2}",
                    ((writer == null) ? "null" : writer.ToString()),
                    serializeCollectionKey.ToString(), ret.ToString());
            }
            return ret;
        }

        protected override bool IsModified()
        {
            bool ret = true;
            ret = base.IsModified();
            return ret;
        }
    }
}
