/*
 * Reads and writes objects of a caller-given type as XML files through DataContractSerializer, so
 * Save and Load need the same type for a saved file to read back.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.XPath;

namespace HotsTools
{
	public class XmlAccessor
	{
		public static object Load(Type classType, string filePath)
		{
			DataContractSerializer serializer = new DataContractSerializer(classType);
			
			using(XmlReader xmreader = XmlReader.Create(filePath))
			{
				// Returns an untyped object that the caller must cast.
				return serializer.ReadObject(xmreader);
			}					
		}	

        public static void Save(Type classType, string filePath, object obj)
        {
            DataContractSerializer serializer = new DataContractSerializer(classType);

            XmlWriterSettings properties = new XmlWriterSettings();
            // Passing false leaves out the UTF-8 byte order mark.
            properties.Encoding = new System.Text.UTF8Encoding(false);

            using (XmlWriter xmwriter = XmlWriter.Create(filePath, properties))
            {
                serializer.WriteObject(xmwriter, obj);
            }
        }
	}
}
