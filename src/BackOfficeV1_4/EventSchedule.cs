/*
 * Holds the settings records for automatic actions and their print, email and PDF outputs, each
 * able to turn itself into JSON and back through Json.NET. Every Serialize call drops null fields,
 * so unset strings and a null nullable bool are left out of the text, while plain bools are always
 * written. Deserialize fills fields from the JSON and leaves missing ones at their declared
 * defaults, so a shorter string still loads with the chime and printer flags false.
 */
using System;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace BackOfficeV1_4
{
    public class eActionParam{
        /// <summary>
        /// Nullable so that 'not set' can be told apart from false; when null it is left out of the
        /// JSON entirely.
        /// </summary>
        public Boolean? BeepOnPositiveResult;
        public string LastCreateDate;

        public static eActionParam Deserialize(string json)
        {
           
            // Null or empty text yields null rather than an object, so callers must check the
            // result before using it.
            if (string.IsNullOrEmpty(json)) return null;
            var obj = JsonConvert.DeserializeObject<eActionParam>(json);
            return obj;
        }

        public static string Serialize(eActionParam ePrint)
        {
           // Example: BeepOnPositiveResult true and LastCreateDate null serializes to
           // {"BeepOnPositiveResult":true}.
           JsonSerializerSettings settings = new JsonSerializerSettings {
               NullValueHandling = NullValueHandling.Ignore,
            };

            return JsonConvert.SerializeObject(ePrint,settings);
        }
    }

    public class ePrintAction_email{
        public bool useChime = false;
        public string Address;

        public static ePrintAction_email Deserialize(string json)
        {

            var obj = JsonConvert.DeserializeObject<ePrintAction_email>(json);
            return obj;
        }

        public static string Serialize(ePrintAction_email ePrint)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
            };

            return JsonConvert.SerializeObject(ePrint, settings);
        }
    }

    class ePrintAction_None
    {
        public bool useChime = false;

        public static ePrintAction_None Deserialize(string json)
        {

            var obj = JsonConvert.DeserializeObject<ePrintAction_None>(json);
            return obj;
        }

        public static string Serialize(ePrintAction_None ePrint)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
            };

            return JsonConvert.SerializeObject(ePrint, settings);
        }
    }

    public class ePrintAction_Pdf{
        public bool useChime = false;
        public string FolderPath;
        public string FileName;

        public static ePrintAction_Pdf Deserialize(string json)
        {

            var obj = JsonConvert.DeserializeObject<ePrintAction_Pdf>(json);
            return obj;
        }

        public static string Serialize(ePrintAction_Pdf ePrint)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
            };

            return JsonConvert.SerializeObject(ePrint, settings);
        }
    
    }

    public class ePrintAction_Print{
        public string PrinterName;
        /// <summary>
        /// Defaults matter on load: a JSON string without these flags leaves them false, and a null
        /// PrinterName is not written out at all.
        /// </summary>
        public bool useDefaultPrinter = false;
        public bool mustChoosePrinter = false;
        public bool useChime = false;

        public static ePrintAction_Print Deserialize(string json)
        {

            var obj = JsonConvert.DeserializeObject<ePrintAction_Print>(json);
            return obj;
        }

        public static string Serialize(ePrintAction_Print ePrint)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
            };

            return JsonConvert.SerializeObject(ePrint, settings);
        }
    }
}
