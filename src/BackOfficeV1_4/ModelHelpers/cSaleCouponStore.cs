/*
 * Loads the store rows linked to one sale coupon for the current company, then keeps at most one
 * active row per inventory group. getList builds the query and fetches through the shared
 * persistence manager. It then passes the list through disableDuplicates before returning it.
 * isNullEntity lets callers treat missing or removed rows as absent.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Collections.Generic;
using System.Data;

namespace BackOfficeV1_4.ModelHelpers
{
    public class cSaleCouponStore
    {
        /// <summary>
        /// Walks the list in order and changes rows in place, returning the same list. The first
        /// active row for each InvGroupId stays active, and every later active row with that id
        /// gets Active = false. A null InvGroupId counts as 0, so active rows with no group also
        /// collapse to one. For example, active rows with groups 5, 7, 5 leave the third row
        /// inactive. Nothing is saved here.
        /// </summary>
        public static EntityList<SaleCouponStore> disableDuplicates(EntityList<SaleCouponStore> list01)
        {
            var seenInvGroupIds = new List<long>();

            foreach (SaleCouponStore sc in list01)
            {
                if (sc.Active == true)
                {
                    var invGroupId = sc.InvGroupId ?? 0;
                    if (seenInvGroupIds.Contains(invGroupId))
                        sc.Active = false;
                    else
                        seenInvGroupIds.Add(invGroupId);
                }
            }

            return list01;
        }

        /// <summary>
        /// With activeOnly false, inactive rows are fetched as well, but disableDuplicates still
        /// only looks at active ones.
        /// </summary>
        public static EntityList<SaleCouponStore> getList(long id, bool activeOnly = true)
        {
            var rtn = new EntityList<SaleCouponStore>();

            RdbQuery query = new RdbQuery(typeof(SaleCouponStore));
            query.AddClause(SaleCouponStore.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SaleCouponStore.SaleCouponIdEntityColumn, EntityQueryOp.EQ, id);
            if (activeOnly) query.AddClause(SaleCouponStore.ActiveEntityColumn, EntityQueryOp.EQ, true);
            rtn.ReplaceRange(BackOfficeV1_4.Helper_Classes.cPersMgr.mPersMgr.GetEntities<SaleCouponStore>(query, cCompany.StrategyVar));

            return disableDuplicates(rtn);

        }

        /// <summary>
        /// A row counts as real only when it is non-null, not a null entity, neither Deleted nor
        /// Detached, and has a company code.
        /// </summary>
        public static bool isNullEntity(SaleCouponStore item)
        {
            if (item == null) return true;
            if (item.IsNullEntity) return true;
            if (item.RowState == System.Data.DataRowState.Deleted) return true;
            if (item.RowState == System.Data.DataRowState.Detached) return true;
            if (item.CompanyCode == null) return true;

            return false;
        }


    }
}
