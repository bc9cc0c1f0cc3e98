/*
 * Builds the database queries that poll for rows changed since a cutoff time, one builder per
 * entity type, split into the async and sync check groups. Each builder starts from
 * GetCutoffTime(). Many of them then swap in a per-entity cutoff field, which is first raised in
 * place to aFloor, so building a query also updates form state that later builds read. Each query
 * is scoped to a company through CompanyCodeClause, the current user's CompanyCode, mCompanyCode
 * or cCompany.CompanyCode, or to locations through LocationId. It then filters on a date column
 * past the cutoff, and spans load related rows in the same fetch.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;
using model = Model;
using Model;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using WindowsApplication2;
using DevExpress.PivotGrid;
using System.Collections.Concurrent;

namespace WindowsApplication2
{
    public partial class xMainForm : XtraForm
    {
        #region Async Checks
        /// <summary>
        /// Returns receipt detail rows whose LocationId is compared to null and whose ModifyDate is
        /// after the effective cutoff. This follows the same pattern as most builders here: take
        /// the general cutoff, clamp the entity field to aFloor, then use that field instead
        /// whenever it differs from mAsyncCutoffDefault.
        /// </summary>
        private RdbQuery BuildReceiptNullQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            // The clamp writes back to the field, so a cutoff below aFloor stays raised for every
            // later call, not just this one.
            if (this.mAsyncReceiptNullCutoff < this.aFloor)
            {
                this.mAsyncReceiptNullCutoff = this.aFloor;
            }
            // The test is inequality, so any non-default value wins, whether it is earlier or
            // later than GetCutoffTime(). A field still holding the default leaves the general
            // cutoff in place.
            if (this.mAsyncReceiptNullCutoff != this.mAsyncCutoffDefault)
            {
                effectiveCutoff = this.mAsyncReceiptNullCutoff;
            }
            RdbQuery qry = new RdbQuery(typeof(model.ReceiptDetail));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            qry.AddClause(model.ReceiptDetailDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, null);
            qry.AddClause(model.ReceiptDetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            // Descending order puts the most recently modified rows first in the result.
            qry.AddOrderBy(model.ReceiptDetailDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Returns receipt tenders dated after the cutoff, with their receipt charges. The filter
        /// is on the DateTime column rather than a modify date.
        /// </summary>
        private RdbQuery BuildReceiptTendQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (this.mAsyncReceiptTendCutoff < this.aFloor)
            {
                this.mAsyncReceiptTendCutoff = this.aFloor;
            }
            if (this.mAsyncReceiptTendCutoff != this.mAsyncCutoffDefault)
            {
                effectiveCutoff = this.mAsyncReceiptTendCutoff;
            }
            RdbQuery qry = new RdbQuery(typeof(model.ReceiptTender));
            // The company code comes from casting CommonUser.CurrentUser to an EmployeeDataRow; a
            // current user of another type makes this cast throw.
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            qry.AddClause(model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            // The span pulls the related ReceiptCharge rows in the same fetch as the tenders.
            qry.AddSpan(model.EntityRelations.ReceiptTender_ReceiptCharge);
            qry.AddOrderBy(model.ReceiptTenderDataRow.DateTimeEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Sale coupon headers use only the general cutoff; there is no per-entity field or floor
        /// clamp. The five spans load filters, items and stores along with each header, including
        /// the two relations suffixed _1.
        /// </summary>
        private RdbQuery BuildSaleCouponQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();

            RdbQuery qry = new RdbQuery(typeof(model.SaleCouponHeader));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            qry.AddClause(model.SaleCouponHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            qry.AddSpan(model.EntityRelations.SaleCouponHeader_SaleCouponFilter);
            qry.AddSpan(model.EntityRelations.SaleCouponHeader_SaleCouponItems);
            qry.AddSpan(model.EntityRelations.SaleCouponHeader_SaleCouponFilter_1);
            qry.AddSpan(model.EntityRelations.SaleCouponHeader_SaleCouponItems_1);
            qry.AddSpan(model.EntityRelations.SaleCouponHeader_SaleCouponStore);
            qry.AddOrderBy(model.SaleCouponHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Receiving headers are scoped by location rather than by company, and they carry their
        /// receiving details through a span.
        /// </summary>
        private RdbQuery BuildReceivingQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (this.mAsyncReceivingCutoff < this.aFloor)
            {
                this.mAsyncReceivingCutoff = this.aFloor;
            }
            if (this.mAsyncReceivingCutoff != this.mAsyncCutoffDefault)
            {
                effectiveCutoff = this.mAsyncReceivingCutoff;
            }
            RdbQuery qry = new RdbQuery(typeof(model.ReceivingHeader));

            // Only headers whose LocationId is one of the values in mLocIds are matched.
            qry.AddClause("LocationId", EntityQueryOp.In, mLocIds);
            qry.AddClause(model.ReceivingHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            qry.AddSpan(model.EntityRelations.ReceivingHeader_ReceivingDetail);
            qry.AddOrderBy(model.ReceivingHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Inventory changes use a different override rule from most builders and widen the window
        /// backwards by twelve hours before querying.
        /// </summary>
        private RdbQuery BuildInventoryChangesQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (mAsyncInvCutoff < aFloor)
                mAsyncInvCutoff = aFloor;

            // Unlike the != test elsewhere, the entity cutoff is used when it is at or after the
            // default. A clamped value between aFloor and the default is ignored, and
            // GetCutoffTime() is kept.
            if (mAsyncInvCutoff >= mAsyncCutoffDefault)
                effectiveCutoff = mAsyncInvCutoff;

            //Set a 12 hr window on query
            effectiveCutoff = effectiveCutoff.AddHours(-12);
            // The cutoff is logged after the twelve-hour shift, so the logged time is the one sent
            // to the query. For example, a cutoff of 10:00 is logged and queried as 22:00 on the
            // previous day.
            cDebug.log(string.Format("Async - Inventory Cutoff: {0}", effectiveCutoff), WindowsApplication2.Settings.DebugSettings.Default.Async);
            RdbQuery qry = new RdbQuery(typeof(model.Inventory));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            qry.AddClause(model.InventoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            qry.AddSpan(model.EntityRelations.Inventory_InvVend);
            qry.AddOrderBy(model.InventoryDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Builds the paged form of the inventory change query. It uses the same filters, override
        /// rule and span, but has no twelve-hour widening, so its window starts exactly at the
        /// effective cutoff.
        /// </summary>
        private PagedRdbQuery BuildInventoryChangesQuery2()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (mAsyncInvCutoff < aFloor)
                mAsyncInvCutoff = aFloor;

            if (mAsyncInvCutoff >= mAsyncCutoffDefault)
                effectiveCutoff = mAsyncInvCutoff;

            RdbQuery qry = new RdbQuery(typeof(model.Inventory));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            qry.AddClause(model.InventoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            qry.AddSpan(model.EntityRelations.Inventory_InvVend);
            qry.AddOrderBy(model.InventoryDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            // Results come back 1000 rows per page, and pages are set not to overlap.
            return new PagedRdbQuery(qry) { PageSize = 1000, PagesShouldOverlap = false };
        }

        /// <summary>
        /// Barcode changes use only the general cutoff. The Inventory_Barcodes span loads the
        /// inventory row tied to each barcode.
        /// </summary>
        private RdbQuery BuildBarcodeChangesQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            RdbQuery qry = new RdbQuery(typeof(model.Barcodes));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            qry.AddClause(model.BarcodesDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            qry.AddSpan(model.EntityRelations.Inventory_Barcodes);
            qry.AddOrderBy(model.BarcodesDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Department changes follow the clamp and != override pattern and have no spans.
        /// </summary>
        private RdbQuery BuildDepartmentQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (this.mAsyncDepartmentCutoff < this.aFloor)
            {
                this.mAsyncDepartmentCutoff = this.aFloor;
            }
            if (this.mAsyncDepartmentCutoff != this.mAsyncCutoffDefault)
            {
                effectiveCutoff = this.mAsyncDepartmentCutoff;
            }
            RdbQuery qry = new RdbQuery(typeof(model.Departments));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            qry.AddClause(model.DepartmentsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            qry.AddOrderBy(model.DepartmentsDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Z-out rows follow the clamp and != override pattern. The date filter is then moved
        /// thirty minutes earlier than the effective cutoff.
        /// </summary>
        private RdbQuery BuildZoutQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (this.mAsyncZoutCutoff < this.aFloor)
            {
                this.mAsyncZoutCutoff = this.aFloor;
            }
            if (this.mAsyncZoutCutoff != this.mAsyncCutoffDefault)
            {
                effectiveCutoff = this.mAsyncZoutCutoff;
            }
            RdbQuery qry = new RdbQuery(typeof(model.Zout));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            // For example, an effective cutoff of 09:00 matches Z-out rows modified after 08:30,
            // so rows from the last half hour before the cutoff are fetched again.
            qry.AddClause(model.ZoutDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff.AddMinutes(-30));
            qry.AddOrderBy(model.ZoutDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;

        }

        /// <summary>
        /// AP payments are filtered on CreateDate, not ModifyDate. A payment created before the
        /// cutoff is not matched here even if it was changed later. No ordering is applied.
        /// </summary>
        private RdbQuery BuildAPPaymentQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            RdbQuery qry = new RdbQuery(typeof(model.APPayment));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            qry.AddClause(model.APPaymentDataRow.CreateDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            return qry;
        }

        /// <summary>
        /// Customer changes follow the clamp and != override pattern. The spans load customer
        /// addresses and the address-to-customer relation in the same fetch.
        /// </summary>
        private RdbQuery BuildCustomerQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (this.mAsyncCustomerCutoff < this.aFloor)
            {
                this.mAsyncCustomerCutoff = this.aFloor;
            }
            if (this.mAsyncCustomerCutoff != this.mAsyncCutoffDefault)
            {
                effectiveCutoff = this.mAsyncCustomerCutoff;
            }
            RdbQuery qry = new RdbQuery(typeof(model.Customer));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            qry.AddClause(model.CustomerDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            qry.AddSpan(model.EntityRelations.Customer_CustomerAddress);
            qry.AddSpan(model.EntityRelations.Addresses_Customer);
            qry.AddOrderBy(model.CustomerDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Discount levels use only the general cutoff, with no ordering or spans.
        /// </summary>
        private RdbQuery BuildDiscountLvlQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            RdbQuery qry1 = new RdbQuery(typeof(model.DiscountLevel));
            qry1.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            qry1.AddClause(model.DiscountLevelDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            return qry1;
        }
        
        /// <summary>
        /// Inventory store quantities exclude web-only rows. The base query comes from
        /// cInvStoreQuantity.newRdbQuery rather than a plain RdbQuery constructor.
        /// </summary>
        private RdbQuery BuildInvQtyQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (this.mAsyncInvQtyCutoff < this.aFloor)
            {
                this.mAsyncInvQtyCutoff = this.aFloor;
            }
            // A strict greater-than test is used here. A field equal to the default, or anywhere
            // from aFloor up to the default, falls back to GetCutoffTime().
            if (this.mAsyncInvQtyCutoff > this.mAsyncCutoffDefault)
            {
                effectiveCutoff = this.mAsyncInvQtyCutoff;
            }
            RdbQuery qry = cInvStoreQuantity.newRdbQuery(false);
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            qry.AddClause("IsWebOnly", EntityQueryOp.EQ, false);
            qry.AddClause(model.InvStoreQuantityDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            qry.AddOrderBy(model.InvStoreQuantityDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Builds the same filter as BuildInvQtyQuery. The base query comes from
        /// cRdbQuery.CreateNew, and results are sorted oldest first.
        /// </summary>
        private RdbQuery BuildInvQtyQuery2()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (this.mAsyncInvQtyCutoff < this.aFloor)
            {
                this.mAsyncInvQtyCutoff = this.aFloor;
            }
            if (this.mAsyncInvQtyCutoff > this.mAsyncCutoffDefault)
            {
                effectiveCutoff = this.mAsyncInvQtyCutoff;
            }

            // The as cast gives null if CreateNew returns something other than an RdbQuery, and
            // the AddClause on the next line would then throw.
            RdbQuery qry = cRdbQuery.CreateNew(typeof(model.InvStoreQuantity)) as RdbQuery;
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            qry.AddClause("IsWebOnly", EntityQueryOp.EQ, false);
            qry.AddClause(model.InvStoreQuantityDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            // Ascending order lists the earliest changes first, the reverse of the other builders.
            qry.AddOrderBy(model.InvStoreQuantityDataRow.ModifyDateEntityColumn, ListSortDirection.Ascending);
            return qry;
        }

        /// <summary>
        /// Category changes follow the clamp and != override pattern. The query variable is
        /// declared up front but is only assigned after the cutoff is settled.
        /// </summary>
        private RdbQuery BuildCategoryQuery()
        {
            RdbQuery qry;
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (this.mAsyncCategoryCutoff < this.aFloor)
            {
                this.mAsyncCategoryCutoff = this.aFloor;
            }
            if (this.mAsyncCategoryCutoff != this.mAsyncCutoffDefault)
            {
                effectiveCutoff = this.mAsyncCategoryCutoff;
            }
            qry = new RdbQuery(typeof(model.Categories));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            qry.AddClause(model.CategoriesDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            qry.AddOrderBy(model.CategoriesDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Customer discount level links use only the general cutoff, with no ordering.
        /// </summary>
        private RdbQuery BuildCustDiscLvlQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            RdbQuery qry1 = new RdbQuery(typeof(model.CustomerDiscLvls));
            qry1.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            qry1.AddClause(model.CustomerDiscLvlsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            return qry1;
        }

        /// <summary>
        /// Kit item rows use only the general cutoff, with no ordering.
        /// </summary>
        private RdbQuery BuildInvKitItemQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            RdbQuery qry = new RdbQuery(typeof(model.InvKitItems));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            qry.AddClause(model.InvKitItemsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            return qry;
        }

        /// <summary>
        /// Package groups use only the general cutoff, with no ordering.
        /// </summary>
        private RdbQuery BuildPackageGroupQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            RdbQuery qry = new RdbQuery(typeof(model.PackagesGroup));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            qry.AddClause(model.PackagesGroupDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            return qry;
        }

        /// <summary>
        /// Package items use only the general cutoff, with no ordering.
        /// </summary>
        private RdbQuery BuildPackageItemQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            RdbQuery qry = new RdbQuery(typeof(model.PackagesItem));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            qry.AddClause(model.PackagesItemDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            return qry;
        }

        /// <summary>
        /// Speed menus take their company code from cCompany.CompanyCode rather than from the
        /// current user. Their speed pages load through a span.
        /// </summary>
        private RdbQuery BuildSpeedMenuQueryAsync()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            RdbQuery qry = new RdbQuery(typeof(model.SpeedMenu));
            qry.AddClause(model.SpeedMenuDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(model.SpeedMenuDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            qry.AddSpan(model.EntityRelations.SpeedMenu_SpeedPage);
            return qry;
        }

        /// <summary>
        /// Speed pages name the ModifyDate column by string rather than by entity column. Their
        /// items load through a span.
        /// </summary>
        private RdbQuery BuildSpeedPageQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            RdbQuery qry = new RdbQuery(typeof(model.SpeedPage));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            qry.AddClause("ModifyDate", EntityQueryOp.GT, effectiveCutoff);
            qry.AddSpan(model.EntityRelations.SpeedPage_SpeedPageItem);
            return qry;
        }
        #endregion

        #region Sync Checks
        /// <summary>
        /// Purchase order headers follow the clamp and != override pattern. The span loads each
        /// header's PO details.
        /// </summary>
        private RdbQuery BuildPurchaseQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (this.mAsyncPurchaseCutoff < this.aFloor)
            {
                this.mAsyncPurchaseCutoff = this.aFloor;
            }
            if (this.mAsyncPurchaseCutoff != this.mAsyncCutoffDefault)
            {
                effectiveCutoff = this.mAsyncPurchaseCutoff;
            }
            RdbQuery qry = new RdbQuery(typeof(model.POHeader));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            qry.AddClause(model.POHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            qry.AddSpan(model.EntityRelations.POHeader_PODetail);
            qry.AddOrderBy(model.POHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Returns PO detail rows whose POId and PONum are compared to null and whose ModifyDate is
        /// after the effective cutoff. The company restriction is applied through a related entity
        /// rather than on the detail row itself.
        /// </summary>
        private RdbQuery BuildPoDetailQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (this.mAsyncPoDetailCutoff < this.aFloor)
            {
                this.mAsyncPoDetailCutoff = this.aFloor;
            }
            if (this.mAsyncPoDetailCutoff != this.mAsyncCutoffDefault)
            {
                effectiveCutoff = this.mAsyncPoDetailCutoff;
            }
            RdbQuery qry = new RdbQuery(typeof(model.PODetail));
            qry.AddClause(model.PODetailDataRow.POIdEntityColumn, EntityQueryOp.EQ, null);
            qry.AddClause(model.PODetailDataRow.PONumEntityColumn, EntityQueryOp.EQ, null);
            qry.AddClause(model.PODetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            // The subquery follows the InvGroup_PODetail relation, and the company code clause is
            // added to the subquery rather than to the detail query.
            RdbSubquery qry2 = qry.AddSubquery(model.EntityRelations.InvGroup_PODetail);
            qry2.AddClause(cPersistenceHelper.CompanyCodeClause);
            qry.AddOrderBy(model.PODetailDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Time clock changes use only the general cutoff and the form's mCompanyCode.
        /// </summary>
        private RdbQuery BuildTimeClockChangesQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            RdbQuery qry = new RdbQuery(typeof(model.TimeClock));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
            qry.AddClause(model.TimeClockDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, effectiveCutoff);
            qry.AddOrderBy(model.TimeClockDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// Address changes follow the clamp and != override pattern. The zip code span loads the
        /// related ZipCodes rows.
        /// </summary>
        private RdbQuery BuildAddressQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            if (this.mAsyncAddressCutoff < this.aFloor)
            {
                this.mAsyncAddressCutoff = this.aFloor;
            }
            if (this.mAsyncAddressCutoff != this.mAsyncCutoffDefault)
            {
                effectiveCutoff = this.mAsyncAddressCutoff;
            }
            RdbQuery qry = new RdbQuery(typeof(model.Addresses));
            qry.AddClause("CompanyCode", EntityQueryOp.EQ, ((model.EmployeeDataRow)CommonUser.CurrentUser).CompanyCode);
            qry.AddClause("ModifyDate", EntityQueryOp.GT, effectiveCutoff);
            qry.AddSpan(model.EntityRelations.ZipCodes_Addresses);
            qry.AddOrderBy(model.AddressesDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return qry;
        }

        /// <summary>
        /// RMA headers are limited to the current store from CompanySettings and load their details
        /// through a span.
        /// </summary>
        private RdbQuery BuildRMAQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            RdbQuery qry = new RdbQuery(typeof(model.RMAHeader));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            qry.AddClause("LocationId", EntityQueryOp.EQ, CompanySettings.Default.CurrentStoreNum);
            // GE matches rows modified exactly at the cutoff as well, unlike the GT filter used by
            // most builders here.
            qry.AddClause("ModifyDate", EntityQueryOp.GE, effectiveCutoff);
            qry.AddSpan(model.EntityRelations.RMAHeader_RMADetail);
            return qry;
        }

        /// <summary>
        /// Transfer defect headers also use GE on ModifyDate and load their details through a span.
        /// They have no location filter.
        /// </summary>
        private RdbQuery BuildTransDefectQuery()
        {
            DateTime effectiveCutoff = this.GetCutoffTime();
            RdbQuery qry = new RdbQuery(typeof(model.TransferDefectHeader));
            qry.AddClause(cPersistenceHelper.CompanyCodeClause);
            qry.AddClause("ModifyDate", EntityQueryOp.GE, effectiveCutoff);
            qry.AddSpan(model.EntityRelations.TransferDefectHeader_TransferDefectDetail);
            return qry;
        }

        #endregion
    }
}
