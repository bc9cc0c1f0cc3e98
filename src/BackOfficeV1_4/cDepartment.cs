/*
 * Loads Departments entities for the company in cCompany.CompanyCode through IdeaBlade RdbQuery
 * queries sorted by description. The parameterless getActive and getAll read cPersMgr.mPersMgr
 * and, when cPersMgr.UseLocalDb is set, also read Form1.mPersMgr, merging both results into the
 * first list. getNames instead runs a passthru SQL query on a dynamic entity type to build a
 * code-to-description map. Every query filters on cCompany.CompanyCode, so that must be set before
 * any call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.ComponentModel;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4
{
    public class cDepartment
    {
        public static EntityList<Departments> getActive(bool showInactive = false)
        {
            // Server rows come first; local rows are appended after them, so the merged list is
            // not re-sorted by description as a whole.
            var lstDepartments = getActive(cPersMgr.mPersMgr, showInactive);
            if (cPersMgr.UseLocalDb)
            {
                var localData = getActive(Form1.mPersMgr, showInactive);
                // Union drops a local department only when it compares equal to one already in the
                // server list under the entities' default equality.
                var q = lstDepartments.Union(localData);
                // ReplaceRange on the same list that the Union query reads from; the Union result
                // is materialised first.
                lstDepartments.ReplaceRange(q.ToList());
            }

            return lstDepartments;
        }

        public static EntityList<Departments> getActive(PersistenceManager pPersMgr, bool showInactive = false)
        {
            var qryDepartments = new RdbQuery(typeof(Departments));
            qryDepartments.AddClause(DepartmentsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            // With showInactive false, only rows whose Inactive flag is false are kept; true
            // returns active and inactive departments alike.
            if (!showInactive)
                qryDepartments.AddClause(DepartmentsDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

            qryDepartments.AddOrderBy(DepartmentsDataRow.DescriptionEntityColumn, ListSortDirection.Ascending);

            EntityList<Departments> lstDepartments = new EntityList<Departments>();
            // A fresh list is filled, so the caller gets its own EntityList rather than the
            // manager's query result.
            lstDepartments.ReplaceRange(pPersMgr.GetEntities<Departments>(qryDepartments, cCompany.DefaultStrategy));

            return lstDepartments;
        }

        /// <summary>
        /// Same server-plus-local merge as getActive, but with no Inactive filter.
        /// </summary>
        public static EntityList<Departments> getAll()
        {
            var lstDepartments = getAll(cPersMgr.mPersMgr);
            if (cPersMgr.UseLocalDb)
            {
                var localData = getAll(Form1.mPersMgr);
                var q = lstDepartments.Union(localData);
                lstDepartments.ReplaceRange(q.ToList());
            }

            return lstDepartments;
        }

        public static EntityList<Departments> getAll(PersistenceManager pPersMgr)
        {
            var qryDepartments = new RdbQuery(typeof(Departments));
            qryDepartments.AddClause(DepartmentsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qryDepartments.AddOrderBy(DepartmentsDataRow.DescriptionEntityColumn, ListSortDirection.Ascending);

            EntityList<Departments> lstDepartments = new EntityList<Departments>();
            lstDepartments.ReplaceRange(pPersMgr.GetEntities<Departments>(qryDepartments, cCompany.DefaultStrategy));

            return lstDepartments;
        }

        /// <summary>
        /// Looks a department up by its Description, not its code, and always goes through cPersMgr
        /// rather than a caller-supplied manager.
        /// </summary>
        public static Departments getItem(string value, QueryStrategy queryStrategy)
        {
            var qryDepartments = new RdbQuery(typeof(Departments));
            qryDepartments.AddClause(DepartmentsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qryDepartments.AddClause(DepartmentsDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, value);
            return cPersMgr.GetEntity<Departments>(qryDepartments, queryStrategy);
        }

        /// <summary>
        /// Holds the dynamic type between calls; it is passed back to cDynamicEntity.CreateType on
        /// each getNames call and replaced by what that returns.
        /// </summary>
        static Type getNamesType;
        public static Dictionary<long, string> getNames(PersistenceManager pPersMgr)
        {
            Dictionary<long, string> pCategories = new Dictionary<long, string>();

            string tablename = "getDeptNames";
            getNamesType = cDynamicEntity.CreateType(getNamesType, tablename);
            string strsql = "SELECT DepartmentCode, Description FROM dbo.Departments WHERE [CompanyCode] = {0}";
            strsql = string.Format(strsql, cCompany.CompanyCode);

            var q1 = new PassthruRdbQuery(getNamesType, strsql);

            var results1 = pPersMgr.GetEntities<DynamicEntity>(q1);
            if (results1 != null)
            {
                if (results1.Count > 0)
                {
                    foreach (DynamicEntity entity in results1)
                    {
                        if (entity.ItemArray != null)
                        {
                            if (entity.ItemArray.Count() > 0)
                            {
                                // Column positions follow the SELECT list: index 0 is
                                // DepartmentCode and index 1 is Description.
                                var id = entity.ItemArray[0];
                                var category = entity.ItemArray[1];

                                // Rows with a null Description are skipped and never reach the
                                // dictionary.
                                if (category != null)
                                {
                                    var nKey = cConvert.ToInt64(id);
                                    var szValue = category.ToString();
                                    // If a code repeats, the first description read is kept and
                                    // later ones are ignored.
                                    if (!pCategories.ContainsKey(nKey))
                                        pCategories.Add(nKey, szValue);
                                }
                            }
                        }
                    }
                }
            }

            return pCategories;
        }

        /// <summary>
        /// Returns true for a null reference, for IdeaBlade's null entity, or for a department with
        /// no CompanyCode; any one of these counts as no usable department.
        /// </summary>
        public static bool isNullEntity(Departments pItem)
        {
            if (pItem == null)
                return true;
            else if (pItem.IsNullEntity)
                return true;
            else if (!pItem.CompanyCode.HasValue)
                return true;

            return false;
        }

        /// <summary>
        /// Builds the same query as getActive with a manager, with the Inactive clause added after
        /// the sort order, which does not change the result.
        /// </summary>
        internal static IEnumerable<Departments> getList(PersistenceManager mPersMgr, bool showInactive)
        {
            var qryDepts = new RdbQuery(typeof(Departments));
            qryDepts.AddClause(DepartmentsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qryDepts.AddOrderBy(DepartmentsDataRow.DescriptionEntityColumn, ListSortDirection.Ascending);

            if (!showInactive)
                qryDepts.AddClause(DepartmentsDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

            EntityList<Departments> lstDepts = new EntityList<Departments>();
            lstDepts.ReplaceRange(mPersMgr.GetEntities<Departments>(qryDepts, cCompany.DefaultStrategy));

            return lstDepts;
        }
    }
}
