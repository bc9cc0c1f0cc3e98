/*
 * Accumulates one report row of stock and sales totals for a group. The row is built from the
 * first inventory, receipt or sales-order record seen for that group, and each further record of
 * the group is added by an Update call. Inventory records add on-hand quantity and, for
 * InvStoreQuantity, retail value. Receipt records add their extended price to year and month
 * buckets chosen by comparing the receipt date with today. The difference and percentage
 * properties are computed on every read from those buckets, so they reflect whichever Update calls
 * have run so far.
 */
using System;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Reports
{
    public class cRetailYTDInvData
    {
        /// <summary>
        /// Seeds the row from one store-quantity record. Cost falls back to 0 when AvgCost is null,
        /// and retail value is price times on-hand with either null counted as 0; for example,
        /// price 4.50 with 12 on hand gives 54.00.
        /// </summary>
        public cRetailYTDInvData(InvStoreQuantity pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.StoreName;
            DeptCode = pData.Inventory.DepartmentCode;
            DeptName = pData.Inventory.DepartmentName;
            OnHand = pData.LocationOHQty;
            Cost = pData.Inventory.AvgCost ?? decimal.Zero;
            Price = pData.Inventory.Price ?? decimal.Zero;
            Quantity = decimal.Zero;
            ThisYearSales = decimal.Zero;
            LastYearSales = decimal.Zero;
            ThisMonthSales = decimal.Zero;
            LastMonthSales = decimal.Zero;
            TotalSalesLastYear = decimal.Zero;

            decimal totRetail = (pData.Inventory.Price ?? 0) * (pData.LocationOHQty ?? 0);
            CurrRetailVal = totRetail;
        }

        /// <summary>
        /// Seeds the row from an inventory view row. Cost and price are left at 0 and CurrRetailVal
        /// is not set, so it stays null for rows built this way.
        /// </summary>
        public cRetailYTDInvData(BackOfficeV1_4.Helper_Classes.InvView pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.DisplayName;
            DeptCode = pData.DeptCode;
            DeptName = pData.Department;
            OnHand = pData.LocationOHQty;
            Cost = decimal.Zero;
            Price = decimal.Zero;
            Quantity = decimal.Zero;
            ThisYearSales = decimal.Zero;
            LastYearSales = decimal.Zero;
            ThisMonthSales = decimal.Zero;
            LastMonthSales = decimal.Zero;
            TotalSalesLastYear = decimal.Zero;
        }

        /// <summary>
        /// Takes cost, price and quantity from this first receipt only, and later Update calls
        /// leave them as they are. It then zeros the sales buckets and counts this receipt's
        /// extended price through Update.
        /// </summary>
        public cRetailYTDInvData(_viewReceiptsView pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.StoreName;
            DeptCode = pData.DepartmentCode;
            DeptName = pData.Department;
            Cost = pData.Cost;
            Price = pData.Price;
            Quantity = pData.Quantity;
            ThisYearSales = decimal.Zero;
            LastYearSales = decimal.Zero;
            ThisMonthSales = decimal.Zero;
            LastMonthSales = decimal.Zero;
            TotalSalesLastYear = decimal.Zero;

            // Runs after the buckets are zeroed, because the nullable buckets start as null and
            // null plus an amount stays null.
            Update(pData);
        }

        /// <summary>
        /// Seeds the row the same way as the _viewReceiptsView constructor, for the helper-class
        /// receipt view.
        /// </summary>
        public cRetailYTDInvData(BackOfficeV1_4.Helper_Classes.ReceiptsView pData)
        {
            ItemNum = pData.ItemNum;
            StoreName = pData.StoreName;
            DeptCode = pData.DepartmentCode;
            DeptName = pData.Department;
            Cost = pData.Cost;
            Price = pData.Price;
            Quantity = pData.Quantity;
            ThisYearSales = decimal.Zero;
            LastYearSales = decimal.Zero;
            ThisMonthSales = decimal.Zero;
            LastMonthSales = decimal.Zero;
            TotalSalesLastYear = decimal.Zero;

            Update(pData);
        }

        /// <summary>
        /// Sales-order rows carry no store name or on-hand quantity. The department comes from the
        /// linked Inventory record, so pData.Inventory must be loaded.
        /// </summary>
        public cRetailYTDInvData(SODetail pData)
        {
            ItemNum = pData.ItemNum;
            DeptCode = pData.Inventory.DepartmentCode;
            DeptName = pData.Inventory.DepartmentName;
            Cost = pData.Cost;
            Price = pData.Price;
            Quantity = pData.Quantity;
            ThisYearSales = decimal.Zero;
            LastYearSales = decimal.Zero;
            ThisMonthSales = decimal.Zero;
            LastMonthSales = decimal.Zero;
            TotalSalesLastYear = decimal.Zero;

            Update(pData);
        }

        /// <summary>
        /// Seeds the row like the SODetail constructor, but reads the department fields straight
        /// from the view row.
        /// </summary>
        public cRetailYTDInvData(BackOfficeV1_4.Helper_Classes.SalesOrderView pData)
        {
            ItemNum = pData.ItemNum;
            DeptCode = pData.DepartmentCode;
            DeptName = pData.Department;
            Cost = pData.Cost;
            Price = pData.Price;
            Quantity = pData.Quantity;
            ThisYearSales = decimal.Zero;
            LastYearSales = decimal.Zero;
            ThisMonthSales = decimal.Zero;
            LastMonthSales = decimal.Zero;
            TotalSalesLastYear = decimal.Zero;

            Update(pData);
        }
        #region Class methods
        /// <summary>
        /// Adds this store's on-hand quantity and retail value to the running totals. Because
        /// OnHand is nullable, a null on either side of the sum makes it null, while the retail
        /// term counts a null price or quantity as 0.
        /// </summary>
        public void Update(InvStoreQuantity pData)
        {           
            OnHand = OnHand + pData.LocationOHQty ;
            decimal totRetail = (pData.Inventory.Price ?? 0) * (pData.LocationOHQty ?? 0);
            CurrRetailVal = CurrRetailVal + totRetail;
        }

        public void Update(BackOfficeV1_4.Helper_Classes.InvView pData)
        {
            OnHand = OnHand + pData.LocationOHQty;
        }

        /// <summary>
        /// Sorts the receipt's ExtPrice into buckets by its date; ReceiptDateTime must have a
        /// value, because .Value on null throws. If today is in March of year Y, a March Y receipt
        /// counts in ThisYearSales and ThisMonthSales, and a February Y receipt counts in
        /// ThisYearSales and LastMonthSales. A February Y-1 receipt counts in TotalSalesLastYear
        /// and LastYearSales, and a May Y-1 receipt counts in TotalSalesLastYear only.
        /// </summary>
        public void Update(Model._viewReceiptsView pData)
        {
            if (pData.ReceiptDateTime.Value.Year == DateTime.Today.Year)
            {
                ThisYearSales = ThisYearSales + cConvert.ToDecimal(pData.ExtPrice);
                if (pData.ReceiptDateTime.Value.Month == DateTime.Today.Month)
                {
                    ThisMonthSales = ThisMonthSales + cConvert.ToDecimal(pData.ExtPrice);
                }
            }
            else if (pData.ReceiptDateTime.Value.Year == DateTime.Today.Year - 1)
            {
                TotalSalesLastYear = TotalSalesLastYear + cConvert.ToDecimal(pData.ExtPrice);
                // The month-only test makes LastYearSales run from the start of last year through
                // the end of today's month, so it lines up with ThisYearSales.
                if (pData.ReceiptDateTime.Value.Month <= DateTime.Today.Month)
                {
                    LastYearSales = LastYearSales + cConvert.ToDecimal(pData.ExtPrice);
                }
            }
            // Last month is the calendar month before this one: last year's December in January.
            DateTime lastMonth = cDateTime.StartOfMonth.AddMonths(-1);
            // Checked apart from the year branches, because last month can fall in either year.
            if (pData.ReceiptDateTime.Value.Year == lastMonth.Year && pData.ReceiptDateTime.Value.Month == lastMonth.Month)
            {
                LastMonthSales = LastMonthSales + cConvert.ToDecimal(pData.ExtPrice);
            }
        }

        /// <summary>
        /// Applies the same bucket rules as the _viewReceiptsView overload, for the helper-class
        /// receipt view.
        /// </summary>
        public void Update(BackOfficeV1_4.Helper_Classes.ReceiptsView pData)
        {
            if (pData.ReceiptDateTime.Value.Year == DateTime.Today.Year)
            {
                ThisYearSales = ThisYearSales + cConvert.ToDecimal(pData.ExtPrice);
                if (pData.ReceiptDateTime.Value.Month == DateTime.Today.Month)
                {
                    ThisMonthSales = ThisMonthSales + cConvert.ToDecimal(pData.ExtPrice);
                }
            }
            else if (pData.ReceiptDateTime.Value.Year == DateTime.Today.Year - 1)
            {
                TotalSalesLastYear = TotalSalesLastYear + cConvert.ToDecimal(pData.ExtPrice);
                if (pData.ReceiptDateTime.Value.Month <= DateTime.Today.Month)
                {
                    LastYearSales = LastYearSales + cConvert.ToDecimal(pData.ExtPrice);
                }
            }
            // Last month is the calendar month before this one: last year's December in January.
            DateTime lastMonth = cDateTime.StartOfMonth.AddMonths(-1);
            if (pData.ReceiptDateTime.Value.Year == lastMonth.Year && pData.ReceiptDateTime.Value.Month == lastMonth.Month)
            {
                LastMonthSales = LastMonthSales + cConvert.ToDecimal(pData.ExtPrice);
            }
        }

        public void Update(Model.SODetail pData)
        {
        }
        public void Update(BackOfficeV1_4.Helper_Classes.SalesOrderView pData)
        {
        }
        #endregion
        #region Class properties
        public Nullable<long> ItemNum { get; set; }
        public string StoreName { get; set; }
        public Nullable<long> DeptCode { get; set; }
        public string DeptName { get; set; }
        public Nullable<decimal> OnHand { get; set; }
        public Nullable<decimal> CurrRetailVal { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> Cost { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> ThisYearSales { get; set; }
        public Nullable<decimal> LastYearSales { get; set; }

        /// <summary>
        /// This year's to-date sales minus last year's to-date sales, rounded to 2 places. If
        /// anything throws, the error is logged at low severity and 0 is returned.
        /// </summary>
        public Nullable<decimal> CYLYDiff
        {
            get
            {
                decimal vDiff = 0;
                try
                {
                    vDiff = cConvert.ToDecimal(ThisYearSales - LastYearSales);
                    vDiff = decimal.Round(vDiff, 2);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return vDiff;
            }
        }
        /// <summary>
        /// Percentage change against last year to date; for example, (150 - 120) / 120 = 0.25, and
        /// times 100 gives 25.00. When LastYearSales is 0, negative or null, the division is
        /// skipped and 0 is returned.
        /// </summary>
        public Nullable<decimal> CYCLPercDiff
        {
            get
            {
                decimal vPercDiff = 0;
                try
                {
                    if (LastYearSales > 0 )
                    {
                        vPercDiff = cConvert.ToDecimal((ThisYearSales - LastYearSales) / LastYearSales);
                    }
                    vPercDiff = vPercDiff * 100;
                    vPercDiff = decimal.Round(vPercDiff, 2);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return vPercDiff;
            }
        }

        public Nullable<decimal> ThisMonthSales { get; set; }
        public Nullable<decimal> LastMonthSales { get; set; }
        /// <summary>
        /// Computed like CYLYDiff, for this month's sales against last month's.
        /// </summary>
        public Nullable<decimal> CMLMDiff
        {
            get
            {
                decimal vDiff = 0;
                try
                {
                    vDiff = cConvert.ToDecimal(ThisMonthSales - LastMonthSales);
                    vDiff = decimal.Round(vDiff, 2);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return vDiff;
            }
        }

        /// <summary>
        /// Follows the same rule as CYCLPercDiff with the month buckets; for example, 80 this month
        /// against 100 last month gives -20.00.
        /// </summary>
        public Nullable<decimal> CMLMPercDiff
        {
            get
            {
                decimal vPercDiff = 0;
                try
                {
                    if (LastMonthSales > 0)
                    {
                        vPercDiff = cConvert.ToDecimal((ThisMonthSales - LastMonthSales) / LastMonthSales);
                    }
                    vPercDiff = vPercDiff * 100;
                    vPercDiff = decimal.Round(vPercDiff, 2);
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
                return vPercDiff;
            }
        }

        /// <summary>
        /// Holds all of last calendar year's receipts, unlike LastYearSales, which stops at today's
        /// month.
        /// </summary>
        public Nullable<decimal> TotalSalesLastYear { get; set; }
        #endregion

    }
}
