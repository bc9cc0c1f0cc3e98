/*
 * Holds one stock level row for an item in an inventory group, filled either from an
 * InvStoreQuantity entity or from an InvView helper row. Both filling constructors copy the raw
 * quantities and then derive the total and the reorder amounts from them in the same way. Lookups
 * through related data are wrapped separately, so one missing relation leaves only that field
 * unset and logs it at low severity.
 */
using System;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using BackOfficeV1_4.Filters;
using BackOfficeV1_4.Helper_Classes;
using Model;

namespace BackOfficeV1_4.Reports {
    public class cInvStockData {
        /// <summary>
        /// Empty row: text fields are set to empty strings and quantities to 0, while Description2,
        /// Size and Attribute stay null.
        /// </summary>
        public cInvStockData() 
        {
            this.Category = "";
            this.Department = "";
            this.Description = "";
            this.InvGroupId = null;
            this.Barcode = "";
            this.Max = 0;
            this.Min = 0;
            this.QtyDefect = 0;
            this.QtyDemo = 0;
            this.QtyOnHand = 0;
            this.QtyOnOrder = 0;
            this.QtyTotal = 0;
            this.ReorderMax = 0;
            this.ReorderMin = 0;
            this.StoreName = "";
            this.Vendor = "";
        }
        /// <summary>
        /// Category, department, store name and vendor come from related entities; when a relation
        /// throws, that field stays null, not empty, because this constructor sets no defaults.
        /// </summary>
        public cInvStockData(Model.InvStoreQuantity pItem) {
            try { this.Category = pItem.Inventory.Categories.Description; } catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
            try { this.Department = pItem.Inventory.DepartmentName; } catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
            this.InvGroupId = pItem.InvGroupId;
            this.Barcode = pItem.Barcode;
            this.Description = pItem.Description;
            this.Description2 = pItem.Description2;
            this.Size = pItem.Size;
            this.Attribute = pItem.Attribute;
            this.Max = cConvert.ToInt64_Zero(pItem.Max);
            this.Min = cConvert.ToInt64_Zero(pItem.Min);
            this.QtyDefect = cConvert.ToInt64_Zero(pItem.DefectiveQty);
            this.QtyDemo = cConvert.ToInt64_Zero(pItem.DemoQty);
            this.QtyOnHand = cConvert.ToInt64_Zero(pItem.LocationOHQty);
            this.QtyOnOrder = cConvert.ToInt64_Zero(pItem.OnOrderQty);
            // The total counts defective and demo stock along with on hand stock but leaves out
            // stock on order.
            this.QtyTotal = this.QtyOnHand + this.QtyDefect + this.QtyDemo;
            // Distance from on hand to each limit, for example Max 20, Min 5 and on hand 8 give
            // ReorderMax 12 and ReorderMin -3; a negative value means stock is already above that
            // limit.
            this.ReorderMax = this.Max - this.QtyOnHand;
            this.ReorderMin = this.Min - this.QtyOnHand;
            try { this.StoreName = pItem.InvGroup.DisplayName; } catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
            try { this.Vendor = pItem.Inventory.Vendor.Company; } catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }
        /// <summary>
        /// Same derivations as the entity constructor, but quantities go through cConvert.ToInt64
        /// instead of ToInt64_Zero.
        /// </summary>
        public cInvStockData(BackOfficeV1_4.Helper_Classes.InvView pItem) {
            try { this.Category = pItem.Category; } catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
            try { this.Department = pItem.Department; } catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
            this.Barcode = pItem.Sku;
            this.Description = pItem.Description;
            this.Description2 = pItem.Description2;
            this.Size = pItem.Size;
            this.Attribute = pItem.Attribute;
            this.InvGroupId = pItem.InvGroupId;
            this.Max = cConvert.ToInt64(pItem.Max);
            this.Min = cConvert.ToInt64(pItem.Min);
            this.QtyDefect = cConvert.ToInt64(pItem.DefectiveQty);
            this.QtyDemo = cConvert.ToInt64(pItem.DemoQty);
            this.QtyOnHand = cConvert.ToInt64(pItem.LocationOHQty);
            this.QtyOnOrder = cConvert.ToInt64(pItem.OnOrderQty);
            // Computed once here, so changing a quantity property later does not update QtyTotal
            // or the reorder values.
            this.QtyTotal = this.QtyOnHand + this.QtyDefect + this.QtyDemo;
            this.ReorderMax = this.Max - this.QtyOnHand;
            this.ReorderMin = this.Min - this.QtyOnHand;
            try { this.StoreName = pItem.DisplayName; } catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
            try { this.Vendor = pItem.Vendor; } catch (Exception ex) { cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low); }
        }
        public string Category { get; set; }
        public string Department { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public long? InvGroupId { get; set; }
        public string Barcode { get; set; }
        public long Max { get; set; }
        public long Min { get; set; }
        public long QtyDefect { get; set; }
        public long QtyDemo { get; set; }
        public long QtyOnHand { get; set; }
        public long QtyOnOrder { get; set; }
        public long QtyTotal { get; set; }
        public long ReorderMax { get; set; }
        public long ReorderMin { get; set; }
        public string StoreName { get; set; }
        public string Vendor { get; set; }
    }
}
