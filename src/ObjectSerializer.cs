/*
 * Saves an object to an XML file and loads one back with XmlSerializer, built for the object's
 * runtime type. Failures never reach the caller: writing shows the error message in a box, and
 * reading returns null.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

namespace Quatania.CDBIM_Materials
{
    public static class ObjectSerializer
    {
        public static void WriteXML(this object obj, string path)
        {
            TextWriter writer = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                writer = new StreamWriter(path);
                serializer.Serialize(writer, obj);
                writer.Close();
            }
            catch (Exception ex)
            {
                if (writer != null) writer.Close();
                MessageBox.Show(null, ex.Message, "Attenzione!");
            }
        }
        /// <summary>
        /// The obj argument supplies only the type to deserialize. The caller must cast the result,
        /// and null comes back for a missing file or any error.
        /// </summary>
        public static object ReadXML(object obj, string path)
        {
            TextReader reader = null;
            try
            {
                if (!File.Exists(path))
                    return null;
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                reader = new StreamReader(path);
                object data = serializer.Deserialize(reader);
                reader.Close();
                return data;
            }
            catch
            {
                if (reader != null) reader.Close();
                return null;
            }
        }
    }
}
