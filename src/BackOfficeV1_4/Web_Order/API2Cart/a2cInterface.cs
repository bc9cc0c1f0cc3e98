using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace BackOfficeV1_4.Web_Order.Api2Cart
{
    /// <summary>
    /// Entry point of the cart-service code. This part turns a reply text into its record type.
    /// </summary>
    public partial class a2cInterface
    {
        /// <summary>
        /// Reads the reply in the format the connector asked for: XML replies through the XML
        /// serializer, all others (and calls without a connector) as JSON. An empty reply gives the type's default (null).
        /// </summary>
        public static T Deserialize<T>(string reply, a2cSimpleConnector api = null)
        {
            if (string.IsNullOrEmpty(reply))
            {
                return default(T);
            }
            if (api != null && api.getDataFormat == "xml")
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (StringReader reader = new StringReader(reply))
                {
                    return (T)serializer.Deserialize(reader);
                }
            }
            return JsonConvert.DeserializeObject<T>(reply);
        }
    }
}
