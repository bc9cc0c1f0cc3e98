using System.IO;
using System.Text;
using System.Xml;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>Builds small XML documents element by element and writes them out as text.</summary>
    public class cXml
    {
        /// <summary>An element named pName holding pValue as text (empty when null).</summary>
        public static XmlElement MakeSimpleElem(XmlDocument pDoc, string pName, string pValue)
        {
            XmlElement elem = pDoc.CreateElement(pName);
            elem.InnerText = pValue ?? "";
            return elem;
        }

        public static string XmlToString(XmlDocument pDoc)
        {
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = false };
            using (StringWriter sw = new StringWriter(sb))
            using (XmlWriter writer = XmlWriter.Create(sw, settings))
            {
                pDoc.WriteTo(writer);
            }
            return sb.ToString();
        }
    }
}
