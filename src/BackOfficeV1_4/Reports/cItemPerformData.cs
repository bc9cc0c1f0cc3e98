/*
 * Holds one item's sales at one inventory group, split into a price total and a quantity total for
 * each day of the week. A row is built from either receipt view type, which copies the descriptive
 * fields and zeroes all fourteen day totals. The report loops then feed it one receipt at a time
 * through an Update overload. The receipt's weekday picks the pair of Price_ and Qty_ totals that
 * receives the receipt's price and quantity. Price_Total and Qty_Total are computed on each read
 * from the seven daily values.
 */
using BackOfficeV1_4.Helper_Classes;
using Model;
using System;

namespace BackOfficeV1_4.Reports
{
    public class cItemPerformData
    {
        /// <summary>
        /// The parameterless constructor sets nothing, so every day total stays at decimal's
        /// default of zero and every descriptive field stays null.
        /// </summary>
        public cItemPerformData()
        {
        }

        /// <summary>
        /// Copies the item, grouping and store fields from a receipt row and starts every day total
        /// at zero; that receipt's own sale is not counted until Update is called with it.
        /// </summary>
        public cItemPerformData(_viewReceiptsView pItem)
        {
            Category = pItem.Category;
            Department = pItem.Department;
            Description = pItem.RecDesc;
            InvGroupId = pItem.InvGroupId;
            ItemNum = pItem.ItemNum;
            Price_Fri = decimal.Zero;
            Price_Mon = decimal.Zero;
            Price_Sat = decimal.Zero;
            Price_Sun = decimal.Zero;
            Price_Thur = decimal.Zero;
            Price_Tues = decimal.Zero;
            Price_Wed = decimal.Zero;
            Qty_Fri = decimal.Zero;
            Qty_Mon = decimal.Zero;
            Qty_Sat = decimal.Zero;
            Qty_Sun = decimal.Zero;
            Qty_Thur = decimal.Zero;
            Qty_Tues = decimal.Zero;
            Qty_Wed = decimal.Zero;
            Sku = pItem.Sku;
            StoreName = pItem.StoreName;
            Vendor = pItem.Vendor;
        }

        /// <summary>
        /// Does the same as the _viewReceiptsView constructor, reading from a ReceiptsView instead.
        /// </summary>
        public cItemPerformData(ReceiptsView pItem)
        {
            Category = pItem.Category;
            Department = pItem.Department;
            Description = pItem.RecDesc;
            InvGroupId = pItem.InvGroupId;
            ItemNum = pItem.ItemNum;
            Price_Fri = decimal.Zero;
            Price_Mon = decimal.Zero;
            Price_Sat = decimal.Zero;
            Price_Sun = decimal.Zero;
            Price_Thur = decimal.Zero;
            Price_Tues = decimal.Zero;
            Price_Wed = decimal.Zero;
            Qty_Fri = decimal.Zero;
            Qty_Mon = decimal.Zero;
            Qty_Sat = decimal.Zero;
            Qty_Sun = decimal.Zero;
            Qty_Thur = decimal.Zero;
            Qty_Tues = decimal.Zero;
            Qty_Wed = decimal.Zero;
            Sku = pItem.Sku;
            StoreName = pItem.StoreName;
            Vendor = pItem.Vendor;
        }

        public string Category { get; set; }
        public string Department { get; set; }
        public string Description { get; set; }
        public long? InvGroupId { get; set; }
        public long? ItemNum { get; set; }
        public decimal Price_Fri { get; set; }
        public decimal Price_Mon { get; set; }
        public decimal Price_Sat { get; set; }
        public decimal Price_Sun { get; set; }
        public decimal Price_Thur { get; set; }

        /// <summary>
        /// Sums the seven daily prices each time it is read; any exception thrown during the sum,
        /// such as a decimal overflow, is caught and reported as 0.
        /// </summary>
        public decimal Price_Total
        {
            get
            {
                try
                {
                    return Price_Fri + Price_Mon + Price_Sat + Price_Sun + Price_Thur + Price_Tues + Price_Wed;
                }
                catch { return 0; }
            }
        }

        public decimal Price_Tues { get; set; }
        public decimal Price_Wed { get; set; }
        public decimal Qty_Fri { get; set; }
        public decimal Qty_Mon { get; set; }
        public decimal Qty_Sat { get; set; }
        public decimal Qty_Sun { get; set; }
        public decimal Qty_Thur { get; set; }

        /// <summary>
        /// Sums the seven daily quantities on each read, with the same catch-and-return-0 behaviour
        /// as Price_Total.
        /// </summary>
        public decimal Qty_Total
        {
            get
            {
                try
                {
                    return Qty_Fri + Qty_Mon + Qty_Sat + Qty_Sun + Qty_Thur + Qty_Tues + Qty_Wed;
                }
                catch { return 0; }
            }
        }

        public decimal Qty_Tues { get; set; }

        public decimal Qty_Wed { get; set; }

        public string Sku { get; set; }
        public string StoreName { get; set; }
        public string Vendor { get; set; }

        /// <summary>
        /// Both view-typed overloads hand the receipt's extended price, quantity and timestamp to
        /// Update2, which does the weekday bucketing.
        /// </summary>
        public void Update(_viewReceiptsView pItem)
        {
            Update2(pItem.ExtPrice, pItem.Quantity, pItem.ReceiptDateTime);
        }

