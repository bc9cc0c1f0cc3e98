/*
 * Builds one pivot row from a DataRow by reflection: each writable property is filled from the
 * row's column of the same name, or from the other column a map names for it. Sales-view rows use
 * SalesColumns; sales-order query rows use SalesOrderColumns and then have their receipt type
 * forced. A missing column or a null value leaves the field null. After copying, a customer name
 * is built from the first and last names if none was read, and margin and MarginPerc are computed
 * from the copied amounts.
 */
using System;
using System.ComponentModel;
using System.Data;
using Model;

namespace WindowsApplication2.Helper_Classes.BiClasses
{
    /// <summary>
    /// One row of the sales BI pivot: a sold line (a receipt line from the sales view, or a
    /// sales-order line read by the sales-order query) with its item, customer, employee and
    /// store, under the pivot's field names.
    /// </summary>
    public class biSalesData
    {
        /// <summary>A row of the sales view: its columns carry the pivot's field names.</summary>
        public biSalesData(Sales pSales)
        {
            // The Sales row is read through Copy as a DataRow, so only RecType is looked up under
            // another name (ReceiptType).
            Copy(pSales, SalesColumns);
        }

        /// <summary>Pivot field -> column of the sales view, where the names differ.</summary>
        static readonly string[,] SalesColumns = { { "RecType", "ReceiptType" } };

        /// <summary>
        /// A sales-order line from the sales-order query; pRecType is the receipt type the pivot
        /// files it under. The query's own column names are read into the pivot's fields.
        /// </summary>
        public biSalesData(IdeaBlade.Persistence.DynamicEntity pItem, int pRecType)
        {
            // RecExtPrice and RecExtPriceAdj both map to ExtPrice here, so for sales-order lines
            // the adjusted and unadjusted amounts are the same value.
            Copy(pItem, SalesOrderColumns);
            // Set after Copy so it replaces any RecType column the query might carry, since that
            // field has no entry in SalesOrderColumns.
            RecType = pRecType;
        }

        /// <summary>Pivot field -> column of the sales-order query, where the names differ.</summary>
        static readonly string[,] SalesOrderColumns =
        {
            { "RecQty", "Quantity" }, { "RecExtPrice", "ExtPrice" }, { "RecExtPriceAdj", "ExtPrice" }, { "RecCost", "Cost" },
            { "RecPrice", "Price" }, { "RecOrigPrice", "OrigPrice" }, { "RecExtCost", "ExtCost" }, { "RecDiscAmt", "ReceiptDiscAmt" },
            { "ReceiptDateTime", "OrderCompleteDate" }, { "ReceiptNum", "SONum" }, { "StoreName", "DisplayName" },
            { "EmpUserName", "UserName" }, { "CustID", "CustId" }, { "CustName", "CustCompany" }, { "Msrp", "MSRP" },
            { "CustUDF1", "CustUdf1" }, { "CustUDF2", "CustUdf2" }, { "CustUDF3", "CustUdf3" }, { "CustUDF4", "CustUdf4" },
            { "CustUDF5", "CustUdf5" }, { "CustUDF6", "CustUdf6" }, { "CustUDF7", "CustUdf7" }, { "CustUDF8", "CustUdf8" },
            { "Udf1", "UDF1" }, { "Udf2", "UDF2" }, { "Udf3", "UDF3" }, { "Udf4", "UDF4" }, { "Udf5", "UDF5" },
            { "CatgDesc", "Category" }, { "detailTax", "HeaderTax" },
        };

        /// <summary>Fills every field from the row's column of the same name (or of its mapped name).</summary>
        void Copy(DataRow pRow, string[,] pMap)
        {
            // TypeDescriptor also lists margin and MarginPerc; they have only getters, so the
            // IsReadOnly check below skips them.
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(this))
            {
                if (p.IsReadOnly) continue;
                string column = p.Name;
                // Linear scan of the map's first column; the first match wins, e.g. RecDiscAmt is
                // read from ReceiptDiscAmt.
                if (pMap != null)
                    for (int i = 0; i < pMap.GetLength(0); i++)
                        if (pMap[i, 0] == p.Name) { column = pMap[i, 1]; break; }
                // A field without a matching column keeps its current value, which on a newly
                // built row is null.
                if (!pRow.Table.Columns.Contains(column)) continue;
                object value = pRow[column];
                // Skipping DBNull keeps the field null instead of zero, so the pivot can tell "no
                // value" from 0.
                if (value == null || value is DBNull) continue;
                // Convert.ChangeType cannot target Nullable<T>, so the underlying type is used:
                // for decimal? an int column value 5 becomes 5m. A value that cannot be converted
                // throws out of the constructor.
                Type target = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(this, target == typeof(string) ? Convert.ToString(value) : Convert.ChangeType(value, target));
            }
            // Only fills an empty name: first "Ann" and no last name gives "Ann " trimmed to
            // "Ann".
            if (string.IsNullOrEmpty(CustName) && (CustFirstName != null || CustLastName != null))
                CustName = (CustFirstName + " " + CustLastName).Trim();
        }

