/*
 * Looks up SaleCouponHeader rows and builds the option lists used to set up sale filters.
 * getDeadPromoItems gets headers whose EndDate falls in a window through getByEndDate, whose span
 * preloads each header's SaleCouponFilter rows. Each header's filters go to
 * cInventory.GetSaleCouponEligable, and the results are merged into one inventory list with no
 * repeats. The Get*FilterList methods turn active departments, categories, subcategories and
 * vendors into sorted lists of names. isNullEntity is the shared test for whether a header counts
 * as absent.
 */
using BackOfficeV1_4.Setup.Coupons_And_Sales;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cSaleCouponHeader
    {
        #region Logic
        #region cSaleCouponHeader LkUp

        /// <summary>
        /// Selects the company's headers whose EndDate is between the two dates. The span loads
        /// SaleCouponFilters together with them, so getDeadPromoItems can read
        /// item.SaleCouponFilters for each header without a separate fetch.
        /// </summary>
        public static EntityList<SaleCouponHeader> getByEndDate(PersistenceManager pPersMgr, DateTime dateStart, DateTime dateEnd)
        {
            EntityList<SaleCouponHeader> items = new EntityList<SaleCouponHeader>();

            RdbQuery qry = new RdbQuery(typeof(SaleCouponHeader));
            qry.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);

            qry.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);

            items.ReplaceRange(pPersMgr.GetEntities<SaleCouponHeader>(qry, cCompany.StrategyVar));


            return items;
        }
        /// <summary>
        /// Matches on id only, with no company clause. The paged query asks for a single row. Any
        /// result that isNullEntity rejects, including deleted or detached rows, comes back as
        /// null, so callers test for null.
        /// </summary>
        public static SaleCouponHeader getById(Int64? id, QueryStrategy queryStrategy)
        {
            RdbQuery qry = new RdbQuery(typeof(SaleCouponHeader));
            qry.AddClause(SaleCouponHeaderDataRow.IdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, id);

            PagedRdbQuery pqry = new PagedRdbQuery(qry) { PageSize = 1, PagesShouldOverlap = false };

            SaleCouponHeader item = cPersMgr.GetEntity<SaleCouponHeader>(pqry, queryStrategy);
            if (isNullEntity(item))
                return null;
            return item;
        }
        /// <summary>
        /// Returns a fixed list of 15 filter type names in this order, built new on every call.
        /// </summary>
        public static List<cSaleFilterTypes> GetSaleFilterTypes()
        {
            List<cSaleFilterTypes> saleFilterTypes = new List<cSaleFilterTypes>();
            saleFilterTypes.Add(new cSaleFilterTypes("Item Number"));
            saleFilterTypes.Add(new cSaleFilterTypes("Description"));
            saleFilterTypes.Add(new cSaleFilterTypes("Description 2"));
            saleFilterTypes.Add(new cSaleFilterTypes("Description 3"));
            saleFilterTypes.Add(new cSaleFilterTypes("Description 4"));
            saleFilterTypes.Add(new cSaleFilterTypes("Department"));
            saleFilterTypes.Add(new cSaleFilterTypes("Category"));
            saleFilterTypes.Add(new cSaleFilterTypes("Subcategory"));
            saleFilterTypes.Add(new cSaleFilterTypes("Vendor"));
            saleFilterTypes.Add(new cSaleFilterTypes("Udf1"));
            saleFilterTypes.Add(new cSaleFilterTypes("Udf2"));
            saleFilterTypes.Add(new cSaleFilterTypes("Udf3"));
            saleFilterTypes.Add(new cSaleFilterTypes("Udf4"));
            saleFilterTypes.Add(new cSaleFilterTypes("Udf5"));
            saleFilterTypes.Add(new cSaleFilterTypes("InvState"));

            return saleFilterTypes;
        }


        #endregion

        #region cSaleCouponHeader Build

        /// <summary>
        /// The default window runs from 30 days before today up to today, both taken at midnight
        /// from DateTime.Today.
        /// </summary>
        public static EntityList<Inventory> getDeadPromoItems(PersistenceManager pPersMgr)
        {
            DateTime tillDate = DateTime.Today.AddDays(-30);
            DateTime today = DateTime.Today;

            return getDeadPromoItems(pPersMgr, tillDate, today);
        }
        /// <summary>
        /// Gathers inventory eligible under coupons that ended in the window. Except drops items
        /// that are already in the result and also removes repeats within a single batch, so each
        /// item appears once. For example, coupon A yielding items {1,2} and coupon B yielding
        /// {2,3} give {1,2,3}.
        /// </summary>
        public static EntityList<Inventory> getDeadPromoItems(PersistenceManager pPersMgr, DateTime dateStart, DateTime dateEnd)
        {
            EntityList<SaleCouponHeader> couponCollection = new EntityList<SaleCouponHeader>();
            couponCollection.ReplaceRange(getByEndDate(pPersMgr, dateStart, dateEnd));

            EntityList<Inventory> invCollection = new EntityList<Inventory>();

            foreach (SaleCouponHeader item in couponCollection)
            {
                EntityList<SaleCouponFilter> filterCollection = new EntityList<SaleCouponFilter>();
                filterCollection.ReplaceRange(item.SaleCouponFilters);

                EntityList<Inventory> invCollectionTemp = cInventory.GetSaleCouponEligable(pPersMgr, filterCollection);
                List<Inventory> invListTemp = invCollectionTemp.Except(invCollection).ToList<Inventory>();

                invCollection.AddRange(invListTemp);
            }

            return invCollection;
        }

        /// <summary>
        /// Builds the department names, sorted by Description in ascending order. An empty
        /// department set gives an empty list.
        /// </summary>
        public static List<cSaleFilterTypes> GetDeptFilterList(PersistenceManager pPersMgr)
        {
            List<cSaleFilterTypes> list = new List<cSaleFilterTypes>();

            EntityList<Departments> departmentCollection = new EntityList<Departments>();
            departmentCollection.ReplaceRange(cDepartment.getActive(pPersMgr, false));
            departmentCollection.ApplySort("Description", ListSortDirection.Ascending, false);
            for (int i = 0; i < departmentCollection.Count; i++)
            {
                list.Add(new cSaleFilterTypes(departmentCollection[i].Description));
            }
            return list;
        }
        /// <summary>
        /// Same as the department list, but for active categories.
        /// </summary>
        public static List<cSaleFilterTypes> GetCatgFilterList(PersistenceManager pPersMgr)
        {
            List<cSaleFilterTypes> list = new List<cSaleFilterTypes>();

            EntityList<Categories> catCollection = new EntityList<Categories>();
            catCollection.ReplaceRange(cCategory.getActive(pPersMgr, false));
            catCollection.ApplySort("Description", ListSortDirection.Ascending, false);
            for (int i = 0; i < catCollection.Count; i++)
            {
                list.Add(new cSaleFilterTypes(catCollection[i].Description));
            }
            return list;
        }
        /// <summary>
        /// Same pattern, but cSubCategory.getActive takes only the persistence manager.
        /// </summary>
        public static List<cSaleFilterTypes> GetSubCatgFilterList(PersistenceManager pPersMgr)
        {
            List<cSaleFilterTypes> list = new List<cSaleFilterTypes>();

            EntityList<SubCategory> subCatCollection = new EntityList<SubCategory>();
            subCatCollection.ReplaceRange(cSubCategory.getActive(pPersMgr));
            subCatCollection.ApplySort("Description", ListSortDirection.Ascending, false);
            for (int i = 0; i < subCatCollection.Count; i++)
            {
                list.Add(new cSaleFilterTypes(subCatCollection[i].Description));
            }
            return list;
        }
        /// <summary>
        /// Vendor entries use the Company field, sorted in ascending order, instead of a
        /// Description.
        /// </summary>
        public static List<cSaleFilterTypes> GetVendFilterList(PersistenceManager pPersMgr)
        {
            List<cSaleFilterTypes> list = new List<cSaleFilterTypes>();

            EntityList<Vendor> venCollection = new EntityList<Vendor>();
            venCollection.ReplaceRange(cVendor.getActive(pPersMgr));
            venCollection.ApplySort("Company", ListSortDirection.Ascending, false);
            for (int i = 0; i < venCollection.Count; i++)
            {
                list.Add(new cSaleFilterTypes(venCollection[i].Company));
            }
            return list;
        }
        #endregion
        #endregion

        #region Validation
        /// <summary>
        /// Unlike cRole.isNullEntity, this version also treats rows in the Deleted or Detached
        /// state as absent, along with null references, null entities and rows with no CompanyCode.
        /// </summary>
        public static bool isNullEntity(SaleCouponHeader item)
        {
            if (item == null)
                return true;
            if (item.IsNullEntity)
                return true;
            if (item.RowState == System.Data.DataRowState.Deleted)
                return true;
            if (item.RowState == System.Data.DataRowState.Detached)
                return true;
            if (!item.CompanyCode.HasValue)
                return true;
            return false;
        }
            
        #endregion
    }
}
