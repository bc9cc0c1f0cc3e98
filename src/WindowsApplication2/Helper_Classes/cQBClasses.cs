/*
 * Holds one class entry's name, number, active flag and selected flag as plain auto-properties.
 */
namespace WindowsApplication2.Helper_Classes
{
    public class cQBClasses
    {
        public cQBClasses()
        {
            // isActive is not assigned here, so it keeps the bool default of false, the same as
            // isSelected.
            isSelected = false;
            ClassName = "";
            ClassNumber = "";
        }

        public string ClassName
        {
            get;
            set;
        }
        public string ClassNumber
        {
            get;
            set;
        }
        public bool isActive
        {
            get;
            set;
        }
        public bool isSelected
        {
            get;
            set;
        }
    }
}
