/*
 * Builds one row of retail metrics for a single inventory item: sales quantities and amounts,
 * costs, stock levels, receiving dates and up to four weekly sales buckets. A constructor seeds
 * the row, either from the item alone or from one receipt detail, and the detail-based ones look
 * up on-order, audit and receiving rows through the given PersistenceManager. Further receipt and
 * receiving details are then folded in through the two Update overloads, which add to the running
 * totals and move the first, last and markdown dates. The read-only properties derive margins,
 * markdown, sell-through, turn and weeks of supply from those totals when read. The item fields
 * are read through the held Inventory entity, and any failure there yields an empty string or
 * zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Holds mutable running totals, so each instance belongs to one item (and store group) and
    /// must be fed only that item's details.
    /// </summary>
    public class cRetailMetricData
    {
        /// <summary>
        /// Source entity for every descriptive getter (Sku, descriptions, attributes, UDFs,
        /// department, vendor); when it is null those getters return "" or 0.
        /// </summary>
        Inventory inventory;
        /// <summary>
        /// Running sold quantity; starts from the constructing detail and grows with each
        /// Update(ReceiptDetail).
        /// </summary>
        decimal quantity;
        /// <summary>
        /// Sum of OrigPrice times Quantity per detail, the pre-markdown sales amount used by
        /// OrigMargin and MarkdownAmt.
        /// </summary>
        decimal origextprice;
        decimal extprice;
        decimal onhand;
        decimal onorder;
        decimal beginonhand;
        decimal qtyreceived;
        /// <summary>
        /// Quantity of the constructing detail only; Update does not add to it, and Turn reads it.
        /// </summary>
        decimal soldqty;
        /// <summary>
        /// Cost used in the numerator of Turn, while the Cost property is used in its denominator.
        /// </summary>
        decimal avgcost;
        decimal cost;
        decimal qtyweek1;
        decimal qtyweek2;
        decimal qtyweek3;
        decimal qtyweek4;
        DateTime lastreceiptdate;
        /// <summary>
        /// Sunday midnight starts of four consecutive weeks, oldest first; they are set only by the
        /// constructors that take an end date, except weekstart1, which the single-detail
        /// constructor also sets.
        /// </summary>
        DateTime weekstart1;
        DateTime weekstart2;
        DateTime weekstart3;
        DateTime weekstart4;
        DateTime? lastmarkdowndate;
        DateTime? lastreceivedate;
        DateTime? firstreceivedate;
        string lastreceiptnum;
        string storename;
        string styledescription;
        long? invgroupid;

        /// <summary>
        /// Elapsed times of the lookups in the end-date constructors, kept for timing only; they
        /// stay zero when no store quantity row is found.
        /// </summary>
        public TimeSpan timeSpan1;
        public TimeSpan timeSpan2;
        public TimeSpan timeSpan3;
        /// <summary>
        /// Number of audit rows that fell in the window, set by the end-date constructors.
        /// </summary>
        public long invQtyCount;

        /// <summary>
        /// Seeds a row with no sales: totals are zero, and both Cost and avgcost come from the
        /// item's AvgCost, with the selling price taken from the item.
        /// </summary>
        public cRetailMetricData(Inventory pItem)
        {
            inventory = pItem;
            quantity = 0;
            origextprice = 0;
            extprice = 0;
            Price = cConvert.ToDecimal( pItem.Price );
            Cost = cConvert.ToDecimal(pItem.AvgCost);
            avgcost = cConvert.ToDecimal(pItem.AvgCost);
            Brand = cConvert.ToString(pItem.Brand);


        }

        /// <summary>
        /// Seeds a row from one receipt detail and fills stock fields for the single week in which
        /// its SaleDate falls. The audit query needs invgroupid and ItemNum, which reads inventory,
        /// so both must be set before it runs.
        /// </summary>
        public cRetailMetricData(PersistenceManager pPersMgr, ReceiptDetail pDetail )
        {
            inventory = (Inventory)pDetail.Inventory;
            quantity = cConvert.ToDecimal(pDetail.Quantity);
            soldqty = cConvert.ToDecimal(pDetail.Quantity);
            // Original extended price is the unit OrigPrice times quantity, e.g. 20.00 × 3 =
            // 60.00, while extprice is taken from the detail as stored.
            origextprice = cConvert.ToDecimal(pDetail.OrigPrice) * quantity;
            extprice = cConvert.ToDecimal(pDetail.ExtPrice);
            Price = cConvert.ToDecimal(pDetail.Price);
            Cost = cConvert.ToDecimal(pDetail.Cost);
            lastreceiptdate = cConvert.ToDateTime(((ReceiptHeader)pDetail.ReceiptHeader).ReceiptDateTime);
            lastreceiptnum = pDetail.ReceiptNumFull;

            invgroupid = cReceiptDetail.InvGroupId(pDetail);

            storename = pDetail.StoreName;

            styledescription = pDetail.Inventory.StyleDescription;

            // Only week 1 is set here; WeekEnd derives from it, so this must run before the query
            // below.
            weekstart1 = GetWeekStart(cConvert.ToDateTime(pDetail.SaleDate));
            EntityList<InvQtyAudit> invqtys1 = new EntityList<InvQtyAudit>();
            RdbQuery query1 = new RdbQuery(typeof(InvQtyAudit));
            query1.AddClause( cPersistenceHelper.CompanyCodeClause );
            query1.AddClause("InvGroupId", EntityQueryOp.EQ, invgroupid);
            query1.AddClause("ItemNum", EntityQueryOp.EQ, ItemNum);
            // The window runs from Sunday 00:00 of the sale's week to the last millisecond of the
            // following Saturday.
            query1.AddClause("TimeStamp", EntityQueryOp.Between, weekstart1, WeekEnd);
            invqtys1.ReplaceRange(pPersMgr.GetEntities<InvQtyAudit>(query1, QueryStrategy.Normal));
            if (invqtys1.Count > 0)
            {
                // Sorted oldest first, the first row's QtyOld is the quantity before the week's
                // first change; sorted newest first, the first row's QtyNew is the quantity after
                // its last change.
                invqtys1.ApplySort("TimeStamp", ListSortDirection.Ascending, false);
                BeginOnHand = cConvert.ToDecimal(invqtys1[0].QtyOld);

                invqtys1.ApplySort("TimeStamp", ListSortDirection.Descending, false);
                onhand = cConvert.ToDecimal(invqtys1[0].QtyNew);
            }

            EntityList<InvStoreQuantity> invqtys2 = new EntityList<InvStoreQuantity>();
            // Only the first returned store quantity row is used for the on-order figure.
            invqtys2.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(pPersMgr, ItemNum, invgroupid));
            if (invqtys2.Count > 0)
            {
                onorder = cConvert.ToDecimal(invqtys2[0].OnOrderQty);
            }

            // The single | evaluates both comparisons; a null AvgCost compares false against 0
            // rather than throwing, and either null or zero falls back to the item's Cost.
            if (pDetail.Inventory.AvgCost == null | pDetail.Inventory.AvgCost == 0) avgcost = cConvert.ToDecimal(pDetail.Inventory.Cost);
            else avgcost = cConvert.ToDecimal(pDetail.Inventory.AvgCost);

            Brand = cConvert.ToString(pDetail.Inventory.Brand);

        }

        /// <summary>
        /// Seeds a row from one receipt detail and lays out four weeks ending at the week that
        /// holds pEndDate. It then reads on-order, the stock audit over all four weeks and the
        /// first receiving date, timing each lookup.
        /// </summary>
        public cRetailMetricData(PersistenceManager pPersMgr, ReceiptDetail pDetail, DateTime pEndDate)
        {
            timeSpan1 = new TimeSpan();
            timeSpan2 = new TimeSpan();
            timeSpan3 = new TimeSpan();
            invQtyCount = 0;
            DateTime dtTemp;

            inventory = (Inventory)pDetail.Inventory;
            quantity = cConvert.ToDecimal(pDetail.Quantity);
            soldqty = cConvert.ToDecimal(pDetail.Quantity);
            origextprice = cConvert.ToDecimal(pDetail.OrigPrice) * quantity;
            extprice = cConvert.ToDecimal(pDetail.ExtPrice);
            Price = cConvert.ToDecimal(pDetail.Price);
            Cost = cConvert.ToDecimal(pDetail.Cost);
            lastreceiptdate = cConvert.ToDateTime(((ReceiptHeader)pDetail.ReceiptHeader).ReceiptDateTime);
            lastreceiptnum = pDetail.ReceiptNumFull;

            invgroupid = cReceiptDetail.InvGroupId(pDetail);

            storename = pDetail.StoreName;

            styledescription = pDetail.Inventory.StyleDescription;

            // Each week start steps back seven days before snapping to Sunday, e.g. an end date on
            // a Wednesday gives weekstart4 as the Sunday three days earlier and weekstart1 as the
            // Sunday 21 days before that.
            weekstart4 = GetWeekStart(pEndDate);
            weekstart3 = GetWeekStart(pEndDate.AddDays(-7));
            weekstart2 = GetWeekStart(pEndDate.AddDays(-14));
            weekstart1 = GetWeekStart(pEndDate.AddDays(-21));

            qtyweek1 = 0;
            qtyweek2 = 0;
            qtyweek3 = 0;
            qtyweek4 = 0;
            // The sale's week is matched against the four starts; they are distinct Sundays, so at
            // most one bucket receives the quantity and a sale outside the span adds to none.
            DateTime dtEventDate = GetWeekStart( cConvert.ToDateTime( pDetail.SaleDate ) );
            if (dtEventDate == weekstart1) qtyweek1 += cConvert.ToDecimal(pDetail.Quantity);
            if (dtEventDate == weekstart2) qtyweek2 += cConvert.ToDecimal(pDetail.Quantity);
            if (dtEventDate == weekstart3) qtyweek3 += cConvert.ToDecimal(pDetail.Quantity);
            if (dtEventDate == weekstart4) qtyweek4 += cConvert.ToDecimal(pDetail.Quantity);

            EntityList<InvStoreQuantity> invqtys = new EntityList<InvStoreQuantity>();
            invqtys.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(pPersMgr, ItemNum, invgroupid));

            // All audit and receiving lookups need the store quantity row's Id, so without one
            // onhand, BeginOnHand and firstreceivedate stay at their defaults.
            if (invqtys.Count > 0)
            {
                onorder = cConvert.ToDecimal(invqtys[0].OnOrderQty);

                // dtTemp is reset before each lookup so each TimeSpan covers only that step.
                dtTemp = DateTime.Now;
                var invqtys1 = new EntityList<InvQtyAudit>();
                // The audit window runs from weekstart1 to the end of week 4.
                invqtys1.ReplaceRange(cPersistenceHelper.GetInvQtyAudit(pPersMgr, invqtys[0].Id, weekstart1, weekstart4.AddDays(7).AddMilliseconds(-1)));
                timeSpan1 = DateTime.Now.Subtract(dtTemp);
                dtTemp = DateTime.Now;

                if (invqtys1.Count > 0)
                {
                    invqtys1.ApplySort("TimeStamp", ListSortDirection.Ascending, false);
                    BeginOnHand = cConvert.ToDecimal(invqtys1[0].QtyOld);

                    invqtys1.ApplySort("TimeStamp", ListSortDirection.Descending, false);
                    onhand = cConvert.ToDecimal(invqtys1[0].QtyNew);
                }

                timeSpan2 = DateTime.Now.Subtract(dtTemp);
                invQtyCount = invqtys1.Count;
                dtTemp = DateTime.Now;
                EntityList<ReceivingDetail> rcvDetail = new EntityList<ReceivingDetail>();
                rcvDetail.ReplaceRange(cPersistenceHelper.GetReceivingDetail_StoreItem(pPersMgr, invgroupid, ItemNum));

                // Only the first receiving row is taken as the first receive date, so the order
                // the helper returns matters.
                if (rcvDetail.Count > 0)
                {
                    firstreceivedate = rcvDetail[0].ReceiveDateTime;
                }

                timeSpan3 = DateTime.Now.Subtract(dtTemp);
            }

            if (pDetail.Inventory.AvgCost == null | pDetail.Inventory.AvgCost == 0) avgcost = cConvert.ToDecimal(pDetail.Inventory.Cost);
            else avgcost = cConvert.ToDecimal(pDetail.Inventory.AvgCost);

            Brand = cConvert.ToString(pDetail.Inventory.Brand);
        }

        /// <summary>
        /// Same as the end-date constructor, but the audit rows come from the supplied pAuditList
        /// instead of a query, so one list can serve many rows. The week bucket uses the receipt
        /// header's date rather than SaleDate.
        /// </summary>
        public cRetailMetricData(PersistenceManager pPersMgr, ReceiptDetail pDetail, DateTime pEndDate, EntityList<InvQtyAudit> pAuditList)
        {
            timeSpan1 = new TimeSpan();
            timeSpan2 = new TimeSpan();
            timeSpan3 = new TimeSpan();
            invQtyCount = 0;
            DateTime dtTemp;

            inventory = (Inventory)pDetail.Inventory;
            quantity = cConvert.ToDecimal(pDetail.Quantity);
            soldqty = cConvert.ToDecimal(pDetail.Quantity);
            origextprice = cConvert.ToDecimal(pDetail.OrigPrice) * quantity;
            extprice = cConvert.ToDecimal(pDetail.ExtPrice);
            Price = cConvert.ToDecimal(pDetail.Price);

            // A zero detail cost falls back to the item's Cost, e.g. detail cost 0 and item cost
            // 4.50 gives Cost 4.50.
            decimal vCost = cConvert.ToDecimal(pDetail.Cost);
            decimal vICost = cConvert.ToDecimal(pDetail.Inventory.Cost);

            // avgcost is set only when AvgCost is present and non-zero; otherwise it stays at its
            // default zero until the fallback at the end.
            if (pDetail.Inventory.AvgCost != null & cConvert.ToDecimal(pDetail.Inventory.AvgCost) != 0) avgcost = cConvert.ToDecimal(pDetail.Inventory.AvgCost);
            if (vCost == 0)
            {
                vCost = vICost;
            }

            Cost = vCost;

            lastreceiptdate = cConvert.ToDateTime(((ReceiptHeader)pDetail.ReceiptHeader).ReceiptDateTime);
            lastreceiptnum = pDetail.ReceiptNumFull;

            invgroupid = cReceiptDetail.InvGroupId(pDetail);

            storename = pDetail.StoreName;

            styledescription = pDetail.Inventory.StyleDescription;

            weekstart4 = GetWeekStart(pEndDate);
            weekstart3 = GetWeekStart(pEndDate.AddDays(-7));
            weekstart2 = GetWeekStart(pEndDate.AddDays(-14));
            weekstart1 = GetWeekStart(pEndDate.AddDays(-21));

            qtyweek1 = 0;
            qtyweek2 = 0;
            qtyweek3 = 0;
            qtyweek4 = 0;
            DateTime dtEventDate = GetWeekStart(cConvert.ToDateTime(pDetail.ReceiptHeader.ReceiptDateTime));
            if (dtEventDate == weekstart1) qtyweek1 += cConvert.ToDecimal(pDetail.Quantity);
            if (dtEventDate == weekstart2) qtyweek2 += cConvert.ToDecimal(pDetail.Quantity);
            if (dtEventDate == weekstart3) qtyweek3 += cConvert.ToDecimal(pDetail.Quantity);
            if (dtEventDate == weekstart4) qtyweek4 += cConvert.ToDecimal(pDetail.Quantity);

            EntityList<InvStoreQuantity> invqtys = new EntityList<InvStoreQuantity>();
            invqtys.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(pPersMgr, ItemNum, invgroupid));

            if (invqtys.Count > 0)
            {
                onorder = cConvert.ToDecimal(invqtys[0].OnOrderQty);

                dtTemp = DateTime.Now;


                // Keeps audit rows for this store quantity Id whose ModifyDate lies from
                // weekstart1 through WeekEnd, which is the end of week 1.
                List<InvQtyAudit> qtyList = pAuditList.FindAll(pAudit =>
                    {
                        if (invqtys[0].Id != pAudit.InvQtyId) return false;
                        DateTime dtTemp1 = cConvert.ToDateTime( pAudit.ModifyDate );
                        return (dtTemp1 >= weekstart1 && dtTemp1 <= WeekEnd);
                    }
                );
                // The list is not sorted here, so the first match in pAuditList order supplies
                // BeginOnHand.
                if (qtyList.Count > 0)
                {
                    BeginOnHand = cConvert.ToDecimal(qtyList[0].QtyOld);
                }
                timeSpan2 = DateTime.Now.Subtract(dtTemp);
                invQtyCount = qtyList.Count;
                dtTemp = DateTime.Now;
                EntityList<ReceivingDetail> rcvDetail = new EntityList<ReceivingDetail>();
                rcvDetail.ReplaceRange(cPersistenceHelper.GetReceivingDetail_StoreItem(pPersMgr, invgroupid, ItemNum));

                if (rcvDetail.Count > 0)
                {
                    firstreceivedate = rcvDetail[0].ReceiveDateTime;
                }

                timeSpan3 = DateTime.Now.Subtract(dtTemp);
            }
            // Without an AvgCost the test above leaves avgcost at 0, and it falls back to the
            // item's Cost, as in the other constructors. Turn reads this value.
            if (avgcost == 0) avgcost = vICost;
            Brand = cConvert.ToString(pDetail.Inventory.Brand);
        }

        /// <summary>
        /// Returns midnight of the Sunday on or before aDate, e.g. a Wednesday afternoon maps to
        /// the preceding Sunday 00:00 and a Sunday maps to itself. Each weekday moves back by its
        /// distance from Sunday.
        /// </summary>
        DateTime GetWeekStart(DateTime aDate)
        {
            DayOfWeek dow = aDate.DayOfWeek;
            // AddDays throws when the result would fall before DateTime.MinValue; the catch then
            // leaves the date unmoved.
            try
            {
                switch (dow)
                {
                    case DayOfWeek.Friday: aDate = aDate.AddDays(-5); break;
                    case DayOfWeek.Monday: aDate = aDate.AddDays(-1); break;
                    case DayOfWeek.Saturday: aDate = aDate.AddDays(-6); break;
                    case DayOfWeek.Sunday: break;
                    case DayOfWeek.Thursday: aDate = aDate.AddDays(-4); break;
                    case DayOfWeek.Tuesday: aDate = aDate.AddDays(-2); break;
                    case DayOfWeek.Wednesday: aDate = aDate.AddDays(-3); break;
                }
            }
            catch { };
            // Dropping the time of day lets week starts be compared with ==.
            aDate = new DateTime(aDate.Year, aDate.Month, aDate.Day);
            return aDate;
        }

        /// <summary>
        /// Adds one more receipt detail to the running totals, week buckets and last receipt and
        /// markdown dates.
        /// </summary>
        public void Update(ReceiptDetail pDetail)
        {
            // The week is taken from the receipt header's date. Unlike the constructors, this
            // chain ends in a final else, so a date outside the four weeks, or any date when the
            // week starts were never set, is added to week 4.
            DateTime dtEventDate = GetWeekStart(cConvert.ToDateTime(((ReceiptHeader)pDetail.ReceiptHeader).ReceiptDateTime));
            if (dtEventDate == weekstart1) qtyweek1 += cConvert.ToDecimal(pDetail.Quantity);
            else if (dtEventDate == weekstart2) qtyweek2 += cConvert.ToDecimal(pDetail.Quantity);
            else if (dtEventDate == weekstart3) qtyweek3 += cConvert.ToDecimal(pDetail.Quantity);
            else if (dtEventDate == weekstart4) qtyweek4 += cConvert.ToDecimal(pDetail.Quantity);
            else qtyweek4 += cConvert.ToDecimal(pDetail.Quantity);

            // quantity grows here, but soldqty does not, so Turn keeps using only the constructing
            // detail's quantity.
            quantity += cConvert.ToDecimal(pDetail.Quantity);

            // Computed once and used both for the running total and for the markdown test below.
            decimal origExtPrice = cConvert.ToDecimal(pDetail.OrigPrice) * cConvert.ToDecimal(pDetail.Quantity);
            origextprice +=  origExtPrice;
            extprice += cConvert.ToDecimal(pDetail.ExtPrice);

            // The last receipt date and number move only when a later SaleDate arrives.
            if (pDetail.SaleDate > lastreceiptdate)
            {
                lastreceiptdate = cConvert.ToDateTime(pDetail.SaleDate);
                lastreceiptnum = pDetail.ReceiptNumFull;
            }


            // A detail sold below its original extended price counts as a markdown, e.g. 3 × 20.00
            // = 60.00 against an ExtPrice of 45.00 gives 15.00, and its SaleDate becomes the
            // markdown date if later than the current one.
            decimal difference = origExtPrice - cConvert.ToDecimal(pDetail.ExtPrice);
            if (difference != 0)
            {
                if (cConvert.ToDateTime(pDetail.SaleDate) > cConvert.ToDateTime(lastmarkdowndate))
                {
                    lastmarkdowndate = pDetail.SaleDate;
                }
            }
        }

        /// <summary>
        /// Adds a receiving detail's quantity and widens the first and last receive dates to
        /// include its date.
        /// </summary>
        public void Update(ReceivingDetail pDetail)
        {
            qtyreceived += cConvert.ToDecimal(pDetail.Quantity);

            if (cConvert.ToDateTime(pDetail.ReceiveDateTime) > cConvert.ToDateTime(lastreceivedate))
            {
                lastreceivedate = pDetail.ReceiveDateTime;
            }

            // A null first date is filled directly rather than compared, so the first receiving
            // detail always sets it.
            if (firstreceivedate == null)
            {
                firstreceivedate = pDetail.ReceiveDateTime;
            }
            else if (cConvert.ToDateTime(pDetail.ReceiveDateTime) < cConvert.ToDateTime(firstreceivedate))
            {
                firstreceivedate = pDetail.ReceiveDateTime;
            }
        }

        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        public decimal OrigExtPrice
        {
            get { return origextprice; }
            set { origextprice = value; }
        }
        public decimal ExtPrice
        {
            get { return extprice; }
            set { extprice = value; }
        }
        public decimal OnHand
        {
            get { return onhand; }
            set { onhand = value; }
        }
        public decimal OnOrder
        {
            get { return onorder; }
            set { onorder = value; }
        }
        public decimal BeginOnHand
        {
            get { return beginonhand; }
            set { beginonhand = value; }
        }
        public decimal QtyWeek1
        {
            get { return qtyweek1; }
            set { qtyweek1 = value; }
        }
        public decimal QtyWeek2
        {
            get { return qtyweek2; }
            set { qtyweek2 = value; }
        }
        public decimal QtyWeek3
        {
            get { return qtyweek3; }
            set { qtyweek3 = value; }
        }
        public decimal QtyWeek4
        {
            get { return qtyweek4; }
            set { qtyweek4 = value; }
        }
        /// <summary>
        /// Whole values are returned with no decimal places, e.g. 12.00 reads as 12, while 12.5 is
        /// returned unchanged.
        /// </summary>
        public decimal QtyReceived
        {
            get 
            {
                decimal dFraction = decimal.Round(qtyreceived, 0);
                dFraction = qtyreceived - dFraction;
                if (dFraction == 0) return decimal.Round(qtyreceived, 0);
                else return qtyreceived;
            }
            set { qtyreceived = value; }
        }
        public DateTime LastReceiptDate
        {
            get { return lastreceiptdate; }
            set { lastreceiptdate = value; }
        }
        public DateTime WeekStart1
        {
            get { return weekstart1; }
            set { weekstart1 = value; }
        }
        public DateTime WeekStart2
        {
            get { return weekstart2; }
            set { weekstart2 = value; }
        }
        public DateTime WeekStart3
        {
            get { return weekstart3; }
            set { weekstart3 = value; }
        }
        public DateTime WeekStart4
        {
            get { return weekstart4; }
            set { weekstart4 = value; }
        }
        public DateTime? LastMarkdownDate
        {
            get { return lastmarkdowndate; }
            set { lastmarkdowndate = value; }
        }
        public DateTime? LastReceiveDate
        {
            get { return lastreceivedate; }
            set { lastreceivedate = value; }
        }
        public DateTime? FirstReceiveDate
        {
            get { return firstreceivedate; }
            set { firstreceivedate = value; }
        }
        public string LastReceiptNum
        {
            get { return lastreceiptnum; }
            set { lastreceiptnum = value; }
        }
        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }
        public string StyleDescription
        {
            get { return styledescription; }
            set { styledescription = value; }
        }
        public string LastReceiptDateShort
        {
            get { return lastreceiptdate.ToShortDateString(); }
        }
        /// <summary>
        /// Casting a null date throws, and the catch turns that into an empty string; the same
        /// holds for the two getters below.
        /// </summary>
        public string LastMarkdownDateShort
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = ((DateTime)lastmarkdowndate).ToShortDateString();
                }
                catch { } 
                return strTemp;
            }
        }
        public string LastReceiveDateShort
        {
            get 
            {
                string strTemp = "";
                try
                {
                    strTemp = ((DateTime)lastreceivedate).ToShortDateString();
                }
                catch { }
                return strTemp;
            }
        }
        public string FirstReceiveDateShort
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = ((DateTime)firstreceivedate).ToShortDateString();
                }
                catch { }
                return strTemp;
            }
        }
        public long? InvGroupId 
        {
            get { return invgroupid; }
            set { invgroupid = value; }
        }
        /// <summary>
        /// Returns 0 when inventory is null.
        /// </summary>
        public long ItemNum
        {
            get 
            {
                long lTemp = 0;
                try
                {
                    lTemp = inventory.ItemNum;
                }
                catch { }
                return lTemp;
            }
        }
        /// <summary>
        /// Joins trimmed Sku and Description with one space; if either is null the whole value is
        /// "".
        /// </summary>
        public string SkuDescription
        {
            get 
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Sku.Trim() + " " + inventory.Description.Trim();
                }
                catch { }
                return strTemp;
            }
        }
        public string Sku
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Sku.Trim();
                }
                catch { }
                return strTemp;
            }
        }
        public string Description
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Description.Trim();
                }
                catch { }
                return strTemp;
            }
        }
        public string Description2
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Description2.Trim();
                }
                catch { }
                return strTemp;
            }
        }
        public string Description3
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Description3.Trim();
                }
                catch { }
                return strTemp;
            }
        }
        public string Description4
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Description4.Trim();
                }
                catch { }
                return strTemp;
            }
        }
        public string Size
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Size.Trim();
                }
                catch { }
                return strTemp;
            }
        }
        public string Attribute
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Attribute.Trim();
                }
                catch { }
                return strTemp;
            }
        }
        public string Attribute2
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Attribute2.Trim();
                }
                catch { }
                return strTemp;
            }
        }

        public string UDF1
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Udf1.Trim();
                }
                catch { }
                return strTemp;
            }
        }

        public string UDF2
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Udf2.Trim();
                }
                catch { }
                return strTemp;
            }
        }

        public string UDF3
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Udf3.Trim();
                }
                catch { }
                return strTemp;
            }
        }

        public string UDF4
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Udf4.Trim();
                }
                catch { }
                return strTemp;
            }
        }

        public string UDF5
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Udf5.Trim();
                }
                catch { }
                return strTemp;
            }
        }

        public string Department
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.DeptName.Trim();
                }
                catch { }
                return strTemp;
            }
        }
        public string Category
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.CategoryName.Trim();
                }
                catch { }
                return strTemp;
            }
        }
        public string SubCategory
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.SubCategoryName.Trim();
                }
                catch { }
                return strTemp;
            }
        }
        /// <summary>
        /// Returned as stored, without the trimming the other getters apply.
        /// </summary>
        public string Dep_Cat_Sub
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.Dep_Cat_Sub;
                }
                catch { }
                return strTemp;
            }
        }
        public string Vendor
        {
            get
            {
                string strTemp = "";
                try
                {
                    strTemp = inventory.VendorName.Trim();
                }
                catch { }
                return strTemp;
            }
        }
        /// <summary>
        /// Set by each constructor; read by ExtCost and, through it, by the margin properties and
        /// Turn.
        /// </summary>
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public string Brand { get; set; }
        /// <summary>
        /// Cost per unit times the running quantity, e.g. 4.00 × 10 = 40.00.
        /// </summary>
        public decimal ExtCost
        {
            get
            {
                decimal dResult = 0;
                try
                {
                    dResult = Cost * quantity;
                }
                catch { }
                return dResult;
            }
        }
        /// <summary>
        /// Original extended price less ExtCost, e.g. 100.00 − 40.00 = 60.00.
        /// </summary>
        public decimal OrigMargin
        {
            get
            {
                decimal dResult = 0;
                try
                {
                    dResult = origextprice - ExtCost;
                }
                catch { }
                return dResult;
            }
        }
        /// <summary>
        /// A fraction rather than a percentage, e.g. 60.00 / 100.00 = 0.6; zero when there is no
        /// original price.
        /// </summary>
        public decimal OrigMarginPerc
        {
            get
            {
                decimal dResult = 0;
                try
                {
                    if (origextprice != 0) dResult = OrigMargin / origextprice;
                }
                catch { }
                return dResult;
            }
        }
        /// <summary>
        /// Actual extended price less ExtCost, so markdowns reduce it relative to OrigMargin.
        /// </summary>
        public decimal Margin
        {
            get
            {
                decimal dResult = 0;
                try
                {
                    dResult = extprice - ExtCost;
                }
                catch { }
                return dResult;
            }
        }
        /// <summary>
        /// A fraction of the actual extended price, e.g. margin 35.00 on sales of 70.00 gives 0.5;
        /// zero when sales are zero.
        /// </summary>
        public decimal MarginPerc
        {
            get
            {
                decimal dResult = 0;
                try
                {
                    if (extprice != 0) dResult = Margin / extprice;
                }
                catch { }
                return dResult;
            }
        }
        /// <summary>
        /// Sold over received quantity, e.g. 30 sold of 40 received gives 0.75; zero until an
        /// Update(ReceivingDetail) adds a received quantity.
        /// </summary>
        public decimal SellThruPerc
        {
            get
            {
                decimal dResult = 0;
                try
                {
                    if (qtyreceived != 0) dResult = quantity / qtyreceived;
                }
                catch { }
                return dResult;
            }
        }
        /// <summary>
        /// Cost of the constructing detail's quantity at avgcost divided by the on-hand stock at
        /// Cost, e.g. (10 × 5.00) / (20 × 5.00) = 0.5. It is zero when on-hand or Cost is zero, and
        /// overflow is caught as zero.
        /// </summary>
        public decimal Turn
        {
            get
            {
                decimal dResult = 0;
                try
                {
                    decimal dStockCost = onhand * Cost;
                    if (dStockCost != 0) dResult = (soldqty * avgcost) / (onhand * Cost);
                }
                catch { }
                return dResult;
            }
        }        

        /// <summary>
        /// Original extended price less the actual extended price, e.g. 200.00 − 175.00 = 25.00.
        /// </summary>
        public decimal MarkdownAmt
        {
            get
            {
                decimal dResult = 0;
                try
                {
                    dResult = origextprice - extprice;
                }
                catch { }
                return dResult;
            }
        }
        /// <summary>
        /// Markdown over the original extended price, rounded to four places, e.g. 25.00 / 200.00 =
        /// 0.1250 and 1 / 3 gives 0.3333.
        /// </summary>
        public decimal MarkdownPerc
        {
            get
            {
                decimal dResult = 0;
                try
                {
                    if (origextprice != 0) dResult = MarkdownAmt / origextprice;
                    dResult = decimal.Round(dResult, 4);
                }
                catch { }
                return dResult;
            }
        }
        /// <summary>
        /// The last millisecond before weekstart1 plus seven days, i.e. the end of the Saturday of
        /// week 1, which the audit windows use as their upper bound.
        /// </summary>
        public DateTime WeekEnd
        {
            get
            {
                DateTime dtTemp = weekstart1;
                try
                {
                    dtTemp = weekstart1.AddDays(7);
                    dtTemp = dtTemp.AddMilliseconds(-1);
                }
                catch { }
                return dtTemp;
            }
        }
        /// <summary>
        /// Divides quantity by 7, then divides on-hand by that, e.g. quantity 14 gives 2 and
        /// on-hand 20 gives 10. It is zero when quantity is zero.
        /// </summary>
        public decimal WeekOfSupply
        {
            get
            {
                decimal dResult = 0;
                try
                {
                    dResult = quantity / 7;
                    if (dResult != 0) dResult = onhand / dResult;
                }
                catch { }
                return dResult;
            }
        }
    }
}
