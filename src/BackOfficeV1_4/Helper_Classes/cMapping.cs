/*
 * Holds one mapping text along with an optional template id and name, and turns comma-separated
 * strings into lists of mappings and back. Parse splits a string on commas and trims each part.
 * The overload with a parent puts "parent - " in front of each part. Concat joins the Mapping
 * values with commas and no spaces. For example, Parse(" a , b ") gives "a" and "b", and Concat of
 * those gives "a,b". The mapping argument of both constructors must not be null, since Trim is
 * called on it.
 */
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cMapping
    {
        public cMapping(string mapping)
        {
            this.Mapping = mapping.Trim();
            this.templateName = "";
        }

        public cMapping(string mapping, long? tempId, string tempName = "")
        {
            this.Mapping = mapping.Trim();
            this.templateId = tempId;
            this.templateName = tempName;
        }

        /// <summary>
        /// A null or empty list gives "". A comma is added only before the second and later items.
        /// </summary>
        public static string Concat(List<cMapping> mappings)
        {
            string ret = "";
            if (mappings != null)
            {
                foreach (cMapping item in mappings)
                {
                    if (ret != "") ret += ",";
                    ret += item.Mapping;

                }
            }

            return ret;
        }

        public string Mapping { get; set; }

        public static List<cMapping> Parse(string mappingString)
        {
            // A null input is treated as "". Splitting "" gives one empty part, so the result then
            // holds a single mapping with an empty Mapping.
            if (mappingString == null) mappingString = "";

            List<cMapping> ret = new List<cMapping>();

            // parse for ','
            string[] mappingList = mappingString.Split(',');

            if (mappingList != null)
            {
                if (mappingList.Length > 0)
                {
                    for (int i = 0; i < mappingList.Length; i++)
                    {
                        string item = mappingList[i];
                        try
                        {
                            item = item.Trim();
                        }
                        catch
                        { }

                        
                        ret.Add(new cMapping(item));
                    }
                }
            }

            return ret;
        }

        public static List<cMapping> Parse(string mappingString, string parent)
        {
            if (mappingString == null) mappingString = "";

            List<cMapping> ret = new List<cMapping>();

            // parse for ','
            string[] mappingList = mappingString.Split(',');

            if (mappingList != null)
            {
                if (mappingList.Length > 0)
                {
                    for (int i = 0; i < mappingList.Length; i++)
                    {
                        string item = mappingList[i].Trim();

                        // With a parent, each part gets the prefix. For example, Parse("red,blue",
                        // "Shirts") gives "Shirts - red" and "Shirts - blue". An empty parent
                        // leaves the parts trimmed as they are.
                        if (parent != "") item = parent.Trim() + " - " + mappingList[i].Trim();

                        ret.Add(new cMapping(item));
                    }
                }
            }

            return ret;
        }

        public long? templateId { get; set; }
        public string templateName { get; set; }

        public string ProductId = "";

        public string webProductId = "";


    }
}
