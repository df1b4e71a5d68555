using System.IO;
using System.Xml.Serialization;

namespace Functions
{
    /// <summary>
    /// Reads and writes an object as an XML file.
    /// </summary>
    public static class Serialization
    {
        /// <summary>
        /// A missing or empty file gives a new object, so the first start has defaults.
        /// </summary>
        public static T DeserializeFile<T>(string path) where T : new()
        {
            if (!File.Exists(path) || new FileInfo(path).Length == 0)
            {
                return new T();
            }

            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(fs);
            }
        }

        public static void SerializeFile<T>(T obj, string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                new XmlSerializer(typeof(T)).Serialize(fs, obj);
            }
        }
    }
}
