/*
 * Defines, once for the life of the class, a runtime entity type whose fields mirror one sales
 * order detail line joined with its header, item, vendor, location, employee, customer and lookup
 * rows, and loads one batch of those lines into a shared list. BuildSchema and BuildSchema2 both
 * describe the same columns in a prototype DataTable, make Id the key, and pass the table to
 * DynamicEntityTypeBuilder; the second also supplies a same-name column mapping. Both store the
 * result in one static field and skip all work once it is set, so whichever runs first decides the
 * type for every later caller. RetrieveSoData must run after one of them, because its passthrough
 * query is typed by that field, and it overwrites the shared list with the rows it fetches.
 */
using System;
using System.Data;
using System.Data.Common;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace WindowsApplication2.Helper_Classes.BiClasses
{
    /// <summary>
    /// Static holder for the cached entity type and the entity list. Both are shared by every
    /// caller in the process and are never reset by the code here.
    /// </summary>
    public static class biSalesDataTable
    {
        /// <summary>
        /// Builds the prototype table on the first call and returns the cached type on every call.
        /// The column names are the names and aliases that the select list in RetrieveSoData
        /// produces, and they appear in the same order. A column renamed here has to be renamed in
        /// that query as well.
        /// </summary>
        public static Type BuildSchema()
        {
            // guard against double creation
            if (_typeSoData == null)
            {
                // build prototype table
                DataTable resultTable = new DataTable();

                // Type.GetType resolves these core library type names without an assembly
                // qualifier. It returns null for a name it cannot resolve, so each string must be
                // an exact full type name such as System.Int64.
                resultTable.Columns.Add("Id", Type.GetType("System.Int64"));
                resultTable.Columns.Add("Quantity", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("ExtPrice", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("QtyReceived", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("QtyDue", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("OrderDate", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("OrderDueDate", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("SONum", Type.GetType("System.Int64"));
                resultTable.Columns.Add("CompanyCode", Type.GetType("System.Int64"));
                resultTable.Columns.Add("ItemNum", Type.GetType("System.Int64"));
                resultTable.Columns.Add("Sku", Type.GetType("System.String"));
                resultTable.Columns.Add("Description", Type.GetType("System.String"));
                resultTable.Columns.Add("Description2", Type.GetType("System.String"));
                resultTable.Columns.Add("Description3", Type.GetType("System.String"));
                resultTable.Columns.Add("Description4", Type.GetType("System.String"));
                // Cost and Price are the values stored on the detail line (sd.Cost, sd.Price), not
                // the item's current values. The item's own values arrive later as InvCost and
                // InvPrice.
                resultTable.Columns.Add("Cost", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("Price", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("Inactive", Type.GetType("System.Boolean"));
                resultTable.Columns.Add("Size", Type.GetType("System.String"));
                resultTable.Columns.Add("UDF1", Type.GetType("System.String"));
                resultTable.Columns.Add("UDF2", Type.GetType("System.String"));
                resultTable.Columns.Add("UDF3", Type.GetType("System.String"));
                resultTable.Columns.Add("UDF4", Type.GetType("System.String"));
                resultTable.Columns.Add("UDF5", Type.GetType("System.String"));
                // InvGroupId and DisplayName come through the header's InvGroupId join, not
                // through the item.
                resultTable.Columns.Add("InvGroupId", Type.GetType("System.Int64"));
                resultTable.Columns.Add("DisplayName", Type.GetType("System.String"));
                resultTable.Columns.Add("OrigPrice", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("VendorCode", Type.GetType("System.String"));
                // Vendor holds the vendor's Company column. The query renames it so that it does
                // not clash with the customer's Company, which arrives as CustCompany.
                resultTable.Columns.Add("Vendor", Type.GetType("System.String"));
                resultTable.Columns.Add("DepartmentCode", Type.GetType("System.Int64"));
                // Department, SubCategory and Category are each a Description column from a
                // different table. The query aliases them so they stay apart from the item's own
                // Description.
                resultTable.Columns.Add("Department", Type.GetType("System.String"));
                resultTable.Columns.Add("SubCategoryId", Type.GetType("System.Int64"));
                resultTable.Columns.Add("SubCategory", Type.GetType("System.String"));
                resultTable.Columns.Add("CategoryCode", Type.GetType("System.String"));
                resultTable.Columns.Add("Category", Type.GetType("System.String"));
                resultTable.Columns.Add("Attribute", Type.GetType("System.String"));
                resultTable.Columns.Add("Attribute2", Type.GetType("System.String"));
                resultTable.Columns.Add("OrderCompleteDate", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("isVoided", Type.GetType("System.Boolean"));
                resultTable.Columns.Add("LocationId", Type.GetType("System.String"));
                // WkstName holds ca.StoreNum from the CompanyAddress row matched on the header's
                // LocationId.
                resultTable.Columns.Add("WkstName", Type.GetType("System.String"));
                // HeaderTax, HeaderTotal, HeaderSubTotal and ReceiptDiscAmt are order-level
                // values, so they repeat on every detail line of the same order. For example, an
                // order with three lines and a total of 100 shows 100 on each line, and summing
                // this column over those rows gives 300.
                resultTable.Columns.Add("HeaderTax", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("HeaderTotal", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("HeaderSubTotal", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("Notes1", Type.GetType("System.String"));
                resultTable.Columns.Add("Notes2", Type.GetType("System.String"));
                resultTable.Columns.Add("Notes3", Type.GetType("System.String"));
                resultTable.Columns.Add("Notes4", Type.GetType("System.String"));
                resultTable.Columns.Add("NotesLong", Type.GetType("System.String"));
                resultTable.Columns.Add("ReceiptDiscAmt", Type.GetType("System.Decimal"));
                // UserName, LastName and FirstName belong to the employee on the header. The
                // customer's names are the separate CustFirstName and CustLastName columns.
                resultTable.Columns.Add("UserName", Type.GetType("System.String"));
                resultTable.Columns.Add("LastName", Type.GetType("System.String"));
                resultTable.Columns.Add("FirstName", Type.GetType("System.String"));
                resultTable.Columns.Add("Brand", Type.GetType("System.String"));
                // CustomerCode is the join key between header and customer. CustId holds the
                // customer's CustomerId column, which is a different value.
                resultTable.Columns.Add("CustomerCode", Type.GetType("System.Int64"));
                resultTable.Columns.Add("CustId", Type.GetType("System.String"));
                resultTable.Columns.Add("CustFirstName", Type.GetType("System.String"));
                resultTable.Columns.Add("CustLastName", Type.GetType("System.String"));
                resultTable.Columns.Add("CustEmail", Type.GetType("System.String"));
                resultTable.Columns.Add("CustPhone", Type.GetType("System.String"));
                resultTable.Columns.Add("CustMobile", Type.GetType("System.String"));
                resultTable.Columns.Add("CustFax", Type.GetType("System.String"));
                resultTable.Columns.Add("CustCompany", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf1", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf2", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf3", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf4", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf5", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf6", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf7", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf8", Type.GetType("System.String"));
                // CustSince holds the customer's CreateDate, and CustLastSaleDate further down
                // holds cu.LastSaleDate.
                resultTable.Columns.Add("CustSince", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("VendorAbvName", Type.GetType("System.String"));
                // VendorItemNum holds the item's MfgPartNum column.
                resultTable.Columns.Add("VendorItemNum", Type.GetType("System.String"));
                resultTable.Columns.Add("Mappings", Type.GetType("System.String"));
                resultTable.Columns.Add("isTaxable", Type.GetType("System.Boolean"));
                // RegionName comes from the inventory group row, not from the customer's address.
                resultTable.Columns.Add("RegionName", Type.GetType("System.String"));
                resultTable.Columns.Add("ReferalName", Type.GetType("System.String"));
                resultTable.Columns.Add("CustLastSaleDate", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("CustAddress1", Type.GetType("System.String"));
                resultTable.Columns.Add("CustAddress2", Type.GetType("System.String"));
                resultTable.Columns.Add("CustCity", Type.GetType("System.String"));
                resultTable.Columns.Add("CustState", Type.GetType("System.String"));
                resultTable.Columns.Add("CustCountry", Type.GetType("System.String"));
                resultTable.Columns.Add("CustZip", Type.GetType("System.String"));
                // AvgCost, InvCost and InvPrice come from inv.AvgCost, inv.Cost and inv.Price in
                // the select list. The last two carry the aliases InvCost and InvPrice there.
                resultTable.Columns.Add("AvgCost", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("InvCost", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("InvPrice", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("MSRP", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("isFlashItem", Type.GetType("System.Boolean"));
                resultTable.Columns.Add("LastCost", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("LastRcvd", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("LastSold", Type.GetType("System.DateTime"));
                // ExtCost has no table column behind it. The query computes it as sd.Quantity *
                // sd.Cost, so a line with quantity 3 and cost 4.50 yields 13.50.
                resultTable.Columns.Add("ExtCost", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("TaxRateItems", Type.GetType("System.String"));
                // Setting the primary key makes Id unique and non-null in the prototype. Because
                // Id carries sd.Id, there is one entity per order detail line.
                resultTable.PrimaryKey = new DataColumn[] { resultTable.Columns["Id"] };
                // build type
                _typeSoData = DynamicEntityTypeBuilder.CreateType("biSOData", "Default", resultTable);
            }
            return _typeSoData;
        }
        /// <summary>
        /// Builds the same prototype table as BuildSchema and also passes a column mapping to the
        /// type builder. It checks and sets the same static field as BuildSchema. If BuildSchema
        /// ran first, this call returns that type, which was built without the mapping; if this
        /// method ran first, BuildSchema returns the type built here.
        /// </summary>
        public static Type BuildSchema2()
        {
            // guard against double creation
            if (_typeSoData == null)
            {
                // build prototype table
                DataTable resultTable = new DataTable();

                // This column list matches BuildSchema's in names, types and order, and the
                // mapping block below follows the same order. RetrieveSoData uses whichever type
                // was built first, so a column added to only one of the lists is present or absent
                // depending on which builder ran first.
                resultTable.Columns.Add("Id", Type.GetType("System.Int64"));
                resultTable.Columns.Add("Quantity", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("ExtPrice", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("QtyReceived", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("QtyDue", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("OrderDate", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("OrderDueDate", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("SONum", Type.GetType("System.Int64"));
                resultTable.Columns.Add("CompanyCode", Type.GetType("System.Int64"));
                resultTable.Columns.Add("ItemNum", Type.GetType("System.Int64"));
                resultTable.Columns.Add("Sku", Type.GetType("System.String"));
                resultTable.Columns.Add("Description", Type.GetType("System.String"));
                resultTable.Columns.Add("Description2", Type.GetType("System.String"));
                resultTable.Columns.Add("Description3", Type.GetType("System.String"));
                resultTable.Columns.Add("Description4", Type.GetType("System.String"));
                resultTable.Columns.Add("Cost", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("Price", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("Inactive", Type.GetType("System.Boolean"));
                resultTable.Columns.Add("Size", Type.GetType("System.String"));
                resultTable.Columns.Add("UDF1", Type.GetType("System.String"));
                resultTable.Columns.Add("UDF2", Type.GetType("System.String"));
                resultTable.Columns.Add("UDF3", Type.GetType("System.String"));
                resultTable.Columns.Add("UDF4", Type.GetType("System.String"));
                resultTable.Columns.Add("UDF5", Type.GetType("System.String"));
                resultTable.Columns.Add("InvGroupId", Type.GetType("System.Int64"));
                resultTable.Columns.Add("DisplayName", Type.GetType("System.String"));
                resultTable.Columns.Add("OrigPrice", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("VendorCode", Type.GetType("System.String"));
                resultTable.Columns.Add("Vendor", Type.GetType("System.String"));
                resultTable.Columns.Add("DepartmentCode", Type.GetType("System.Int64"));
                resultTable.Columns.Add("Department", Type.GetType("System.String"));
                resultTable.Columns.Add("SubCategoryId", Type.GetType("System.Int64"));
                resultTable.Columns.Add("SubCategory", Type.GetType("System.String"));
                resultTable.Columns.Add("CategoryCode", Type.GetType("System.String"));
                resultTable.Columns.Add("Category", Type.GetType("System.String"));
                resultTable.Columns.Add("Attribute", Type.GetType("System.String"));
                resultTable.Columns.Add("Attribute2", Type.GetType("System.String"));
                resultTable.Columns.Add("OrderCompleteDate", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("isVoided", Type.GetType("System.Boolean"));
                resultTable.Columns.Add("LocationId", Type.GetType("System.String"));
                resultTable.Columns.Add("WkstName", Type.GetType("System.String"));
                resultTable.Columns.Add("HeaderTax", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("HeaderTotal", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("HeaderSubTotal", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("Notes1", Type.GetType("System.String"));
                resultTable.Columns.Add("Notes2", Type.GetType("System.String"));
                resultTable.Columns.Add("Notes3", Type.GetType("System.String"));
                resultTable.Columns.Add("Notes4", Type.GetType("System.String"));
                resultTable.Columns.Add("NotesLong", Type.GetType("System.String"));
                resultTable.Columns.Add("ReceiptDiscAmt", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("UserName", Type.GetType("System.String"));
                resultTable.Columns.Add("LastName", Type.GetType("System.String"));
                resultTable.Columns.Add("FirstName", Type.GetType("System.String"));
                resultTable.Columns.Add("Brand", Type.GetType("System.String"));
                resultTable.Columns.Add("CustomerCode", Type.GetType("System.Int64"));
                resultTable.Columns.Add("CustId", Type.GetType("System.String"));
                resultTable.Columns.Add("CustFirstName", Type.GetType("System.String"));
                resultTable.Columns.Add("CustLastName", Type.GetType("System.String"));
                resultTable.Columns.Add("CustEmail", Type.GetType("System.String"));
                resultTable.Columns.Add("CustPhone", Type.GetType("System.String"));
                resultTable.Columns.Add("CustMobile", Type.GetType("System.String"));
                resultTable.Columns.Add("CustFax", Type.GetType("System.String"));
                resultTable.Columns.Add("CustCompany", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf1", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf2", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf3", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf4", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf5", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf6", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf7", Type.GetType("System.String"));
                resultTable.Columns.Add("CustUdf8", Type.GetType("System.String"));
                resultTable.Columns.Add("CustSince", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("VendorAbvName", Type.GetType("System.String"));
                resultTable.Columns.Add("VendorItemNum", Type.GetType("System.String"));
                resultTable.Columns.Add("Mappings", Type.GetType("System.String"));
                resultTable.Columns.Add("isTaxable", Type.GetType("System.Boolean"));
                resultTable.Columns.Add("RegionName", Type.GetType("System.String"));
                resultTable.Columns.Add("ReferalName", Type.GetType("System.String"));
                resultTable.Columns.Add("CustLastSaleDate", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("CustAddress1", Type.GetType("System.String"));
                resultTable.Columns.Add("CustAddress2", Type.GetType("System.String"));
                resultTable.Columns.Add("CustCity", Type.GetType("System.String"));
                resultTable.Columns.Add("CustState", Type.GetType("System.String"));
                resultTable.Columns.Add("CustCountry", Type.GetType("System.String"));
                resultTable.Columns.Add("CustZip", Type.GetType("System.String"));
                resultTable.Columns.Add("AvgCost", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("InvCost", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("InvPrice", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("MSRP", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("isFlashItem", Type.GetType("System.Boolean"));
                resultTable.Columns.Add("LastCost", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("LastRcvd", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("LastSold", Type.GetType("System.DateTime"));
                resultTable.Columns.Add("ExtCost", Type.GetType("System.Decimal"));
                resultTable.Columns.Add("TaxRateItems", Type.GetType("System.String"));
                resultTable.PrimaryKey = new DataColumn[] { resultTable.Columns["Id"] };

                // Maps each source column to a table column of the same name.
                // DataColumnMappingCollection.Add takes the source name first and the table column
                // name second, so a future rename would change only the second argument.
                TableMappingInfo tableMappingInfo = new TableMappingInfo();
                // The collection belongs to tableMappingInfo's TableMapping, so every Add below
                // fills the mapping object passed to CreateType.
                DataColumnMappingCollection columnMappings = tableMappingInfo.TableMapping.ColumnMappings;
                columnMappings.Add("Id", "Id");
                columnMappings.Add("Quantity", "Quantity");
                columnMappings.Add("ExtPrice", "ExtPrice");
                columnMappings.Add("QtyReceived", "QtyReceived");
                columnMappings.Add("QtyDue", "QtyDue");
                columnMappings.Add("OrderDate", "OrderDate");
                columnMappings.Add("OrderDueDate", "OrderDueDate");
                columnMappings.Add("SONum", "SONum");
                columnMappings.Add("CompanyCode", "CompanyCode");
                columnMappings.Add("ItemNum", "ItemNum");
                columnMappings.Add("Sku", "Sku");
                columnMappings.Add("Description", "Description");
                columnMappings.Add("Description2", "Description2");
                columnMappings.Add("Description3", "Description3");
                columnMappings.Add("Description4", "Description4");
                columnMappings.Add("Cost", "Cost");
                columnMappings.Add("Price", "Price");
                columnMappings.Add("Inactive", "Inactive");
                columnMappings.Add("Size", "Size");
                columnMappings.Add("UDF1", "UDF1");
                columnMappings.Add("UDF2", "UDF2");
                columnMappings.Add("UDF3", "UDF3");
                columnMappings.Add("UDF4", "UDF4");
                columnMappings.Add("UDF5", "UDF5");
                columnMappings.Add("InvGroupId", "InvGroupId");
                columnMappings.Add("DisplayName", "DisplayName");
                columnMappings.Add("OrigPrice", "OrigPrice");
                columnMappings.Add("VendorCode", "VendorCode");
                columnMappings.Add("Vendor", "Vendor");
                columnMappings.Add("DepartmentCode", "DepartmentCode");
                columnMappings.Add("Department", "Department");
                columnMappings.Add("SubCategoryId", "SubCategoryId");
                columnMappings.Add("SubCategory", "SubCategory");
                columnMappings.Add("CategoryCode", "CategoryCode");
                columnMappings.Add("Category", "Category");
                columnMappings.Add("Attribute", "Attribute");
                columnMappings.Add("Attribute2", "Attribute2");
                columnMappings.Add("OrderCompleteDate", "OrderCompleteDate");
                columnMappings.Add("isVoided", "isVoided");
                columnMappings.Add("LocationId", "LocationId");
                columnMappings.Add("WkstName", "WkstName");
                columnMappings.Add("HeaderTax", "HeaderTax");
                columnMappings.Add("HeaderTotal", "HeaderTotal");
                columnMappings.Add("HeaderSubTotal", "HeaderSubTotal");
                columnMappings.Add("Notes1", "Notes1");
                columnMappings.Add("Notes2", "Notes2");
                columnMappings.Add("Notes3", "Notes3");
                columnMappings.Add("Notes4", "Notes4");
                columnMappings.Add("NotesLong", "NotesLong");
                columnMappings.Add("ReceiptDiscAmt", "ReceiptDiscAmt");
                columnMappings.Add("UserName", "UserName");
                columnMappings.Add("LastName", "LastName");
                columnMappings.Add("FirstName", "FirstName");
                columnMappings.Add("Brand", "Brand");
                columnMappings.Add("CustomerCode", "CustomerCode");
                columnMappings.Add("CustId", "CustId");
                columnMappings.Add("CustFirstName", "CustFirstName");
                columnMappings.Add("CustLastName", "CustLastName");
                columnMappings.Add("CustEmail", "CustEmail");
                columnMappings.Add("CustPhone", "CustPhone");
                columnMappings.Add("CustMobile", "CustMobile");
                columnMappings.Add("CustFax", "CustFax");
                columnMappings.Add("CustCompany", "CustCompany");
                columnMappings.Add("CustUdf1", "CustUdf1");
                columnMappings.Add("CustUdf2", "CustUdf2");
                columnMappings.Add("CustUdf3", "CustUdf3");
                columnMappings.Add("CustUdf4", "CustUdf4");
                columnMappings.Add("CustUdf5", "CustUdf5");
                columnMappings.Add("CustUdf6", "CustUdf6");
                columnMappings.Add("CustUdf7", "CustUdf7");
                columnMappings.Add("CustUdf8", "CustUdf8");
                columnMappings.Add("CustSince", "CustSince");
                columnMappings.Add("VendorAbvName", "VendorAbvName");
                columnMappings.Add("VendorItemNum", "VendorItemNum");
                columnMappings.Add("Mappings", "Mappings");
                columnMappings.Add("isTaxable", "isTaxable");
                columnMappings.Add("RegionName", "RegionName");
                columnMappings.Add("ReferalName", "ReferalName");
                columnMappings.Add("CustLastSaleDate", "CustLastSaleDate");
                columnMappings.Add("CustAddress1", "CustAddress1");
                columnMappings.Add("CustAddress2", "CustAddress2");
                columnMappings.Add("CustCity", "CustCity");
                columnMappings.Add("CustState", "CustState");
                columnMappings.Add("CustCountry", "CustCountry");
                columnMappings.Add("CustZip", "CustZip");
                columnMappings.Add("AvgCost", "AvgCost");
                columnMappings.Add("InvCost", "InvCost");
                columnMappings.Add("InvPrice", "InvPrice");
                columnMappings.Add("MSRP", "MSRP");
                columnMappings.Add("isFlashItem", "isFlashItem");
                columnMappings.Add("LastCost", "LastCost");
                columnMappings.Add("LastRcvd", "LastRcvd");
                columnMappings.Add("LastSold", "LastSold");
                columnMappings.Add("ExtCost", "ExtCost");
                columnMappings.Add("TaxRateItems", "TaxRateItems");
                // build type
                _typeSoData = DynamicEntityTypeBuilder.CreateType("biSOData", "Default", resultTable, tableMappingInfo);
            }
            // Returns the type built on the first call to either builder, not necessarily one
            // built by this method.
            return _typeSoData;
        }

        /// <summary>
        /// Stays null until the first call to BuildSchema or BuildSchema2. Both builders test and
        /// set it, and RetrieveSoData reads it to type its query.
        /// </summary>
        private static Type _typeSoData = null;
        /// <summary>
        /// Created once when the class is initialised and kept for the process. RetrieveSoData
        /// refills it rather than replacing the instance, so any holder of this reference sees each
        /// new batch.
        /// </summary>
        static EntityList<DynamicEntity> _soDataList = new EntityList<DynamicEntity>();

        /// <summary>
        /// Builds one SQL select over detail lines whose header OrderCompleteDate lies in the
        /// argument range. It runs the select as a passthrough query typed by _typeSoData and puts
        /// the resulting entities into _soDataList. The mPersMgr argument carries out the fetch and
        /// receives the loaded entities.
        /// </summary>
        public static void RetrieveSoData(PersistenceManager mPersMgr, biSalesArgs arguments)
        {

            // Sets the TOP limit, so a single call returns at most 500 rows.
            int pullCount = 500;
            int createdCount = 0;
            // With lastId at 0, the filter sd.Id > 0 and the ascending sort on sd.Id make the call
            // return the lowest detail Ids in the range. For example, if 1,200 lines match, this
            // call fetches the 500 with the smallest Ids.
            long lastId = 0;

            // Both dates go into a BETWEEN, which includes rows equal to either bound.
            DateTime formEndDate = arguments.EndDate;
            // The inner joins drop any line whose header lacks a matching group, vendor, location,
            // customer or customer address. The employee join matches on the header's EmployeeId.
            // Category and subcategory are outer joins, so those fields may be null.
            DateTime formStartDate = arguments.StartDate;

            // The text of cDateTime.toSql for each date is inserted between single quotes. Each
            // aliased field in the select list lines up by name with a column of the prototype
            // table. Departments and Inventory are joined first, and the SODetail/SOHeader pair is
            // then nested and attached to the item through inv.ItemNum = sd.ItemNum.
            string sSelSoDataNew =
                            "SELECT TOP(" + pullCount.ToString() + ") " +
                                "sd.Id, sd.Quantity, sd.ExtPrice, sd.QtyReceived, sd.QtyDue, sh.OrderDate, sh.OrderDueDate, sh.SONum, " +
                                "sh.CompanyCode, inv.ItemNum, inv.Sku, inv.Description, inv.Description2, inv.Description3, inv.Description4, " +
                                "sd.Cost, sd.Price, inv.Inactive, inv.Size, inv.UDF1, inv.UDF2, inv.UDF3, inv.UDF4, inv.UDF5, ig.InvGroupId, " +
                                "ig.DisplayName, sd.OrigPrice, vn.VendorCode, vn.Company AS Vendor, dt.DepartmentCode, dt.Description AS Department, " +
                                "sc.Id AS SubCategoryId, sc.Description AS SubCategory, ct.CategoryCode, ct.Description AS Category, inv.Attribute, " +
                                "inv.Attribute2, sh.OrderCompleteDate, sh.isVoided, sh.LocationId, " +
                                    "ca.StoreNum AS WkstName, sh.Tax AS HeaderTax, sh.Total AS HeaderTotal, sh.SubTotal AS HeaderSubTotal, sh.Notes1, " +
                                "sh.Notes2, sh.Notes3, sh.Notes4, sh.NotesLong, sh.ReceiptDiscAmt, emp.UserName, emp.LastName, emp.FirstName, " +
                                "inv.Brand, cu.CustomerCode, cu.CustomerId AS CustId, cu.FirstName AS CustFirstName, cu.LastName AS CustLastName, " +
                                "cu.Email AS CustEmail, cu.Phone AS CustPhone, cu.Mobile AS CustMobile, cu.Fax AS CustFax, cu.Company AS CustCompany, " +
                                "cu.UDF1 AS CustUdf1, cu.UDF2 AS CustUdf2, cu.UDF3 AS CustUdf3, cu.UDF4 AS CustUdf4, cu.UDF5 AS CustUdf5, cu.UDF6 AS CustUdf6, " +
                                "cu.UDF7 AS CustUdf7, cu.UDF8 AS CustUdf8, cu.CreateDate AS CustSince, vn.VendorAbvName, inv.MfgPartNum AS VendorItemNum, inv.Mappings, " +
                                "inv.isTaxable, ig.RegionName, cu.ReferalName, cu.LastSaleDate AS CustLastSaleDate, ad.Address1 AS CustAddress1, " +
                                "ad.Address2 AS CustAddress2, ad.City AS CustCity, ad.State AS CustState, ad.Country AS CustCountry, ad.Zip AS CustZip, inv.AvgCost, " +
                                "inv.Cost AS InvCost, inv.Price AS InvPrice, inv.MSRP, inv.IsFlashItem, inv.LastCost, inv.LastRcvd, inv.LastSold, sd.Quantity * sd.Cost AS ExtCost, sd.TaxRateItems " +
                            "FROM dbo.Departments AS dt INNER JOIN " +
                                "dbo.Inventory AS inv ON dt.DepartmentCode = inv.DepartmentCode INNER JOIN " +
                                "dbo.SODetail AS sd INNER JOIN " +
                                "dbo.SOHeader AS sh ON sd.SOId = sh.Id ON inv.ItemNum = sd.ItemNum INNER JOIN " +
                                    "dbo.InvGroup AS ig ON sh.InvGroupId = ig.InvGroupId INNER JOIN " +
                                    "dbo.Vendor AS vn ON inv.VendorCode = vn.VendorCode INNER JOIN " +
                                    "dbo.CompanyAddress AS ca ON sh.LocationId = ca.LocationId INNER JOIN " +
                                    "dbo.Employee AS emp ON sh.EmployeeId = emp.EmployeeId INNER JOIN " +
                                    "dbo.Customer AS cu ON sh.CustomerCode = cu.CustomerCode INNER JOIN " +
                                    "dbo.Addresses AS ad ON cu.AddressId = ad.AddressId LEFT OUTER JOIN " +
                                    "dbo.Categories AS ct ON inv.CategoryCode = ct.CategoryCode LEFT OUTER JOIN " +
                                    "dbo.SubCategory AS sc ON inv.SubCategoryId = sc.Id " +
                                    "WHERE sh.OrderCompleteDate BETWEEN '" + cDateTime.toSql(formStartDate) + "' AND '" + cDateTime.toSql(formEndDate) + "' " +
                                    string.Format("AND sd.Id > {0} ORDER BY sd.Id ASC ", lastId);
            // The query is typed by _typeSoData, so BuildSchema or BuildSchema2 must have run
            // before this call for the fetched rows to become instances of the dynamic type.
            PassthruRdbQuery queryDataNew = new PassthruRdbQuery(_typeSoData, sSelSoDataNew);

            // DataSourceOnly sends the select text to the database and loads the returned rows
            // into the PersistenceManager cache.
            // ReplaceRange clears the old list contents before adding the new ones. An empty
            // result leaves the shared list empty, not holding the previous data.
            _soDataList.ReplaceRange(mPersMgr.GetEntities<DynamicEntity>(queryDataNew, QueryStrategy.DataSourceOnly));
        }
    }
}
