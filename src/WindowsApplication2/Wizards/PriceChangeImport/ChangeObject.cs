/*
 * Holds one item's change to a named field, keeping both old and new values.
 */
namespace WindowsApplication2.Wizards.PriceChangeImport
{
    public class ChangeObject
    {
        public long ItemNum { get; set; }
        public string FieldName { get; set; }
        public object FieldValue_Old { get; set; }
        public object FieldValue_New { get; set; }
    }
}
