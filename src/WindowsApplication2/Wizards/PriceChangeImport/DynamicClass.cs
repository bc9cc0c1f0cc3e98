/*
 * DynamicClass wraps a list of ImportField entries, each pairing a field name and value with its
 * declared type.
 */
using System.Collections.Generic;

namespace WindowsApplication2.Wizards.PriceChangeImport
{
    class DynamicClass
    {
        private List<ImportField> importFields;
        public DynamicClass(List<ImportField> importFields)
        {
            this.importFields = importFields;
        }

        /// <summary>
        /// The getter swaps a null list for a new empty one and stores it, so Fields is never null,
        /// even after a null constructor argument.
        /// </summary>
        internal List<ImportField> Fields { get { return importFields ?? (importFields = new List<ImportField>()); } set { importFields = value; } }
    }

    class ImportField
    {
        public ImportField(string fieldName, object fieldValue, System.Type fieldType)
        {
            FieldName = fieldName;
            FieldValue = fieldValue;
            FieldType = fieldType;
        }

        public string FieldName { get; set; }

        public object FieldValue { get; set; }

        public System.Type FieldType { get; set; }
    }
}
