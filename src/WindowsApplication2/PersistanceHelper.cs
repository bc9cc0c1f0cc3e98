/*
 * Query helpers over the IdeaBlade persistence layer. cDepartment fetches Departments rows
 * filtered by company code, using either the shared main-form persistence manager or one passed
 * in. Before a main-manager read, getAll() and getInactive(Boolean?) first pull into the cache
 * every department changed since the newest cached ModifyDate, less a 12-hour margin, so a later
 * cache-only query sees fresh rows. cPersMgr pairs an ID fixup with a checkpoint, cOrderItem
 * snapshots an inventory quantity, and cList copies an entity list into a List<T>.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2
{
        public static class cPersMgr
        {
            public static void ForceIdFixup()
            {
                try
                {
                    // Any exception from the ID fixup is discarded, so the checkpoint below begins
                    // whether or not the fixup succeeded.
                    xMainForm.mPersMgr.ForceIdFixup();

                }
                catch{}
                Helper_Classes.cPersistenceHelper.BeginCheckpoint();
            }
        }
        public class cOrderItem
        {
            public cOrderItem(Model.Inventory item)
            {
                Inventory = item;
                // OrderQty copies TempQty once here, so later changes to the item's TempQty do not
                // reach this object.
                OrderQty = item.TempQty;
            }
            public Model.Inventory Inventory { get;private set; }
            public decimal? OrderQty { get;private set; }
        }





        public partial class cDepartment
        {
            #region Get Items


            public static IdeaBlade.Persistence.EntityList<Model.Departments> getAll()
            {
                // Refreshes recently changed departments into the main manager's cache before this
                // query runs.
                getModifyDateGreaterThan();
                RdbQuery qry = new RdbQuery(typeof(Model.Departments));
                qry.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                return xMainForm.mPersMgr.GetEntities<Model.Departments>(qry, QueryStrategy.Normal);
            }

            public static IdeaBlade.Persistence.EntityList<Model.Departments> getAll(PersistenceManager pPersMgr)
            {
                RdbQuery qry = new RdbQuery(typeof(Model.Departments));
                qry.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                return pPersMgr.GetEntities<Model.Departments>(qry, QueryStrategy.Normal);
            }

            public static IdeaBlade.Persistence.EntityList<Model.Departments> getAll(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
            {
                RdbQuery qry = new RdbQuery(typeof(Model.Departments));
                qry.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                return pPersMgr.GetEntities<Model.Departments>(qry, queryStrategy);
            }




            public static IdeaBlade.Persistence.EntityList<Model.Departments> getInactive(Boolean? pInactive)
            {
                // The cache-only read below sees only rows already in the cache, so this refresh
                // pulls recent database changes in first.
                getModifyDateGreaterThan();
                return getInactive(pInactive, QueryStrategy.CacheOnly);
            }
            public static IdeaBlade.Persistence.EntityList<Model.Departments> getInactive(PersistenceManager pPersMgr, Boolean? pInactive)
            {
                RdbQuery qry = new RdbQuery(typeof(Model.Departments));
                qry.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                qry.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
                return pPersMgr.GetEntities<Model.Departments>(qry, QueryStrategy.Normal);
            }


            public static IdeaBlade.Persistence.EntityList<Model.Departments> getInactive(Boolean? pInactive, QueryStrategy queryStrategy)
            {
                RdbQuery qry = new RdbQuery(typeof(Model.Departments));
                qry.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                qry.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
                return xMainForm.mPersMgr.GetEntities<Model.Departments>(qry, queryStrategy);
            }



            #endregion

            #region Misc

            public static IdeaBlade.Persistence.EntityList<Model.Departments> getModifyDateGreaterThan()
            {
                // When offline, no database round trip is made and an empty list comes back.
                if (Helper_Classes.cCompany.IsOffline()) return new EntityList<Model.Departments>();
                
                RdbQuery qry = new RdbQuery(typeof(Model.Departments));
                qry.AddOrderBy(Model.DepartmentsDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
                // A one-row page over the descending ModifyDate order yields just the newest
                // cached department, and it is read from the cache only.
                PagedRdbQuery pqry = new PagedRdbQuery(qry) { PageSize = 1, PagesShouldOverlap = false };
                Model.Departments lInv = xMainForm.mPersMgr.GetEntity<Model.Departments>(pqry, QueryStrategy.CacheOnly);

                DateTime lModified = new DateTime(2019, 1, 1);
                // If there is no usable cached row, or the row has no ModifyDate, the fixed
                // fallback date is kept.
                if (!isNullEntity(lInv)) if (lInv.ModifyDate.HasValue) lModified = lInv.ModifyDate.Value;

                return getModifyDateGreaterThan(lModified);
            }
            public static IdeaBlade.Persistence.EntityList<Model.Departments> getModifyDateGreaterThan(DateTime? modifyDate)
            {
                DateTime lStart = DateTime.Now;

                var lInv = new IdeaBlade.Persistence.EntityList<Model.Departments>();
                // The 12-hour overlap re-reads some rows already seen: a newest cached ModifyDate
                // of 10:00 fetches everything modified after 22:00 the day before.
                DateTime lDate = Helper_Classes.cConvert.ToDateTime(modifyDate).AddHours(-12);

                RdbQuery qry = new RdbQuery(typeof(Model.Departments));
                qry.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                qry.AddClause(Model.DepartmentsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, lDate);
                // RefreshFromDataStore forces a database read, and ReplaceRange loads the results
                // into the new list that is returned.
                lInv.ReplaceRange(xMainForm.mPersMgr.GetEntities<Model.Departments>(qry, QueryStrategy.RefreshFromDataStore));

                return lInv;
            }


            /// <summary>
            /// Counts as null a missing reference, IdeaBlade's null entity, a deleted or detached
            /// row, or a row without a company code.
            /// </summary>
            public static Boolean isNullEntity(Model.Departments item)
            {
                if (item == null) return true;
                else if (item.IsNullEntity) return true;
                else if (item.RowState == System.Data.DataRowState.Deleted) return true;
                else if (item.RowState == System.Data.DataRowState.Detached) return true;
                else if (item.CompanyCode == null) return true;
                else return false;
            }
            #endregion

        }
        public class cList
        {
            public static List<T> AddRange<T>(ReadOnlyEntityList<T> entities) where T : IdeaBlade.Persistence.Entity
            {
                // Copies the entities into a new, mutable List<T>.
                List<T> list = new List<T>();
                list.AddRange(entities);
                return list;
            }
        }
}
