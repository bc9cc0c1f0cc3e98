/*
 * Builds and refreshes the data behind one printable label. Each constructor fills the inherited
 * cLabelData text fields from one of several sources: a purchase order, receiving or transfer
 * detail row, an inventory row, or another cLabelPref. It also sets the four print fields this
 * class keeps itself: printer, layout name, numeric item number and copy count. Prices go through
 * cConvert.ToString, and cost is stored only as the code cCompany.CostCode makes from it. Every
 * constructor except the copy constructor reads CompanySettings.Default and
 * CommonUser.CurrentUser, so both must be ready before one runs. The Update overloads rewrite item
 * fields from a fresh row but leave printer, layout, quantity, item number and StoreName as they
 * were.
 */
using System;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    /// <summary>
    /// A label record for printing: cLabelData carries the text that is printed, and this class
    /// adds the printer, the layout, the item key and the number of copies.
    /// </summary>
    [Serializable]
    public class cLabelPref : cLabelData
    {
        /// <summary>
        /// The printer the label is sent to. Every constructor except the copy constructor takes it
        /// from CompanySettings.Default.Label_DefaultPrinter. The copy constructor takes the source
        /// label's value. No Update overload changes it.
        /// </summary>
        private string printername;
        /// <summary>
        /// The layout name. It is chosen like the printer, except that the constructors fall back
        /// to 1.25W x 1.00L when the setting is an empty string.
        /// </summary>
        private string labelname;
        /// <summary>
        /// The numeric item key. It is 0 from the empty constructor, otherwise converted from the
        /// row's ItemNum by cConvert.ToInt64. It is separate from the inherited ItemNumber, which
        /// holds the upper-cased SKU text.
        /// </summary>
        private long itemnum;
        /// <summary>
        /// The number of copies to print. It is 0 from the empty and row-based constructors and 1
        /// from the copy constructor. Being a short, it tops out at 32767.
        /// </summary>
        private short quantity;

        //Empty Constructor
        public cLabelPref()
        {
            // A blank label: only these ten text fields are set, all to String.Empty except the
            // motto. The other cLabelData fields, such as Description2 or the price levels, keep
            // whatever cLabelData starts them with.
            base.Barcode = String.Empty;
            base.Description = String.Empty;
            base.Price = String.Empty;
            base.Size = String.Empty;
            base.Attribute = String.Empty;
            base.Attribute2 = String.Empty;
            base.StoreName = String.Empty;
            // CommonUser.CurrentUser and its CompanyInfo must be non-null here, otherwise this
            // member access throws and no object is created.
            base.Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            base.Department = String.Empty;
            base.Category = String.Empty;
            //WE REALLY ONLY NEED THE FOLLOWING TWO - FOR PRINTING
            if (CompanySettings.Default.Label_DefaultPrinter != "") printername = CompanySettings.Default.Label_DefaultPrinter; else printername = "";
            // Only an exact empty string picks the fallback layout. Any other setting value, null
            // included, is copied as it is.
            if (CompanySettings.Default.Label_DefaultLayout != "") labelname = CompanySettings.Default.Label_DefaultLayout; else labelname = "1.25W x 1.00L"; //IF NO LAYOUT WAS FOUND, REVERT TO DEFAULT LABEL
            // Starts with zero copies and item number 0. Both can be set later through the
            // Quantity and ItemNum properties.
            quantity = 0;
            itemnum = 0L;
        }

        //Copy Constructor - from already existing cLabelPref
        public cLabelPref(cLabelPref pLabel)
        {
            //COPY EVERYTHING FROM THE OTHER cLABELPREF Object
            this.Barcode = pLabel.Barcode;
            // A field-by-field copy; pLabel must be non-null. .NET strings are immutable, so
            // changing a field on either object later does not affect the other. This constructor
            // reads neither CompanySettings nor the current user.
            this.Description = pLabel.Description;
            this.Price = pLabel.Price;
            this.Size = pLabel.Size;
            this.Attribute = pLabel.Attribute;
            this.Attribute2 = pLabel.Attribute2;
            this.StoreName = pLabel.StoreName;
            this.Motto = pLabel.Motto;
            this.Department = pLabel.Department;
            this.Category = pLabel.Category;
            // Printer and layout carry over from the source label instead of being reset to the
            // company defaults, so the duplicate prints to the same printer with the same layout.
            this.printername = pLabel.printername;
            this.labelname = pLabel.labelname;
            this.quantity = 1; //ALWAYS RESET THE QUANTITY TO ONE
            // Both the private itemnum and the inherited ItemNumber text are copied, so the
            // duplicate names the same item under both keys.
            this.itemnum = pLabel.itemnum;
            this.ItemNumber = pLabel.ItemNumber;
            this.ItemNumber2 = pLabel.ItemNumber2;
            this.ItemNumber3 = pLabel.ItemNumber3;
            this.Description2 = pLabel.Description2;
            this.Description3 = pLabel.Description3;
            this.Description4 = pLabel.Description4;
            this.PriceLevel1 = pLabel.PriceLevel1;
            this.PriceLevel2 = pLabel.PriceLevel2;
            this.PriceLevel3 = pLabel.PriceLevel3;
            this.PriceLevel4 = pLabel.PriceLevel4;
            this.PriceLevel5 = pLabel.PriceLevel5;
            this.MSRP = pLabel.MSRP;
            this.CostCode = pLabel.CostCode;
            this.Udf1 = pLabel.Udf1;
            this.Udf2 = pLabel.Udf2;
            this.Udf3 = pLabel.Udf3;
            this.Udf4 = pLabel.Udf4;
            this.Udf5 = pLabel.Udf5;
            this.ItemLoc1 = pLabel.ItemLoc1;
            this.ItemLoc2 = pLabel.ItemLoc2;
            this.ItemLoc3 = pLabel.ItemLoc3;
            this.ItemLoc4 = pLabel.ItemLoc4;
            this.ItemLoc5 = pLabel.ItemLoc5;
            this.ItemLoc6 = pLabel.ItemLoc6;
            // The copy is an explicit list. A field added to cLabelData must also be added here,
            // or duplicates made by this constructor will not carry it.
            this.VendorAbvName = pLabel.VendorAbvName;
            this.VendorItemNum = pLabel.VendorItemNum;
            this.MfgPartNum = pLabel.MfgPartNum;
            this.MfgPartNum = pLabel.MfgPartNum;
        }

        //Another Constructor - came from PURCHASE ORDER DETAIL ROW
        public cLabelPref(PODetail pDetail)
        {
            // GetValueOrDefault passes a null ItemNum to cBarcode.FindShortestBarcode as 0.
            this.Barcode = cBarcode.FindShortestBarcode(pDetail.ItemNum.GetValueOrDefault());
            // The SKU is upper-cased with the invariant culture and then trimmed, so " ab-12 "
            // becomes "AB-12". No try block guards this line, so Inventory and Sku must be
            // non-null or the constructor throws.
            this.ItemNumber = pDetail.Inventory.Sku.ToUpperInvariant().Trim();
            // The detail row's own Description is used here, not the inventory's. A null value
            // throws out of the constructor.
            this.Description = pDetail.Description.Trim();

            // Trim on a null secondary description throws NullReferenceException. The catch turns
            // that, or any other failure while reading Inventory, into an empty string.
            // Description3, Description4, Size and Attribute below follow the same pattern.
            try
            {
                this.Description2 = pDetail.Inventory.Description2.Trim();
            }
            catch (Exception)
            {
                this.Description2 = String.Empty;
            }

            try
            {
                this.Description3 = pDetail.Inventory.Description3.Trim();
            }
            catch (Exception)
            {
                this.Description3 = String.Empty;
            }

            try
            {
                this.Description4 = pDetail.Inventory.Description4.Trim();
            }
            catch (Exception)
            {
                this.Description4 = String.Empty;
            }

            // The selling price is computed by cInventory.GetPrice from the inventory and the
            // row's InvGroupId. The five PriceLevel values below are copied straight from
            // inventory. All six are stored as strings through cConvert.ToString.
            base.Price = cConvert.ToString(cInventory.GetPrice(pDetail.Inventory, pDetail.InvGroupId));
            base.PriceLevel1 = cConvert.ToString(pDetail.Inventory.PriceLevel1);
            base.PriceLevel2 = cConvert.ToString(pDetail.Inventory.PriceLevel2);
            base.PriceLevel3 = cConvert.ToString(pDetail.Inventory.PriceLevel3);
            base.PriceLevel4 = cConvert.ToString(pDetail.Inventory.PriceLevel4);
            base.PriceLevel5 = cConvert.ToString(pDetail.Inventory.PriceLevel5);

            try
            {
                this.Size = pDetail.Inventory.Size.Trim();
            }
            catch (Exception)
            {
                this.Size = String.Empty;
            }

            try
            {
                this.Attribute = pDetail.Inventory.Attribute.Trim();
            }
            catch (Exception)
            {
                this.Attribute = String.Empty;
            }

            // Attribute2 goes through cString.Trim rather than a try block.
            this.Attribute2 = cString.Trim(pDetail.Inventory.Attribute2);
            this.StoreName = String.Empty;
            // The motto is trimmed here; CurrentUser, CompanyInfo and Motto must all be non-null.
            this.Motto = CommonUser.CurrentUser.CompanyInfo.Motto.Trim();
            // The ?. operator leaves Department null when DeptName is null instead of throwing.
            // Category is copied untrimmed.
            this.Department = pDetail.Inventory.DeptName?.Trim();
            this.Category = pDetail.Inventory.CategoryName;
            this.MSRP = cConvert.ToString(pDetail.Inventory.MSRP);

            //WE REALLY ONLY NEED THE FOLLOWING TWO - FOR PRINTING
            if (CompanySettings.Default.Label_DefaultPrinter != "") printername = CompanySettings.Default.Label_DefaultPrinter; else printername = "";
            if (CompanySettings.Default.Label_DefaultLayout != "") labelname = CompanySettings.Default.Label_DefaultLayout; else labelname = "1.25W x 1.00L"; //IF NO LAYOUT WAS FOUND, REVERT TO DEFAULT LABEL
            // Row-built labels start at 0 copies, unlike the copy constructor's 1.
            quantity = 0;
            // itemnum comes from cConvert.ToInt64 on the row's nullable ItemNum, while Barcode
            // above used GetValueOrDefault on the same value.
            itemnum = cConvert.ToInt64(pDetail.ItemNum);
            this.VendorAbvName = pDetail.Inventory.VendorAbvName;
            this.VendorItemNum = pDetail.Inventory.DefaultVendorItemNum;
            this.MfgPartNum = pDetail.Inventory.MfgPartNum;

            // Cost is converted to decimal and passed to cCompany.CostCode. The label stores only
            // that code, never the cost figure itself.
            this.CostCode = cCompany.CostCode(cConvert.ToDecimal(pDetail.Inventory.Cost));
            this.Udf1 = pDetail.Inventory.Udf1;
            this.Udf2 = pDetail.Inventory.Udf2;
            this.Udf3 = pDetail.Inventory.Udf3;
            this.Udf4 = pDetail.Inventory.Udf4;
            this.Udf5 = pDetail.Inventory.Udf5;
        }

        //Another Constructor - came from RECEIVING DETAIL ROW
        public cLabelPref(ReceivingDetail pDetail)
        {
            // Same field mapping as the PODetail constructor, reading a ReceivingDetail and its
            // Inventory. The notes on that constructor apply line for line.
            this.Barcode = cBarcode.FindShortestBarcode(pDetail.ItemNum.GetValueOrDefault());
            this.ItemNumber = pDetail.Inventory.Sku.ToUpperInvariant().Trim();
            this.Description = pDetail.Description.Trim();

            try
            {
                this.Description2 = pDetail.Inventory.Description2.Trim();
            }
            catch (Exception)
            {
                this.Description2 = String.Empty;
            }

            try
            {
                this.Description3 = pDetail.Inventory.Description3.Trim();
            }
            catch (Exception)
            {
                this.Description3 = String.Empty;
            }

            try
            {
                this.Description4 = pDetail.Inventory.Description4.Trim();
            }
            catch (Exception)
            {
                this.Description4 = String.Empty;
            }

            // The price again comes from cInventory.GetPrice, here with the receiving row's
            // InvGroupId.
            base.Price = cConvert.ToString(cInventory.GetPrice(pDetail.Inventory, pDetail.InvGroupId));
            base.PriceLevel1 = cConvert.ToString(pDetail.Inventory.PriceLevel1);
            base.PriceLevel2 = cConvert.ToString(pDetail.Inventory.PriceLevel2);
            base.PriceLevel3 = cConvert.ToString(pDetail.Inventory.PriceLevel3);
            base.PriceLevel4 = cConvert.ToString(pDetail.Inventory.PriceLevel4);
            base.PriceLevel5 = cConvert.ToString(pDetail.Inventory.PriceLevel5);

            try
            {
                this.Size = pDetail.Inventory.Size.Trim();
            }
            catch (Exception)
            {
                this.Size = String.Empty;
            }

            try
            {
                this.Attribute = pDetail.Inventory.Attribute.Trim();
            }
            catch (Exception)
            {
                this.Attribute = String.Empty;
            }

            this.Attribute2 = cString.Trim(pDetail.Inventory.Attribute2);
            this.StoreName = String.Empty;
            this.Motto = CommonUser.CurrentUser.CompanyInfo.Motto.Trim();
            this.Department = pDetail.Inventory.DeptName?.Trim();
            this.Category = pDetail.Inventory.CategoryName;
            this.MSRP = cConvert.ToString(pDetail.Inventory.MSRP);

            //WE REALLY ONLY NEED THE FOLLOWING TWO - FOR PRINTING
            if (CompanySettings.Default.Label_DefaultPrinter != "") printername = CompanySettings.Default.Label_DefaultPrinter; else printername = "";
            if (CompanySettings.Default.Label_DefaultLayout != "") labelname = CompanySettings.Default.Label_DefaultLayout; else labelname = "1.25W x 1.00L"; //IF NO LAYOUT WAS FOUND, REVERT TO DEFAULT LABEL
            quantity = 0;
            // As with purchase order rows, the numeric key comes from the detail row's ItemNum,
            // not from Inventory.
            itemnum = cConvert.ToInt64(pDetail.ItemNum);
            this.VendorAbvName = pDetail.Inventory.VendorAbvName;
            this.VendorItemNum = pDetail.Inventory.DefaultVendorItemNum;
            this.MfgPartNum = pDetail.Inventory.MfgPartNum;

            this.CostCode = cCompany.CostCode(cConvert.ToDecimal(pDetail.Inventory.Cost));
            this.Udf1 = pDetail.Inventory.Udf1;
            this.Udf2 = pDetail.Inventory.Udf2;
            this.Udf3 = pDetail.Inventory.Udf3;
            this.Udf4 = pDetail.Inventory.Udf4;
            this.Udf5 = pDetail.Inventory.Udf5;
        }

        //Another Constructor - came from TRANSFER DETAIL ROW
        public cLabelPref(TransferDetail pDetail)
        {
            // Follows the PODetail constructor except for price, motto and department.
            this.Barcode = cBarcode.FindShortestBarcode(pDetail.ItemNum.GetValueOrDefault());
            this.ItemNumber = pDetail.Inventory.Sku.ToUpperInvariant().Trim();
            this.Description = pDetail.Description.Trim();

            try
            {
                this.Description2 = pDetail.Inventory.Description2.Trim();
            }
            catch (Exception)
            {
                this.Description2 = String.Empty;
            }

            try
            {
                this.Description3 = pDetail.Inventory.Description3.Trim();
            }
            catch (Exception)
            {
                this.Description3 = String.Empty;
            }

            try
            {
                this.Description4 = pDetail.Inventory.Description4.Trim();
            }
            catch (Exception)
            {
                this.Description4 = String.Empty;
            }

            // The selling price is the inventory's own Price field rather than a
            // cInventory.GetPrice result, so no group id is consulted for transfer rows.
            base.Price = cConvert.ToString(pDetail.Inventory.Price);
            base.PriceLevel1 = cConvert.ToString(pDetail.Inventory.PriceLevel1);
            base.PriceLevel2 = cConvert.ToString(pDetail.Inventory.PriceLevel2);
            base.PriceLevel3 = cConvert.ToString(pDetail.Inventory.PriceLevel3);
            base.PriceLevel4 = cConvert.ToString(pDetail.Inventory.PriceLevel4);
            base.PriceLevel5 = cConvert.ToString(pDetail.Inventory.PriceLevel5);

            try
            {
                this.Size = pDetail.Inventory.Size.Trim();
            }
            catch (Exception)
            {
                this.Size = String.Empty;
            }

            try
            {
                this.Attribute = pDetail.Inventory.Attribute.Trim();
            }
            catch (Exception)
            {
                this.Attribute = String.Empty;
            }
            this.Attribute2 = cString.Trim(pDetail.Inventory.Attribute2);
            this.StoreName = String.Empty;
            // Motto and Department are stored untrimmed here, and a null DeptName is simply
            // copied.
            this.Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            this.Department = pDetail.Inventory.DeptName;
            this.Category = pDetail.Inventory.CategoryName;
            this.MSRP = cConvert.ToString(pDetail.Inventory.MSRP);
            //WE REALLY ONLY NEED THE FOLLOWING TWO - FOR PRINTING
            if (CompanySettings.Default.Label_DefaultPrinter != "") printername = CompanySettings.Default.Label_DefaultPrinter; else printername = "";
            // The same layout fallback as the other constructors; a transfer label does not get a
            // layout of its own.
            if (CompanySettings.Default.Label_DefaultLayout != "") labelname = CompanySettings.Default.Label_DefaultLayout; else labelname = "1.25W x 1.00L"; //IF NO LAYOUT WAS FOUND, REVERT TO DEFAULT LABEL
            quantity = 0;
            // itemnum comes from the transfer row's ItemNum.
            itemnum = cConvert.ToInt64(pDetail.ItemNum);
            this.VendorAbvName = pDetail.Inventory.VendorAbvName;
            this.VendorItemNum = pDetail.Inventory.DefaultVendorItemNum;
            this.MfgPartNum = pDetail.Inventory.MfgPartNum;

            this.CostCode = cCompany.CostCode(cConvert.ToDecimal(pDetail.Inventory.Cost));
            this.Udf1 = pDetail.Inventory.Udf1;
            this.Udf2 = pDetail.Inventory.Udf2;
            this.Udf3 = pDetail.Inventory.Udf3;
            this.Udf4 = pDetail.Inventory.Udf4;
            this.Udf5 = pDetail.Inventory.Udf5;
        }

        //Another Constructor - came from INVENTORY ROW
        public cLabelPref(Inventory pDetail, Nullable<long> invGroupId)
        {
            // Builds the label straight from an Inventory row. The caller supplies the group id
            // used for pricing because there is no detail row to read it from.
            this.Barcode = cBarcode.FindShortestBarcode(pDetail.ItemNum);
            this.ItemNumber = pDetail.Sku.ToUpperInvariant().Trim();
            // All four descriptions come from the inventory record through cString.Trim instead of
            // try blocks. Sku on the line above is still unguarded.
            this.Description = cString.Trim(pDetail.Description);
            this.Description2 = cString.Trim(pDetail.Description2);
            this.Description3 = cString.Trim(pDetail.Description3);
            this.Description4 = cString.Trim(pDetail.Description4);
            // invGroupId may be null; it is passed to cInventory.GetPrice unchanged.
            base.Price = cConvert.ToString(cInventory.GetPrice(pDetail, invGroupId));
            base.PriceLevel1 = cConvert.ToString(pDetail.PriceLevel1);
            base.PriceLevel2 = cConvert.ToString(pDetail.PriceLevel2);
            base.PriceLevel3 = cConvert.ToString(pDetail.PriceLevel3);
            base.PriceLevel4 = cConvert.ToString(pDetail.PriceLevel4);
            base.PriceLevel5 = cConvert.ToString(pDetail.PriceLevel5);

            // Size and Attribute keep the try pattern: a null value that makes Trim throw ends up
            // as String.Empty.
            try
            {
                this.Size = pDetail.Size.Trim();
            }
            catch (Exception)
            {
                this.Size = String.Empty;
            }

            try
            {
                this.Attribute = pDetail.Attribute.Trim();
            }
            catch (Exception)
            {
                this.Attribute = String.Empty;
            }

            this.Attribute2 = cString.Trim(pDetail.Attribute2);
            this.StoreName = String.Empty;
            this.Motto = CommonUser.CurrentUser.CompanyInfo.Motto.Trim();
            this.Department = pDetail.DeptName?.Trim();
            this.Category = pDetail.CategoryName;
            this.MSRP = cConvert.ToString(pDetail.MSRP);
            //WE REALLY ONLY NEED THE FOLLOWING TWO - FOR PRINTING
            if (CompanySettings.Default.Label_DefaultPrinter != "") printername = CompanySettings.Default.Label_DefaultPrinter; else printername = "";
            if (CompanySettings.Default.Label_DefaultLayout != "") labelname = CompanySettings.Default.Label_DefaultLayout; else labelname = "1.25W x 1.00L"; //IF NO LAYOUT WAS FOUND, REVERT TO DEFAULT LABEL
            quantity = 0;
            // itemnum is converted from the inventory row's own ItemNum.
            itemnum = cConvert.ToInt64(pDetail.ItemNum);
            this.VendorAbvName = pDetail.VendorAbvName;
            this.VendorItemNum = pDetail.DefaultVendorItemNum;
            this.MfgPartNum = pDetail.MfgPartNum;

            this.CostCode = cCompany.CostCode(cConvert.ToDecimal(pDetail.Cost));
            this.Udf1 = pDetail.Udf1;
            this.Udf2 = pDetail.Udf2;
            this.Udf3 = pDetail.Udf3;
            this.Udf4 = pDetail.Udf4;
            this.Udf5 = pDetail.Udf5;
        }

        //Another Constructor - came from INVENTORY ROW, with price, department, category and vendor item number given
        public cLabelPref(Inventory pDetail, Nullable<long> invGroupId, decimal price, string deptName, string catgName, string vItemNum)
        {
            // A variant for callers that already have the price, department, category and vendor
            // item number. Those four come from the arguments; every other field comes from the
            // inventory row.
            this.Barcode = cBarcode.FindShortestBarcode(pDetail.ItemNum);
            this.ItemNumber = pDetail.Sku.ToUpperInvariant().Trim();
            this.Description = cString.Trim(pDetail.Description);
            this.Description2 = cString.Trim(pDetail.Description2);
            this.Description3 = cString.Trim(pDetail.Description3);
            this.Description4 = cString.Trim(pDetail.Description4);
            // The given price is stored as it is; cInventory.GetPrice is not called.
            base.Price = cConvert.ToString(price);
            base.PriceLevel1 = cConvert.ToString(pDetail.PriceLevel1);
            base.PriceLevel2 = cConvert.ToString(pDetail.PriceLevel2);
            base.PriceLevel3 = cConvert.ToString(pDetail.PriceLevel3);
            base.PriceLevel4 = cConvert.ToString(pDetail.PriceLevel4);
            base.PriceLevel5 = cConvert.ToString(pDetail.PriceLevel5);
            // Size and Attribute use cString.Trim here, with no try block.
            this.Size = cString.Trim(pDetail.Size);
            this.Attribute = cString.Trim(pDetail.Attribute);

            this.Attribute2 = cString.Trim(pDetail.Attribute2);
            this.StoreName = String.Empty;
            this.Motto = CommonUser.CurrentUser.CompanyInfo.Motto.Trim();
            // deptName and catgName are stored as passed, without trimming.
            this.Department = deptName;
            this.Category = catgName;
            this.MSRP = cConvert.ToString(pDetail.MSRP);
            //WE REALLY ONLY NEED THE FOLLOWING TWO - FOR PRINTING
            if (CompanySettings.Default.Label_DefaultPrinter != "") printername = CompanySettings.Default.Label_DefaultPrinter; else printername = "";
            if (CompanySettings.Default.Label_DefaultLayout != "") labelname = CompanySettings.Default.Label_DefaultLayout; else labelname = "1.25W x 1.00L"; //IF NO LAYOUT WAS FOUND, REVERT TO DEFAULT LABEL
            quantity = 0;
            itemnum = cConvert.ToInt64(pDetail.ItemNum);
            this.VendorAbvName = pDetail.VendorAbvName;
            // vItemNum takes the place of the inventory's DefaultVendorItemNum.
            this.VendorItemNum = vItemNum;
            this.MfgPartNum = pDetail.MfgPartNum;

            this.CostCode = cCompany.CostCode(cConvert.ToDecimal(pDetail.Cost));
            this.Udf1 = pDetail.Udf1;
            this.Udf2 = pDetail.Udf2;
            this.Udf3 = pDetail.Udf3;
            this.Udf4 = pDetail.Udf4;
            this.Udf5 = pDetail.Udf5;
        }


        //Update - Came from Purchase Order Detail Row
        public void Update(PODetail pDetail)
        {
            // Refreshes the item fields of an existing label from a purchase order row. Printer,
            // layout, quantity, itemnum and StoreName are left as they are, so print choices
            // already made survive the refresh.
            this.Barcode = cBarcode.FindShortestBarcode(pDetail.ItemNum.GetValueOrDefault());
            this.ItemNumber = pDetail.Inventory.Sku.ToUpperInvariant().Trim();
            this.Description = pDetail.Description.Trim();

            // Unlike in the constructors, this catch does nothing. When Description2 is null the
            // label keeps its previous Description2 rather than becoming empty.
            try
            {
                this.Description2 = pDetail.Inventory.Description2.Trim();
            }
            catch (Exception)
            {
            }

            try
            {
                this.Description3 = pDetail.Inventory.Description3.Trim();
            }
            catch (Exception)
            {
            }

            try
            {
                this.Description4 = pDetail.Inventory.Description4.Trim();
            }
            catch (Exception)
            {
            }

            // The price is recomputed with the row's InvGroupId, so a change in group pricing
            // shows up after Update.
            base.Price = cConvert.ToString(cInventory.GetPrice(pDetail.Inventory, pDetail.InvGroupId));
            base.PriceLevel1 = cConvert.ToString(pDetail.Inventory.PriceLevel1);
            base.PriceLevel2 = cConvert.ToString(pDetail.Inventory.PriceLevel2);
            base.PriceLevel3 = cConvert.ToString(pDetail.Inventory.PriceLevel3);
            base.PriceLevel4 = cConvert.ToString(pDetail.Inventory.PriceLevel4);
            base.PriceLevel5 = cConvert.ToString(pDetail.Inventory.PriceLevel5);
            // Size and Attribute are copied untrimmed and may be null here, whereas the
            // constructors trim them or blank them.
            this.Size = pDetail.Inventory.Size;
            this.Attribute = pDetail.Inventory.Attribute;
            // The cast to object makes the compiler pick the object-taking overload of
            // cConvert.ToString for Attribute2.
            this.Attribute2 = cConvert.ToString((object)pDetail.Inventory.Attribute2);
            // Department is copied without trimming or a null check, unlike the ?.Trim() in the
            // matching constructor.
            this.Department = pDetail.Inventory.DeptName;
            this.Category = pDetail.Inventory.CategoryName;
            this.MSRP = cConvert.ToString(pDetail.Inventory.MSRP);
            // The motto is re-read from the current user, untrimmed. CurrentUser must still be
            // non-null when Update runs.
            this.Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            this.VendorAbvName = pDetail.Inventory.VendorAbvName;
            this.VendorItemNum = pDetail.Inventory.DefaultVendorItemNum;
            this.MfgPartNum = pDetail.Inventory.MfgPartNum;

            // The cost code is recomputed from the current inventory cost, so it follows cost
            // changes between constructor and Update.
            this.CostCode = cCompany.CostCode(cConvert.ToDecimal(pDetail.Inventory.Cost));
            this.Udf1 = pDetail.Inventory.Udf1;
            this.Udf2 = pDetail.Inventory.Udf2;
            this.Udf3 = pDetail.Inventory.Udf3;
            this.Udf4 = pDetail.Inventory.Udf4;
            this.Udf5 = pDetail.Inventory.Udf5;
        }

        //Update - Came from Receiving Detail Row
        public void Update(ReceivingDetail pDetail)
        {
            // The same refresh as Update(PODetail), for a receiving row; the same fields are left
            // untouched.
            this.Barcode = cBarcode.FindShortestBarcode(pDetail.ItemNum.GetValueOrDefault());
            this.ItemNumber = pDetail.Inventory.Sku.ToUpperInvariant().Trim();
            this.Description = pDetail.Description.Trim();

            try
            {
                this.Description2 = pDetail.Inventory.Description2.Trim();
            }
            catch (Exception)
            {
            }

            try
            {
                this.Description3 = pDetail.Inventory.Description3.Trim();
            }
            catch (Exception)
            {
            }

            try
            {
                this.Description4 = pDetail.Inventory.Description4.Trim();
            }
            catch (Exception)
            {
            }

            // The price uses the receiving row's InvGroupId.
            base.Price = cConvert.ToString(cInventory.GetPrice(pDetail.Inventory, pDetail.InvGroupId));

            base.PriceLevel1 = cConvert.ToString(pDetail.Inventory.PriceLevel1);
            base.PriceLevel2 = cConvert.ToString(pDetail.Inventory.PriceLevel2);
            base.PriceLevel3 = cConvert.ToString(pDetail.Inventory.PriceLevel3);
            base.PriceLevel4 = cConvert.ToString(pDetail.Inventory.PriceLevel4);
            base.PriceLevel5 = cConvert.ToString(pDetail.Inventory.PriceLevel5);
            this.Size = pDetail.Inventory.Size;
            this.Attribute = pDetail.Inventory.Attribute;
            // As in the other Update overloads, the object cast picks that cConvert.ToString
            // overload.
            this.Attribute2 = cConvert.ToString((object)pDetail.Inventory.Attribute2);
            this.Department = pDetail.Inventory.DeptName;
            this.Category = pDetail.Inventory.CategoryName;
            this.MSRP = cConvert.ToString(pDetail.Inventory.MSRP);
            this.Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            this.VendorAbvName = pDetail.Inventory.VendorAbvName;
            this.VendorItemNum = pDetail.Inventory.DefaultVendorItemNum;
            this.MfgPartNum = pDetail.Inventory.MfgPartNum;

            this.CostCode = cCompany.CostCode(cConvert.ToDecimal(pDetail.Inventory.Cost));
            this.Udf1 = pDetail.Inventory.Udf1;
            this.Udf2 = pDetail.Inventory.Udf2;
            this.Udf3 = pDetail.Inventory.Udf3;
            this.Udf4 = pDetail.Inventory.Udf4;
            this.Udf5 = pDetail.Inventory.Udf5;
        }

        //Update - Came from Transfer Detail Row
        public void Update(TransferDetail pDetail)
        {
            // The same refresh for a transfer row.
            this.Barcode = cBarcode.FindShortestBarcode(pDetail.ItemNum.GetValueOrDefault());
            this.ItemNumber = pDetail.Inventory.Sku.ToUpperInvariant().Trim();
            this.Description = pDetail.Description.Trim();

            try
            {
                this.Description2 = pDetail.Inventory.Description2.Trim();
            }
            catch (Exception)
            {
            }

            try
            {
                this.Description3 = pDetail.Inventory.Description3.Trim();
            }
            catch (Exception)
            {
            }

            try
            {
                this.Description4 = pDetail.Inventory.Description4.Trim();
            }
            catch (Exception)
            {
            }

            // As in the transfer constructor, the selling price is the inventory's Price, with no
            // group id involved.
            base.Price = cConvert.ToString(pDetail.Inventory.Price);

            base.PriceLevel1 = cConvert.ToString(pDetail.Inventory.PriceLevel1);
            base.PriceLevel2 = cConvert.ToString(pDetail.Inventory.PriceLevel2);
            base.PriceLevel3 = cConvert.ToString(pDetail.Inventory.PriceLevel3);
            base.PriceLevel4 = cConvert.ToString(pDetail.Inventory.PriceLevel4);
            base.PriceLevel5 = cConvert.ToString(pDetail.Inventory.PriceLevel5);

            this.Size = pDetail.Inventory.Size;
            this.Attribute = pDetail.Inventory.Attribute;
            this.Attribute2 = cConvert.ToString((object)pDetail.Inventory.Attribute2);
            this.Department = pDetail.Inventory.DeptName;
            this.Category = pDetail.Inventory.CategoryName;
            this.MSRP = cConvert.ToString(pDetail.Inventory.MSRP);
            // The motto is refreshed untrimmed, matching the transfer constructor.
            this.Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            this.VendorAbvName = pDetail.Inventory.VendorAbvName;
            this.VendorItemNum = pDetail.Inventory.DefaultVendorItemNum;
            this.MfgPartNum = pDetail.Inventory.MfgPartNum;

            this.CostCode = cCompany.CostCode(cConvert.ToDecimal(pDetail.Inventory.Cost));
            this.Udf1 = pDetail.Inventory.Udf1;
            this.Udf2 = pDetail.Inventory.Udf2;
            this.Udf3 = pDetail.Inventory.Udf3;
            this.Udf4 = pDetail.Inventory.Udf4;
            this.Udf5 = pDetail.Inventory.Udf5;
        }

        //Update - Came from Inventory Row
        public void Update(Inventory pDetail, Nullable<long> invGroupId)
        {
            // Refreshes from an Inventory row, using the caller's invGroupId for pricing.
            this.Barcode = cBarcode.FindShortestBarcode(pDetail.ItemNum);
            this.ItemNumber = pDetail.Sku.ToUpperInvariant().Trim();
            // pDetail.Description is trimmed directly, so a null description throws here; only
            // Description2 to Description4 are wrapped in try blocks.
            this.Description = pDetail.Description.Trim();

            try
            {
                this.Description2 = pDetail.Description2.Trim();
            }
            catch (Exception)
            {
            }

            try
            {
                this.Description3 = pDetail.Description3.Trim();
            }
            catch (Exception)
            {
            }

            try
            {
                this.Description4 = pDetail.Description4.Trim();
            }
            catch (Exception)
            {
            }

            // The price is recomputed from pDetail and the caller's invGroupId, which may be null.
            base.Price = cConvert.ToString(cInventory.GetPrice(pDetail, invGroupId));

            base.PriceLevel1 = cConvert.ToString(pDetail.PriceLevel1);
            base.PriceLevel2 = cConvert.ToString(pDetail.PriceLevel2);
            base.PriceLevel3 = cConvert.ToString(pDetail.PriceLevel3);
            base.PriceLevel4 = cConvert.ToString(pDetail.PriceLevel4);
            base.PriceLevel5 = cConvert.ToString(pDetail.PriceLevel5);
            // Size, Attribute and Department are assigned without trimming.
            this.Size = pDetail.Size;
            this.Attribute = pDetail.Attribute;
            this.Attribute2 = cConvert.ToString((object)pDetail.Attribute2);
            this.Department = pDetail.DeptName;
            this.Category = pDetail.CategoryName;
            this.MSRP = cConvert.ToString(pDetail.MSRP);
            this.Motto = CommonUser.CurrentUser.CompanyInfo.Motto;
            this.VendorAbvName = pDetail.VendorAbvName;
            this.VendorItemNum = pDetail.DefaultVendorItemNum;
            this.MfgPartNum = pDetail.MfgPartNum;

            this.CostCode = cCompany.CostCode(cConvert.ToDecimal(pDetail.Cost));
            this.Udf1 = pDetail.Udf1;
            this.Udf2 = pDetail.Udf2;
            this.Udf3 = pDetail.Udf3;
            this.Udf4 = pDetail.Udf4;
            this.Udf5 = pDetail.Udf5;
        }


        /// <summary>
        /// Wraps itemnum. No Update overload writes it, so after an Update with another item's row
        /// it still holds the old number unless set here.
        /// </summary>
        public long ItemNum
        {
            get { return itemnum; }
            set { itemnum = value; }
        }

        /// <summary>
        /// Wraps printername with no validation; whatever is assigned, null included, is stored as
        /// given.
        /// </summary>
        public string PrinterName
        {
            get { return printername; }
            set { printername = value; }
        }

        /// <summary>
        /// Setting the layout here bypasses the 1.25W x 1.00L fallback that the constructors apply.
        /// </summary>
        public string LabelName
        {
            get { return labelname; }
            set { labelname = value; }
        }

        /// <summary>
        /// The copy count has no range check, so this setter accepts zero and negative values.
        /// </summary>
        public short Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
    }
}
