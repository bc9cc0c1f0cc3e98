/*
 * Pivot-grid counterpart of the grid column helper. NullField locks a field against editing, hides
 * it, keeps it out of the customization form and removes it from the control's Fields when
 * present.
 */
namespace BackOfficeV1_4
{
	using System;
	using System.Collections.Generic;
	using DevExpress.XtraPivotGrid;
	using DevExpress.Utils;

    public class cPivotGridField
    {
        public static void NullField(PivotGridField vField, PivotGridControl pivotGrid)
        {
            vField.Options.AllowEdit = false;
            vField.Options.AllowSort = DefaultBoolean.True;
            vField.Options.ShowInCustomizationForm = false;
            vField.Visible = false;

            if (pivotGrid.Fields.Contains(vField))
                pivotGrid.Fields.Remove(vField);
        }
    }
}
