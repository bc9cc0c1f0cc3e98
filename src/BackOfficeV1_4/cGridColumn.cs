/*
 * Helpers for DevExpress grid columns. NullField locks a column against editing, hides it, keeps
 * it out of the customization form and removes it from the view's Columns. SearchSet turns off
 * filtering for one column.
 */
namespace BackOfficeV1_4
{
	using DevExpress.XtraGrid.Columns;
	using System;
	using System.Collections.Generic;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.Utils;

    public class cGridColumn
    {
        public static void NullField(GridColumn vField, GridView pivotGrid)
        {
            vField.OptionsColumn.AllowEdit = false;
            vField.OptionsColumn.AllowSort = DefaultBoolean.True;
            vField.OptionsColumn.ShowInCustomizationForm = false;
            vField.Visible = false;

            // The Contains check lets this run on a column that was already removed.
            if (pivotGrid.Columns.Contains(vField))
                pivotGrid.Columns.Remove(vField);
        }

        public static void SearchSet(GridColumn vField)
        {
            vField.OptionsFilter.AllowFilter = false;
        }
    }
}
