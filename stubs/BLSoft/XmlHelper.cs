// Stand-in for XmlHelper from the maker's BLSoft library, which can't be had: XmlSerializer
// reads and writes.
using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace BLSoft
{
    public static class XmlHelper
    {
        public static void Serialize<T>(T obj, string path)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, obj);
            }
        }

        /// <summary>
        /// The object stored in the file, or default(T) when the file is missing or unreadable.
        /// </summary>
        public static T Deserialize<T>(string path)
        {
            try
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    return DeserializeFromStream<T>(stream);
                }
            }
            catch (IOException)
            {
                return default(T);
            }
        }

        /// <summary>
        /// The object read from the stream, or default(T) when the XML does not hold one.
        /// </summary>
        public static T DeserializeFromStream<T>(Stream stream)
        {
            try
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
            catch (InvalidOperationException)
            {
                return default(T);
            }
        }

        public static T DeserializeFromXDocument<T>(XDocument document)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                document.Save(stream);
                stream.Position = 0;
                return DeserializeFromStream<T>(stream);
            }
        }
    }
}
