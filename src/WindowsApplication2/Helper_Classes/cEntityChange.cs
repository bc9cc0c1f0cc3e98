/*
 * Pairs a column name with a value; a plain holder with no logic.
 */
namespace WindowsApplication2.Helper_Classes
{
    public class cEntityChange
    {
        public cEntityChange(string columnName, object value)
        {
            ColumnName = columnName;
            Value = value;
        }
        public string ColumnName { get; set; }
        public object Value { get; set; }
    }
}
