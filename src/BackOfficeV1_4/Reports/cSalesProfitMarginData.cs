/*
 * Builds one row of a sales profit-margin report from a single sale line and lets more lines of
 * those kinds be folded into the same row. The line can come from a receipt view, a sales order or
 * a service job. Each constructor copies the identifying fields and zeroes the money totals. It
 * then adds the line's cost (unit cost times quantity) and its price, and calls SetAverages and
 * CalculateMargin so the derived fields match the totals. The Update methods add to the running
 * totals and repeat those two calls, so averages and margin are recomputed from the totals after
 * every line. CalculatePriceAdj spreads a receipt-level discount over a line by that line's share
 * of the subtotal.
 */
using BackOfficeV1_4.Helper_Classes;
using Model;
using System;

namespace BackOfficeV1_4.Reports
{
    public class cSalesProfitMarginData
    {
        /// <summary>
        /// Empty row: Quantity is 0, so both averages stay 0. CalculateMargin swaps the zero price
        /// for 0.01, so MarginDollars becomes 0.01 and MarginPerc becomes 1.
        /// </summary>
        public cSalesProfitMarginData()
        {
            StoreName = "";
            StoreNum = 0;
            LocationId = "";
            Sku = "";
            ItemNum = 0;
            Description = "";
            Quantity = 0;
            TotalCost = 0;
            AvgCost = 0;
            TotalPrice = 0;
            AvgPrice = 0;
            MarginPerc = 0;
            MarginDollars = 0;
            SetAverages();
            CalculateMargin();
        }

        /// <summary>
        /// Receipt-view line. The price side takes the stored ExtPriceAdj, with null counted as 0,
        /// instead of working out a discount share as the other constructors do.
        /// </summary>
        public cSalesProfitMarginData(_viewReceiptsView pData)
        {
            StoreName = pData.StoreName;
            StoreNum = pData.InvGroupId;
            LocationId = pData.LocationId;
            Sku = pData.Barcode;
            ItemNum = pData.ItemNum;
            Description = pData.RecDesc;
            Quantity = pData.Quantity;
            TotalCost = 0;
            AvgCost = 0;
            AvgPrice = 0;
            TotalPrice = 0;
            MarginPerc = 0;
            MarginDollars = 0;
            // Quantity is kept as sold, fractions included, for the cost as for the price side,
            // which uses the ExtPriceAdj value as stored.
            decimal vCost = cConvert.ToDecimal(pData.RecCost) * cConvert.ToDecimal(pData.Quantity);
            TotalCost += cConvert.ToDecimal(vCost);

            TotalPrice += (pData.ExtPriceAdj ?? 0);

            Quantity = cConvert.ToDecimal(pData.Quantity);
            SetAverages();
            CalculateMargin();
        }

        /// <summary>
        /// Receipt line whose price is rebuilt through CalculatePriceAdj from the unit Price, the
        /// receipt SubTotal and ReceiptDiscAmt, then multiplied by Quantity and rounded to two
        /// decimals.
        /// </summary>
        public cSalesProfitMarginData(ReceiptsView pData)
        {
            StoreName = pData.StoreName;
            StoreNum = pData.InvGroupId;
            LocationId = pData.LocationId;
            Sku = pData.Barcode;
            ItemNum = pData.ItemNum;
            Description = pData.RecDesc;
            Quantity = pData.Quantity;
            TotalCost = 0;
            AvgCost = 0;
            AvgPrice = 0;
            MarginPerc = 0;
            MarginDollars = 0;
            decimal vCost = cConvert.ToDecimal(pData.RecCost) * cConvert.ToDecimal(pData.Quantity);
            TotalCost += cConvert.ToDecimal(vCost);

            decimal vPrice = cSalesProfitMarginData.CalculatePriceAdj(pData.Price, pData.SubTotal, pData.ReceiptDiscAmt);
            decimal vPriceDec = cConvert.ToDecimal(vPrice * pData.Quantity);
            // Rounding is done per line before adding. For example, 18.3333 times 3 is 54.9999,
            // which is added as 55.00.
            TotalPrice += decimal.Round(vPriceDec, 2);
            Quantity = pData.Quantity;
            SetAverages();
            CalculateMargin();
        }

        /// <summary>
        /// Sales order line. Store and location come from its SOHeader, Sku and Description from
        /// its Inventory record, and ItemNum is left null.
        /// </summary>
        public cSalesProfitMarginData(SODetail pData)
        {
            StoreName = pData.SOHeader.InvGroupName;
            StoreNum = pData.InvGroupId;
            LocationId = pData.SOHeader.LocationId;
            Sku = pData.Inventory.Sku;
            Description = pData.Inventory.Description;
            Quantity = pData.Quantity;
            TotalCost = 0;
            AvgCost = 0;
            TotalPrice = 0;
            AvgPrice = 0;
            TotalPrice = 0;
            MarginPerc = 0;
            MarginDollars = 0;
            decimal vCost = cConvert.ToDecimal(pData.Cost) * cConvert.ToDecimal(pData.Quantity);
            TotalCost += cConvert.ToDecimal(vCost);

            // The share is measured against the order header's SubTotal and ReceiptDiscAmt, so
            // every line of one order is cut in proportion to its unit price.
            decimal vPrice = cSalesProfitMarginData.CalculatePriceAdj(pData.Price, pData.SOHeader.SubTotal, pData.SOHeader.ReceiptDiscAmt);
            decimal vPriceDec = cConvert.ToDecimal(vPrice * pData.Quantity);
            TotalPrice += decimal.Round(vPriceDec, 2);
            Quantity = cConvert.ToDecimal(pData.Quantity);
            SetAverages();
            CalculateMargin();
        }

