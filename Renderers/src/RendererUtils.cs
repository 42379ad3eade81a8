using System;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Xml.Serialization;

using GALDEVIOCommon.Objects;
namespace Renderers
{
    public class RendererUtils
    {
        /// <summary>
        ///  Method to deserialize the object.
        /// </summary>
        /// <param name="serializedReport"></param>
        /// <returns></returns>
        public static ReportOutput DeserializeReportObject(object serializedReport)
        {
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            return binaryFormatter.Deserialize((MemoryStream)serializedReport) as ReportOutput ;
        }
        /// <summary>
        ///  Method to Convert the  String to  Byte.
        /// </summary>
        /// <param name="pXmlString"></param>
        /// <returns></returns>
        public static byte[] StringToUTF8ByteArray(string pXmlString)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetBytes(pXmlString);
        }       
    }
}
