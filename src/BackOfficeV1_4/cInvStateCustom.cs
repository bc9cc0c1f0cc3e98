/*
 * Static helpers that create, load and check InvStateCustom entities for the current company code.
 * Retrieval builds an RdbQuery with a company clause and runs it with cCompany.StrategyVar.
 * getNamesFilter puts four fixed entries ahead of the names of active states, read through a raw
 * SQL query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using BackOfficeV1_4.Helper_Classes;
using Model;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.Xpo;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Setup.Coupons_And_Sales;

namespace BackOfficeV1_4 {
    public class cInvStateCustom {
        /// <summary>
        /// Holds the value cCompany.StrategyVar had when this class was first initialized, so a
        /// later reassignment of cCompany.StrategyVar does not change it.
        /// </summary>
        static IdeaBlade.Persistence.QueryStrategy _strategy = cCompany.StrategyVar;

        //PUBLIC STATIC CLASS METHODS
        #region "creation"
        public static InvStateCustom createNew() {

            PersistenceManager pm = Form1.mPersMgr;
            // A null company code falls back to 0, so the new entity still gets a key.
            Int64 companyCode = cCompany.CompanyCode ?? 0L;
            var invStateCustom = InvStateCustom.Create(pm, companyCode);
            // A placeholder name that marks the record as new until the user edits it.
            invStateCustom.Name = "[New State]";
           
            return invStateCustom;
        }
        #endregion

        #region "retrieval"
        public static EntityList<InvStateCustom> getActive() {

            EntityList<InvStateCustom> invStateCustomList = new EntityList<InvStateCustom>();

            RdbQuery query = new RdbQuery(typeof(InvStateCustom));
            query.AddClause(InvStateCustom.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // This extra clause is the only difference from getAll, which also returns inactive
            // states.
            query.AddClause(InvStateCustom.ActiveEntityColumn, EntityQueryOp.EQ, true);

            // ReplaceRange fills the freshly created list with the query results, so the caller
            // gets an EntityList rather than the raw result.
            invStateCustomList.ReplaceRange(cPersMgr.mPersMgr.GetEntities<InvStateCustom>(query, cCompany.StrategyVar));

            return invStateCustomList;
        }

        public static EntityList<InvStateCustom> getAll() {

            EntityList<InvStateCustom> invStateCustomList = new EntityList<InvStateCustom>();

            RdbQuery query = new RdbQuery(typeof(InvStateCustom));
            query.AddClause(InvStateCustom.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            invStateCustomList.ReplaceRange(cPersMgr.mPersMgr.GetEntities<InvStateCustom>(query, cCompany.StrategyVar));

            return invStateCustomList;
        }

        /// <summary>
        /// Returns the four fixed entries first, followed by one entry per active custom state
        /// name, in the order the query returns them.
        /// </summary>
        public static List<cSaleFilterTypes> getNamesFilter() {
            List<cSaleFilterTypes> filters = new List<cSaleFilterTypes>();

            filters.Add(new cSaleFilterTypes("Normal Sales"));
            filters.Add(new cSaleFilterTypes("Special Order"));
            filters.Add(new cSaleFilterTypes("Non-Orderable"));
            filters.Add(new cSaleFilterTypes("Inactive"));

            try {
                //Create the dynamic type
                Type type = cDynamicEntity.CreateType("invStateGetNames");
                //Create the SQL
                string sql = string.Format("SELECT Name FROM InvStateCustom " +
                                            "WHERE CompanyCode = {0} " +
                                            "AND Active = 1",
                                            cCompany.CompanyCode);

                //Fill the dynamic entities...
                IEntityQuery qry = new PassthruRdbQuery(type, sql);
                IList<DynamicEntity> dEntities = Form1.mPersMgr.GetEntities<DynamicEntity>(qry);
                if (dEntities != null) {
                    if (dEntities.Count > 0) {
                        foreach (var dEntity in dEntities) {
                            // Column 0 is Name, the only column the SQL selects.
                            string name = cConvert.ToString(cItemArray.getItem(dEntity, 0));
                            filters.Add(new cSaleFilterTypes(name));
                        }
                    }
                }
            } catch (Exception ex) {
                // After a failure the list still holds the four fixed entries plus any names added
                // before the exception.
                cDebug.log_Exception(ex);
            }

            return filters;
        }
        #endregion


        #region "misc"
        /// <summary>
        /// Deleted or detached rows count as null, as do the null entity and a null reference.
        /// </summary>
        public static bool isNullEntity(InvStateCustom item) {

            if (item == null) return true;
            if (item.IsNullEntity) return true;
            if (item.RowState == DataRowState.Deleted) return true;
            if (item.RowState == DataRowState.Detached) return true;

            return false;
        }
        #endregion
    }
}