        /// <summary>
        /// Sales order view line. LocationId and ItemNum are never set and stay null.
        /// </summary>
        public cSalesProfitMarginData(SalesOrderView pData)
        {
            StoreName = pData.DisplayName;
            StoreNum = pData.InvGroupId;
            Sku = pData.Sku;
            Description = pData.Description;
            Quantity = pData.Quantity;
            TotalCost = 0;
            AvgCost = 0;
            TotalPrice = 0;
            AvgPrice = 0;
            TotalPrice = 0;
            MarginPerc = 0;
            MarginDollars = 0;
            decimal vCost = cConvert.ToDecimal(pData.Cost) * cConvert.ToDecimal(pData.Quantity);
            TotalCost += cConvert.ToDecimal(vCost);

            decimal vPrice = cSalesProfitMarginData.CalculatePriceAdj(pData.Price, pData.SubTotal, pData.ReceiptDiscAmt);
            decimal vPriceDec = cConvert.ToDecimal(vPrice * pData.Quantity);
            TotalPrice += decimal.Round(vPriceDec, 2);
            Quantity = cConvert.ToDecimal(pData.Quantity);
            SetAverages();
            CalculateMargin();
        }


        public cSalesProfitMarginData(ServiceDetail pData)
        {
            StoreName = pData.ServiceHeader.StoreName;
            StoreNum = pData.ServiceHeader.InvGroupId;
            LocationId = pData.ServiceHeader.LocationId;
            Sku = pData.Inventory.Sku;
            Description = pData.Inventory.Description;
            Quantity = pData.Quantity;
            TotalCost = 0;
            AvgCost = 0;
            TotalPrice = 0;
            AvgPrice = 0;
            TotalPrice = 0;
            MarginPerc = 0;
            MarginDollars = 0;
            // Quantity goes through Convert.ToInt64, so cost and the stored Quantity use a
            // whole-number count. The price side multiplies by the quantity as given.
            decimal vCost = cConvert.ToDecimal(pData.Cost) * Convert.ToInt64(pData.Quantity);
            TotalCost += cConvert.ToDecimal(vCost);

            // Each service line adds its own price less its share of the job's receipt discount,
            // as sales order lines do.
            decimal vPrice = cSalesProfitMarginData.CalculatePriceAdj(pData.Price, cConvert.ToDecimal(pData.ServiceHeader.SubTotalActual), pData.ServiceHeader.ReceiptDiscAmt);
            TotalPrice += decimal.Round(cConvert.ToDecimal(vPrice * pData.Quantity), 2);
            Quantity = Convert.ToInt64(pData.Quantity);
            SetAverages();
            CalculateMargin();
        }