        public void Update(ReceiptsView pItem)
        {
            // The ReceiptsView quantity is cast to decimal here, before it reaches the nullable
            // parameter.
            Update2(pItem.ExtPrice, (decimal)pItem.Quantity, pItem.ReceiptDateTime);
        }

        /// <summary>
        /// Adds one sale to the totals for the weekday of timeStamp. For example, a Friday receipt
        /// with price 12.50 and quantity 2 raises Price_Fri by 12.50 and Qty_Fri by 2, which raises
        /// Price_Total and Qty_Total by the same amounts.
        /// </summary>
        public void Update(decimal? price, decimal? qty, DateTime? timeStamp)
        {
            switch (timeStamp.ToDateTime().DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    Price_Sun = cConvert.ToDecimal(Price_Sun) + price.ToDecimal();
                    Qty_Sun = cConvert.ToDecimal(Qty_Sun) + qty.ToDecimal();
                    break;

                case DayOfWeek.Monday:
                    Price_Mon = cConvert.ToDecimal(Price_Mon) + price.ToDecimal();
                    Qty_Mon = cConvert.ToDecimal(Qty_Mon) + qty.ToDecimal();
                    break;

                case DayOfWeek.Tuesday:
                    Price_Tues = cConvert.ToDecimal(Price_Tues) + price.ToDecimal();
                    Qty_Tues = cConvert.ToDecimal(Qty_Tues) + qty.ToDecimal();
                    break;

                case DayOfWeek.Wednesday:
                    Price_Wed = cConvert.ToDecimal(Price_Wed) + price.ToDecimal();
                    Qty_Wed = cConvert.ToDecimal(Qty_Wed) + qty.ToDecimal();
                    break;

                case DayOfWeek.Thursday:
                    Price_Thur = cConvert.ToDecimal(Price_Thur) + price.ToDecimal();
                    Qty_Thur = cConvert.ToDecimal(Qty_Thur) + qty.ToDecimal();
                    break;

                case DayOfWeek.Friday:
                    Price_Fri = cConvert.ToDecimal(Price_Fri) + price.ToDecimal();
                    Qty_Fri = cConvert.ToDecimal(Qty_Fri) + qty.ToDecimal();
                    break;

                case DayOfWeek.Saturday:
                    Price_Sat = cConvert.ToDecimal(Price_Sat) + price.ToDecimal();
                    Qty_Sat = cConvert.ToDecimal(Qty_Sat) + qty.ToDecimal();
                    break;

                // DayOfWeek has only seven named values, so this branch runs only for an
                // out-of-range enum value, and it files that value under Sunday.
                default:
                    Price_Sun = cConvert.ToDecimal(Price_Sun) + price.ToDecimal();
                    Qty_Sun = cConvert.ToDecimal(Qty_Sun) + qty.ToDecimal();
                    break;
            }
        }

        /// <summary>
        /// Applies the same weekday-to-totals mapping as Update, using an if chain in place of a
        /// switch.
        /// </summary>
        public void Update2(decimal? price, decimal? qty, DateTime? timeStamp)
        {
            var day = timeStamp.ToDateTime().DayOfWeek;

            if (day == DayOfWeek.Friday)
            {
                Price_Fri = cConvert.ToDecimal(Price_Fri) + price.ToDecimal();
                Qty_Fri = cConvert.ToDecimal(Qty_Fri) + qty.ToDecimal();
            }
            else if (day == DayOfWeek.Monday)
            {
                Price_Mon = cConvert.ToDecimal(Price_Mon) + price.ToDecimal();
                Qty_Mon = cConvert.ToDecimal(Qty_Mon) + qty.ToDecimal();
            }
            else if (day == DayOfWeek.Saturday)
            {
                Price_Sat = cConvert.ToDecimal(Price_Sat) + price.ToDecimal();
                Qty_Sat = cConvert.ToDecimal(Qty_Sat) + qty.ToDecimal();
            }
            else if (day == DayOfWeek.Sunday)
            {
                Price_Sun = cConvert.ToDecimal(Price_Sun) + price.ToDecimal();
                Qty_Sun = cConvert.ToDecimal(Qty_Sun) + qty.ToDecimal();
            }
            else if (day == DayOfWeek.Thursday)
            {
                Price_Thur = cConvert.ToDecimal(Price_Thur) + price.ToDecimal();
                Qty_Thur = cConvert.ToDecimal(Qty_Thur) + qty.ToDecimal();
            }
            else if (day == DayOfWeek.Tuesday)
            {
                Price_Tues = cConvert.ToDecimal(Price_Tues) + price.ToDecimal();
                Qty_Tues = cConvert.ToDecimal(Qty_Tues) + qty.ToDecimal();
            }
            else if (day == DayOfWeek.Wednesday)
            {
                Price_Wed = cConvert.ToDecimal(Price_Wed) + price.ToDecimal();
                Qty_Wed = cConvert.ToDecimal(Qty_Wed) + qty.ToDecimal();
            }
            else
            {
                Price_Sun = cConvert.ToDecimal(Price_Sun) + price.ToDecimal();
                Qty_Sun = cConvert.ToDecimal(Qty_Sun) + qty.ToDecimal();
            }
        }
    }
}
