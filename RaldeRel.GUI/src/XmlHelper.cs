/*
 * Converts a List of T to an XML string and back with XmlSerializer, using UTF-8 both ways so text
 * from Serializer can be passed to Deserialize.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;


namespace RaldeRel.GUI
{
    class XmlHelper
    {
        /// <summary>
        /// Returns code 0 with the XML text on success, or -1 with the exception message on any
        /// failure.
        /// </summary>
        public static Tuple<int, string> Serializer<T>(List<T> serialObject) where T : class
        {
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<T>));
                MemoryStream memoryStream = new MemoryStream();
                XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);
                xmlSerializer.Serialize(xmlTextWriter, serialObject);
                // Closing flushes buffered writer output into the stream; reading the stream
                // earlier could miss content.
                xmlTextWriter.Close();

                return new Tuple<int, string>(0, Encoding.UTF8.GetString(memoryStream.ToArray()));
            }
            catch (Exception e)
            {
                return new Tuple<int, string>(-1, e.Message);
            }    
        }

        public static List<T> Deserialize<T>(string str) where T : class
        {
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<T>));
                StreamReader streamReader = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(str)), Encoding.UTF8);
                return (List<T>)xmlSerializer.Deserialize(streamReader);
            }
            catch (Exception)
            {
                // Malformed or mismatched XML yields null instead of an exception, so callers must
                // check for null.
                return null;
            }
        }
    }
}
