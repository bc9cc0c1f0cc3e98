/*
 * Holds the totals behind a register summary report for one date window and one store or inventory
 * group. These totals cover sales, tax, each tender type, card brand counts, voids, cancellations
 * and till adjustments, plus workstation address lines for printing. A cXZdata row is either
 * copied from a model cmXZdata record or built zeroed for a window, and then grows through its two
 * Update overloads, which add incoming amounts field by field. cXZdataCustomTender holds one
 * per-tender amount and count. cXZdataResult pairs a date range with a list of rows, and cXZparams
 * carries the nullable dates and location used as a request filter.
 */
using System;
using System.Collections.Generic;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Filters;
using System.Windows.Forms;
using Model;
using CsvHelper;
using CsvHelper.Configuration;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// One report row. TenderTotal, TillAdjustTotal, ReceiptAvg and WkstAddressInfo are computed
    /// from the stored fields on every read, so they reflect each Update at once without being kept
    /// in sync separately.
    /// </summary>
    public class cXZdata
    {
        /// <summary>
        /// Copies every total, count, date and name straight from the model record. LocationIds
        /// starts as an empty list here rather than being taken from pData, so a row built this way
        /// is tied to no location.
        /// </summary>
        public cXZdata(Model.cmXZdata pData)
        {
            this.AmexCount = pData.AmexCount;
            this.AmexTotal = pData.AmexTotal;
            this.ArChargeTotal = pData.ArChargeTotal;
            this.CancelledCount = pData.CancelledCount;
            this.CancelledSubTotal = pData.CancelledSubTotal;
            this.CancelledTax = pData.CancelledTax;
            this.CancelledTotal = pData.CancelledTotal;
            this.CashDropSum = pData.CashDropSum;
            this.CashSum = pData.CashSum;
            this.ChargeSum = pData.ChargeSum;
            this.CheckSum = pData.CheckSum;
            this.CompanyName = pData.CompanyName;
            this.CreditOtherCount = pData.CreditOtherCount;
            this.CreditOtherTotal = pData.CreditOtherTotal;
            // A new list of new wrapper objects is built, so adding tender rows to this object
            // later leaves pData's own CustomTender list unchanged.
            this.CustomTender = new List<cXZdataCustomTender>();
            foreach (cmXZdataCustomTender item in pData.CustomTender)
            {
                this.CustomTender.Add(new cXZdataCustomTender(item));
            }
            this.CustomTenderSum = pData.CustomTenderSum;
            this.dateEnd = pData.dateEnd;
            this.dateStart = pData.dateStart;
            this.DiscoverCount = pData.DiscoverCount;
            this.DiscoverTotal = pData.DiscoverTotal;
            this.DrawerOpenAmount = pData.DrawerOpenAmount;
            this.GiftCardSum = pData.GiftCardSum;
            this.InvGroupId = pData.InvGroupId;
            this.LocationIds = new List<string>();
            this.LoyaltySum = pData.LoyaltySum;
            this.MasterCount = pData.MasterCount;
            this.MasterTotal = pData.MasterTotal;
            this.Net = pData.Net;
            this.PaidInSum = pData.PaidInSum;
            this.PaidOutSum = pData.PaidOutSum;
            this.ReceiptCount = pData.ReceiptCount;
            this.RefundSum = pData.RefundSum;
            this.ReturnCount = pData.ReturnCount;
            this.SalesTotal = pData.SalesTotal;
            this.StoreCreditSum = pData.StoreCreditSum;
            this.StoreCreditTax = pData.StoreCreditTax;
            this.StoreName = pData.StoreName;
            this.TaxSum = pData.TaxSum;
            this.UnitsSold = pData.UnitsSold;
            this.VisaCount = pData.VisaCount;
            this.VisaTotal = pData.VisaTotal;
            this.VoidCount = pData.VoidCount;
            this.VoidSubTotal = pData.VoidSubTotal;
            this.VoidTax = pData.VoidTax;
            this.VoidTotal = pData.VoidTotal;
            this.WkstAddress1 = pData.WkstAddress1;
            this.WkstAddress2 = pData.WkstAddress2;
            this.WkstCityStateZip = pData.WkstCityStateZip;
            this.WkstName = pData.WkstName;
            this.WkstPhone = pData.WkstPhone;
        }

        /// <summary>
        /// Zeroed row for an explicit window from dStart to dEnd. Company, store, inventory group
        /// and workstation text come from the current cCompany and cWkst values. DiscoverCount,
        /// DiscoverTotal, ReceiptCount and ReturnCount are not assigned here and in the three
        /// one-day constructors below, so they keep their default of zero.
        /// </summary>
        public cXZdata(DateTime dStart, DateTime dEnd)
        {
            this.AmexCount = 0;
            this.AmexTotal = 0;
            this.ArChargeTotal = 0;
            this.CompanyName = cCompany.CompanyName;
            this.CancelledCount = 0;
            this.CancelledSubTotal = 0;
            this.CancelledTax = 0;
            this.CancelledTotal = 0;
            this.CashDropSum = 0;
            this.CashSum = 0;
            this.ChargeSum = 0;
            this.CheckSum = 0;
            this.CreditOtherCount = 0;
            this.CreditOtherTotal = 0;
            this.CustomTender = new List<cXZdataCustomTender>();
            this.CustomTenderSum = 0;
            this.dateEnd = dEnd;
            this.dateStart = dStart;
            this.DrawerOpenAmount = 0;
            this.GiftCardSum = 0;
            this.InvGroupId = cCompany.currentInvGroupId;
            // No location is added, so the row carries an empty location list until a caller fills
            // it.
            this.LocationIds = new List<string>();
            this.LoyaltySum = 0;
            this.MasterCount = 0;
            this.MasterTotal = 0;
            this.Net = 0;
            this.PaidInSum = 0;
            this.PaidOutSum = 0;
            this.RefundSum = 0;
            this.SalesTotal = 0;
            this.StoreCreditSum = 0;
            this.StoreCreditTax = 0;
            this.StoreName = cCompany.StoreName;
            this.TaxSum = 0;
            this.UnitsSold = 0;
            this.VisaCount = 0;
            this.VisaTotal = 0;
            this.VoidCount = 0;
            this.VoidSubTotal = 0;
            this.VoidTax = 0;
            this.VoidTotal = 0;
            this.WkstAddress1 = cWkst.Address1;
            this.WkstAddress2 = cWkst.Address2;
            this.WkstCityStateZip = cWkst.CityStateZip;
            this.WkstName = cWkst.Name;
            this.WkstPhone = cWkst.Phone;
        }

        /// <summary>
        /// Zeroed one-day row keyed to a receipt header. The inventory group, single location and
        /// store name come from the header, while the workstation text still comes from cWkst.
        /// </summary>
        public cXZdata(DateTime dStart, ReceiptHeader pHeader)
        {
            this.AmexCount = 0;
            this.AmexTotal = 0;
            this.ArChargeTotal = 0;
            this.CompanyName = cCompany.CompanyName;
            this.CancelledCount = 0;
            this.CancelledSubTotal = 0;
            this.CancelledTax = 0;
            this.CancelledTotal = 0;
            this.CashDropSum = 0;
            this.CashSum = 0;
            this.ChargeSum = 0;
            this.CheckSum = 0;
            this.CreditOtherCount = 0;
            this.CreditOtherTotal = 0;
            this.CustomTender = new List<cXZdataCustomTender>();
            this.CustomTenderSum = 0;
            // The window ends one millisecond before the next day's start, so a dStart at midnight
            // gives 23:59:59.999 on that same day, and an inclusive end bound does not take in the
            // following midnight.
            this.dateEnd = dStart.AddDays(1).AddMilliseconds(-1);
            this.dateStart = dStart;
            this.DrawerOpenAmount = 0;
            this.GiftCardSum = 0;
            this.InvGroupId = pHeader.InvGroupId;
            this.LocationIds = new List<string>();
            // Exactly one location id is recorded, the header's, so reports built from this row
            // cover only that receipt's location.
            this.LocationIds.Add(pHeader.LocationId);
            this.LoyaltySum = 0;
            this.MasterCount = 0;
            this.MasterTotal = 0;
            this.Net = 0;
            this.PaidInSum = 0;
            this.PaidOutSum = 0;
            this.RefundSum = 0;
            this.SalesTotal = 0;
            this.StoreCreditSum = 0;
            this.StoreCreditTax = 0;
            this.StoreName = pHeader.StoreName;
            this.TaxSum = 0;
            this.UnitsSold = 0;
            this.VisaCount = 0;
            this.VisaTotal = 0;
            this.VoidCount = 0;
            this.VoidSubTotal = 0;
            this.VoidTax = 0;
            this.VoidTotal = 0;
            this.WkstAddress1 = cWkst.Address1;
            this.WkstAddress2 = cWkst.Address2;
            this.WkstCityStateZip = cWkst.CityStateZip;
            this.WkstName = cWkst.Name;
            this.WkstPhone = cWkst.Phone;
        }

        /// <summary>
        /// Same one-day zeroed row as the receipt-header version, built from a sales order header
        /// instead.
        /// </summary>
        public cXZdata(DateTime dStart, SOHeader pHeader)
        {
            this.AmexCount = 0;
            this.AmexTotal = 0;
            this.ArChargeTotal = 0;
            this.CompanyName = cCompany.CompanyName;
            this.CancelledCount = 0;
            this.CancelledSubTotal = 0;
            this.CancelledTax = 0;
            this.CancelledTotal = 0;
            this.CashDropSum = 0;
            this.CashSum = 0;
            this.ChargeSum = 0;
            this.CheckSum = 0;
            this.CreditOtherCount = 0;
            this.CreditOtherTotal = 0;
            this.CustomTender = new List<cXZdataCustomTender>();
            this.CustomTenderSum = 0;
            this.dateEnd = dStart.AddDays(1).AddMilliseconds(-1);
            this.dateStart = dStart;
            this.DrawerOpenAmount = 0;
            this.GiftCardSum = 0;
            this.InvGroupId = pHeader.InvGroupId;
            this.LocationIds = new List<string>();
            this.LocationIds.Add(pHeader.LocationId);
            this.LoyaltySum = 0;
            this.MasterCount = 0;
            this.MasterTotal = 0;
            this.Net = 0;
            this.PaidInSum = 0;
            this.PaidOutSum = 0;
            this.RefundSum = 0;
            this.SalesTotal = 0;
            this.StoreCreditSum = 0;
            this.StoreCreditTax = 0;
            // The store name here is the header's InvGroupName, not a separate store name field as
            // in the receipt-header constructor.
            this.StoreName = pHeader.InvGroupName;
            this.TaxSum = 0;
            this.UnitsSold = 0;
            this.VisaCount = 0;
            this.VisaTotal = 0;
            this.VoidCount = 0;
            this.VoidSubTotal = 0;
            this.VoidTax = 0;
            this.VoidTotal = 0;
            this.WkstAddress1 = cWkst.Address1;
            this.WkstAddress2 = cWkst.Address2;
            this.WkstCityStateZip = cWkst.CityStateZip;
            this.WkstName = cWkst.Name;
            this.WkstPhone = cWkst.Phone;
        }

        /// <summary>
        /// Zeroed one-day row for a given inventory group id and store name. The group id may be
        /// null, and no location id is recorded.
        /// </summary>
        public cXZdata(DateTime dStart, long? invGroupId, string storeName)
        {
            this.AmexCount = 0;
            this.AmexTotal = 0;
            this.ArChargeTotal = 0;
            this.CompanyName = cCompany.CompanyName;
            this.CancelledCount = 0;
            this.CancelledSubTotal = 0;
            this.CancelledTax = 0;
            this.CancelledTotal = 0;
            this.CashDropSum = 0;
            this.CashSum = 0;
            this.ChargeSum = 0;
            this.CheckSum = 0;
            this.CreditOtherCount = 0;
            this.CreditOtherTotal = 0;
            this.CustomTender = new List<cXZdataCustomTender>();
            this.CustomTenderSum = 0;
            this.dateEnd = dStart.AddDays(1).AddMilliseconds(-1);
            this.dateStart = dStart;
            this.DrawerOpenAmount = 0;
            this.GiftCardSum = 0;
            this.InvGroupId = invGroupId;
            this.LocationIds = new List<string>();
            this.LoyaltySum = 0;
            this.MasterCount = 0;
            this.MasterTotal = 0;
            this.Net = 0;
            this.PaidInSum = 0;
            this.PaidOutSum = 0;
            this.RefundSum = 0;
            this.SalesTotal = 0;
            this.StoreCreditSum = 0;
            this.StoreCreditTax = 0;
            this.StoreName = storeName;
            this.TaxSum = 0;
            this.UnitsSold = 0;
            this.VisaCount = 0;
            this.VisaTotal = 0;
            this.VoidCount = 0;
            this.VoidSubTotal = 0;
            this.VoidTax = 0;
            this.VoidTotal = 0;
            this.WkstAddress1 = cWkst.Address1;
            this.WkstAddress2 = cWkst.Address2;
            this.WkstCityStateZip = cWkst.CityStateZip;
            this.WkstName = cWkst.Name;
            this.WkstPhone = cWkst.Phone;
        }

        /// <summary>
        /// Zeroed row for an explicit window and an inventory group, taking the group's id and
        /// DisplayName. It has no workstation context, so all five workstation strings are set to
        /// empty.
        /// </summary>
        public cXZdata(DateTime dStart, DateTime dEnd, InvGroup invGroup)
        {
            this.AmexCount = 0;
            this.AmexTotal = 0;
            this.ArChargeTotal = 0;
            this.CompanyName = cCompany.CompanyName;
            this.CancelledCount = 0;
            this.CancelledSubTotal = 0;
            this.CancelledTax = 0;
            this.CancelledTotal = 0;
            this.CashDropSum = 0;
            this.CashSum = 0;
            this.ChargeSum = 0;
            this.CheckSum = 0;
            this.CreditOtherCount = 0;
            this.CreditOtherTotal = 0;
            this.CustomTender = new List<cXZdataCustomTender>();
            this.CustomTenderSum = 0;
            this.dateEnd = dEnd;
            this.dateStart = dStart;
            this.DrawerOpenAmount = 0;
            this.GiftCardSum = 0;
            this.InvGroupId = invGroup.InvGroupId;
            this.LocationIds = new List<string>();
            this.LoyaltySum = 0;
            this.MasterCount = 0;
            this.MasterTotal = 0;
            this.Net = 0;
            this.PaidInSum = 0;
            this.PaidOutSum = 0;
            this.RefundSum = 0;
            this.SalesTotal = 0;
            this.StoreCreditSum = 0;
            this.StoreCreditTax = 0;
            this.StoreName = invGroup.DisplayName;
            this.TaxSum = 0;
            this.UnitsSold = 0;
            this.VisaCount = 0;
            this.VisaTotal = 0;
            this.VoidCount = 0;
            this.VoidSubTotal = 0;
            this.VoidTax = 0;
            this.VoidTotal = 0;
            // With every workstation field empty, WkstAddressInfo for this row is just two line
            // breaks: Address2 is skipped, but the city and phone lines are still joined on.
            this.WkstAddress1 = "";
            this.WkstAddress2 = "";
            this.WkstCityStateZip = "";
            this.WkstName = "";
            this.WkstPhone = "";
        }

        /// <summary>
        /// Copies the totals and dates from the model record, but replaces the company and store
        /// names with the given strings. The workstation text and the single location id come from
        /// the supplied CompanyLocation, so aWkst must not be null.
        /// </summary>
        public cXZdata(cmXZdata pData, string companyName, string storeName, CompanyLocation aWkst)
        {
            this.AmexCount = pData.AmexCount;
            this.AmexTotal = pData.AmexTotal;
            this.ArChargeTotal = pData.ArChargeTotal;
            this.CancelledCount = pData.CancelledCount;
            this.CancelledSubTotal = pData.CancelledSubTotal;
            this.CancelledTax = pData.CancelledTax;
            this.CancelledTotal = pData.CancelledTotal;
            this.CashDropSum = pData.CashDropSum;
            this.CashSum = pData.CashSum;
            this.ChargeSum = pData.ChargeSum;
            this.CheckSum = pData.CheckSum;
            this.CompanyName = companyName;
            this.CreditOtherCount = pData.CreditOtherCount;
            this.CreditOtherTotal = pData.CreditOtherTotal;
            this.CustomTender = new List<cXZdataCustomTender>();
            foreach (cmXZdataCustomTender item in pData.CustomTender)
            {
                this.CustomTender.Add(new cXZdataCustomTender(item));
            }
            this.CustomTenderSum = pData.CustomTenderSum;
            this.dateEnd = pData.dateEnd;
            this.dateStart = pData.dateStart;
            this.DiscoverCount = pData.DiscoverCount;
            this.DiscoverTotal = pData.DiscoverTotal;
            this.DrawerOpenAmount = pData.DrawerOpenAmount;
            this.GiftCardSum = pData.GiftCardSum;
            this.InvGroupId = pData.InvGroupId;
            this.LocationIds = new List<string>();
            this.LocationIds.Add(aWkst.LocationId);
            this.LoyaltySum = pData.LoyaltySum;
            this.MasterCount = pData.MasterCount;
            this.MasterTotal = pData.MasterTotal;
            this.Net = pData.Net;
            this.PaidInSum = pData.PaidInSum;
            this.PaidOutSum = pData.PaidOutSum;
            this.ReceiptCount = pData.ReceiptCount;
            this.RefundSum = pData.RefundSum;
            this.ReturnCount = pData.ReturnCount;
            this.SalesTotal = pData.SalesTotal;
            this.StoreCreditSum = pData.StoreCreditSum;
            this.StoreCreditTax = pData.StoreCreditTax;
            this.StoreName = storeName;
            this.TaxSum = pData.TaxSum;
            this.UnitsSold = pData.UnitsSold;
            this.VisaCount = pData.VisaCount;
            this.VisaTotal = pData.VisaTotal;
            this.VoidCount = pData.VoidCount;
            this.VoidSubTotal = pData.VoidSubTotal;
            this.VoidTax = pData.VoidTax;
            this.VoidTotal = pData.VoidTotal;
            this.WkstAddress1 = aWkst.Address1;
            this.WkstAddress2 = aWkst.Address2;
            this.WkstCityStateZip = aWkst.CityStateZip;
            // The workstation name slot receives the location's StoreNum value, not a name field.
            this.WkstName = aWkst.StoreNum;
            this.WkstPhone = aWkst.Phone;
        }

        public int AmexCount { get; set; }
        public decimal AmexTotal { get; set; }
        public decimal ArChargeTotal { get; set; }
        public int CancelledCount { get; set; }
        public decimal CancelledSubTotal { get; set; }
        public decimal CancelledTax { get; set; }
        public decimal CancelledTotal { get; set; }
        public decimal CashDropSum { get; set; }
        public decimal CashSum { get; set; }
        public decimal ChargeSum { get; set; }
        public decimal CheckSum { get; set; }
        public string CompanyName { get; set; }
        public int CreditOtherCount { get; set; }
        public decimal CreditOtherTotal { get; set; }
        public List<cXZdataCustomTender> CustomTender { get; set; }
        public decimal CustomTenderSum { get; set; }
        public DateTime dateEnd { get; set; }
        public DateTime dateStart { get; set; }
        public int DiscoverCount { get; set; }
        public decimal DiscoverTotal { get; set; }
        public decimal DrawerOpenAmount { get; set; }
        public decimal GiftCardSum { get; set; }
        public long? InvGroupId { get; set; }
        public List<string> LocationIds { get; set; }
        public decimal LoyaltySum { get; set; }
        public int MasterCount { get; set; }
        public decimal MasterTotal { get; set; }
        public decimal Net { get; set; }
        public decimal PaidInSum { get; set; }
        public decimal PaidOutSum { get; set; }
        /// <summary>
        /// Passes SalesTotal and ReceiptCount to cDecimal.Divide. Any exception thrown there is
        /// caught and the average reads as 0 instead of propagating to the report.
        /// </summary>
        public decimal ReceiptAvg { get { try { return cDecimal.Divide(SalesTotal, ReceiptCount); } catch { return 0; } } }
        public int ReceiptCount { get; set; }
        public decimal RefundSum { get; set; }
        public decimal ReturnCount { get; set; }
        public decimal SalesTotal { get; set; }
        public decimal StoreCreditSum { get; set; }
        public decimal StoreCreditTax { get; set; }
        public string StoreName { get; set; }
        public decimal TaxSum { get; set; }
        /// <summary>
        /// Sum of the six tender buckets. For example, Cash 100, Charge 50, Check 0, GiftCard 20,
        /// StoreCredit 0 and Custom 30 give 200.
        /// </summary>
        public decimal TenderTotal
        {
            get
            {
                decimal sum = 0;
                // Card brand totals (Amex, Visa, Master, Discover, CreditOther), ArChargeTotal,
                // LoyaltySum and RefundSum are not part of this sum, so those amounts reach
                // TenderTotal only if they are also counted in one of the six buckets.
                sum = CashSum + ChargeSum + CheckSum + GiftCardSum + StoreCreditSum + CustomTenderSum;
                return sum;
            }
        }
        /// <summary>
        /// Adds paid-in, paid-out and cash-drop amounts exactly as stored, with no sign flipping.
        /// PaidIn 40, PaidOut 15 and CashDrop 100 give 155, while a PaidOut stored as -15 would
        /// give 125.
        /// </summary>
        public decimal TillAdjustTotal
        {
            get
            {
                decimal sum = 0;
                sum = PaidInSum + PaidOutSum + CashDropSum;
                return sum;
            }
        }
        public decimal UnitsSold { get; set; }
        /// <summary>
        /// Folds a model record into this row by adding each count and amount. Dates, InvGroupId,
        /// LocationIds, company name and workstation text are left as they were.
        /// </summary>
        public void Update(cmXZdata pData)
        {
            this.AmexCount += pData.AmexCount;
            this.AmexTotal += pData.AmexTotal;
            this.ArChargeTotal += pData.ArChargeTotal;
            this.CancelledCount += pData.CancelledCount;
            this.CancelledSubTotal += pData.CancelledSubTotal;
            this.CancelledTax += pData.CancelledTax;
            this.CancelledTotal += pData.CancelledTotal;
            this.CashDropSum += pData.CashDropSum;
            this.CashSum += pData.CashSum;
            this.ChargeSum += pData.ChargeSum;
            this.CheckSum += pData.CheckSum;
            this.CreditOtherCount += pData.CreditOtherCount;
            this.CreditOtherTotal += pData.CreditOtherTotal;
            // Each incoming tender entry is appended as a new row with no matching by TenderId.
            // Two updates that each carry TenderId 7 leave two separate rows for 7, while
            // CustomTenderSum simply adds both amounts.
            foreach (cmXZdataCustomTender item in pData.CustomTender) {
                this.CustomTender.Add(new cXZdataCustomTender(item));
            }
            this.CustomTenderSum += pData.CustomTenderSum;
            this.DiscoverCount += pData.DiscoverCount;
            this.DiscoverTotal += pData.DiscoverTotal;
            this.DrawerOpenAmount += pData.DrawerOpenAmount;
            this.GiftCardSum += pData.GiftCardSum;
            this.LoyaltySum += pData.LoyaltySum;
            this.MasterCount += pData.MasterCount;
            this.MasterTotal += pData.MasterTotal;
            this.Net += pData.Net;
            this.PaidInSum += pData.PaidInSum;
            this.PaidOutSum += pData.PaidOutSum;
            this.ReceiptCount += pData.ReceiptCount;
            this.RefundSum += pData.RefundSum;
            this.ReturnCount += pData.ReturnCount;
            this.SalesTotal += pData.SalesTotal;
            this.StoreCreditSum += pData.StoreCreditSum;
            this.StoreCreditTax += pData.StoreCreditTax;
            // The incoming store name replaces the current one.
            // Combining "A" then "B" yields "B".
            this.StoreName = pData.StoreName;
            this.TaxSum += pData.TaxSum;
            this.UnitsSold += pData.UnitsSold;
            this.VisaCount += pData.VisaCount;
            this.VisaTotal += pData.VisaTotal;
            this.VoidCount += pData.VoidCount;
            this.VoidSubTotal += pData.VoidSubTotal;
            this.VoidTax += pData.VoidTax;
            this.VoidTotal += pData.VoidTotal;
        }
        /// <summary>
        /// Adds another row's totals field by field, in the same way as the model-record overload.
        /// Unlike that overload, it neither appends pData's CustomTender rows nor replaces
        /// StoreName: only CustomTenderSum grows, and the dates, ids, locations and text fields
        /// stay as they were.
        /// </summary>
        public void Update(cXZdata pData)
        {
            this.AmexCount += pData.AmexCount;
            this.AmexTotal += pData.AmexTotal;
            this.ArChargeTotal += pData.ArChargeTotal;
            this.CancelledCount += pData.CancelledCount;
            this.CancelledSubTotal += pData.CancelledSubTotal;
            this.CancelledTax += pData.CancelledTax;
            this.CancelledTotal += pData.CancelledTotal;
            this.CashDropSum += pData.CashDropSum;
            this.CashSum += pData.CashSum;
            this.ChargeSum += pData.ChargeSum;
            this.CheckSum += pData.CheckSum;
            this.CreditOtherCount += pData.CreditOtherCount;
            this.CreditOtherTotal += pData.CreditOtherTotal;
            this.CustomTenderSum += pData.CustomTenderSum;
            this.DiscoverCount += pData.DiscoverCount;
            this.DiscoverTotal += pData.DiscoverTotal;
            this.DrawerOpenAmount += pData.DrawerOpenAmount;
            this.GiftCardSum += pData.GiftCardSum;
            this.LoyaltySum += pData.LoyaltySum;
            this.MasterCount += pData.MasterCount;
            this.MasterTotal += pData.MasterTotal;
            this.Net += pData.Net;
            this.PaidInSum += pData.PaidInSum;
            this.PaidOutSum += pData.PaidOutSum;
            this.ReceiptCount += pData.ReceiptCount;
            this.RefundSum += pData.RefundSum;
            this.ReturnCount += pData.ReturnCount;
            this.SalesTotal += pData.SalesTotal;
            this.StoreCreditSum += pData.StoreCreditSum;
            this.StoreCreditTax += pData.StoreCreditTax;
            this.TaxSum += pData.TaxSum;
            this.UnitsSold += pData.UnitsSold;
            this.VisaCount += pData.VisaCount;
            this.VisaTotal += pData.VisaTotal;
            this.VoidCount += pData.VoidCount;
            this.VoidSubTotal += pData.VoidSubTotal;
            this.VoidTax += pData.VoidTax;
            this.VoidTotal += pData.VoidTotal;
        }
        public int VisaCount { get; set; }
        public decimal VisaTotal { get; set; }
        public int VoidCount { get; set; }
        public decimal VoidSubTotal { get; set; }
        public decimal VoidTax { get; set; }
        public decimal VoidTotal { get; set; }
        public string WkstAddress1 { get; set; }
        public string WkstAddress2 { get; set; }
        /// <summary>
        /// Builds a printable address block one line per part: address 1, an optional address 2,
        /// city/state/zip, then phone.
        /// </summary>
        public string WkstAddressInfo
        {
            get
            {
                string info = WkstAddress1;
                // The second address line is skipped only when it is exactly the empty string. A
                // null Address2 compares unequal to "", so it still adds a line break with nothing
                // after it.
                info += WkstAddress2 != "" ? Environment.NewLine + WkstAddress2 : "";
                // The city and phone lines are always added, even when empty, so the block always
                // contains at least two line breaks.
                info += Environment.NewLine + WkstCityStateZip;
                info += Environment.NewLine + WkstPhone;
                return info;
            }
        }
        public string WkstCityStateZip { get; set; }
        public string WkstName { get; set; }
        public string WkstPhone { get; set; }
    }

    /// <summary>
    /// One custom tender line on the report, identified by TenderType text and a nullable TenderId,
    /// with its running Amount and Count.
    /// </summary>
    public class cXZdataCustomTender
    {
        /// <summary>
        /// Copies identity, amount and count from the model's per-tender record.
        /// </summary>
        public cXZdataCustomTender(Model.cmXZdataCustomTender tenderType)
        {
            TenderType = tenderType.TenderType;
            TenderId = tenderType.TenderId;
            Amount = tenderType.Amount;
            Count = tenderType.Count;
        }

        /// <summary>
        /// Seeds a row holding only the tender identity from a receipt tender, with Amount and
        /// Count at zero rather than the receipt's own amount.
        /// </summary>
        public cXZdataCustomTender(Model.ReceiptTender tenderType)
        {
            TenderType = tenderType.TenderType;
            TenderId = tenderType.TenderId;
            Amount = 0;
            Count = 0;
        }
        /// <summary>
        /// Seeds a zero-amount, zero-count row from a tender type definition, carrying over only
        /// its type text and id.
        /// </summary>
        public cXZdataCustomTender(Model.TenderType tenderType)
        {
            TenderType = tenderType.TenderType;
            TenderId = tenderType.TenderId;
            Amount = 0;
            Count = 0;
        }

        public string TenderType { get; set; }
        public long? TenderId { get; set; }
        public decimal Amount { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// Result of a report run: the date range it covers and the rows produced for it.
    /// </summary>
    public class cXZdataResult
    {
        /// <summary>
        /// Public fields, not properties, so callers read and replace them directly.
        /// </summary>
        public cDateRange dateRange;
        public List<cXZdata> reportDataList;

        public cXZdataResult()
        {
            // The default covers today to today with an empty row list, so a result is never left
            // with null members.
            this.dateRange = new cDateRange(DateTime.Today, DateTime.Today);
            this.reportDataList = new List<cXZdata>();
        }
        public cXZdataResult(cDateRange range, List<cXZdata> reportData)
        {
            // Both arguments are kept as the same references the caller passed, so later changes
            // to that list show up in this result, and null is stored unchecked.
            this.dateRange = range;
            this.reportDataList = reportData;
        }
    }

    /// <summary>
    /// Request filter for a report: an optional start, an optional end and a location id, each of
    /// which may be null.
    /// </summary>
    public class cXZparams
    {
        public DateTime? DateEnd;
        public DateTime? DateStart;
        public string LocationId;

        /// <summary>
        /// Parameters come in start, end, location order. The values are stored as given, with no
        /// check that the start falls before the end.
        /// </summary>
        public cXZparams(DateTime? dateStart, DateTime? dateEnd, string locationId)
        {
            this.DateEnd = dateEnd;
            this.DateStart = dateStart;
            this.LocationId = locationId;
        }
    }
}
