/*
 * Pairs a field name with any value, starting with an empty name and a null value.
 */
namespace BackOfficeV1_4.Helper_Classes.General {
	public class cEntityChange {
		public string FieldName { get; set; } = "";
		public object Value { get; set; } = null;

		public cEntityChange() { }

		public cEntityChange(string fieldName, object value) {
			FieldName = fieldName;
			Value = value;
		}
	}
}
