/*
 * Builds one row of an on-order detail report, either from a purchase order detail line or from a
 * purchasing inventory summary record. The constructor seeds every field from the first record.
 * Each later record of the same group is merged in through the matching Update overload, which
 * sums quantities, extended cost and price, back-order quantity and a line counter, and records
 * each distinct purchase order. The read-only properties then derive description text, extended
 * values and averages from the stored fields, so they reflect whatever has been merged so far.
 * LineItem starts at zero and gains one per Update, so it counts the records merged after the
 * first.
 */
#region [R3.1.0]	On Order Detail Report Refresh
using System;
using System.Collections.Generic;
using System.Linq;

using Model;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BackOfficeV1_4.Reports
{
    public class cOnOrderDetailData
    {
        
        /// <summary>
        /// Initialize basic report row info based on a Purchase Order Detail Line
        /// </summary>
        public cOnOrderDetailData(PODetail pData, bool isBackOrder = false)
        {
            StoreName = pData.POHeader.StoreName;
            POID = pData.PONum;
            // PoIds is seeded with the header Id, the same key Update(PODetail) tests against, so
            // poCount counts distinct PO headers on this path.
            PoIds = new List<long>(){cConvert.ToInt64(pData.POHeader.Id)};
            // The display number joins the trimmed store number and the PO number, e.g. store " 12
            // " and PO 345 give "12-345". This constructor leaves poNumList unset; only the
            // PurchasingInvSumm constructor fills it.
            PONum = pData.POHeader.CompanyLocation.StoreNum.Trim() + "-" + pData.PONum;
            ItemNum = pData.ItemNum;
            Sku = pData.Inventory.Sku;
            Attribute = pData.Inventory.Attribute;
            Attribute2 = pData.Inventory.Attribute2;
            Description = pData.Inventory.Description;
            Description2 = pData.Inventory.Description2;
            Description3 = pData.Inventory.Description3;
            Description4 = pData.Inventory.Description4;
            SubCatId = pData.Inventory.SubCategory.Id;
            SubCatName = pData.Inventory.SubCategory.Description;
            UDF1 = pData.Inventory.Udf1;
            UDF2 = pData.Inventory.Udf2;
            UDF3 = pData.Inventory.Udf3;
            UDF4 = pData.Inventory.Udf4;
            UDF5 = pData.Inventory.Udf5;
            Status = pData.POHeader.Status;
            DeptCode = pData.Inventory.DepartmentCode;
            DeptName = pData.Inventory.DepartmentName;
            CatgCode = pData.Inventory.CategoryCode;
            CatgName = pData.Inventory.CategoryName;
            VendCode = pData.Inventory.VendorCode;
            VendName = pData.Inventory.VendorName;
            Size = pData.Inventory.Size;
            Quantity = pData.Quantity;
            Cost = pData.Cost;
            // ExtCost2 takes the line's stored extended cost, while ExtPrice2 is computed from the
            // inventory's current price times the ordered quantity.
            ExtCost2 = cConvert.ToDecimal(pData.ExtCost);
            Price = pData.Inventory.Price;
            ExtPrice2 = cConvert.ToDecimal(pData.Inventory.Price) * cConvert.ToDecimal(pData.Quantity);
            UpdatedDate = pData.ModifyDate;
            CancelledDate = cConvert.ToShortDateString(pData.POHeader.CancelDate);
            CreatedDate = cConvert.ToShortDateString(pData.CreateDate);
            LineItem = 0;
            NumPOs = 0;
            // Outstanding quantity is ordered minus fulfilled, e.g. 10 ordered and 4 fulfilled
            // gives 6.
            BackOrder = cConvert.ToDecimal(pData.Quantity - pData.QtyFullfiled);
            // In back-order mode the extended values are recomputed on the outstanding quantity,
            // e.g. cost 2.50 times 6 gives 15.00, while Quantity still holds the full ordered
            // amount.
            if (isBackOrder == true)
            {
                ExtCost2 = cConvert.ToDecimal(pData.Cost) * cConvert.ToDecimal(BackOrder);
                ExtPrice2 = cConvert.ToDecimal(pData.Inventory.Price) * cConvert.ToDecimal(BackOrder);
            }
        }

        public void Update(PODetail pData, bool isBackOrder = false)
        {
            const int iItemAdd = 1;
            // The nullable and the converted forms hold the same outstanding amount for this line;
            // the first feeds the back-order totals and the second the BackOrder sum.
            System.Nullable<decimal> quantity = pData.Quantity - pData.QtyFullfiled;
            decimal lineQty = cConvert.ToDecimal(pData.Quantity - pData.QtyFullfiled);
            long poID = cConvert.ToInt64(pData.POHeader.Id);

            // In back-order mode ExtCost2 and ExtPrice2 are set to this line's outstanding values
            // instead of being added, and Quantity is left unchanged.
            if (isBackOrder == true)
            {
                ExtCost2 = cConvert.ToDecimal(pData.Cost) * cConvert.ToDecimal(quantity);
                ExtPrice2 = cConvert.ToDecimal(pData.Inventory.Price) * cConvert.ToDecimal(quantity);
            }
            else
            {
                // Outside back-order mode the line's stored extended cost, its price times ordered
                // quantity, and its quantity are added to the running totals.
                ExtCost2 += cConvert.ToDecimal(pData.ExtCost);
                ExtPrice2 += cConvert.ToDecimal(pData.Inventory.Price) * cConvert.ToDecimal(pData.Quantity);
                Quantity += pData.Quantity;
            }
            // The line counter and the outstanding quantity grow on both paths.
            LineItem += iItemAdd;
            BackOrder += lineQty;

            // The header Id is added only when it is not already present, so repeated lines from
            // one PO do not raise poCount.
            if (!PoIds.Contains(poID))
                PoIds.Add(poID);
        }

        public cOnOrderDetailData(PurchasingInvSumm pData)
        {
            StoreName = pData.DisplayName;
            POID = pData.PONum;
            // On this path PoIds is seeded with the PO number rather than a header Id, and
            // poNumList holds the composite store-PO string used to decide distinctness.
            PoIds = new List<long>() { pData.PONum };
            PONum = pData.StoreNum.Trim() + "-" + pData.PONum;
            poNumList = new List<string>() { PONum };
            ItemNum = pData.ItemNum;
            Sku = pData.Sku;
            Attribute = pData.Attribute;
            Attribute2 = pData.Attribute2;
            Description = pData.Description;
            Description2 = pData.Description2;
            Description3 = pData.Description3;
            Description4 = pData.Description4;
            SubCatId = pData.SubCategoryId;
            SubCatName = pData.SubCategory;
            UDF1 = pData.UDF1;
            UDF2 = pData.UDF2;
            UDF3 = pData.UDF3;
            UDF4 = pData.UDF4;
            UDF5 = pData.UDF5;
            Status = pData.Status;
            DeptCode = pData.DepartmentCode;
            DeptName = pData.Department;
            CatgCode = pData.CategoryCode;
            CatgName = pData.Category;
            VendCode = pData.VendorCode;
            VendName = pData.Vendor;
            Size = pData.Size;
            Quantity = pData.Quantity;
            Cost = pData.Cost;
            // Extended cost and price here are unit cost and unit price times the ordered
            // quantity; back-order mode is not offered for summary records.
            ExtCost2 = cConvert.ToDecimal(pData.Cost) * cConvert.ToDecimal(pData.Quantity);
            Price = pData.Price;
            ExtPrice2 = cConvert.ToDecimal(pData.Price) * cConvert.ToDecimal(pData.Quantity);
            UpdatedDate = pData.ModifyDate;
            CancelledDate = cConvert.ToShortDateString(pData.CancelDate);
            CreatedDate = cConvert.ToShortDateString(pData.CreateDate);
            LineItem = 0;
            NumPOs = 0;
            BackOrder = cConvert.ToDecimal((pData.Quantity - pData.QtyFullfiled));
        }

        public void Update(PurchasingInvSumm pData)
        {
            const int iItemAdd = 1;
            // Each merged record adds its own cost and price times its own quantity, so the totals
            // stay correct when unit costs differ between lines.
            ExtCost2 += cConvert.ToDecimal(pData.Cost) * cConvert.ToDecimal(pData.Quantity);
            ExtPrice2 += cConvert.ToDecimal(pData.Price) * cConvert.ToDecimal(pData.Quantity);
            Quantity += pData.Quantity;
            LineItem += iItemAdd;
            BackOrder += cConvert.ToDecimal(pData.Quantity - pData.QtyFullfiled);
            // Distinctness is judged on the store-qualified number, so the same PO number in two
            // stores counts twice and PoIds then holds that number twice.
            string compPONum = pData.StoreNum.Trim() + "-" + pData.PONum;
            if (!poNumList.Contains(compPONum))
            {
                poNumList.Add(compPONum);
                PoIds.Add(pData.PONum);
            }
        }
        
        public string StoreName { get; set; }

        public string SummaryName { get; set; }

        public long? POID { get; set; }
        
        public List<long> PoIds { get; set; }

        public string PONum { get; set; }

        public List<string> poNumList { get; set; }

        public long? ItemNum { get; set; }

        public string Sku { get; set; }
        
        public string Attribute { get; set; }

        public string Attribute2 { get; set; }

        public string StyleDesc
        {
            // The trimmed Description comes first, followed by each non-empty extra description,
            // the department-category text and the vendor name, each preceded by a space. If
            // Description is null, the Trim call throws, the exception is logged, and an empty
            // string is returned.
            get
            {
                string strStyleDesc = "";
                try
                {
                    strStyleDesc += Description.Trim();
                    if (Description2 != null && Description2 != "")
                        strStyleDesc += " " + Description2;
                    if (Description3 != null && Description3 != "")
                        strStyleDesc += " " + Description3;
                    if (Description4 != null && Description4 != "")
                        strStyleDesc += " " + Description4;
                    if (Dep_Cat_Sub != null && Dep_Cat_Sub != "")
                        strStyleDesc += " " + Dep_Cat_Sub;
                    if (VendName != null && VendName != "")
                        strStyleDesc += " " + VendName;
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return strStyleDesc;
            }
        }

        public string Description { get; set; }

        public string Description2 { get; set; }

        public string Description3 { get; set; }

        public string Description4 { get; set; }

        public string UDF1 { get; set; }

        public string UDF2 { get; set; }

        public string UDF3 { get; set; }

        public string UDF4 { get; set; }

        public string UDF5 { get; set; }

        public string Status { get; set; }

        public long? DeptCode { get; set; }

        public string DeptName { get; set; }

        public string CatgCode { get; set; }

        public string CatgName { get; set; }

        public string VendCode { get; set; }

        public string VendName { get; set; }

        public long? SubCatId { get; set; }

        public string SubCatName { get; set; }

        public string Dep_Cat_Sub
        {
            // Joins the trimmed department, category and, when SubCatId is set, subcategory names
            // with hyphens, e.g. "Shoes-Boots-Winter". A null name throws at that step; the
            // exception is logged, and the text built before it is returned, so a null DeptName
            // yields an empty string.
            get
            {
                string strDept_Cat_Sub = "";
                try
                {
                    strDept_Cat_Sub += DeptName.Trim();
                    strDept_Cat_Sub += "-" + CatgName.Trim();
                    if (SubCatId != null)
                    {
                        strDept_Cat_Sub += "-" + SubCatName.Trim();
                    }
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }
                return strDept_Cat_Sub;
            }
        }

        public string Size { get; set; }

        public decimal? Cost { get; set; }

        public decimal? Price { get; set; }

        public decimal? Quantity { get; set; }

        public DateTime? UpdatedDate { get; set; }

        public string CancelledDate { get; set; }

        public string CreatedDate { get; set; }

        public decimal? LineItem { get; set; }

        public decimal? NumPOs { get; set; }

        public int poCount
        {
            // Returns the number of PO keys collected, or zero if PoIds was never assigned.
            get
            {
                try
                {
                    return PoIds.Count;
                }
                catch { return 0; }
            }
        }
        public decimal? BackOrder { get; set; }

        public decimal? ExtCost
        {
            // Uses the first record's unit Cost with the row's summed Quantity; ExtCost2 instead
            // sums each line's own figure, so the two differ once merged lines carry different
            // costs.
            get
            {
                decimal dblExtCost = 0;
                try
                {
                    dblExtCost = cConvert.ToDecimal(Cost * Quantity);
                }
                catch { }

                return dblExtCost;
            }
        }
        /// <summary>
        /// Running extended-cost total maintained by the constructors and Update; AvgCost divides
        /// it by Quantity.
        /// </summary>
        public decimal ExtCost2 { get; set; }
        public decimal? ExtPrice
        {
            // Same approach as ExtCost, using the first record's Price with the summed Quantity,
            // and it logs failures instead of ignoring them.
            get
            {
                decimal dblExtPrice = 0;
                try
                {
                    dblExtPrice = cConvert.ToDecimal(Price * Quantity);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }

                return dblExtPrice;
            }
        }

        /// <summary>
        /// Running extended-price total kept the same way as ExtCost2; AvgPrice divides it by
        /// Quantity.
        /// </summary>
        public decimal ExtPrice2 { get; set; }
        public decimal? ExtCostAlt
        {
            // Values the outstanding quantity at the first record's unit cost, e.g. cost 2.50 and
            // BackOrder 6 gives 15.00.
            get
            {
                decimal dblExtCost = 0;
                try
                {
                    dblExtCost = cConvert.ToDecimal(Cost * BackOrder);
                }
                catch { }

                return dblExtCost;
            }
        }
        public decimal? ExtPriceAlt
        {
            // Values the outstanding quantity at the first record's unit price, logging any
            // failure and returning zero in that case.
            get
            {
                decimal dblExtPrice = 0;
                try
                {
                    dblExtPrice = cConvert.ToDecimal(Price * BackOrder);
                }
                catch (Exception x)
                {
                    cDebug.DefaultExceptionLogging(x, cDebug.LogSeverity.Low);
                }

                return dblExtPrice;
            }
        }
        public decimal AvgCost
        {
            // Weighted average cost, e.g. lines of 4 at 2.00 and 6 at 3.00 give ExtCost2 26 over
            // Quantity 10, or 2.60. A zero Quantity skips the division and returns zero.
            get
            {
                decimal dblAvgCost = 0;
                try
                {
                    if (Quantity != 0)
                        dblAvgCost = ExtCost2 / cConvert.ToDecimal(Quantity);
                }
                catch { }
                return dblAvgCost;
            }
        }
        public decimal AvgPrice
        {
            // Weighted average price computed like AvgCost: ExtPrice2 over the summed Quantity,
            // returning zero when Quantity is zero.
            get
            {
                decimal dblAvgPrice = 0;
                try
                {
                    if (Quantity != 0)
                        dblAvgPrice = ExtPrice2 / cConvert.ToDecimal(Quantity);
                }
                catch { }
                return dblAvgPrice;
            }
        }
    }
}
#endregion
