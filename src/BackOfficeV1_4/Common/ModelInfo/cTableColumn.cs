/*
 * Holds the data-set and source names of one column mapping, and reads the maximum text length
 * that an entity property declares through MaxTextLengthAttribute.
 */
using IdeaBlade.Persistence;
using System;
using System.Linq;

namespace BackOfficeV1_4.Common.ModelInfo
{
    public class cTableColumn
    {
        public string DataSetColumn {get;set;}
        public string SourceColumn {get;set;}

        public cTableColumn(System.Data.Common.DataColumnMapping column)
        {
            DataSetColumn = column.DataSetColumn;
            SourceColumn = column.SourceColumn;
        }

        /// <summary>
        /// Looks up propertyName first, and tries propName2 only when that lookup fails and
        /// propName2 isn't empty. Returns the attribute's MaxLength, or -1 when the property has no
        /// such attribute or when any step throws, including when neither name matches a property.
        /// </summary>
        public static int GetMaxStringLengthAttribute(Type entityType, string propertyName, string propName2 = "")
        {
            try
            {
                var prop = entityType.GetProperty(propertyName);
                if (prop == null && propName2 != "")
                {
                    prop = entityType.GetProperty(propName2);
                }

                var attributes = prop.GetCustomAttributes(typeof(IdeaBlade.Util.MaxTextLengthAttribute), false);

                if (attributes.Length > 0)
                {
                    // Only the first matching attribute counts.
                    var data = (IdeaBlade.Util.MaxTextLengthAttribute)attributes.First();
                    return data.MaxLength;
                }

                return -1;
            }
            catch
            {
                return -1;
            }
        }

    }
}
