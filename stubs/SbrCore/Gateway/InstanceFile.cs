/*
 * Stand-in for the government's SBR gateway (not the original): moves XBRL instances between
 * message bodies (XmlElement) and the SBR XBRL library, through temporary files.
 */
using System.IO;
using System.Xml;
using Au.Gov.Sbr.Xbrl.Document;

namespace Sbr.Core.Util
{
    public static class InstanceFile
    {
        /// <summary>Reads an instance into a new document of the named report; throws SBRException if it can't.</summary>
        public static SBRDocument Read(string reportName, XmlElement instance)
        {
            SBRDocument document = SBRDocumentFactory.GetInstance(reportName);
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, instance.OuterXml);
                document.Consume(new FileInfo(file), false);
            }
            finally
            {
                File.Delete(file);
            }
            return document;
        }

        /// <summary>Writes the document out as an instance and returns its root element.</summary>
        public static XmlElement Write(SBRDocument document)
        {
            string file = Path.GetTempFileName();
            try
            {
                document.Produce(new FileInfo(file), false);
                XmlDocument xml = new XmlDocument();
                xml.Load(file);
                return xml.DocumentElement;
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
