/*
 * Builds a year-to-date retail inventory report per department and passes the rows to a printed
 * report, or shows a message when there are none. RunReport constructs the object, whose
 * constructor fixes the two date windows and creates empty lists, and then calls CreateReport.
 * CreateReport loads department codes, receipt details for both windows and store quantities, in
 * that order, because both later loads filter on the codes gathered first. One of two processing
 * passes, chosen by a test setting, folds on-hand quantities and receipt amounts into one row per
 * department in mReportData. Progress goes through the shared progress box, which is shown before
 * loading and closed before printing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using WindowsApplication2.Prompts;
using WindowsApplication2.Reports;
using WindowsApplication2.Settings;

namespace WindowsApplication2.Helper_Classes {
    /// <summary>
    /// Holds the loaded entities and report rows between the load and process steps; RunReport
    /// creates a fresh instance for each run.
    /// </summary>
    public class cRetailYTDInventoryReport {
        #region VARIABLES
        private PersistenceManager mPersMgr;

        /// <summary>
        /// One row per selected department, filled by ProcessData or ProcessDataAlt and handed to
        /// the printed report.
        /// </summary>
        private List<cRetailYTDInventoryData> mReportData;

        private EntityList<InvStoreQuantity> mInvStoreQty;
        private EntityList<ReceiptDetail> mReceiptDetail;

        /// <summary>
        /// departmentList holds the Departments objects from the filter settings; aDeptCodes holds
        /// only their codes, which the inventory subquery and the receipt department filter both
        /// use.
        /// </summary>
        private ArrayList departmentList;
        private List<long> aDeptCodes;

        /// <summary>
        /// Collects timing text, one entry per step separated by newlines; in this class only the
        /// receipt filter step writes to it.
        /// </summary>
        private String durationString;

        private DateTime dateStart1, dateStart2;
        private DateTime dateEnd1, dateEnd2;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// pPersMgr is kept for every later query.
        /// </summary>
        public cRetailYTDInventoryReport(PersistenceManager pPersMgr) {
            mPersMgr = pPersMgr;

            // The first receipt query takes the filter's dates; the second the year before the
            // filter start's year: for a start in year Y, Y-1 January 1 to Y-1 December 31.
            dateStart1 = CompanySettings.Default.mDateFilter1start;
            dateEnd1 = CompanySettings.Default.mDateFilter1end;
            // DateTime.Parse yields midnight, so dateEnd2 begins at the first instant of December
            // 31 and is widened to 23:59:59 in LoadReceiptDetail.
            dateStart2 = DateTime.Parse((dateStart1.Year - 1).ToString() + "-01-01");
            dateEnd2 = DateTime.Parse((dateStart1.Year - 1).ToString() + "-12-31");

            // Creates the empty lists before any load runs; the load and process methods replace
            // or add to their contents.
            ConfigureBindingSource();

            durationString = "";
        }

        public static void RunReport(PersistenceManager pPersMgr) {
            cRetailYTDInventoryReport RetailYTDInventoryRep = new cRetailYTDInventoryReport(pPersMgr);
            RetailYTDInventoryRep.CreateReport();
        }
        #endregion

        #region GENERATE
        private void CreateReport() {
            cProgressBox.Show();

            LoadDepartments();
            LoadReceiptDetail();
            LoadInventoryQuantity();

            DateTime startTime = DateTime.Now;
            // The test setting picks the pass; both follow the same date-bucketing rules, but the
            // alternate one updates rows in place and reads nullable values through cConvert
            // instead of .Value.
            if (TestSettings.Default.StoreSalesMetricAlt) ProcessDataAlt();
            else                                          ProcessData();

            // Timing is written only when the Reports debug setting is on.
            TraceFns.WriteLineIf(DebugSettings.Default.Reports,
                                 "Process Data Time: " + cConvert.ToTimeDuration(startTime));

            cProgressBox.Close();

            // Every selected department gets a row even with no activity, so the message appears
            // only when the filter held no departments.
            if (mReportData.Count > 0) {
                xrRetailYTDInventory.PrintReport(mReportData);
            } else {
                XtraMessageBox.Show("No Data for Report.");
            }
        }

        private void ConfigureBindingSource() {
            mReportData = new List<cRetailYTDInventoryData>();

            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mReceiptDetail = new EntityList<ReceiptDetail>();

            aDeptCodes = new List<long>();
        }

        /// <summary>
        /// Collects the ids of the inventory groups chosen in the filter settings; it is called
        /// afresh for each query, so both receipt windows and the quantity query use the same group
        /// set.
        /// </summary>
        private ArrayList LoadInvGroupIds() {
            ArrayList result = new ArrayList();
            foreach (InvGroup obj in FilterSettings.Default.InvGroupList) {
                result.Add(obj.InvGroupId);
            }
            return result;
        }

        private ArrayList LoadVendor() {
            ArrayList result = new ArrayList();
            foreach (Vendor obj in FilterSettings.Default.VendorList) {
                result.Add(obj.Company);
            }
            return result;
        }

        /// <summary>
        /// Keeps a reference to the filter's department list and extracts each code, updating
        /// progress once per department.
        /// </summary>
        private void LoadDepartments() {
            departmentList = FilterSettings.Default.DepartmentList;

            int i = 0;
            int j = departmentList.Count;

            foreach (Departments aDept in departmentList) {
                i++; cProgressBox.UpdateProgress(i, j, "Loading Departments");

                Int64 aID = aDept.DepartmentCode;
                aDeptCodes.Add(aID);
            }
        }

        private void LoadInventoryQuantity() {
            int progressMax = 1;
            cProgressBox.UpdateProgress(0, progressMax, "Loading Receipt Details");

            #region Fill Inventory Quantity
            // The subquery joins to Inventory so the department filter applies to the item's
            // department, while company and inventory group are filtered on the quantity rows
            // themselves.
            RdbQuery query = cInvStoreQuantity.newRdbQuery(false);

            RdbSubquery subQ = query.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
            query.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);

            subQ.AddClause(Inventory.DepartmentCodeEntityColumn, EntityQueryOp.In, aDeptCodes);
            query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.In, LoadInvGroupIds());

            // ReplaceRange discards any earlier contents, so the list holds only this query's
            // rows.
            mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(query, QueryStrategy.Normal));
            #endregion

            cProgressBox.UpdateProgress(1, progressMax, "Loading Receipt Details");
        }

        private void LoadReceiptDetail() {
            int progressMax = 5;
            cProgressBox.UpdateProgress(0, progressMax, "Loading Receipt Details");

            #region Fill This Year Receipt Detail
            // This-year window: the filter dates as stored, passed with the group ids to the
            // shared persistence helper.
            mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, LoadInvGroupIds(), dateStart1, dateEnd1));
            cProgressBox.UpdateProgress(1, progressMax, "Loading Receipt Details");
            #endregion

            // Extends the previous-year end from midnight to 23:59:59 so receipts during December
            // 31 fall inside the window; for a start in year Y the window ends at 23:59:59 on
            // December 31 of Y-1.
            dateEnd2 = dateEnd2.AddHours(23).AddMinutes(59).AddSeconds(59);

            #region Fill Last Year Receipt Detail
            // Loaded into a separate list and then appended, so mReceiptDetail holds both windows
            // before filtering.
            EntityList<ReceiptDetail> aReceiptDetail = new EntityList<ReceiptDetail>();
            aReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, LoadInvGroupIds(), dateStart2, dateEnd2));
            mReceiptDetail.AddRange(aReceiptDetail);
            cProgressBox.UpdateProgress(2, progressMax, "Loading Receipt Details");
            #endregion

            #region Filter Receipt
            DateTime start = DateTime.Now;

            // Filter: Receipt
            Predicate<ReceiptDetail> predicateReceipt = delegate(ReceiptDetail pDetail) {
                // Keeps only details whose header's ReceiptType is 0 or 1; every other type is
                // dropped before the department filter runs.
                if (pDetail.ReceiptHeader.ReceiptType == 0 ||
                    pDetail.ReceiptHeader.ReceiptType == 1) {
                    return true;
                } else {
                    return false;
                }
            };
            List<ReceiptDetail> aList = mReceiptDetail.FindAll(predicateReceipt);
            cProgressBox.UpdateProgress(3, progressMax, "Loading Receipt Details");

            // Filter: Departments
            Predicate<ReceiptDetail> predicateDept = delegate(ReceiptDetail pDetail) {
                // A missing Inventory or a null DepartmentCode throws inside the predicate and is
                // counted as no match.
                try {
                    long deptCode = pDetail.Inventory.DepartmentCode.Value;
                    return aDeptCodes.Contains(deptCode);
                } catch {
                    return false;
                }
            };
            List<ReceiptDetail> aList2 = aList.FindAll(predicateDept);
            // When no detail matches a selected department, the type-filtered list is kept whole
            // instead of leaving no receipts; e.g. 40 typed details with 0 department matches
            // keeps all 40, while 12 matches keeps just those 12.
            if (aList2.Count > 0) mReceiptDetail.ReplaceRange(aList2);
            else                  mReceiptDetail.ReplaceRange(aList);

            cProgressBox.UpdateProgress(4, progressMax, "Loading Receipt Details");

            // Orders the combined list by SaleDate ascending, so both processing passes visit
            // receipts in date order.
            mReceiptDetail.ApplySort("SaleDate", System.ComponentModel.ListSortDirection.Ascending, true);
            if (durationString != "") durationString += Environment.NewLine;
            // Records how long the two filter passes and the sort took.
            durationString += "Filter ReceiptDetail Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start));
            #endregion

            cProgressBox.UpdateProgress(5, progressMax, "Loading Receipt Details");
        }
        #endregion

        #region PROCESS
        /// <summary>
        /// Seeds one zeroed row per department, then adds each store quantity to its department's
        /// unit and retail totals, then buckets each receipt's extended price by its sale date
        /// relative to today. listTotal counts all three loops, so progress reaches its end after
        /// the last receipt.
        /// </summary>
        private void ProcessData() {
            #region Initialize Variable
            int flag = 0;
            int listTotal = departmentList.Count + mInvStoreQty.Count + mReceiptDetail.Count;
            #endregion

            #region Create Report List
            foreach (Departments aDept in departmentList) {
                flag++; cProgressBox.UpdateProgress(flag, listTotal, "Processing Data");

                cRetailYTDInventoryData aData = new cRetailYTDInventoryData();
                aData.DeptCode = aDept.DepartmentCode;
                aData.DeptName = aDept.Description;
                aData.UnitOH = decimal.Zero;
                aData.CurrentRetailVal = decimal.Zero;
                aData.ThisYearVal = decimal.Zero;
                aData.LastYearVal = decimal.Zero;
                aData.ThisMonthVal = decimal.Zero;
                aData.LastMonthVal = decimal.Zero;
                aData.TotalLastYearSales = decimal.Zero;

                mReportData.Add(aData);
            }
            #endregion

            #region InvStoreQty
            foreach (InvStoreQuantity aInvStoreQty in mInvStoreQty) {
                flag++; cProgressBox.UpdateProgress(flag, listTotal, "Processing Data");

                // Matches on the item's department code; Find returns the first row with that
                // code, and a record with no matching row is skipped.
                Predicate<cRetailYTDInventoryData> GetDepartment = delegate(cRetailYTDInventoryData pData) {
                    if (aInvStoreQty.Inventory.DepartmentCode == pData.DeptCode) {
                        return true;
                    } else {
                        return false;
                    }
                };
                decimal unitOH = 0, retailOH = 0;
                cRetailYTDInventoryData aData = mReportData.Find(GetDepartment);
                if (aData != null) {
                    // The row is taken out and appended again after updating, so updated
                    // departments move to the end of the list; the sums are not affected.
                    mReportData.Remove(aData);
                    unitOH = aData.UnitOH;
                    retailOH = aData.CurrentRetailVal;
                    try {
                        unitOH += aInvStoreQty.LocationOHQty.Value;
                        // Retail value is quantity times the item's current price, e.g. 12 units
                        // at 4.50 add 54.00. A null quantity throws before anything is added; a
                        // null price throws after the units were added, so the units count but no
                        // retail value does.
                        decimal val = (decimal)aInvStoreQty.LocationOHQty.Value * aInvStoreQty.Inventory.Price.Value;
                        retailOH += val;
                    } catch { }
                    aData.UnitOH = unitOH;
                    aData.CurrentRetailVal = retailOH;
                    mReportData.Add(aData);
                }
            }
            #endregion

            #region ReceiptDetail
            foreach (ReceiptDetail aDetail in mReceiptDetail) {
                flag++; cProgressBox.UpdateProgress(flag, listTotal, "Processing Data");

                Predicate<cRetailYTDInventoryData> GetDepartment = delegate(cRetailYTDInventoryData pData) {
                    if (aDetail.Inventory.DepartmentCode == pData.DeptCode) {
                        return true;
                    } else {
                        return false;
                    }
                };
                decimal thisYear = 0, lastYear = 0, thisMonth = 0, lastMonth = 0, totalLastYearSales = 0;
                cRetailYTDInventoryData aData = mReportData.Find(GetDepartment);
                if (aData != null) {
                    mReportData.Remove(aData);
                    thisYear = aData.ThisYearVal;
                    lastYear = aData.LastYearVal;
                    thisMonth = aData.ThisMonthVal;
                    lastMonth = aData.LastMonthVal;
                    totalLastYearSales = aData.TotalLastYearSales;

                    // A null SaleDate or ExtPrice throws before anything is added, so that receipt
                    // contributes nothing.
                    try {
                        DateTime saleDate = aDetail.SaleDate.Value;
                        // Buckets by today's date, not the filter dates: with today in March of
                        // year Y, a sale in March of Y adds to ThisYearVal and ThisMonthVal, one
                        // in February of Y to ThisYearVal and LastMonthVal, one in February of Y-1
                        // to TotalLastYearSales and LastYearVal, and one in December of Y-1 only
                        // to TotalLastYearSales.
                        if (saleDate.Year == DateTime.Today.Year) {
                            thisYear += aDetail.ExtPrice.Value;

                            if (saleDate.Month == DateTime.Today.Month) {
                                thisMonth += aDetail.ExtPrice.Value;
                            } else if (saleDate.Month == DateTime.Today.Month - 1) {
                                lastMonth += aDetail.ExtPrice.Value;
                            }
                        } else {
                            // Every receipt whose year differs from today's lands here, whatever
                            // that year is.
                            totalLastYearSales += aDetail.ExtPrice.Value;
                            if (DateTime.Today.Month == 1 && saleDate.Month == 12 && saleDate.Year == DateTime.Today.Year - 1) {
                                lastMonth += aDetail.ExtPrice.Value;
                            }

                            // Compares the month only, so LastYearVal covers January through the
                            // current month, all days of the current month included.
                            if (saleDate.Month <= DateTime.Today.Month) {
                                lastYear += aDetail.ExtPrice.Value;
                            }
                        }
                    } catch { }
                    aData.ThisYearVal = thisYear;
                    aData.ThisMonthVal = thisMonth;
                    aData.LastYearVal = lastYear;
                    aData.LastMonthVal = lastMonth;
                    aData.TotalLastYearSales = totalLastYearSales;
                    mReportData.Add(aData);
                }
            }
            #endregion
        }

        /// <summary>
        /// Same three stages as ProcessData, but rows are updated in place and keep department
        /// order, and nullable amounts go through cConvert.ToDecimal rather than .Value.
        /// </summary>
        private void ProcessDataAlt() {
            #region Initialize Variable
            int flag = 0;
            int listTotal = departmentList.Count + mInvStoreQty.Count + mReceiptDetail.Count;
            #endregion

            #region Create Report List
            foreach (Departments aDept in departmentList) {
                flag++; cProgressBox.UpdateProgress(flag, listTotal, "Processing Data");

                cRetailYTDInventoryData aData = new cRetailYTDInventoryData();
                aData.DeptCode = aDept.DepartmentCode;
                aData.DeptName = aDept.Description;
                aData.UnitOH = decimal.Zero;
                aData.CurrentRetailVal = decimal.Zero;
                aData.ThisYearVal = decimal.Zero;
                aData.LastYearVal = decimal.Zero;
                aData.ThisMonthVal = decimal.Zero;
                aData.LastMonthVal = decimal.Zero;
                aData.TotalLastYearSales = decimal.Zero;

                mReportData.Add(aData);
            }
            #endregion

            #region InvStoreQty
            foreach (InvStoreQuantity aInvStoreQty in mInvStoreQty) {
                flag++; cProgressBox.UpdateProgress(flag, listTotal, "Processing Data");

                Predicate<cRetailYTDInventoryData> GetDepartment = delegate(cRetailYTDInventoryData pData) {
                    if (aInvStoreQty.Inventory.DepartmentCode == pData.DeptCode) {
                        return true;
                    } else {
                        return false;
                    }
                };
                decimal unitOH = 0, retailOH = 0;
                cRetailYTDInventoryData aData = mReportData.Find(GetDepartment);
                // No remove and re-add here: the found row is the list element itself, so setting
                // its properties updates mReportData directly.
                if (aData != null) {
                    unitOH = aData.UnitOH;
                    retailOH = aData.CurrentRetailVal;
                    try {
                        unitOH += cConvert.ToDecimal((decimal?)aInvStoreQty.LocationOHQty);
                        decimal val = cConvert.ToDecimal((decimal?)aInvStoreQty.LocationOHQty) * cConvert.ToDecimal(aInvStoreQty.Inventory.Price);
                        retailOH += val;
                    } catch { }
                    aData.UnitOH = unitOH;
                    aData.CurrentRetailVal = retailOH;
                }
            }
            #endregion

            #region ReceiptDetail
            foreach (ReceiptDetail aDetail in mReceiptDetail) {
                flag++; cProgressBox.UpdateProgress(flag, listTotal, "Processing Data");

                Predicate<cRetailYTDInventoryData> GetDepartment = delegate(cRetailYTDInventoryData pData) {
                    if (aDetail.Inventory.DepartmentCode == pData.DeptCode) {
                        return true;
                    } else {
                        return false;
                    }
                };
                decimal thisYear = 0, lastYear = 0, thisMonth = 0, lastMonth = 0, totalLastYearSales = 0;
                cRetailYTDInventoryData aData = mReportData.Find(GetDepartment);
                if (aData != null) {
                    thisYear = aData.ThisYearVal;
                    lastYear = aData.LastYearVal;
                    thisMonth = aData.ThisMonthVal;
                    lastMonth = aData.LastMonthVal;
                    totalLastYearSales = aData.TotalLastYearSales;

                    try {
                        DateTime saleDate = aDetail.SaleDate.Value;
                        // ExtPrice is converted once and reused by every bucket below; the date
                        // rules match those in ProcessData.
                        decimal val = cConvert.ToDecimal(aDetail.ExtPrice);
                        if (saleDate.Year == DateTime.Today.Year) {
                            thisYear += val;

                            if (saleDate.Month == DateTime.Today.Month) {
                                thisMonth += val;
                            } else if (saleDate.Month == DateTime.Today.Month - 1) {
                                lastMonth += val;
                            }
                        } else {
                            totalLastYearSales += val;
                            if (DateTime.Today.Month == 1 && saleDate.Month == 12 && saleDate.Year == DateTime.Today.Year - 1) {
                                lastMonth += val;
                            }

                            if (saleDate.Month <= DateTime.Today.Month) {
                                lastYear += val;
                            }
                        }
                    } catch { }
                    aData.ThisYearVal = thisYear;
                    aData.ThisMonthVal = thisMonth;
                    aData.LastYearVal = lastYear;
                    aData.LastMonthVal = lastMonth;
                    aData.TotalLastYearSales = totalLastYearSales;
                }
            }
            #endregion
        }
        #endregion
    }
}
