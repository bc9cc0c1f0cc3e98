/*
 * Holds one row of credit card totals: a sum and a count for each card brand plus a combined sum
 * and count, tagged with an inventory group id, a store name and an optional timestamp. Every
 * constructor starts all sums and counts at zero. They differ only in where the group data and
 * timestamp come from: none, the group alone, or the group plus a receipt tender, sales order
 * payment or service tender.
 */
using System;

namespace WindowsApplication2.Helper_Classes
{
	public partial class cCreditTotals
	{
		/// <summary>
		/// Brand sums are decimals. The combined total has its own stored field and is not computed
		/// from the brand sums.
		/// </summary>
		private decimal visaamount;
		private decimal mcamount;
		private decimal amexamount;
		private decimal discamount;
		private decimal otheramount;
		private decimal totalamount;
		/// <summary>
		/// Nullable so that a row built without a group can be told apart from one that has a real
		/// id.
		/// </summary>
		private long? invgroupid;
		private int visacount;
		private int amexcount;
		private int disccount;
		private int mccount;
		private int othercount;
		private int totalcount;
		private string storename;
		/// <summary>
		/// Stays null when the source has no date, and ShortDate then returns an empty string.
		/// </summary>
		private DateTime? timestamp;

		public cCreditTotals()
		{
			visaamount = 0;
			mcamount = 0;
			amexamount = 0;
			discamount = 0;
			otheramount = 0;
			totalamount = 0;
			visacount = 0;
			amexcount = 0;
			mccount = 0;
			disccount = 0;
			othercount = 0;
			totalcount = 0;
			invgroupid = null;
			// Set to an empty string rather than null, so readers of StoreName get a non-null
			// value.
			storename = "";
			timestamp = null;
		}

		public cCreditTotals(Model.InvGroup pGroup)
		{
			visaamount = 0;
			mcamount = 0;
			amexamount = 0;
			discamount = 0;
			otheramount = 0;
			totalamount = 0;
			visacount = 0;
			amexcount = 0;
			mccount = 0;
			disccount = 0;
			othercount = 0;
			totalcount = 0;

			// pGroup is read without a null check, so a null group throws here.
			invgroupid = pGroup.InvGroupId;
			storename = pGroup.DisplayName;
			timestamp = null;
		}
		
		public cCreditTotals(Model.InvGroup pGroup, Model.ReceiptTender pTender)
		{
			visaamount = 0;
			mcamount = 0;
			amexamount = 0;
			discamount = 0;
			otheramount = 0;
			totalamount = 0;
			visacount = 0;
			amexcount = 0;
			mccount = 0;
			disccount = 0;
			othercount = 0;
			totalcount = 0;

			invgroupid = pGroup.InvGroupId;
			storename = pGroup.DisplayName;
			// The timestamp comes from the receipt header of the tender. A null tender or header
			// throws.
			timestamp = pTender.ReceiptHeader.ReceiptDateTime;
		}

		public cCreditTotals(Model.InvGroup pGroup, Model.SOPayment pTender)
		{
			visaamount = 0;
			mcamount = 0;
			amexamount = 0;
			discamount = 0;
			otheramount = 0;
			totalamount = 0;
			visacount = 0;
			amexcount = 0;
			mccount = 0;
			disccount = 0;
			othercount = 0;
			totalcount = 0;

			invgroupid = pGroup.InvGroupId;
			storename = pGroup.DisplayName;
			// Takes the date from the sales order payment itself.
			timestamp = pTender.PaymentDate;
		}

		public cCreditTotals(Model.InvGroup pGroup, Model.ServiceTender pTender)
		{
			visaamount = 0;
			mcamount = 0;
			amexamount = 0;
			discamount = 0;
			otheramount = 0;
			totalamount = 0;
			visacount = 0;
			amexcount = 0;
			mccount = 0;
			disccount = 0;
			othercount = 0;
			totalcount = 0;

			invgroupid = pGroup.InvGroupId;
			storename = pGroup.DisplayName;
			// Takes the service tender's own timestamp.
			timestamp = pTender.TimeStamp;
		}


		public decimal VisaAmount { get { return visaamount; } set { visaamount = value; } }
		public decimal MasterCardAmount { get { return mcamount; } set { mcamount = value; } }
		public decimal AmexAmount { get { return amexamount; } set { amexamount = value; } }
		public decimal DiscAmount { get { return discamount; } set { discamount = value; } }
		public decimal OtherAmount { get { return otheramount; } set { otheramount = value; } }
		public decimal TotalAmount { get { return totalamount; } set { totalamount = value; } }
		
		public long? InvGroupId { get { return invgroupid; } set { invgroupid = value; } }
		public string StoreName { get { return storename; } set { storename = value; } }
		public DateTime? TimeStamp { get { return timestamp; } set { timestamp = value; } }

		public string ShortDate
		{
			get
			{
				string s = "";
				try
				{
					// When timestamp is null, Value throws and the empty catch leaves s as "". The
					// output uses the current culture's short date format.
					s = timestamp.Value.ToShortDateString();
				}
				catch
				{
				}
				return s;
			}
		}

		/// <summary>
		/// Counts are ints. Like the sums, TotalCount is set on its own and not added up from the
		/// brand counts.
		/// </summary>
		public int VisaCount { get { return visacount; } set { visacount = value; } }
		public int AMEXCount { get { return amexcount; } set { amexcount = value; } }
		public int DiscCount { get { return disccount; } set { disccount = value; } }
		public int MCCount { get { return mccount; } set { mccount = value; } }
		public int OtherCount { get { return othercount; } set { othercount = value; } }
		public int TotalCount { get { return totalcount; } set { totalcount = value; } }
	}
}
