/*
 * Builds a summary of lines on open purchase orders, grouped by the dimension that
 * FilterSettings.Default.GroupBy names, and prints it or shows a message when there are no rows.
 * RunReport makes a fresh instance and CreateReport runs four steps in a fixed order. LoadPOHeader
 * gathers headers and their ids, and LoadPODetail fetches the lines for those ids and the chosen
 * inventory groups. FilterData makes one empty row per group and narrows the lines. ProcessData
 * then adds each line into its row, counts orders per row and sorts the rows by name. The fields
 * carry state from one step to the next.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using System.Linq;
using Model;
using IdeaBlade.Persistence.Rdb;

using WindowsApplication2.Settings;
using WindowsApplication2.Reports;

namespace WindowsApplication2.Helper_Classes {
    public class cRetailOnOrderSummaryReport {
        #region ---   EntityLists

        private EntityList<POHeader> mPOHeader;
        private EntityList<PODetail> mPODetail;
        private PersistenceManager mPersMgr;
        /// <summary>
        /// One row per group; FilterData fills it with zeroed rows, ProcessData updates them in
        /// place and at the end swaps in a sorted copy, which is what gets printed.
        /// </summary>
        private List<cRetailOnOrderSummaryData> mReportData;
        /// <summary>
        /// Header ids that the detail query is limited to; LoadPOHeader and the two date branches
        /// rebuild it, and the Status branch clears and refills it.
        /// </summary>
        private ArrayList POIdList;

        #endregion ---  EntityLists

        /// <summary>
        /// The persistence manager is kept for the cancel date query in FilterData; the lists start
        /// empty.
        /// </summary>
        public cRetailOnOrderSummaryReport(PersistenceManager pPersMgr) {
            mPersMgr = pPersMgr;
            ConfigureBindingSource();
        }

        private void ConfigureBindingSource() {
            mReportData = new List<cRetailOnOrderSummaryData>();

            mPOHeader = new EntityList<POHeader>();
            mPODetail = new EntityList<PODetail>();
        }

        /// <summary>
        /// Each run builds a new instance, so no lists or grouping choice carry over from an
        /// earlier run.
        /// </summary>
        public static void RunReport(PersistenceManager pPersMgr) {
            cRetailOnOrderSummaryReport mInstance = new cRetailOnOrderSummaryReport(pPersMgr);

            mInstance.CreateReport();
        }

        #region ---   LoadPOHeader
        /// <summary>
        /// Keeps headers whose status is in cPoHelper.Status_AllOpen_List and records their ids;
        /// this must run before LoadPODetail, which reads POIdList.
        /// </summary>
        private void LoadPOHeader() {

            List<string> mstrStatus = cPoHelper.Status_AllOpen_List;
            mPOHeader.ReplaceRange(cPOHeader.getByStatus(mstrStatus));
            POIdList = new ArrayList();
            foreach (POHeader aPO in mPOHeader) {
                POIdList.Add(aPO.Id);
            }
        }
        #endregion ---   LoadPOHeader

        #region ---   LoadPODetail
        private void LoadPODetail() {
            // Lines are limited both to the loaded header ids and to the inventory groups chosen
            // in the filter settings.
            mPODetail.ReplaceRange(cPODetail.getByStoreHeaders(POIdList, LoadInvGroupIds()));
        }
        #endregion ---   LoadPODetail

        #region ---   FilterData
        /// <summary>
        /// Set by FilterData and read by ProcessData to choose how a line is matched to a row; it
        /// must equal one of the branch strings exactly, or FilterData builds no rows.
        /// </summary>
        private string filterBy = string.Empty;

        /// <summary>
        /// Clears the rows, then, for the chosen grouping, adds one zeroed row per selected item
        /// and narrows mPODetail to lines whose inventory matches a selection.
        /// </summary>
        private void FilterData() {
            filterBy = FilterSettings.Default.GroupBy;
            mReportData.Clear();

            if (filterBy == "Department") {
                ArrayList mArrayList = FilterSettings.Default.DepartmentList;
                ArrayList aDeptCodes = new ArrayList();

                // Department codes are kept as strings here and compared as strings in
                // ProcessData, so both sides use the same ToString form.
                foreach (Departments aDept in mArrayList) {
                    aDeptCodes.Add(aDept.DepartmentCode.ToString());
                    cRetailOnOrderSummaryData mData = new cRetailOnOrderSummaryData();
                    mData.SummaryCode = aDept.DepartmentCode.ToString();
                    mData.SummaryName = aDept.Description;
                    mReportData.Add(mData);
                }
                // A line whose inventory lookup throws is treated as not matching, so one bad line
                // does not stop the filter.
                Predicate<PODetail> mPredicate = delegate (PODetail pDetail) {
                    try {
                        return aDeptCodes.Contains(pDetail.Inventory.DepartmentCode.ToString());
                    } catch {
                        return false;
                    }
                };
                List<PODetail> mPODetailList = mPODetail.FindAll(mPredicate);
                // If no line matches, ReplaceRange is skipped and mPODetail keeps every loaded
                // line.
                if (mPODetailList.Count > 0)
                    mPODetail.ReplaceRange(mPODetailList);

            } else if (filterBy == "Category") {
                ArrayList mArrayList = FilterSettings.Default.CategoryList;
                ArrayList aDeptNames = new ArrayList();

                // Rows take the category code as key, but the filter below keeps lines whose
                // CategoryName equals a selected description; ProcessData later matches rows by
                // CategoryCode.
                foreach (Categories aCat in mArrayList) {
                    aDeptNames.Add(aCat.Description);
                    cRetailOnOrderSummaryData mData = new cRetailOnOrderSummaryData();
                    mData.SummaryCode = aCat.CategoryCode;
                    mData.SummaryName = aCat.Description;
                    mReportData.Add(mData);
                }
                Predicate<PODetail> mPredicate = delegate (PODetail pDetail) {
                    try {
                        return aDeptNames.Contains(pDetail.Inventory.CategoryName);
                    } catch {
                        return false;
                    }
                };
                List<PODetail> mPODetailList = mPODetail.FindAll(mPredicate);
                if (mPODetailList.Count > 0)
                    mPODetail.ReplaceRange(mPODetailList);
            } else if (filterBy == "Vendor") {
                ArrayList mArrayList = FilterSettings.Default.VendorList;
                ArrayList aDeptNames = new ArrayList();

                // Vendor rows are keyed by VendorCode and labelled with the vendor's Company.
                foreach (Vendor aVendorRow in mArrayList) {
                    aDeptNames.Add(aVendorRow.VendorCode);
                    cRetailOnOrderSummaryData mData = new cRetailOnOrderSummaryData();
                    mData.SummaryCode = aVendorRow.VendorCode;
                    mData.SummaryName = aVendorRow.Company;
                    mReportData.Add(mData);
                }
                Predicate<PODetail> mPredicate = delegate (PODetail pDetail) {
                    try {
                        return aDeptNames.Contains(pDetail.Inventory.VendorCode);
                    } catch {
                        return false;
                    }
                };
                List<PODetail> mPODetailList = mPODetail.FindAll(mPredicate);
                if (mPODetailList.Count > 0)
                    mPODetail.ReplaceRange(mPODetailList);
            } else if (filterBy == "Style") {
                // Rows are keyed by StyleDescription, not Sku. Selected items that share a
                // description share one row.
                ArrayList mArrayList = FilterSettings.Default.StyleDescription;
                ArrayList aStyles = new ArrayList();

                foreach (Inventory aStyleRow in mArrayList) {
                    // Only the first item seen for a description makes a row and sets its StyleNo;
                    // later items with the same description are skipped.
                    if (aStyles.Contains(aStyleRow.StyleDescription))
                        continue;
                    aStyles.Add(aStyleRow.StyleDescription);
                    cRetailOnOrderSummaryData mData = new cRetailOnOrderSummaryData();
                    mData.SummaryName = aStyleRow.StyleDescription;
                    mData.StyleNo = aStyleRow.Sku;
                    mReportData.Add(mData);
                }
                Predicate<PODetail> mPredicate = delegate (PODetail pDetail) {
                    try {
                        return aStyles.Contains(pDetail.Inventory.StyleDescription);
                    } catch {
                        return false;
                    }
                };
                List<PODetail> mPODetailList = mPODetail.FindAll(mPredicate);
                if (mPODetailList.Count > 0)
                    mPODetail.ReplaceRange(mPODetailList);
            } else if (filterBy == "Status") {
                // The header list itself is not narrowed here; only POIdList and the lines are,
                // and ProcessData later counts orders from the full header list.
                string aStatus = FilterSettings.Default.POStatus;
                POIdList.Clear();
                Predicate<PODetail> mPredicate = null;
                if (aStatus == "Open") {
                    foreach (POHeader aPO in mPOHeader) {
                        // Trimming lets a status stored with trailing spaces still match "Open".
                        if (aPO.Status.Trim() == "Open") {
                            POIdList.Add(aPO.Id);
                        }
                    }
                    mPredicate = delegate (PODetail pDetail) {
                        return POIdList.Contains(pDetail.POId);
                    };
                    List<PODetail> mPODetailList = mPODetail.FindAll(mPredicate);
                    if (mPODetailList.Count > 0)
                        mPODetail.ReplaceRange(mPODetailList);

                    cRetailOnOrderSummaryData mData = new cRetailOnOrderSummaryData();
                    mData.SummaryName = "Open";
                    mReportData.Add(mData);
                } else if (aStatus == "Planned") {
                    foreach (POHeader aPO in mPOHeader) {
                        if (aPO.Status.Trim() == "Planned") {
                            POIdList.Add(aPO.Id);
                        }
                    }
                    mPredicate = delegate (PODetail pDetail) {
                        return POIdList.Contains(pDetail.POId);
                    };
                    List<PODetail> mPODetailList = mPODetail.FindAll(mPredicate);
                    if (mPODetailList.Count > 0)
                        mPODetail.ReplaceRange(mPODetailList);

                    cRetailOnOrderSummaryData mData = new cRetailOnOrderSummaryData();
                    mData.SummaryName = "Planned";
                    mReportData.Add(mData);

                } else if (aStatus == "Both") {
                    List<string> mStrings = new List<string>();
                    mStrings.Add("Open");
                    mStrings.Add("Planned");
                    foreach (string aString in mStrings) {
                        cRetailOnOrderSummaryData mData = new cRetailOnOrderSummaryData();
                        mData.SummaryName = aString;
                        mReportData.Add(mData);
                    }
                }
            } else if (filterBy == "PO Create Date") {
                // The date branches discard the lines loaded earlier and reload headers and lines
                // limited to the date range from the company settings.
                mPODetail = null;
                mPODetail = new EntityList<PODetail>();
                DateTime StartTime = CompanySettings.Default.mDateFilter1start;
                DateTime EndTime = CompanySettings.Default.mDateFilter1end;
                List<string> mStatus = cPoHelper.Status_AllOpen_List;

                // Headers are filtered by status and by create date between the start and end
                // settings.
                mPOHeader.ReplaceRange(cPOHeader.getByStatusCreateDate(mStatus, StartTime, EndTime));
                List<DateTime> mDates = new List<DateTime>();
                POIdList = new ArrayList();
                foreach (POHeader aPO in mPOHeader) {
                    POIdList.Add(aPO.Id);
                    DateTime aDate = (DateTime)aPO.CreateDate;
                    // Keeping only the Date part drops the time, so all orders created on one day
                    // fall into one row.
                    mDates.Add(aDate.Date);
                }
                mPODetail.ReplaceRange(cPODetail.getByStoreHeaders(POIdList, LoadInvGroupIds()));

                // Distinct leaves one entry per day; two orders created at 9:00 and 15:00 on the
                // same day give a single row.
                List<DateTime> aList = new List<DateTime>(mDates.Distinct());
                mDates = null; mDates = aList;
                foreach (DateTime aDate in mDates) {
                    cRetailOnOrderSummaryData mData = new cRetailOnOrderSummaryData();
                    // The row is keyed by the date as text in the current culture's short format;
                    // ProcessData formats each header date the same way to find its row.
                    mData.SummaryName = aDate.ToShortDateString();
                    mReportData.Add(mData);
                }
            } else if (filterBy == "PO Cancel Date") {
                mPODetail = null;
                mPODetail = new EntityList<PODetail>();
                DateTime StartTime = CompanySettings.Default.mDateFilter1start;
                DateTime EndTime = CompanySettings.Default.mDateFilter1end;
                List<string> mStatus = cPoHelper.Status_AllOpen_List;

                // This query is built here rather than through a helper: same company as the
                // current user, status in the open list, and cancel date between the start and end
                // settings.
                RdbQuery mQuery = new RdbQuery(typeof(POHeader));
                mQuery.AddClause(POHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
                mQuery.AddClause(POHeader.StatusEntityColumn, EntityQueryOp.In, mStatus);
                mQuery.AddClause(POHeader.CancelDateEntityColumn, EntityQueryOp.Between, StartTime, EndTime);

                mPOHeader.ReplaceRange(mPersMgr.GetEntities<POHeader>(mQuery));
                List<DateTime> mDates = new List<DateTime>();
                POIdList = new ArrayList();
                foreach (POHeader aPO in mPOHeader) {
                    POIdList.Add(aPO.Id);
                    DateTime aDate = (DateTime)aPO.CancelDate;
                    mDates.Add(aDate.Date);
                }

                mPODetail.ReplaceRange(cPODetail.getByStoreHeaders(POIdList, LoadInvGroupIds()));
                List<DateTime> aList = new List<DateTime>(mDates.Distinct());
                mDates = null; mDates = aList;
                foreach (DateTime aDate in mDates) {
                    cRetailOnOrderSummaryData mData = new cRetailOnOrderSummaryData();
                    mData.SummaryName = aDate.ToShortDateString();
                    mReportData.Add(mData);
                }
            }
        }

        /// <summary>
        /// Collects the InvGroupId of each inventory group selected in the filter settings;
        /// LoadPODetail and both date branches pass this list to the detail query.
        /// </summary>
        private ArrayList LoadInvGroupIds() {
            ArrayList aList = new ArrayList();
            foreach (InvGroup aGrpRow in FilterSettings.Default.InvGroupList) {
                aList.Add(aGrpRow.InvGroupId);
            }
            return aList;
        }
        #endregion ---   FilterData


        /// <summary>
        /// The order matters: FilterData reads the loaded headers and lines, and ProcessData relies
        /// on filterBy and the rows that FilterData sets.
        /// </summary>
        private void CreateReport() {
            LoadPOHeader();
            LoadPODetail();
            FilterData();
            ProcessData();

            // This counts rows, not lines; rows are made for every selection even with no matching
            // lines, so the report can print rows whose totals are all zero.
            if (mReportData.Count > 0) {
                xrRetailOnOrderSummaryReport.PrintReport(mReportData);
            } else {
                XtraMessageBox.Show("No data for report");
            }
        }

        #region ---   Data

        /// <summary>
        /// Makes two passes: the first adds each line into its row's totals, and the second sets
        /// each row's order count. It then sorts the rows by name.
        /// </summary>
        private void ProcessData() {
            Predicate<cRetailOnOrderSummaryData> mPredicateSumData = null;

            // For each line, the predicate chosen by filterBy captures that line and compares its
            // group value (code, description, status or formatted date) to a row's key.
            foreach (PODetail aPODetail in mPODetail) {
                if (filterBy == "Department") {
                    mPredicateSumData = delegate (cRetailOnOrderSummaryData pData) {
                        return pData.SummaryCode == aPODetail.Inventory.DepartmentCode.ToString();
                    };
                } else if (filterBy == "Category") {
                    mPredicateSumData = delegate (cRetailOnOrderSummaryData pData) {
                        return pData.SummaryCode.Equals(aPODetail.Inventory.CategoryCode);
                    };
                } else if (filterBy == "Vendor") {
                    mPredicateSumData = delegate (cRetailOnOrderSummaryData pData) {
                        return pData.SummaryCode.Equals(aPODetail.Inventory.VendorCode);
                    };
                } else if (filterBy == "Style") {
                    mPredicateSumData = delegate (cRetailOnOrderSummaryData pData) {
                        return pData.SummaryName.Equals(aPODetail.Inventory.StyleDescription);
                    };
                } else if (filterBy == "Status") {
                    mPredicateSumData = delegate (cRetailOnOrderSummaryData pData) {
                        string aStatus = aPODetail.POHeader.Status.Trim();
                        return pData.SummaryName.Equals(aStatus);
                    };
                } else if (filterBy == "PO Create Date") {
                    mPredicateSumData = delegate (cRetailOnOrderSummaryData pData) {
                        // This compares the header's CreateDate, not the line's own, to the row's
                        // date text.
                        DateTime aDate = (DateTime)aPODetail.POHeader.CreateDate;
                        return pData.SummaryName.Equals(aDate.ToShortDateString());
                    };
                } else if (filterBy == "PO Cancel Date") {
                    mPredicateSumData = delegate (cRetailOnOrderSummaryData pData) {
                        DateTime aDate = (DateTime)aPODetail.POHeader.CancelDate;
                        return pData.SummaryName.Equals(aDate.ToShortDateString());
                    };
                }
                // Find returns the first matching row or null; a line with no row, such as one
                // left in an unnarrowed list, adds nothing.
                cRetailOnOrderSummaryData mSummaryData = mReportData.Find(mPredicateSumData);

                if (mSummaryData != null) {
                    // The row is taken out, updated and added back at the end of the list; the
                    // final sort puts the rows back in name order.
                    mReportData.Remove(mSummaryData);
                    Int64 mLine = mSummaryData.LineItem;
                    Int64 mQty = mSummaryData.Quantity;
                    decimal mCost = mSummaryData.Cost;
                    decimal mRetail = mSummaryData.Retail;
                    decimal mExtCost = mSummaryData.ExtCost;
                    decimal mExtRetail = mSummaryData.ExtRetail;

                    // All the additions share one try. If a step throws, for example when Price
                    // has no value, the steps before it still count. The line then adds to
                    // LineItem, Quantity and Cost but not to Retail, ExtCost or ExtRetail.
                    try {
                        mLine += 1;
                        mQty += Convert.ToInt64(aPODetail.Quantity);
                        mCost += (decimal)aPODetail.Cost;
                        // Retail sums one unit price per line, while ExtRetail multiplies by
                        // quantity; lines of 3 at 10 and 5 at 4 give Retail 14 and ExtRetail 30 +
                        // 20 = 50.
                        mRetail += aPODetail.Inventory.Price.Value;
                        // Extended cost is taken from the line as stored, not worked out from cost
                        // times quantity.
                        mExtCost += (decimal)aPODetail.ExtCost;
                        Decimal mOrderQty = (decimal)aPODetail.Quantity;
                        Decimal mRetailPrice = (decimal)aPODetail.Inventory.Price;
                        mExtRetail += (mOrderQty * mRetailPrice);
                    } catch { }

                    mSummaryData.LineItem = mLine;
                    mSummaryData.Quantity = mQty;
                    mSummaryData.Cost = mCost;
                    mSummaryData.Retail = mRetail;
                    mSummaryData.ExtCost = mExtCost;
                    mSummaryData.ExtRetail = mExtRetail;

                    mReportData.Add(mSummaryData);
                }
            }

            // Sets POCount per row. Department, category, vendor and style rows count the distinct
            // orders among their matching lines, while status and date rows count matching
            // headers.
            foreach (cRetailOnOrderSummaryData aData in mReportData) {
                Predicate<PODetail> mPreData = null;
                Predicate<POHeader> mPreHdr = null;

                if (filterBy == "Department") {
                    mPreData = delegate (PODetail pData) {
                        return aData.SummaryCode.Equals(pData.Inventory.DepartmentCode.ToString());
                    };
                    List<PODetail> mDetailList = mPODetail.FindAll(mPreData);

                    List<string> mPOList = new List<string>();
                    // A row with no matching lines keeps POCount 0.
                    if (mDetailList.Count > 0) {
                        foreach (PODetail aDetail in mDetailList) {
                            mPOList.Add(aDetail.POId.ToString());
                        }
                        // Order ids are made distinct as strings; lines from orders 7, 7 and 9
                        // give a count of 2.
                        List<string> aDetailList = new List<string>(mPOList.Distinct());
                        int POCount = aDetailList.Count;
                        aData.POCount = POCount;
                    }
                } else if (filterBy == "Category") {
                    mPreData = delegate (PODetail pData) {
                        return aData.SummaryCode.Equals(pData.Inventory.CategoryCode);
                    };

                    List<PODetail> mDetailList = mPODetail.FindAll(mPreData);
                    List<string> mPOList = new List<string>();
                    if (mDetailList.Count > 0) {
                        foreach (PODetail aDetail in mDetailList) {
                            mPOList.Add(aDetail.POId.ToString());
                        }
                        List<string> aDetailList = new List<string>(mPOList.Distinct());
                        int POCount = aDetailList.Count;
                        aData.POCount = POCount;
                    }
                } else if (filterBy == "Vendor") {
                    mPreData = delegate (PODetail pData) {
                        return aData.SummaryCode.Equals(pData.Inventory.VendorCode);
                    };
                    List<PODetail> mDetailList = mPODetail.FindAll(mPreData);
                    List<string> mPOList = new List<string>();
                    if (mDetailList.Count > 0) {
                        foreach (PODetail aDetail in mDetailList) {
                            mPOList.Add(aDetail.POId.ToString());
                        }
                        List<string> aDetailList = new List<string>(mPOList.Distinct());
                        int POCount = aDetailList.Count;
                        aData.POCount = POCount;
                    }
                } else if (filterBy == "Style") {
                    mPreData = delegate (PODetail pData) {
                        return aData.SummaryName.Equals(pData.Inventory.StyleDescription);
                    };

                    List<PODetail> mDetailList = mPODetail.FindAll(mPreData);
                    List<string> mPOList = new List<string>();
                    if (mDetailList.Count > 0) {
                        foreach (PODetail aDetail in mDetailList) {
                            mPOList.Add(aDetail.POId.ToString());
                        }

                        List<string> aDetailList = new List<string>(mPOList.Distinct());
                        int POCount = aDetailList.Count;
                        aData.POCount = POCount;
                    }
                } else if (filterBy == "Status") {
                    mPreHdr = delegate (POHeader pData) {
                        string mStatus = pData.Status.Trim();
                        return aData.SummaryName.Equals(mStatus);
                    };

                    // This counts every loaded header with the row's status, including orders
                    // whose lines were all dropped by the inventory group limit.
                    List<POHeader> mDetailList = mPOHeader.FindAll(mPreHdr);
                    if (mDetailList.Count > 0) {
                        int POCount = mDetailList.Count;
                        aData.POCount = POCount;
                    }
                } else if (filterBy == "PO Create Date") {
                    mPreHdr = delegate (POHeader pData) {
                        DateTime aDate = (DateTime)pData.CreateDate;
                        return aData.SummaryName.Equals(aDate.ToShortDateString());
                    };

                    // These headers come from the create date query in FilterData, so only orders
                    // in the date range are counted.
                    List<POHeader> mDetailList = mPOHeader.FindAll(mPreHdr);
                    if (mDetailList.Count > 0) {
                        int POCount = mDetailList.Count;
                        aData.POCount = POCount;
                    }
                } else if (filterBy == "PO Cancel Date") {
                    mPreHdr = delegate (POHeader pData) {
                        DateTime aDate = (DateTime)pData.CancelDate;
                        return aData.SummaryName.Equals(aDate.ToShortDateString());
                    };

                    List<POHeader> mDetailList = mPOHeader.FindAll(mPreHdr);
                    if (mDetailList.Count > 0) {
                        int POCount = mDetailList.Count;
                        aData.POCount = POCount;
                    }
                }
            }

            // Rows sort by name as text, so date rows follow their short date strings, not
            // calendar order. Under a month-first format, a row for the tenth month sorts before
            // one for the ninth.
            IOrderedEnumerable<cRetailOnOrderSummaryData> query = mReportData.OrderBy(x => x.SummaryName);
            mReportData = null;
            // ToList makes a new list in sorted order, and CreateReport passes this list to the
            // report.
            mReportData = query.ToList();
        }
        #endregion ---   Data
    }
}
