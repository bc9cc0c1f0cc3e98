using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The logged-in user's rights: a named right, and whether a role may be changed by the user
    /// (only roles at or below the user's own priority; a lower number is a higher priority).
    /// </summary>
    public partial class cSecurity
    {
        public static bool baseHasRight(string pRight)
        {
            return cEmployee.hasRight(pRight);
        }

        public static bool CheckPriority(Role pRole)
        {
            if (cEmployee.isSysAdmin) return true;
            if (pRole == null || pRole.IsNullEntity) return false;
            return ((RoleDataRow)pRole).PriorityLevel >= cEmployee.PriorityLevel;
        }
    }

    /// <summary>The roles given to an employee (its active links; an unassigned one is kept inactive).</summary>
    public partial class cEmployeeRole
    {
        public static EntityList<EmployeeRole> getList(long pEmployeeId)
        {
            RdbQuery query = new RdbQuery(typeof(EmployeeRole));
            query.AddClause(EmployeeRoleDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, pEmployeeId);
            query.AddClause(EmployeeRoleDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            EntityList<EmployeeRole> list = new EntityList<EmployeeRole>();
            list.ReplaceRange(cPersMgr.mPersMgr.GetEntities<EmployeeRole>(query, cCompany.DefaultStrategy));
            return list;
        }

        public static bool isNullEntity(EmployeeRole pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached;
        }
    }

    /// <summary>The receivings of the company.</summary>
    public partial class cReceivingHeader
    {
        /// <summary>The receivings received between the two times, newest first.</summary>
        public static EntityList<ReceivingHeader> getList(System.DateTime pStart, System.DateTime pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(ReceivingHeader));
            query.AddClause(ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.GE, pStart);
            query.AddClause(ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.LE, pEnd);
            query.AddOrderBy(ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            EntityList<ReceivingHeader> list = new EntityList<ReceivingHeader>();
            list.ReplaceRange(cPersMgr.mPersMgr.GetEntities<ReceivingHeader>(query, cCompany.DefaultStrategy));
            return list;
        }

        /// <summary>The receivings of the workstations (locations) received in the period (either bound may be open).</summary>
        public static EntityList<ReceivingHeader> getList(PersistenceManager pPersMgr, System.Collections.Generic.List<string> pLocationIds, System.DateTime? pStart, System.DateTime? pEnd)
        {
            RdbQuery query = new RdbQuery(typeof(ReceivingHeader));
            query.AddClause(ReceivingHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds.ToArray());
            if (pStart.HasValue) query.AddClause(ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.GE, pStart.Value);
            if (pEnd.HasValue) query.AddClause(ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.LE, pEnd.Value);
            return pPersMgr.GetEntities<ReceivingHeader>(query, cCompany.DefaultStrategy);
        }
    }
}
