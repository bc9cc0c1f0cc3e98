/*
 * Builds accounts-receivable report rows (cARData) for a date range from customers, account-audit
 * entries, receipts and sales orders. RunReport and RunReportPaymentDetail loop over customers and
 * wrap each matching account-audit entry with its customer, and RunReportBalanceList makes one row
 * per customer with a nonzero balance. RunReport2 seeds each customer's balance from the balances
 * fetched for the end date. It then walks receipts and sales orders together, newest first, giving
 * each row the balance at that point and carrying the earlier balance back through a per-customer
 * dictionary. The methods share no state; each returns a new in-memory list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using DevExpress.XtraPrinting;
using BackOfficeV1_4.Filters;
namespace BackOfficeV1_4.Reports
{
    public class cARReport
    {
        /// <summary>
        /// For each active customer, fetches its "AR Charge" account-audit entries in the range, so
        /// rows come grouped by customer in the order getList_Active returns them.
        /// </summary>
        public static List<cARData> RunReport(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
	    List<cARData> mData = new List<cARData>();
	    DateTime begdt = dataFilters.StartDate;
	    DateTime enddt = dataFilters.getEndDate;

	    EntityList<Customer> mCustomerList = new EntityList<Customer>();
	    EntityList<AccountAudit> mAccAudList = new EntityList<AccountAudit>();

	    mCustomerList.ReplaceRange(cCustomer.getList_Active(pPersMgr));
	    foreach (Customer cust in mCustomerList)
	    {
		// ReplaceRange refills the one list on each pass, so it holds only the current customer's
		// entries.
		mAccAudList.ReplaceRange(BackOfficeV1_4.Helper_Classes.cAccountAudit.getList(pPersMgr, cust.CustomerCode, begdt, enddt, "AR Charge"));

		foreach (AccountAudit accaud in mAccAudList)
		{
		    cARData pData = new cARData(accaud, cust);
		    mData.Add(pData);
		}
	    }
	    return mData;
	}



        public static List<cARData> RunReport2(PersistenceManager pPersMgr, cDateRange dataFilters)
        {
            List<cARData> mData = new List<cARData>();
            DateTime begdt = dataFilters.StartDate;
            DateTime enddt = dataFilters.getEndDate;
            DateTime debugTime = DateTime.Now;

            EntityList<Customer> mCustList = new EntityList<Customer>();

            mCustList.ReplaceRange(cCustomer.getList_Active(pPersMgr));
            debugTime = cDebug.log_Reports("AR Report - Get Customer List", debugTime);

            EntityList<ReceiptHeader> mRecHList = new EntityList<ReceiptHeader>();
            EntityList<SOHeader> mSOList = new EntityList<SOHeader>();
           // Running balance per customer code: it starts at the end-date balance and, after each
           // transaction is walked, holds the balance before that transaction, ready for the next
           // older row.
           Dictionary<Int64, decimal> mBeginBalDictionary = new Dictionary<long, decimal>();
           var mEndDateBalDictionary = cCustomer.getBeginBalance(enddt);
	    foreach(var curCustomer in mCustList)
	    {
		Int64 curCusCode = curCustomer.CustomerCode;
		// When the end-date lookup lacks the customer, OnAccountBalance is used, or 0 if that is
		// null; if a customer code appears twice, the first value is kept.
		decimal begBalance = curCustomer.OnAccountBalance??0;
		if (mEndDateBalDictionary.ContainsKey(curCusCode))
		    begBalance = mEndDateBalDictionary[curCusCode];
		if (!mBeginBalDictionary.ContainsKey(curCusCode))
		    mBeginBalDictionary.Add(curCusCode, begBalance);
	    }
	    debugTime = cDebug.log_Reports("AR Report - Get Begin Balance", debugTime);

            // Receipts from three queries are concatenated, so one receipt may arrive more than
            // once; the Id check inside the merge skips the repeats.
            mRecHList.AddRange(cReceiptHeader.getList_ArCharge(BackOfficeV1_4.Helper_Classes.cPersMgr.mPersMgr, begdt, enddt));
            mRecHList.AddRange(cReceiptHeader.getList_ArPayment(BackOfficeV1_4.Helper_Classes.cPersMgr.mPersMgr, begdt, enddt));
            mRecHList.AddRange(cReceiptHeader.getList_ArPayment2(BackOfficeV1_4.Helper_Classes.cPersMgr.mPersMgr, begdt, enddt));
            mSOList.AddRange(cSoHeader.getList_ARCharge(BackOfficeV1_4.Helper_Classes.cPersMgr.mPersMgr, begdt, enddt));
	    debugTime = cDebug.log_Reports("AR Report - Retrieved Transactions", debugTime);

            // Both lists are sorted descending, so index 0 is always the newest remaining row,
            // which the merge below relies on.
            mRecHList.ApplySort("ReceiptDateTime", ListSortDirection.Descending, false);
            mSOList.ApplySort("OrderCompleteDate", ListSortDirection.Descending, false);

            // Ids already processed, one list for receipts and one for sales orders, so a header
            // seen twice adds its rows only once.
            ArrayList mRecIDArrayList = new ArrayList();
            var mRecIDArrayList2 = new ArrayList();

            // The two lists are walked as one, newest first: each inner loop takes its rows while
            // the other list's next row is not newer, so every balance follows on from the rows
            // dated after it, receipt or sales order.
            while (mRecHList.Count > 0 || mSOList.Count > 0)
            {
                // On equal dates the receipt is taken first, because an order is taken only when
                // it is strictly newer.
                while (mRecHList.Count > 0 && (mSOList.Count == 0 || !(mSOList[0].OrderCompleteDate > mRecHList[0].ReceiptDateTime)))
                {
                    ReceiptHeader x = mRecHList[0];
                    mRecHList.Remove(x);

                    decimal mCurBal = 0;

                    if (!mRecIDArrayList.Contains(x.Id))
                    {
                        mRecIDArrayList.Add(x.Id);
                        // A receipt without a customer code is handled under code 0.
                        long curCusCode = x.CustomerCode ?? 0;

                        decimal begBalance = 0;
                        //get begining balance from customer list
                        if (mBeginBalDictionary.ContainsKey(curCusCode))
                            begBalance = mBeginBalDictionary[curCusCode];

                        // A customer missing from the dictionary starts from 0, and because the
                        // update below needs the key, that customer's balance is not carried to
                        // older rows.
                        mCurBal = begBalance;

                        //then we adjust our balance walking back in time (add back AR payment, subtract on-account / ar charge)
                        decimal arPaid = 0;
                        // Adds up the detail lines flagged as AR payments, counting a null
                        // ExtPrice as 0; a receipt with no details credits nothing.
                        if (x.ReceiptDetails != null)
                            arPaid = x.ReceiptDetails.Where(d => d.IsARPayment == true).Sum(d => d.ExtPrice ?? 0);
                        // The payment row shows the balance after the payment; with 500 on hand and a
                        // 200 payment the row reads 500 and the carried balance before it becomes
                        // 700.
                        if (arPaid > 0) //applying credit for AR Payment
                        {
                            mData.Add(new cARData(x.Customer)
                            {
                                ARCharge = 0,
                                Balance = mCurBal,
                                Credit = arPaid,
                                Date = x.ReceiptDateTime ?? new DateTime(2009, 1, 01),
                                StoreName = x.StoreName,
                                WkstName = x.WkstName,
                                ReceiptNum = "Rec " + x.ReceiptNumFull,
                            });

                            mCurBal += arPaid;
                        }

			// Each on-account or AR Charge tender yields its own row; two tenders of 50 and 30 on
			// one receipt give two rows, and the carried balance falls by 80.
			var mDetailMakePayment = x.ReceiptTenders.Where(t => t.TenderType == "OnAccount" || t.TenderType == "AR Charge");

			foreach (ReceiptTender curTender in mDetailMakePayment)
			{
			    // The charge row shows the balance after the charge: if 700 is carried, a 300
			    // charge row reads 700 and the carried balance becomes 400.
			    mData.Add(new cARData(x.Customer) {
				ARCharge = curTender.Amount ?? 0,
				Balance = mCurBal,
				Credit = 0,
				Date  = x.ReceiptDateTime ?? new DateTime(2009, 1, 01),
				StoreName = x.StoreName,
				WkstName = x.WkstName,
				ReceiptNum = "Rec " +x.ReceiptNumFull,
			    });

			    mCurBal -= curTender.Amount ?? 0;
			}

                        //updating into begbalance dictionary with current, if exists
                        //keeps list of customer balances and cascades through days
			if (mBeginBalDictionary.ContainsKey(curCusCode))
			{
			    // Removing and then adding replaces the value, leaving what the customer owed
			    // before this receipt.
			    mBeginBalDictionary.Remove(curCusCode);
			    mBeginBalDictionary.Add(curCusCode, mCurBal);
			}
		    }
                }

                // Takes orders only while they are strictly newer than the next receipt, so
                // together the two inner loops use each row exactly once and keep the date order.
                while (mSOList.Count > 0 && (mRecHList.Count == 0 || mSOList[0].OrderCompleteDate > mRecHList[0].ReceiptDateTime))
                {
                    SOHeader x = mSOList[0];
                    mSOList.Remove(x);

                    if (!mRecIDArrayList2.Contains(x.Id))
                    {
                        mRecIDArrayList2.Add(x.Id);
                        long curCusCode = x.CustomerCode ?? 0;

			decimal mCurBal = 0;
                        // Sales orders start from the balance left by the rows already walked, the
                        // receipts and orders dated after this one.
                        if (mBeginBalDictionary.ContainsKey(curCusCode))
			    mCurBal = mBeginBalDictionary[curCusCode];

			// Sales orders add only charge rows; unlike receipts, they give no AR payment credit.
			var mDetailMakePayment = x.SOPayments.Where(p => p.TenderType == "OnAccount" || p.TenderType == "AR Charge");

			foreach (SOPayment curTender in mDetailMakePayment)
			{
			    // The row is dated by the payment's own date, not by OrderCompleteDate, so a row's
			    // date can differ from the date used to order the walk.
			    mData.Add(new cARData(x.Customer) {
				ARCharge = curTender.Amount ?? 0,
				Balance = mCurBal,
				Credit = 0,
				Date = curTender.PaymentDate ?? new DateTime(2009, 1, 01),
				StoreName = x.InvGroupName,
				WkstName = x.Workstation,
				ReceiptNum = "SO " +x.SoNumFull,
			    });

			    mCurBal -= curTender.Amount ?? 0;
			}

                        //updating into begbalance dictionary with current, if exists
			if (mBeginBalDictionary.ContainsKey(curCusCode)){
			    // Stores the balance before this order for the next older receipt or order of the
			    // same customer.
			    mBeginBalDictionary.Remove(curCusCode);
			    mBeginBalDictionary.Add(curCusCode, mCurBal);
			}
		    }
                }
            }
            debugTime = cDebug.log_Reports("AR Report - Processed Transactions", debugTime);

            return mData;
        }

	/// <summary>
	/// Makes one row per customer from the Customer alone, with no date range and no transaction
	/// data.
	/// </summary>
	public static List<cARData> RunReportBalanceList(PersistenceManager pPersMgr)
	{
	    List<cARData> mData = new List<cARData>();

	    EntityList<Customer> mCustList = new EntityList<Customer>();
	    mCustList.ReplaceRange(cCustomer.getList_NonZeroBalance());

	    foreach (Customer x in mCustList)
	    {
		cARData pData = new cARData(x);

		mData.Add(pData);
	    }

	    return mData;
	}


	/// <summary>
	/// Works like RunReport, but customers come from the date-ranged getList_Active overload and
	/// entries from getListWithPayment rather than an "AR Charge" filter.
	/// </summary>
	public static List<cARData> RunReportPaymentDetail(PersistenceManager pPersMgr, cCustomerDateRange dataFilters)
	{
	    List<cARData> mData = new List<cARData>();
	    DateTime begdt = dataFilters.StartDate;
	    DateTime enddt = dataFilters.getEndDate;
	    List<long> listCust = dataFilters.CustIds;


	    EntityList<Customer> mCustList = new EntityList<Customer>();
	    EntityList<AccountAudit> mAccAudList = new EntityList<AccountAudit>();
	    mCustList.ReplaceRange(cCustomer.getList_Active(pPersMgr, begdt, enddt));

	    foreach (Customer cust in mCustList)
	    {
		// The list is refilled for each customer, so each row pairs an entry with the customer it
		// was fetched for.
		mAccAudList.ReplaceRange(BackOfficeV1_4.Helper_Classes.cAccountAudit.getListWithPayment(pPersMgr, cust.CustomerCode, begdt, enddt));
		foreach (AccountAudit accaud in mAccAudList)
		{
		    cARData pData = new cARData(accaud, cust);
		    mData.Add(pData);
		}
	    }

	    return mData;
	}

    }
}
