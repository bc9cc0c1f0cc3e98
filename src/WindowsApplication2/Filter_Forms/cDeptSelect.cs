/*
 * Wraps a Model.Departments row as a selectable list item for report filters: the constructor
 * copies its numeric code and description, keeps the source row, and starts it unselected.
 */
using System;


namespace WindowsApplication2.Filter_Forms {
    /// <summary>
    /// used for choosing departments in reports
    /// </summary>
    public class cDeptSelect {

        public bool Selected { get; set; } = false;
        public Int64 DepartmentCode { get; set; } = 0;
        public string Description { get; set; } = "";
        public Model.Departments Department { get; set; } = null;

        public cDeptSelect() { }

        public cDeptSelect(Model.Departments pItem) {
            Selected = false;
            DepartmentCode = pItem.DepartmentCode;
            Description = pItem.Description;
            Department = pItem;
        }
    }
}
