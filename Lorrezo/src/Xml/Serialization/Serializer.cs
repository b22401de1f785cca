/*
 * Turns objects into XML text or files through XmlSerializer, and reads files back. The string
 * path writes through a StringWriter that declares UTF-8 output.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Lorrezo.Xml.Serialization
{
    /// <summary>
    /// Writes and reads objects as XML through <see cref="XmlSerializer"/>.
    /// </summary>
    public static class Serializer
    {
        public static string SerializeToXml<T>(T value)
        {
            using (var writer = new Utf8StringWriter())
            {
                // The serializer is built for the runtime type, so a derived object keeps its own
                // members. A null value throws at GetType.
                new XmlSerializer(value.GetType()).Serialize(writer, value);
                return writer.ToString();
            }
        }

        public static void SerializeToXml<T>(T value, string filePath)
        {
            // FileMode.Create overwrites any existing file at the path.
            using (var stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                // This overload uses the static type T, unlike the string overload.
                new XmlSerializer(typeof(T)).Serialize(stream, value);
            }
        }

        public static T DeserializeFromXml<T>(string filePath)
        {
            using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        /// <summary>
        /// A plain StringWriter reports UTF-16. Overriding Encoding makes the XML declaration say
        /// utf-8.
        /// </summary>
        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }
        }
    }
}
