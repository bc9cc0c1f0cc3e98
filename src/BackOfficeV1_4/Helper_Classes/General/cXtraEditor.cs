/*
 * Copies a maximum string length onto a DevExpress text editor, looked up from a type and one or
 * two property names; a result below 0 leaves the editor's current limit as it is.
 */
using System;
using DevExpress.XtraEditors;


namespace BackOfficeV1_4.Helper_Classes.General {
	public class cXtraEditor {
		public static void SetMaxFieldLength(TextEdit textEdit, Type type, string propName1, string propName2 = "") {
			int result = BackOfficeV1_4.Common.ModelInfo.cTableColumn.GetMaxStringLengthAttribute(type, propName1, propName2);
			if (result > -1) textEdit.Properties.MaxLength = result;
		}
	}
}
