/*
 * Carries the values printed for a receipt: company and store identity, receipt number and date,
 * totals, customer, notes, original-receipt references and a receipt-level discount. Nearly
 * everything is kept as a string that the caller has already formatted, so no arithmetic or
 * formatting happens here apart from ReceiptDiscNameLine. The class has no behaviour beyond the
 * constructor's defaults, so its contents depend wholly on what the caller sets.
 */
using AppHelper;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using Model;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace BackOfficeV1_4.Helper_Classes
{
	public class cReceiptHeaderInfo
	{
		/// <summary>
		/// Backing fields for the string properties. Only some are set to an empty string in the
		/// constructor, so the others start as null.
		/// </summary>
		private string companyname;
		private string address1;
		private string citystatezip;
		private string phone;
		private string storename;
		private string wkstname;
		private string receiptnum;
		private string orderdate;
		private string subtotal;
		private string tax;
		private string total;
		private string tenderamountlabel;
		private string changedue;
		private string titlelabel;
		private string cashier;
		private string customer;
		private string totaldiscounts;
		private string estimatenum_wkst;
		private string custextid;
		private string salesperson;
		private string itemcount;
		private string storecredit;

		private string origstorename;
		private string origwkstname;
		private string origreceiptnum;
		private string origorderdate;
		private string origreceiptlabel;

		private string notes1;
		private string notes2;
		private string notes3;
		private string notes4;

		private string noteslong;
		private string motto;

		private string receiptnumfull;
		private string receiptid;

		private int receiptdiscline;

		private bool isvoided;
		private bool iscancelled;

		/// <summary>
		/// Empty-string defaults cover the company, receipt, totals, cashier, customer and
		/// original-receipt fields. StoreName, WkstName, ReceiptNumFull, ReceiptId, StoreCredit,
		/// Notes1 to Notes4, NotesLong, Motto and the customer contact auto-properties stay null
		/// unless set, so consumers must allow for null there.
		/// </summary>
		public cReceiptHeaderInfo()
		{
			companyname = "";
			address1 = "";
			citystatezip = "";
			phone = "";

			receiptnum = "";
			orderdate = "";

			subtotal = "";
			tax = "";
			total = "";
			tenderamountlabel = "";
			changedue = "";
			 
			titlelabel = "";

			cashier = "";
			customer = "";
			totaldiscounts = "";
			estimatenum_wkst = "";
			custextid = "";
			salesperson = "";
			itemcount = "";

			origreceiptlabel = "";
			origstorename = "";
			origwkstname = "";
			origreceiptnum = "";
			origorderdate = "";

			isvoided = false;
			iscancelled = false;
		}
		public string CompanyName
		{
			get { return this.companyname; }
			set { this.companyname = value; }
		}
		public string Address1
		{
			get { return this.address1; }
			set { this.address1 = value; }
		}
		public string CityStateZip
		{
			get { return this.citystatezip; }
			set { this.citystatezip = value; }
		}
		public string Phone
		{
			get { return this.phone; }
			set { this.phone = value; }
		}
		public string StoreName
		{
			get { return this.storename; }
			set { this.storename = value; }
		}
		public string WkstName
		{
			get { return this.wkstname; }
			set { this.wkstname = value; }
		}
		public string ReceiptNum
		{
			get { return this.receiptnum; }
			set { this.receiptnum = value; }
		}
		/// <summary>
		/// Set independently of StoreName and ReceiptNum; nothing here builds it from them.
		/// </summary>
		public string ReceiptNumFull
		{
			get { return this.receiptnumfull; }
			set { this.receiptnumfull = value; }
		}
		public string ReceiptId
		{
			get { return this.receiptid; }
			set { this.receiptid = value; }
		}
		public string OrderDate
		{
			get { return this.orderdate; }
			set { this.orderdate = value; }
		}
		public string SubTotal
		{
			get { return this.subtotal; }
			set { this.subtotal = value; }
		}
		public string Tax
		{
			get { return this.tax; }
			set { this.tax = value; }
		}
		public string Total
		{
			get { return this.total; }
			set { this.total = value; }
		}
		public string TenderAmountLabel
		{
			get { return this.tenderamountlabel; }
			set { this.tenderamountlabel = value; }
		}
		public string ChangeDue
		{
			get { return this.changedue; }
			set { this.changedue = value; }
		}
		public string TitleLabel
		{
			get { return this.titlelabel; }
			set { this.titlelabel = value; }
		}
		public string Cashier
		{
			get { return this.cashier; }
			set { this.cashier = value; }
		}
		public string Customer
		{
			get { return this.customer; }
			set { this.customer = value; }
		}
		/// <summary>
		/// Auto-properties with no backing field, so unlike Customer they default to null.
		/// </summary>
		public string CustomerCompany { get; set; }
		public string CustomerAddress { get; set; }
		public string CustomerPhone { get; set; }

		public string TotalDiscounts
		{
			get { return this.totaldiscounts; }
			set { this.totaldiscounts = value; }
		}
		public string EstimateNum_Wkst
		{
			get { return this.estimatenum_wkst; }
			set { this.estimatenum_wkst = value; }
		}
		public string CustExtId
		{
			get { return this.custextid; }
			set { this.custextid = value; }
		}
		public string SalesPerson
		{
			get { return this.salesperson; }
			set { this.salesperson = value; }
		}
		/// <summary>
		/// Stored as text like the totals, so any count arithmetic must happen before it is set.
		/// </summary>
		public string ItemCount
		{
			get { return this.itemcount; }
			set { this.itemcount = value; }
		}

		public string StoreCredit
		{
			get { return this.storecredit; }
			set { this.storecredit = value; }
		}
		 
		public string Notes1
		{
			get { return this.notes1; }
			set { this.notes1 = value; }
		}
		public string Notes2
		{
			get { return this.notes2; }
			set { this.notes2 = value; }
		}
		public string Notes3
		{
			get { return this.notes3; }
			set { this.notes3 = value; }
		}
		public string Notes4
		{
			get { return this.notes4; }
			set { this.notes4 = value; }
		}

		public string NotesLong
		{
			get { return this.noteslong; }
			set { this.noteslong = value; }
		}
		public string Motto
		{
			get { return this.motto; }
			set { this.motto = value; }
		}

		/// <summary>
		/// The Orig* values are independent strings. The class keeps no reference to another
		/// receipt and never derives them.
		/// </summary>
		public string OrigReceiptLabel
		{
			get { return this.origreceiptlabel; }
			set { this.origreceiptlabel = value; }
		}
		public string OrigStoreName
		{
			get { return this.origstorename; }
			set { this.origstorename = value; }
		}
		public string OrigWkstName
		{
			get { return this.origwkstname; }
			set { this.origwkstname = value; }
		}
		public string OrigReceiptNum
		{
			get { return this.origreceiptnum; }
			set { this.origreceiptnum = value; }
		}
		public string OrigOrderDate
		{
			get { return this.origorderdate; }
			set { this.origorderdate = value; }
		}

		public int ReceiptDiscLine
		{
			get { return this.receiptdiscline; }
			set { this.receiptdiscline = value; }
		}
		public string ReceiptDiscName { get; set; }
		/// <summary>
		/// Nullable, so an unset amount is distinct from a zero discount.
		/// </summary>
		public decimal? ReceiptDiscAmt { get; set; }
		public string ReceiptDiscNameLine
		{
			get
			{
				// Builds two lines. A name of Promo and an amount of 5.00 give "Disc Name: Promo",
				// a newline, then "Disc Amt: 5.00". A null amount's ToString() is an empty string,
				// so the second line ends after the label.
				string result = "Disc Name: " + ReceiptDiscName;
				try
				{
					result += Environment.NewLine + "Disc Amt: " + ReceiptDiscAmt.ToString();
				}
				catch (Exception ex)
				{
					// Any exception is only logged at Low severity through cDebug, and the name
					// line built so far is still returned.
					cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
				}
				return result;
			}
		}

		/// <summary>
		/// Plain flags with no effect on other properties; setting isVoided does not change totals
		/// or labels.
		/// </summary>
		public bool isVoided
		{
			get { return this.isvoided; }
			set { this.isvoided = value; }
		}
		public bool isCancelled
		{
			get { return this.iscancelled; }
			set { this.iscancelled = value; }
		}
	}
}
