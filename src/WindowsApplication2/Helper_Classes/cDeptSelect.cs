using Model;

namespace WindowsApplication2.Helper_Classes
{
    public class cDeptSelect
    {
        //this class is used to for excel import and opening xml files as a list to give the user a choice
        //of what to import into the database.
        public cDeptSelect(Departments pItem)
        {
            // Code and description are copied once; later edits to the department do not reach
            // this row.
            DepartmentCode = pItem.DepartmentCode;
            Description = pItem.Description;
            // Every row starts unselected, so nothing is imported until the user picks it.
            isSelected = false;
        }

        public long? DepartmentCode { get; set; }
        public string Description { get; set; }
        public bool isSelected { get; set; }
    }
}
