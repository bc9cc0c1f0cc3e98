/*
 * Turns one receipt's staff entry into a flat row for the employee pivot grid. Amounts come from
 * the staff record, and receipt number, date, store and workstation come from the receipt header.
 * The employee name and the header's region are filled only when those records resolve. A missing
 * employee or region leaves those columns null rather than failing.
 */
using System;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One row of the employee pivot: an employee's share of a receipt (commission and spiff
    /// earned) with the receipt's store, workstation and date.
    /// </summary>
    public class cPivotDataEmployee
    {
        public cPivotDataEmployee(ReceiptStaff pStaff, ReceiptHeader pHeader)
        {
            // The amounts go through cConvert.ToDecimal, so the pivot's amount columns are plain
            // decimals.
            CommissionEarned = cConvert.ToDecimal(pStaff.CommissionEarned);
            SpiffAmt = cConvert.ToDecimal(pStaff.EmpSpiffAmt);
            ReceiptNum = pHeader.ReceiptNumFull;
            SaleDate = pHeader.ReceiptDateTime;
            StoreName = pHeader.StoreName;
            WkstName = pHeader.WkstName;

            Employee employee = pStaff.Employee;
            // Without a real employee the three name columns stay null.
            if (employee != null && !employee.IsNullEntity)
            {
                Username = employee.UserName;
                FirstName = employee.FirstName;
                LastName = employee.LastName;
            }
            // Null parts become empty before the trim. First name "Ann" with no last name gives
            // "Ann", and neither name gives "".
            FullName = ((FirstName ?? "") + " " + (LastName ?? "")).Trim();

            PersistenceManager pm = pHeader.PersistenceManager;
            // The region lookup needs both the header's persistence manager and a group id.
            // Otherwise RegionName stays null.
            if (pm != null && pHeader.InvGroupId != null)
            {
                InvGroup group = pm.GetEntity<InvGroup>(new PrimaryKey(typeof(InvGroup), pHeader.InvGroupId.Value));
                if (group != null && !group.IsNullEntity) RegionName = group.RegionName;
            }
        }

        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string ReceiptNum { get; set; }
        public DateTime? SaleDate { get; set; }
        public string StoreName { get; set; }
        public string RegionName { get; set; }
        public string WkstName { get; set; }
        public decimal CommissionEarned { get; set; }
        public decimal SpiffAmt { get; set; }
    }
}
