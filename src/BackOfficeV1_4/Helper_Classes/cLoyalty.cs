/*
 * Reads and prepares the company's loyalty records through the persistence manager. Every query is
 * limited to the current company code. BuildPagedQuery adds one clause for each filter field that
 * is switched on and wraps the query for page-by-page browsing, while getList loads the company's
 * rows in one call. isNullEntity is the shared test for a missing row. create_Audit fills in a
 * LoyaltyAudit entity with the current employee, workstation, local time and the old, change and
 * new values of a points field.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cLoyalty
    {
        /// <summary>
        /// The two field-id constants give 0 and 1, the values an audit's FieldId can be set from.
        /// </summary>
        public const int fieldId_Earned = 0;
        public const int fieldId_Redeemed = 1;

        /// <summary>
        /// Returns null when any step throws. The exception is logged at low severity, so callers
        /// must check the result before running it.
        /// </summary>
        public static PagedRdbQuery BuildPagedQuery(CustForms.cLoyaltyBuildFilter itemFilter, int pageId)
        {
            PagedRdbQuery ret = null;
            try
            {
                RdbQuery query = new RdbQuery(typeof(Model.Loyalty));
                // The company clause is always added first, so the optional filters below can only
                // narrow rows within the current company.
                query.AddClause(Model.LoyaltyDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

                if (itemFilter.Description01_Check == true)
                {
                    // Each enabled filter turns its stored type into an EntityQueryOp through the
                    // inventory filter helper, so loyalty filters use the same operators as
                    // inventory filters. Disabled fields add no clause.
                    EntityQueryOp op = InvForms.cInvBuildFilterTypes.getOpType(itemFilter.Description01_Type);
                    query.AddClause(Model.LoyaltyDataRow.Description01EntityColumn, op, itemFilter.Description01);
                }

                if (itemFilter.Description02_Check == true)
                {
                    EntityQueryOp op = InvForms.cInvBuildFilterTypes.getOpType(itemFilter.Description02_Type);
                    query.AddClause(Model.LoyaltyDataRow.Description02EntityColumn, op, itemFilter.Description02);
                }

                if (itemFilter.Description03_Check == true)
                {
                    EntityQueryOp op = InvForms.cInvBuildFilterTypes.getOpType(itemFilter.Description03_Type);
                    query.AddClause(Model.LoyaltyDataRow.Description03EntityColumn, op, itemFilter.Description03);
                }

                if (itemFilter.LookupId_Check == true)
                {
                    EntityQueryOp op = InvForms.cInvBuildFilterTypes.getOpType(itemFilter.LookupId_Type);
                    query.AddClause(Model.LoyaltyDataRow.LookupIdEntityColumn, op, itemFilter.LookupId);
                }

                ret = new PagedRdbQuery(query);
                // The page size comes from the inventory setting InvPageSize. Pages don't overlap,
                // and the page shown is chosen by pageId.
                ret.PageSize = Settings.InvSettings.Default.InvPageSize;
                ret.PagesShouldOverlap = false;
                ret.CurrentPage = pageId;
            }

            catch (Exception ex)
            { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }

            return ret;
        }

        public static EntityList<Model.Loyalty> getList()
        {
            EntityList<Model.Loyalty> ret = new EntityList<Model.Loyalty>();

            RdbQuery query = new RdbQuery(typeof(Model.Loyalty));
            query.AddClause(Model.LoyaltyDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            PagedRdbQuery pagedRDBQuery = new PagedRdbQuery(query);
            // A fixed page size of 1000 is used here, in place of the InvPageSize setting that
            // BuildPagedQuery reads.
            pagedRDBQuery.PageSize = 1000;
            pagedRDBQuery.PagesShouldOverlap = false;

            ret.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Model.Loyalty>(pagedRDBQuery, cCompany.DefaultStrategy));

            return ret;
        }

        public static Model.Loyalty getSingle()
        {
            RdbQuery query = new RdbQuery(typeof(Model.Loyalty));
            query.AddClause(Model.LoyaltyDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return null;
        }

        public static bool isNullEntity(Model.Loyalty pItem)
        {
            // A row counts as missing when the reference is null, when it is the persistence
            // layer's null entity, or when it has no company code.
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (pItem.CompanyCode.HasValue == false) return true;
            return false;
        }

        public static Model.LoyaltyAudit create_Audit(PersistenceManager mPersMgr, 
            Model.Loyalty loyalty, 
            string docNumFull, 
            int fieldId, 
            int? valueOld, int? valueChange, int? valueNew)
        {
            // The audit is tied to the current company code, converted to a 64-bit value, to the
            // given loyalty row and to the current workstation.
            Model.LoyaltyAudit retAudit = Model.LoyaltyAudit.Create(
                Form1.mPersMgr,
                cConvert.ToInt64(cCompany.CompanyCode),
                loyalty,
                cCompany.CurrentWkst(mPersMgr));

            retAudit.EmployeeId = cEmployee.EmployeeId;
            retAudit.TimeStamp = DateTime.Now;
            retAudit.DocNumFull = docNumFull;
            retAudit.FieldId = fieldId;
            // Each nullable int is widened to long? and null stays null. For example, a valueOld
            // of 5 becomes 5L, and a null valueNew stays null.
            retAudit.ValueOld = valueOld == null ? null : (long?)valueOld;
            retAudit.ValueChange = valueChange == null ? null : (long?)valueChange;
            retAudit.ValueNew = valueNew == null ? null : (long?)valueNew;

            return retAudit;
        }
    }
}