        /// <summary>
        /// Every field is nullable and settable, so Copy fills any whose column exists and leaves
        /// absent or NULL ones as null.
        /// </summary>
        public long? Id { get; set; }
        /// <summary>
        /// Filled from ReceiptType for sales-view rows and from the constructor argument for
        /// sales-order lines.
        /// </summary>
        public int? RecType { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public decimal? AvgCost { get; set; }
        public string Barcode { get; set; }
        public string Brand { get; set; }
        public string CatgDesc { get; set; }
        public string CustCompany { get; set; }
        public decimal? CustDiscPerc { get; set; }
        public string CustEmail { get; set; }
        public string CustFax { get; set; }
        public string CustFirstName { get; set; }
        public string CustID { get; set; }
        public string CustLastName { get; set; }
        public DateTime? CustLastSaleDate { get; set; }
        public string CustMobile { get; set; }
        /// <summary>
        /// Read from CustCompany for sales-order lines, else composed from CustFirstName and
        /// CustLastName in Copy.
        /// </summary>
        public string CustName { get; set; }
        public string CustPhone { get; set; }
        public DateTime? CustSince { get; set; }
        public string CustUDF1 { get; set; }
        public string CustUDF2 { get; set; }
        public string CustUDF3 { get; set; }
        public string CustUDF4 { get; set; }
        public string CustUDF5 { get; set; }
        public string CustUDF6 { get; set; }
        public string CustUDF7 { get; set; }
        public string CustUDF8 { get; set; }
        public string Department { get; set; }
        public string Dept_Cat_SubCatg { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string EmpUserName { get; set; }
        public string FirstName { get; set; }
        public decimal? InitialPrice { get; set; }
        public decimal? InvCost { get; set; }
        public decimal? InvPrice { get; set; }
        public bool? IsFlashItem { get; set; }
        public bool? IsTaxable { get; set; }
        public decimal? LastCost { get; set; }
        public string LastName { get; set; }
        public DateTime? LastRcvd { get; set; }
        public DateTime? LastSold { get; set; }
        public decimal? Msrp { get; set; }
        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
        public string Notes3 { get; set; }
        public string Notes4 { get; set; }
        public string NotesLong { get; set; }
        public decimal? RecCost { get; set; }
        public string RecDesc { get; set; }
        public decimal? RecDiscAmt { get; set; }
        public decimal? RecDiscPerc { get; set; }
        public decimal? RecExtCost { get; set; }
        public decimal? RecExtOrigPrice { get; set; }
        public decimal? RecExtPrice { get; set; }
        public decimal? RecExtPriceAdj { get; set; }
        public decimal? RecExtPriceAdjWTax { get; set; }
        public decimal? RecOrigPrice { get; set; }
        public decimal? RecPrice { get; set; }
        public decimal? RecQty { get; set; }
        public DateTime? ReceiptDateTime { get; set; }
        public string ReceiptNum { get; set; }
        public string ReceiptNumFull { get; set; }
        public string ReferalName { get; set; }
        public long? ReferalTypeId { get; set; }
        public string Size { get; set; }
        public string Sku { get; set; }
        public decimal? StoreCredit { get; set; }
        public string StoreName { get; set; }
        public string StyleDescription { get; set; }
        public string SubCategory { get; set; }
        public string TenderType { get; set; }
        public string Udf1 { get; set; }
        public string Udf2 { get; set; }
        public string Udf3 { get; set; }
        public string Udf4 { get; set; }
        public string Udf5 { get; set; }
        public string Vendor { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorCode { get; set; }
        public string VendorItemNum { get; set; }
        public string WkstName { get; set; }
        /// <summary>
        /// For sales-order lines this holds the query's HeaderTax column.
        /// </summary>
        public decimal? detailTax { get; set; }

        /// <summary>The line's margin: its adjusted price less its cost.</summary>
        public decimal? margin { get { return (RecExtPriceAdj ?? RecExtPrice ?? 0) - (RecExtCost ?? 0); } }
        /// <summary>The margin as a fraction of the adjusted price; 0 without a price.</summary>
        public decimal? MarginPerc
        {
            // Read-only, so Copy never tries to set it; it is recomputed from the current fields
            // on each read.
            get
            {
                // Same price fallback as margin: the adjusted amount, else the extended price,
                // else 0.
                decimal price = RecExtPriceAdj ?? RecExtPrice ?? 0;
                // The zero check avoids division by zero. Price 200 and cost 150 give margin 50
                // and 0.25; a third would round to 0.3333.
                return price == 0 ? 0 : Math.Round((margin ?? 0) / price, 4);
            }
        }
    }
}
