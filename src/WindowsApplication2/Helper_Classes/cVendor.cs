using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Vendor queries of the filter forms, wizards and receiving screens, limited to the current
    /// company in the same way as cDepartment.
    /// </summary>
    public static class cVendor
    {
        public static EntityList<Model.Vendor> getAll(PersistenceManager pPersMgr)
        {
            RdbQuery qry = new RdbQuery(typeof(Model.Vendor));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            return pPersMgr.GetEntities<Model.Vendor>(qry, QueryStrategy.Normal);
        }

        /// <summary>
        /// Without a flag the inactive vendors are returned (the callers add them to the active ones).
        /// </summary>
        public static EntityList<Model.Vendor> getInactive(PersistenceManager pPersMgr)
        {
            return getInactive(pPersMgr, true, QueryStrategy.Normal);
        }

        /// <summary>
        /// A null flag finds the vendors whose Inactive column was never set.
        /// </summary>
        public static EntityList<Model.Vendor> getInactive(PersistenceManager pPersMgr, Boolean? pInactive)
        {
            return getInactive(pPersMgr, pInactive, QueryStrategy.Normal);
        }

        public static EntityList<Model.Vendor> getInactive(PersistenceManager pPersMgr, Boolean? pInactive, QueryStrategy queryStrategy)
        {
            RdbQuery qry = new RdbQuery(typeof(Model.Vendor));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            qry.AddClause(Model.VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, pInactive);
            return pPersMgr.GetEntities<Model.Vendor>(qry, queryStrategy);
        }

        /// <summary>
        /// Null, the null entity, deleted rows, detached rows and rows without a CompanyCode
        /// all count as empty.
        /// </summary>
        public static Boolean isNullEntity(Model.Vendor item)
        {
            if (item == null) return true;
            else if (item.IsNullEntity) return true;
            else if (item.RowState == System.Data.DataRowState.Deleted) return true;
            else if (item.RowState == System.Data.DataRowState.Detached) return true;
            else if (item.CompanyCode == null) return true;
            else return false;
        }
    }
}
