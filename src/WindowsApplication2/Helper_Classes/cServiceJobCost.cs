// The job-cost row of the service order job cost screen (xServiceOrderJobCost): one part or labour line of an order.
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Each row is built from either a part line or a labour line: the other side's parts or labour
    /// fields are left null, while the Total fields always carry whichever side was given, so mixed
    /// rows can be summed together.
    /// </summary>
    public class cServiceJobCost
    {

        /// <summary>
        /// A part row. The parts price is the detail's Price, while the total price is its
        /// ExtPrice. Cost and margin come from ExtCost and Margin.
        /// </summary>
        public cServiceJobCost(ServiceDetail pDetail)
        {
            // The store name and order number are read through the line's service header, for both
            // kinds of row.
            StoreName = pDetail.ServiceHeader.StoreName;
            ServiceNumFull = pDetail.ServiceHeader.ServiceNum_Wkst;

            
            PartsPrice = pDetail.Price;
            PartsPriceOriginal = pDetail.PriceOriginal;
            PartsCost = pDetail.ExtCost;
            PartsMargin = pDetail.Margin;

            LaborPrice = null;
            LaborPriceOriginal = null;
            LaborCost = null;
            LaborMargin = null;

            TotalCost =  cConvert.ToDecimal(pDetail.ExtCost);
            TotalMargin = pDetail.Margin;
            TotalPrice = cConvert.ToDecimal(pDetail.ExtPrice);

            Barcode = pDetail.Barcode;
            Description = pDetail.Description;
            ItemType = "Part";

        }

        /// <summary>
        /// A labour row. The actual price counts as the price and the estimate as the original, so
        /// the labour variance is estimate minus actual.
        /// </summary>
        public cServiceJobCost(ServiceWork pWork)
        {

            StoreName = pWork.ServiceHeader.StoreName;
            ServiceNumFull = pWork.ServiceHeader.ServiceNum_Wkst;

            PartsPrice = null;
            PartsPriceOriginal = null;
            PartsCost = null;
            PartsMargin = null;

            LaborPrice = pWork.PriceActual;
            LaborPriceOriginal = pWork.PriceEstimate;
            LaborCost = pWork.LaborCostExt;
            LaborMargin = pWork.Margin;

            TotalCost = cConvert.ToDecimal(pWork.LaborCostExt);
            TotalMargin = pWork.Margin;
            TotalPrice = cConvert.ToDecimal(pWork.ExtPrice);

            // For labour rows, the barcode column shows the service item's number.
            Barcode = pWork.ServiceItem.ServiceNum;
            Description = pWork.Description;
            ItemType = "Service";
        }



        // ServiceItemF _summary fields
        public string ServiceNumFull { get; set; }

        // PARTS CALCULATED FIELDS
        public Nullable<decimal> PartsCost { get; set; }
        public Nullable<decimal> PartsMargin { get; set; }
        /// <summary>
        /// A fraction, not a percent: a margin of 25 on a price of 100 gives 0.25. If the price
        /// converts to zero, the division throws DivideByZeroException; it is logged and 0 is
        /// returned.
        /// </summary>
        public decimal PartsMarginPerc
        {
            get
            {
                decimal val = 0;
                try
                {
                    val = cConvert.ToDecimal(PartsMargin) / cConvert.ToDecimal(PartsPrice);
                }
                catch (Exception ErrorException)
                {
                    cDebug.log(ErrorException.Message, true);
                }

                return val;
            }
        }


        // LABOR CALCULATED FIELDS
        public Nullable<decimal> LaborCost { get; set; }
        public Nullable<decimal> LaborMargin { get; set; }
        /// <summary>
        /// Works like PartsMarginPerc, but on the labour margin and actual labour price.
        /// </summary>
        public decimal LaborMarginPerc
        {
            get
            {
                decimal val = 0;
                try
                {
                    val = cConvert.ToDecimal(LaborMargin) / cConvert.ToDecimal(LaborPrice);
                }
                catch (Exception ErrorException)
                {
                    cDebug.log(ErrorException.Message, true);
                }

                return val;
            }
        }



        // TOTAL CALCULATED FIELDS
        public decimal TotalCost { get; set; }
        public decimal TotalMargin { get; set; }
        /// <summary>
        /// Total margin over total price. Both are non-nullable here, so a zero total price is the
        /// only case that reaches the catch.
        /// </summary>
        public decimal TotalMarginPerc
        {
            get
            {
                decimal val = 0;
                try
                {
                    val = cConvert.ToDecimal(TotalMargin) / cConvert.ToDecimal(TotalPrice);
                }
                catch (Exception ErrorException)
                {
                    cDebug.log(ErrorException.Message, true);
                }

                return val;
            }
        }


        public decimal TotalPrice { get; set; }


        //For generic display
        public string Barcode { get; set; }
        public string Description { get; set; }
        public string StoreName { get; set; }

        public Nullable<decimal> PartsPrice { get; set; }
        public Nullable<decimal> PartsPriceOriginal { get; set; }
        /// <summary>
        /// Original price minus current price: 120 and 100 give 20. On a labour row
        /// PartsPriceOriginal is null, so .Value throws InvalidOperationException; it is logged and
        /// null is returned.
        /// </summary>
        public Nullable<decimal> PartsPriceVar
        {
            get
            {
                Nullable<decimal> val = null;
                try
                {
                    val = PartsPriceOriginal.Value - PartsPrice.Value;
                }
                catch (Exception ErrorException)
                {
                    cDebug.log(ErrorException.Message, true);
                }

                return val;
            }
        }

        
        public Nullable<decimal> LaborPrice { get; set; }
        public Nullable<decimal> LaborPriceOriginal { get; set; }
        /// <summary>
        /// Estimate minus actual: an estimate of 80 and an actual of 95 give -15. On a part row
        /// both are null, so the exception is logged and null is returned.
        /// </summary>
        public Nullable<decimal> LaborPriceVar
        {
            get
            {
                Nullable<decimal> val = null;
                try
                {
                    val = LaborPriceOriginal.Value - LaborPrice.Value;
                }
                catch (Exception ErrorException)
                {
                    cDebug.log(ErrorException.Message, true);
                }

                return val;
            }
        }

        /// <summary>
        /// Adds the parts and labour variances, each passed through cConvert.ToDecimal, because on
        /// every row these constructors build one of the two is null.
        /// </summary>
        public decimal TotalPriceVar
        {
            get
            {
                decimal val = 0;
                try
                {
                    val = cConvert.ToDecimal(PartsPriceVar) + cConvert.ToDecimal(LaborPriceVar);
                }
                catch (Exception ErrorException)
                {
                    cDebug.log(ErrorException.Message, true);
                }

                return val;
            }
        }
        /// <summary>
        /// "Part" or "Service", set by the constructor that built the row.
        /// </summary>
        public string ItemType { get; set; }
    }
}
