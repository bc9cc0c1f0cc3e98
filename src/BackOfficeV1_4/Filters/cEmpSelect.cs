using Model;

namespace BackOfficeV1_4.Filters
{
    /// <summary>Pick-list wrapper for an employee, in the manner of the department and vendor ones.</summary>
    public class cEmpSelect
    {
        public bool Selected { get; set; } = false;
        public long EmployeeId { get; set; } = 0;
        public string UserName { get; set; } = "";
        public string Name { get; set; } = "";

        public cEmpSelect(Employee pItem)
        {
            EmployeeId = pItem.EmployeeId;
            UserName = pItem.UserName;
            Name = ((pItem.FirstName ?? "") + " " + (pItem.LastName ?? "")).Trim();
        }
    }
}
