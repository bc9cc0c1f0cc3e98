/*
 * Builds a retail metric report from receipt details for a stored date range and a selected set of
 * inventory groups, with one variant keyed by item and one keyed by brand. Each run loads receipt
 * details and narrows them in place by brand, receipt type and the GroupBy setting. It then folds
 * them into cRetailMetricData rows, adds matching receiving details to every row and, for the item
 * variant, adds on-hand quantities. The rows are printed or shown in a grid, and an empty result
 * shows a message instead. The steps share mReceiptDetail and mReportData and must run in this
 * order, because later steps read what earlier ones filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using IdeaBlade.Util;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Helper_Classes
{
	/// <summary>
	/// Holds the state for one report run; mReportData is never cleared, so the static entry points
	/// build a new instance for each run.
	/// </summary>
	public class cRetailMetricReport
	{
		/// <summary>
		/// Used for every query this class makes and passed into each new cRetailMetricData.
		/// </summary>
		private PersistenceManager mPersMgr;

		/// <summary>
		/// Filled by LoadReceiptDetails, then replaced in place by FilterReceiptDetails, and
		/// finally read by the Cycle methods.
		/// </summary>
		private EntityList<ReceiptDetail> mReceiptDetail;
		private EntityList<ReceivingDetail> mReceivingDetail;

		/// <summary>
		/// One row per item (or per brand), split further by inventory group when GroupByStore is
		/// "First" or "Second".
		/// </summary>
		private List<cRetailMetricData> mReportData;

		/// <summary>
		/// The date range is read once in the constructor, so later changes to CompanySettings do
		/// not affect an existing instance.
		/// </summary>
		DateTime mStart;
		DateTime mEnd;


		/// <summary>
		/// Captures the persistence manager and date range and creates empty lists, so the Create
		/// methods can run straight away.
		/// </summary>
		public cRetailMetricReport(PersistenceManager pPersMgr)
		{
			mPersMgr = pPersMgr;
			mStart = CompanySettings.Default.mDateFilter1start;
			mEnd = CompanySettings.Default.mDateFilter1end;
			ConfigureBindingSources();
		}

		public static void RunReport(PersistenceManager pPersMgr)
		{
			cRetailMetricReport lReport = new cRetailMetricReport(pPersMgr);
			lReport.CreateReport();
		}

		public static void RunReportBrand(PersistenceManager pPersMgr)
		{
			cRetailMetricReport lReport = new cRetailMetricReport(pPersMgr);
			lReport.CreateReportBrand();
		}

		/// <summary>
		/// Loads and filters receipts, builds one row per item, adds receiving details to those
		/// rows, then adds on-hand quantities. The receiving and on-hand steps only touch rows that
		/// already exist, so the receipt step must come first.
		/// </summary>
		public void CreateReport()
		{
			LoadReceiptDetails();
			FilterReceiptDetails();
			DateTime lNow;
			DateTime lStart = DateTime.Now;
			CycleReceiptDetails();
			CycleReceivingDetails2();
			// lNow marks the start of the on-hand step, and the "Adv Sales Inv Load On Hand" log
			// entry measures from here.
			lNow = DateTime.Now;
			EntityList<InvStoreQuantity> lInvQtyList = new EntityList<InvStoreQuantity>();
			lInvQtyList.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_Store(mPersMgr, LoadInvGroupIds()));
			// These locals are captured by the single predicate below, and the loop reassigns them
			// before each Find, so one delegate serves every quantity record.
			Nullable<long> lItemNum = null;
			Nullable<long> lInvGroupId = null;
			Predicate<cRetailMetricData> lFindPred = delegate(cRetailMetricData pData)
			{
				// The else binds to the inner if, so this matches the braced logic used in
				// CycleReceiptDetails. With store grouping, both item and group must match;
				// otherwise the item alone is enough.
				if (pData.ItemNum == lItemNum)
					if (WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "First" 
						|| WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "Second")
					{
						if (pData.InvGroupId == lInvGroupId) 
							return true;
					}
					else
						return true;
				return false;
			};

			// Find returns the first matching row, and quantities with no matching row are
			// dropped. For example, item 100 in groups 1 and 2 with grouping "Second" goes to two
			// separate rows, while with no store grouping both quantities are summed into one row.
			foreach (InvStoreQuantity lInvQty in lInvQtyList)
			{
				lItemNum = lInvQty.ItemNum;
				lInvGroupId = lInvQty.InvGroupId;
				cRetailMetricData lFound = mReportData.Find(lFindPred);
				if (lFound != null)
					lFound.OnHand += cConvert.ToDecimal(lInvQty.LocationOHQty);
			}
			cDebug.log_Reports("Adv Sales Inv Load On Hand", lNow);
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "Total Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lStart)));
			if (mReportData.Count > 0)
			{
				// Only the exact value "PrintOut" prints; any other ReportType value opens the
				// grid.
				if (WindowsApplication2.Settings.FilterSettings.Default.ReportType == "PrintOut")
				{
					Reports.xrRetailMetric.PrintReport(mReportData);
				}
				else
				{
					// The false flag selects the item layout of the grid; the brand variant passes
					// true.
					Reports.xRetailMetricGrid.ShowReport(mReportData, false);
				}
			}
			else
			{
				XtraMessageBox.Show("No Data for Report.");
			}
		}

		/// <summary>
		/// Same pipeline as CreateReport, but rows are keyed by brand, and there is no on-hand
		/// step.
		/// </summary>
		public void CreateReportBrand()
		{
			LoadReceiptDetails();
			FilterReceiptDetails();
			DateTime lStart = DateTime.Now;
			CycleReceiptDetailsBrand();
			CycleReceivingDetails2Brand();

			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "Total Processing Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lStart)));
			if (mReportData.Count > 0)
			{
				if (WindowsApplication2.Settings.FilterSettings.Default.ReportType == "PrintOut")
				{
					Reports.xrRetailMetric.PrintReportBrand(mReportData);
				}
				else
				{
					Reports.xRetailMetricGrid.ShowReport(mReportData, true);
				}
			}
			else
			{
				XtraMessageBox.Show("No Data for Report.");
			}
		}

		/// <summary>
		/// Creates fresh, empty lists; the Cycle methods add to mReportData and never reset it.
		/// </summary>
		private void ConfigureBindingSources()
		{
			mReceiptDetail = new EntityList<ReceiptDetail>();
			mReceivingDetail = new EntityList<ReceivingDetail>();
			mReportData = new List<cRetailMetricData>();
		}
		
		/// <summary>
		/// Builds a new ArrayList of ids from the InvGroupList setting on each call. It is called
		/// once per row in the receiving steps when store grouping is off.
		/// </summary>
		private ArrayList LoadInvGroupIds()
		{
			ArrayList lInvGroupIdList = new ArrayList();
			foreach (InvGroup lInvGroup in WindowsApplication2.Settings.FilterSettings.Default.InvGroupList)
				lInvGroupIdList.Add(lInvGroup.InvGroupId);
			return lInvGroupIdList;
		}

		/// <summary>
		/// Replaces any previous contents with receipt details for the selected groups between
		/// mStart and mEnd.
		/// </summary>
		private void LoadReceiptDetails()
		{
			mReceiptDetail.ReplaceRange(cPersistenceHelper.GetReceiptDetail_StoreDate(mPersMgr, LoadInvGroupIds(), mStart, mEnd));
		}

		/// <summary>
		/// Filters in two stages. The first keeps receipt types 0 and 1 and applies the optional
		/// brand filter. The second applies the list or text filter named by GroupBy. The result
		/// replaces mReceiptDetail.
		/// </summary>
		private void FilterReceiptDetails()
		{
			string lBrandFilter = "";
			// If reading the setting throws, lBrandFilter stays empty and no brand filter is
			// applied.
			try { lBrandFilter = WindowsApplication2.Settings.FilterSettings.Default.BrandFilter;}
			catch{}
			Predicate<ReceiptDetail> lFindPred = delegate(ReceiptDetail pDetail)
			{
				// The brand comparison is an exact, case-sensitive string match; an empty filter
				// skips it.
				if (lBrandFilter != "")
					if (pDetail.Inventory.Brand != lBrandFilter)
						return false;
				// Details whose header type is anything other than 0 or 1 are dropped here, even
				// if they pass the brand filter.
				if (pDetail.ReceiptHeader.ReceiptType == 0 || pDetail.ReceiptHeader.ReceiptType == 1)
					return true;
				return false;
			};

			List<ReceiptDetail> lFilteredList = mReceiptDetail.FindAll(lFindPred);
			string lGroupBy = WindowsApplication2.Settings.FilterSettings.Default.GroupBy;
			// In each named-list branch, the selected objects are reduced to their description
			// strings, and ArrayList.Contains then compares those strings with the inventory's
			// name. Any exception inside the predicate excludes that detail.
			if (lGroupBy == "Department")
			{
				ArrayList lDeptList = WindowsApplication2.Settings.FilterSettings.Default.DepartmentList;
				ArrayList lDeptNames = new ArrayList();
				foreach (Departments lDept in lDeptList)
					lDeptNames.Add(lDept.Description);
				Predicate<ReceiptDetail> lFindPred2 = delegate(ReceiptDetail pDetail)
				{
					try { return lDeptNames.Contains(pDetail.Inventory.DeptName); }
					catch { return false; }
				};
				List<ReceiptDetail> lList = lFilteredList.FindAll(lFindPred2);
				mReceiptDetail.ReplaceRange(lList);
			}
			else if (lGroupBy == "Category")
			{
				ArrayList lCatgList = WindowsApplication2.Settings.FilterSettings.Default.CategoryList;
				ArrayList lCatgNames = new ArrayList();
				foreach (Categories lCatg in lCatgList)
					lCatgNames.Add(lCatg.Description);
				Predicate<ReceiptDetail> lFindPred2 = delegate(ReceiptDetail pDetail)
				{
					try { return lCatgNames.Contains(pDetail.Inventory.CategoryName); }
					catch { return false; }
				};
				List<ReceiptDetail> lList = lFilteredList.FindAll(lFindPred2);
				mReceiptDetail.ReplaceRange(lList);
			}
			else if (lGroupBy == "Vendor")
			{
				ArrayList lVendorList = WindowsApplication2.Settings.FilterSettings.Default.VendorList;
				ArrayList lVendorNames = new ArrayList();
				foreach (Vendor lVendor in lVendorList)
					lVendorNames.Add(lVendor.Company);
				Predicate<ReceiptDetail> lFindPred2 = delegate(ReceiptDetail pDetail)
				{
					try { return lVendorNames.Contains(pDetail.Inventory.VendorName); }
					catch { return false; }
				};
				List<ReceiptDetail> lList = lFilteredList.FindAll(lFindPred2);
				mReceiptDetail.ReplaceRange(lList);
			}
			else if (lGroupBy == "Style")
			{
				// StyleDescription is already a list of strings, so it is used directly without
				// conversion.
				ArrayList lStyleNames = WindowsApplication2.Settings.FilterSettings.Default.StyleDescription;
				Predicate<ReceiptDetail> lFindPred2 = delegate(ReceiptDetail pDetail)
				{
					try { return lStyleNames.Contains(pDetail.Inventory.StyleDescription); }
					catch { return false; }
				};
				List<ReceiptDetail> lList = lFilteredList.FindAll(lFindPred2);
				mReceiptDetail.ReplaceRange(lList);
			}
			else if (lGroupBy == "AddOn")
			{
				// The field is picked by comparing AddOnColumnField with each company label, and
				// the first label that matches wins.
				string lAddOnCondition = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnCondition;
				string lAddOnFilterText = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnFilterText;
				string lAddOnOption = WindowsApplication2.Settings.FilterSettings.Default.AddOnColumnField;
				// This default rejects everything, so a field value that matches no label produces
				// an empty report.
				Predicate<ReceiptDetail> lFindPred2 = delegate(ReceiptDetail pDetail)
				{
					return false;
				};
				if (lAddOnOption == cCompany.Attribute2Label)
				{
					lFindPred2 = delegate(ReceiptDetail pDetail)
					{
						try
						{
							// "Matches" uses Equals, "Start With" uses StartsWith, and any other
							// condition uses Contains. For filter "Red" and value "Red Wine", the
							// results are false, true and true. A null field throws, and the catch
							// turns that into false.
							if (lAddOnCondition == "Matches")
							{
								return pDetail.Inventory.Attribute2.Equals(lAddOnFilterText);
							}
							else if (lAddOnCondition == "Start With")
							{
								return pDetail.Inventory.Attribute2.StartsWith(lAddOnFilterText);
							}
							else
							{
								return pDetail.Inventory.Attribute2.Contains(lAddOnFilterText);
							}
						}
						catch { return false; }
					};
				}
				else if (lAddOnOption == cCompany.Description2Label)
				{
					// The Description fields are read from the receipt detail itself, while
					// Attribute2 and the Udf fields are read from its Inventory.
					lFindPred2 = delegate(ReceiptDetail pDetail)
					{
						try
						{
							if (lAddOnCondition == "Matches")
							{
								return pDetail.Description2.Equals(lAddOnFilterText);
							}
							else if (lAddOnCondition == "Start With")
							{
								return pDetail.Description2.StartsWith(lAddOnFilterText);
							}
							else
							{
								return pDetail.Description2.Contains(lAddOnFilterText);
							}
						}
						catch { return false; }
					};
				}
				else if (lAddOnOption == cCompany.Description3Label)
				{
					lFindPred2 = delegate(ReceiptDetail pDetail)
					{
						try
						{
							if (lAddOnCondition == "Matches")
							{
								return pDetail.Description3.Equals(lAddOnFilterText);
							}
							else if (lAddOnCondition == "Start With")
							{
								return pDetail.Description3.StartsWith(lAddOnFilterText);
							}
							else
							{
								return pDetail.Description3.Contains(lAddOnFilterText);
							}
						}
						catch { return false; }
					};
				}
				else if (lAddOnOption == cCompany.Description4Label)
				{
					lFindPred2 = delegate(ReceiptDetail pDetail)
					{
						try
						{
							if (lAddOnCondition == "Matches")
							{
								return pDetail.Description4.Equals(lAddOnFilterText);
							}
							else if (lAddOnCondition == "Start With")
							{
								return pDetail.Description4.StartsWith(lAddOnFilterText);
							}
							else
							{
								return pDetail.Description4.Contains(lAddOnFilterText);
							}
						}
						catch { return false; }
					};
				}
				else if (lAddOnOption == cCompany.UDF1Label)
				{
					lFindPred2 = delegate(ReceiptDetail pDetail)
					{
						try
						{
							if (lAddOnCondition == "Matches")
							{
								return pDetail.Inventory.Udf1.Equals(lAddOnFilterText);
							}
							else if (lAddOnCondition == "Start With")
							{
								return pDetail.Inventory.Udf1.StartsWith(lAddOnFilterText);
							}
							else
							{
								return pDetail.Inventory.Udf1.Contains(lAddOnFilterText);
							}
						}
						catch { return false; }
					};
				}
				else if (lAddOnOption == cCompany.UDF2Label)
				{
					lFindPred2 = delegate(ReceiptDetail pDetail)
					{
						try
						{
							if (lAddOnCondition == "Matches")
							{
								return pDetail.Inventory.Udf2.Equals(lAddOnFilterText);
							}
							else if (lAddOnCondition == "Start With")
							{
								return pDetail.Inventory.Udf2.StartsWith(lAddOnFilterText);
							}
							else
							{
								return pDetail.Inventory.Udf2.Contains(lAddOnFilterText);
							}
						}
						catch { return false; }
					};
				}
				else if (lAddOnOption == cCompany.UDF3Label)
				{
					lFindPred2 = delegate(ReceiptDetail pDetail)
					{
						try
						{
							if (lAddOnCondition == "Matches")
							{
								return pDetail.Inventory.Udf3.Equals(lAddOnFilterText);
							}
							else if (lAddOnCondition == "Start With")
							{
								return pDetail.Inventory.Udf3.StartsWith(lAddOnFilterText);
							}
							else
							{
								return pDetail.Inventory.Udf3.Contains(lAddOnFilterText);
							}
						}
						catch { return false; }
					};
				}
				else if (lAddOnOption == cCompany.UDF4Label)
				{
					lFindPred2 = delegate(ReceiptDetail pDetail)
					{
						try
						{
							if (lAddOnCondition == "Matches")
							{
								return pDetail.Inventory.Udf4.Equals(lAddOnFilterText);
							}
							else if (lAddOnCondition == "Start With")
							{
								return pDetail.Inventory.Udf4.StartsWith(lAddOnFilterText);
							}
							else
							{
								return pDetail.Inventory.Udf4.Contains(lAddOnFilterText);
							}
						}
						catch { return false; }
					};
				}
				else if (lAddOnOption == cCompany.UDF5Label)
				{
					lFindPred2 = delegate(ReceiptDetail pDetail)
					{
						try
						{
							if (lAddOnCondition == "Matches")
							{
								return pDetail.Inventory.Udf5.Equals(lAddOnFilterText);
							}
							else if (lAddOnCondition == "Start With")
							{
								return pDetail.Inventory.Udf5.StartsWith(lAddOnFilterText);
							}
							else
							{
								return pDetail.Inventory.Udf5.Contains(lAddOnFilterText);
							}
						}
						catch { return false; }
					};
				}
				
				List<ReceiptDetail> lList = lFilteredList.FindAll(lFindPred2);
				mReceiptDetail.ReplaceRange(lList);
			}
			else
				mReceiptDetail.ReplaceRange(lFilteredList);
		}

		/// <summary>
		/// Folds each filtered receipt detail into mReportData, matching on item number and, with
		/// store grouping, inventory group. The first match is updated, or a new row is created.
		/// Each detail scans every row, so the work grows with details times rows. The TimeSpan and
		/// count totals exist only for trace output.
		/// </summary>
		private void CycleReceiptDetails()
		{
			DateTime lTimer = DateTime.Now;
			TimeSpan lTotal1 = new TimeSpan();
			TimeSpan lTotal2 = new TimeSpan();
			TimeSpan lTotal3 = new TimeSpan();
			TimeSpan lTotal4 = new TimeSpan();
			TimeSpan lTotal5 = new TimeSpan();
			TimeSpan lTotal6 = new TimeSpan();
			TimeSpan lTotal7 = new TimeSpan();
			long lTotal3Number = 0;
			DateTime lTimerCheck = DateTime.Now;
			TimeSpan lFiveMinutes = new TimeSpan(0, 5, 0);

			long lTotalNumber = 0, lTotal2Number = 0, lTotal3CountNumber = 0;

			// The constructor always creates mReportData, so this only matters if the field was
			// set to null elsewhere.
			if (mReportData == null)
				mReportData = new List<cRetailMetricData>();
			// Audit records for the whole date range are loaded once and shared by every new row,
			// rather than being queried per item.
			EntityList<InvQtyAudit> lInvQtyAudit = new EntityList<InvQtyAudit>();
			lInvQtyAudit.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(mPersMgr, mStart, mEnd));
			foreach (ReceiptDetail lReceiptDetail in mReceiptDetail)
			{
				lTotalNumber++;
				Nullable<long> lItemNum = lReceiptDetail.ItemNum;
				// The group id comes from the cReceiptDetail helper here, whereas the brand
				// variant reads lReceiptDetail.InvGroupId directly.
				Nullable<long> lInvGroupId = cReceiptDetail.InvGroupId(lReceiptDetail);
				// A new delegate is made for each detail, capturing that iteration's item and
				// group.
				Predicate<cRetailMetricData> lFindPred = delegate (cRetailMetricData pData)
				{
					if (pData.ItemNum == lItemNum)
					{
						if (WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "First"
							|| WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "Second")
						{
							if (pData.InvGroupId == lInvGroupId)
								return true;
						}
						else
							return true;
					}
					return false;
				};

				DateTime lTimer1 = DateTime.Now;
				List<cRetailMetricData> lList = mReportData.FindAll(lFindPred);
				lTotal1 = lTotal1.Add(DateTime.Now.Subtract(lTimer1));

				DateTime lTimer2 = DateTime.Now;
				// Only lList[0] is updated; the matching rules keep at most one row per key,
				// because a row is added only when none matches.
				if (lList.Count > 0)
				{ // update existing
					lTotal2Number++;
					lList[0].Update(lReceiptDetail);
					lTotal2 = lTotal2.Add(DateTime.Now.Subtract(lTimer2));
				}
				else
				{
					lTotal3Number++;
					DateTime lTimer4 = DateTime.Now;
					// A new row is built from its first receipt detail plus mEnd and the shared
					// audit list; later details for the same key go through Update.
					cRetailMetricData lRetailMetricData = new cRetailMetricData(mPersMgr, lReceiptDetail, mEnd, lInvQtyAudit);
					lTotal4 = lTotal4.Add(DateTime.Now.Subtract(lTimer4));
					mReportData.Add(lRetailMetricData);
					lTotal3 = lTotal3.Add(DateTime.Now.Subtract(lTimer2));
					lTotal5 = lTotal5.Add(lRetailMetricData.timeSpan1);
					lTotal6 = lTotal6.Add(lRetailMetricData.timeSpan2);
					lTotal7 = lTotal7.Add(lRetailMetricData.timeSpan3);
					lTotal3CountNumber += lRetailMetricData.invQtyCount;
				}

				// Running totals are logged once at least five minutes have elapsed. The check
				// only happens after a detail is processed, so gaps can be longer than five
				// minutes. Resetting lTimerCheck starts the next interval.
				if (lFiveMinutes <= DateTime.Now.Subtract(lTimerCheck))
				{
					lTimerCheck = DateTime.Now;
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Filter Time: " + cConvert.ToTimeDuration(lTotal1));
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Update Data Time: " + cConvert.ToTimeDuration(lTotal2));
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Add Data Time: " + cConvert.ToTimeDuration(lTotal3));
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Add Data Create Time: " + cConvert.ToTimeDuration(lTotal4));
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails processed record Count " + lTotalNumber.ToString());
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails updated record Count " + lTotal2Number.ToString());
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails added record Count " + lTotal3Number.ToString());
					try {
						// The guard prevents division by zero before any row has been added. The
						// averages use integer division, so 100000 ticks over 3 adds gives 33333
						// ticks, and an audit count of 7 over 3 gives 2.
						if (lTotal3Number != 0)
						{
							long lTicks1 = lTotal3.Ticks / lTotal3Number;
							long lTicks2 = lTotal5.Ticks / lTotal3Number;
							long lTicks3 = lTotal6.Ticks / lTotal3Number;
							long lTicks4 = lTotal7.Ticks / lTotal3Number;
							long lTicks5 = lTotal3CountNumber / lTotal3Number;
							TimeSpan l1 = new TimeSpan(lTicks1);
							TimeSpan l2 = new TimeSpan(lTicks2);
							TimeSpan l3 = new TimeSpan(lTicks3);
							TimeSpan l4 = new TimeSpan(lTicks4);
							TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Avg Add Data Time: " + cConvert.ToTimeDuration(l1));
							TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Avg Add Data 1 Time: " + cConvert.ToTimeDuration(l2));
							TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Avg Add Data 3 Time: " + cConvert.ToTimeDuration(l4));
							TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Avg InvQtyAudit Count: " + lTicks5.ToString());
						}
					} catch { }
				}
			}
			// A final summary with the same labels, plus the total time since the method started.
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Filter Time: " + cConvert.ToTimeDuration(lTotal1));
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Update Data Time: " + cConvert.ToTimeDuration(lTotal2));
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Add Data Time: " + cConvert.ToTimeDuration(lTotal3));
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Add Data Create Time: " + cConvert.ToTimeDuration(lTotal4));
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails processed record Count " + lTotalNumber.ToString());
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails updated record Count " + lTotal2Number.ToString());
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails added record Count " + lTotal3Number.ToString());
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Total Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lTimer)));
		}

		/// <summary>
		/// Same as CycleReceiptDetails, but rows are matched by brand string, and by inventory
		/// group when store grouping is on, so all items of one brand fold into one row.
		/// </summary>
		private void CycleReceiptDetailsBrand()
		{
			DateTime lTimer = DateTime.Now;
			TimeSpan lTotal1 = new TimeSpan();
			TimeSpan lTotal2 = new TimeSpan();
			TimeSpan lTotal3 = new TimeSpan();
			TimeSpan lTotal4 = new TimeSpan();
			TimeSpan lTotal5 = new TimeSpan();
			TimeSpan lTotal6 = new TimeSpan();
			TimeSpan lTotal7 = new TimeSpan();
			long lTotal3Number = 0;
			DateTime lTimerCheck = DateTime.Now;
			TimeSpan lFiveMinutes = new TimeSpan(0, 5, 0);

			long lTotalNumber = 0, lTotal2Number = 0, lTotal3CountNumber = 0;

			if (mReportData == null)
				mReportData = new List<cRetailMetricData>();
			EntityList<InvQtyAudit> lInvQtyAudit = new EntityList<InvQtyAudit>();
			lInvQtyAudit.ReplaceRange(cPersistenceHelper.GetInvQtyAudit_Date(mPersMgr, mStart, mEnd));
			foreach (ReceiptDetail lReceiptDetail in mReceiptDetail)
			{
				lTotalNumber++;
				Nullable<Int64> invGroupId = lReceiptDetail.InvGroupId;
				// The brand is converted with cConvert.ToString before comparison with each row's
				// Brand.
				String brand = cConvert.ToString(lReceiptDetail.Inventory.Brand);
				Predicate<cRetailMetricData> lFindPred = delegate(cRetailMetricData pData)
				{
					if (pData.Brand == brand)
					{
						if (WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "First"
							|| WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "Second")
						{
							if (pData.InvGroupId == invGroupId)
								return true;
						}
						else
							return true;
					}
					return false;
				};

				DateTime lTimer1 = DateTime.Now;
				List<cRetailMetricData> lList = mReportData.FindAll(lFindPred);
				lTotal1 = lTotal1.Add(DateTime.Now.Subtract(lTimer1));

				DateTime lTimer2 = DateTime.Now;
				if (lList.Count > 0)
				{ // update existing
					lTotal2Number++;
					lList[0].Update(lReceiptDetail);
					lTotal2 = lTotal2.Add(DateTime.Now.Subtract(lTimer2));
				}
				else
				{
					lTotal3Number++;
					DateTime lTimer4 = DateTime.Now;
					cRetailMetricData lRetailMetricData = new cRetailMetricData(mPersMgr, lReceiptDetail, mEnd, lInvQtyAudit);
					lTotal4 = lTotal4.Add(DateTime.Now.Subtract(lTimer4));
					mReportData.Add(lRetailMetricData);
					lTotal3 = lTotal3.Add(DateTime.Now.Subtract(lTimer2));
					lTotal5 = lTotal5.Add(lRetailMetricData.timeSpan1);
					lTotal6 = lTotal6.Add(lRetailMetricData.timeSpan2);
					lTotal7 = lTotal7.Add(lRetailMetricData.timeSpan3);
					lTotal3CountNumber += lRetailMetricData.invQtyCount;
				}

				// The trace lines reuse the "CycleReceiptDetails" labels, so item and brand runs
				// look alike in the log.
				if (lFiveMinutes <= DateTime.Now.Subtract(lTimerCheck))
				{
					lTimerCheck = DateTime.Now;
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Filter Time: " + cConvert.ToTimeDuration(lTotal1));
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Update Data Time: " + cConvert.ToTimeDuration(lTotal2));
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Add Data Time: " + cConvert.ToTimeDuration(lTotal3));
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Add Data Create Time: " + cConvert.ToTimeDuration(lTotal4));
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails processed record Count " + lTotalNumber.ToString());
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails updated record Count " + lTotal2Number.ToString());
					TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails added record Count " + lTotal3Number.ToString());
					try {
						if (lTotal3Number != 0)
						{
							long lTicks1 = lTotal3.Ticks / lTotal3Number;
							long lTicks2 = lTotal5.Ticks / lTotal3Number;
							long lTicks3 = lTotal6.Ticks / lTotal3Number;
							long lTicks4 = lTotal7.Ticks / lTotal3Number;
							long lTicks5 = lTotal3CountNumber / lTotal3Number;
							TimeSpan l1 = new TimeSpan(lTicks1);
							TimeSpan l2 = new TimeSpan(lTicks2);
							TimeSpan l3 = new TimeSpan(lTicks3);
							TimeSpan l4 = new TimeSpan(lTicks4);
							TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Avg Add Data Time: " + cConvert.ToTimeDuration(l1));
							TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Avg Add Data 1 Time: " + cConvert.ToTimeDuration(l2));
							TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Avg Add Data 3 Time: " + cConvert.ToTimeDuration(l4));
							TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Avg InvQtyAudit Count: " + lTicks5.ToString());
						}
					} catch { }
				}
			}
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Filter Time: " + cConvert.ToTimeDuration(lTotal1));
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Update Data Time: " + cConvert.ToTimeDuration(lTotal2));
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Add Data Time: " + cConvert.ToTimeDuration(lTotal3));
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Add Data Create Time: " + cConvert.ToTimeDuration(lTotal4));
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails processed record Count " + lTotalNumber.ToString());
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails updated record Count " + lTotal2Number.ToString());
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails added record Count " + lTotal3Number.ToString());
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails Total Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lTimer)));
		}

		/// <summary>
		/// For each row, queries receiving details with the row's item number, then passes each one
		/// to the row's Update. The query has no date clause, so receiving details from any date
		/// are included. One database query is made per row.
		/// </summary>
		private void CycleReceivingDetails2()
		{
			DateTime lTimer = DateTime.Now;
			foreach (cRetailMetricData lRetailMetricData in mReportData)
			{
				EntityList<ReceivingDetail> lReceivingDetail = new EntityList<ReceivingDetail>();
				RdbQuery lRdbQuery = new RdbQuery(typeof(ReceivingDetail));
				lRdbQuery.AddClause("ItemNum", EntityQueryOp.EQ, lRetailMetricData.ItemNum);
				// With store grouping, the row's own group is required; otherwise any of the
				// selected groups matches, so a row collects receiving details across all of them.
				if (WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "First" 
					|| WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "Second")
					lRdbQuery.AddClause("InvGroupId", EntityQueryOp.EQ, lRetailMetricData.InvGroupId);
				else
					lRdbQuery.AddClause("InvGroupId", EntityQueryOp.In, LoadInvGroupIds());
				lReceivingDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(lRdbQuery, QueryStrategy.Normal));
				foreach (ReceivingDetail lReceivingDetail2 in lReceivingDetail)
				{
					lRetailMetricData.Update(lReceivingDetail2);
				}
			}
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails2 Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lTimer)));
		}

		/// <summary>
		/// Brand counterpart of CycleReceivingDetails2. A subquery through the Inventory relation
		/// keeps receiving details whose item's Brand equals the row's Brand, using the same group
		/// rule.
		/// </summary>
		private void CycleReceivingDetails2Brand()
		{
			DateTime lTimer = DateTime.Now;
			foreach (cRetailMetricData lRetailMetricData in mReportData)
			{
				EntityList<ReceivingDetail> lReceivingDetail = new EntityList<ReceivingDetail>();
				RdbQuery lRdbQuery = new RdbQuery(typeof(ReceivingDetail));
				RdbSubquery lRdbQuery2 = lRdbQuery.AddSubquery(EntityRelations.Inventory_ReceivingDetail);
				lRdbQuery2.AddClause(InventoryDataRow.BrandEntityColumn, EntityQueryOp.EQ, lRetailMetricData.Brand);
				if (WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "First" 
					|| WindowsApplication2.Settings.FilterSettings.Default.GroupByStore == "Second")
					lRdbQuery.AddClause("InvGroupId", EntityQueryOp.EQ, lRetailMetricData.InvGroupId);
				else
					lRdbQuery.AddClause("InvGroupId", EntityQueryOp.In, LoadInvGroupIds());
				lReceivingDetail.ReplaceRange(mPersMgr.GetEntities<ReceivingDetail>(lRdbQuery, QueryStrategy.Normal));
				foreach (ReceivingDetail lReceivingDetail2 in lReceivingDetail)
				{
					lRetailMetricData.Update(lReceivingDetail2);
				}
			}
			// Reuses the "CycleReceiptDetails2" label, so this timing line is indistinguishable
			// from the item variant's.
			TraceFns.WriteLineIf(WindowsApplication2.Settings.DebugSettings.Default.Reports, "CycleReceiptDetails2 Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lTimer)));
		}
	}

}
