using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.Framework
{
    /// <summary>
    /// Turns the XML the web methods receive into entity objects.
    /// </summary>
    public sealed class SerializationUtil
    {
        private static readonly SerializationUtil mInstance = new SerializationUtil();

        public static SerializationUtil Instance
        {
            get { return mInstance; }
        }

        private SerializationUtil()
        {
        }

        /// <summary>
        /// Reads <paramref name="xml"/> into a new object of <paramref name="type"/> (an
        /// IXmlSerializable entity); returns null when the XML cannot be read.
        /// </summary>
        public object Deserialize(string xml, Type type)
        {
            try
            {
                IXmlSerializable obj = (IXmlSerializable)Activator.CreateInstance(type);
                using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
                {
                    reader.MoveToContent();
                    obj.ReadXml(reader);
                }
                return obj;
            }
            catch (Exception exc)
            {
                Log.WriteError("  {0:s}, [{1}:{2}], exception occurred, error message: {3}",
                    DateTime.Now, "SerializationUtil", "Deserialize", exc.Message);
                return null;
            }
        }
    }
}
