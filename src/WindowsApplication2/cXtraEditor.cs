/*
 * Limits a DevExpress TextEdit to the max string length recorded on a model property, found by
 * type and one or two property names.
 */
using DevExpress.XtraEditors;
using System;
using WindowsApplication2.Common.ModelInfo;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2 {
    public class cXtraEditor {        

        public static void SetMaxFieldLength(TextEdit textEdit, Type type, string propName1, string propName2 = "") {
            int maxLength = cTableColumn.GetMaxStringLengthAttribute(type, propName1, propName2);
            // A result of -1 or lower leaves the editor's MaxLength unchanged, while 0 is still
            // applied.
            if (maxLength > -1)
                textEdit.Properties.MaxLength = maxLength;
        }

    }   // End Class cXtraEditor
}
