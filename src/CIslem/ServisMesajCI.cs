/*
 * MesajYaz with an object serializes it to indented XML and passes the text to the string
 * overload, which opens the file, seeks to its end and writes a timestamp header, the message and
 * a dash footer through Log. Log writes to whatever stream _fileStream holds, so it depends on
 * that overload having just opened it.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ValleLio.Lib.CIslem
{
    /// <summary>
    /// Appends serialized messages to a log file. _fileStream is a single static field, so
    /// calls from several threads take turns under _lock.
    /// </summary>
    public static class ServisMesajCI
    {
        private static FileStream _fileStream;
        private static readonly object _lock = new object();

        /// <summary>
        /// Uses the runtime type of item, so item must not be null; the buffered bytes are decoded
        /// back as UTF-8.
        /// </summary>
        private static string SerializeObjecttoXml(object item)
        {
            var type = item.GetType();
            var xmlSerializer = new XmlSerializer(type);
            MemoryStream memoryStream = new MemoryStream();
            XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8)
            {
                Formatting = Formatting.Indented
            };
            try
            {
                xmlSerializer.Serialize(xmlTextWriter, item);
                string xmlCommands = new UTF8Encoding().GetString(memoryStream.ToArray());
                memoryStream.Dispose();
                return xmlCommands;

            }
            finally
            {
                if (xmlTextWriter != null) xmlTextWriter.Dispose();
            }
        }
        public static void MesajYaz(string fileName, object item)
        {
            string message = SerializeObjecttoXml(item);
            MesajYaz(fileName, message);
        }
        public static void MesajYaz(string fileName, string message)
        {
            lock (_lock)
            {
                // OpenOrCreate keeps existing content, and the seek to the end makes each call
                // append rather than overwrite.
                _fileStream = new FileStream(fileName, FileMode.OpenOrCreate);
                try
                {
                    _fileStream.Seek(0, SeekOrigin.End);
                    Log(Environment.NewLine + "--" + DateTime.Now.ToString() + "--------" + Environment.NewLine);
                    Log(message);
                    Log(Environment.NewLine + "-----------------------------" + Environment.NewLine);
                }
                finally
                {
                    // Closing in finally frees the file even when a write throws.
                    _fileStream.Close();
                }
            }
        }
        private static void Log(string message)
        {
            byte[] values = Encoding.UTF8.GetBytes(message);
            _fileStream.Write(values, 0, values.Length);
            _fileStream.Flush();
        }
    }
}