        public string StoreName { get; set; }
        public string LocationId { get; set; }
        public string Sku { get; set; }
        public long? ItemNum { get; set; }
        public string Description { get; set; }
        public decimal? Quantity { get; set; }
        public decimal TotalCost { get; set; }
        public decimal AvgCost { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal AvgPrice { get; set; }
        /// <summary>
        /// MarginPerc holds a fraction of price, not a percent: 0.40 means a 40% margin.
        /// </summary>
        public decimal MarginPerc { get; set; }
        public decimal MarginDollars { get; set; }
        public long? StoreNum { get; set; }

        /// <summary>
        /// Profit is total price minus total cost, and the percentage is that profit divided by
        /// total price. For example, price 100 and cost 60 give 40 and 0.40. A zero price becomes
        /// 0.01 only so the division is defined, so price 0 with cost 5 gives -4.99 and -499.
        /// </summary>
        public void CalculateMargin()
        {
            decimal vTotalPrice = this.TotalPrice;
            decimal vTotalCost = this.TotalCost;
            if (vTotalPrice == 0) vTotalPrice = 0.01m;
            decimal vTotalProfit = decimal.Subtract(vTotalPrice, vTotalCost);
            decimal vMarginPerc = decimal.Divide(vTotalProfit, vTotalPrice);
            this.MarginDollars = vTotalProfit;
            this.MarginPerc = vMarginPerc;
        }

        /// <summary>
        /// Each average is a total divided by quantity, so cost 30 over quantity 4 gives AvgCost
        /// 7.5. When Quantity is 0, both averages keep their previous values, which are 0 after
        /// construction.
        /// </summary>
        public void SetAverages()
        {
            if (Quantity != 0)
            {
                this.AvgCost = this.TotalCost / cConvert.ToDecimal(this.Quantity);
                this.AvgPrice = this.TotalPrice / cConvert.ToDecimal(this.Quantity);
            }
        }

        /// <summary>
        /// Folds another receipt line into this row, adding its ExtPriceAdj directly, then
        /// recomputes from the new totals. If this row's Quantity is null, it stays null after the
        /// addition.
        /// </summary>
        internal void Update(ReceiptsView vDetail)
        {
            decimal vCost = cConvert.ToDecimal(vDetail.RecCost) * cConvert.ToDecimal(vDetail.Quantity);
            TotalCost += cConvert.ToDecimal(vCost);
            TotalPrice += vDetail.ExtPriceAdj;
            Quantity = Quantity + cConvert.ToDecimal(vDetail.Quantity);
            SetAverages();
            CalculateMargin();
        }

        internal void Update(_viewReceiptsView vDetail)
        {
            decimal vCost = cConvert.ToDecimal(vDetail.RecCost) * cConvert.ToDecimal(vDetail.Quantity);
            TotalCost += cConvert.ToDecimal(vCost);

            TotalPrice += (vDetail.ExtPriceAdj ?? 0);
            Quantity = Quantity + cConvert.ToDecimal(vDetail.Quantity);
            SetAverages();
            CalculateMargin();
        }

        /// <summary>
        /// Adds a sales order line. Unlike its constructor, this adds the line price without
        /// rounding it to two places.
        /// </summary>
        internal void Update(SODetail vDetail)
        {
            decimal vCost = cConvert.ToDecimal(vDetail.Cost) * cConvert.ToDecimal(vDetail.Quantity);
            TotalCost += cConvert.ToDecimal(vCost);

            decimal vPrice = cSalesProfitMarginData.CalculatePriceAdj(vDetail.Price, vDetail.SOHeader.SubTotal, vDetail.SOHeader.ReceiptDiscAmt);
            decimal vPriceDec = cConvert.ToDecimal(vPrice * vDetail.Quantity);
            TotalPrice += vPriceDec;
            Quantity = Quantity + cConvert.ToDecimal(vDetail.Quantity);
            SetAverages();
            CalculateMargin();
        }

        internal void Update(SalesOrderView vDetail)
        {
            decimal vCost = cConvert.ToDecimal(vDetail.Cost) * cConvert.ToDecimal(vDetail.Quantity);
            TotalCost += cConvert.ToDecimal(vCost);

            decimal vPrice = cSalesProfitMarginData.CalculatePriceAdj(vDetail.Price, vDetail.SubTotal, vDetail.ReceiptDiscAmt);
            decimal vPriceDec = cConvert.ToDecimal(vPrice * vDetail.Quantity);
            TotalPrice += vPriceDec;
            Quantity = Quantity + cConvert.ToDecimal(vDetail.Quantity);
            SetAverages();
            CalculateMargin();
        }

        /// <summary>
        /// Cost and Quantity use the same whole-number conversion as the service constructor.
        /// </summary>
        internal void Update(ServiceDetail vDetail)
        {
            decimal vCost = cConvert.ToDecimal(vDetail.Cost) * Convert.ToInt64(vDetail.Quantity);
            TotalCost += cConvert.ToDecimal(vCost);

            decimal vPrice = cSalesProfitMarginData.CalculatePriceAdj(vDetail.Price, cConvert.ToDecimal(vDetail.ServiceHeader.SubTotalActual), vDetail.ServiceHeader.ReceiptDiscAmt);
            TotalPrice += cConvert.ToDecimal(vPrice * vDetail.Quantity);
            Quantity = Quantity + Convert.ToInt64(vDetail.Quantity);
            SetAverages();
            CalculateMargin();
        }

        /// <summary>
        /// Returns a unit price reduced by its share of a receipt discount, where the share is
        /// Price / SubTotal of the discount. For example, Price 20, SubTotal 80 and ReceiptDisc 8
        /// give proportion 0.25, a discount of 2 and a result of 18. With a null or zero discount,
        /// Price comes back unchanged.
        /// </summary>
        public static decimal CalculatePriceAdj(decimal? Price, decimal? SubTotal, decimal? ReceiptDisc)
        {
            decimal vReturn = 0;
            try
            {

                if (ReceiptDisc != null && ReceiptDisc != 0)
                {
                    decimal proportion = Price.Value / SubTotal.Value;
                    decimal discValue = ReceiptDisc.Value * proportion;

                    decimal priceDiscounted = Price.Value - discValue;
                    vReturn = priceDiscounted;
                }
                else
                {
                    vReturn = Price.Value;
                }
            }
            catch
            {
                // do nothing
            }

            // Any exception, such as a null Price or a null or zero SubTotal, is swallowed and the
            // result stays 0, so that line adds no price.
            return vReturn;

        }
    }
}
