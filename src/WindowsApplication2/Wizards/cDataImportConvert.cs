// The store back-office program's copy of the head-office program's class of the same name (src/BackOfficeV1_4), with the further vendors and the brand that its import wizards map.
using System;
using System.Linq;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Wizards
{
    // will convert everything into text fields

    public class cDataImportConvert
    {
        /// <summary>
        /// Sets most text fields to an empty string, so code that reads them after a partial import
        /// does not meet null. PriceLevel2 to PriceLevel5, SubCategory, the Vendor2 to Vendor5
        /// group, VendorAbvName, VendorItemNum, Quantity, IsTaxable, UDF3 to UDF5, NotesInternal
        /// and ItemLoc1 to ItemLoc6 are not set here. They stay null until SetField assigns them.
        /// </summary>
        public cDataImportConvert()
        {
            Barcode = ""; Barcode2 = ""; Barcode3 = ""; Barcode4 = "";
            ItemNumber = "";
            Description = "";
            Description2 = ""; Description3 = ""; Description4 = "";
            Size = "";
            Attribute = ""; Attribute2 = "";
            Category = "";
            Department = "";
            Min = ""; Max = "";
            Cost = ""; Price = ""; 
            PriceLevel1 = ""; StorePrice = "";
            CategoryCode = "";
            Vendor = ""; VendorCode = "";
            MfgPartNum = "";
            UDF1 = ""; UDF2 = "";
            MinPrice = ""; MSRP = "";
            IsFlashItem = false;
            LongNotes = "";
            StyleParentSku = "";
            Brand = "";

            // Status flags start as: confirmed for creation, not yet created, not a duplicate, and
            // no alternate barcode to add. No main item number is set. SetField never changes
            // these flags; other code sets them as it processes the row.
            ConfirmCreate = true;
            CreateSuccessful = false;
            isDuplicate = false;        // is item in database?
            addAltBarcode = false;
            mainItemNum = null;
        }


        /// <summary>
        /// All four barcodes reach these properties through ValidateBarcode. A cell containing "/"
        /// or "E+" is stored as an empty string.
        /// </summary>
        public string Barcode { get; set; }
        public string Barcode2 { get; set; }
        public string Barcode3 { get; set; }
        public string Barcode4 { get; set; }
        public string ItemNumber { get; set; }
        /// <summary>
        /// No SetField branch assigns ItemNum or ItemNumString, so they stay null unless set
        /// directly.
        /// </summary>
        public long? ItemNum { get; set; }
        public string ItemNumString { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string Category { get; set; }
        public string Department { get; set; }
        public string SubCategory { get; set; }
        /// <summary>
        /// SubCatgCode and DepartmentCode are numeric codes that no SetField branch assigns. Only
        /// the text SubCategory and Department columns are mapped.
        /// </summary>
        public long? SubCatgCode { get; set; }
        /// <summary>
        /// Min and Max are stored as trimmed text with no numeric check.
        /// </summary>
        public string Min { get; set; }
        public string Max { get; set; }
        /// <summary>
        /// Cost, Price, MinPrice and MSRP have "$" removed and are passed through
        /// cConvert.ToDecimal before being stored, but they are still kept as text.
        /// </summary>
        public string Cost { get; set; }
        public string Price { get; set; }
        public string MinPrice { get; set; }
        public string MSRP { get; set; }
        // for Price Levels
        public string PriceLevel1 { get; set; }
        /// <summary>
        /// Levels 2 to 5 get the "$" removed but, unlike level 1, skip the ToDecimal call.
        /// </summary>
        public string PriceLevel2 { get; set; }
        public string PriceLevel3 { get; set; }
        public string PriceLevel4 { get; set; }
        public string PriceLevel5 { get; set; }

        public string StorePrice { get; set; }
        public string CategoryCode { get; set; }
        public long? DepartmentCode { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }

        /// <summary>
        /// Only the first vendor has a VendorCode that BuildParent copies. No SetField branch fills
        /// VendorCode or VendorCode2 to VendorCode5.
        /// </summary>
        public string Vendor { get; set; }
        public string VendorAbvName { get; set; }
        public string VendorCode { get; set; }
        public string VendorItemNum { get; set; }
        public string Vendor2 { get; set; }
        public string VendorCode2 { get; set; }
        public string VendorItemNum2 { get; set; }
        /// <summary>
        /// Vendor costs are stored exactly as trimmed, so "$3.00" keeps its dollar sign.
        /// </summary>
        public string VendorCost2 { get; set; }
        public string Vendor3 { get; set; }
        public string VendorCode3 { get; set; }
        public string VendorItemNum3 { get; set; }
        public string VendorCost3 { get; set; }
        public string Vendor4 { get; set; }
        public string VendorCode4 { get; set; }
        public string VendorItemNum4 { get; set; }
        public string VendorCost4 { get; set; }
        public string Vendor5 { get; set; }
        public string VendorCode5 { get; set; }
        public string VendorItemNum5 { get; set; }
        public string VendorCost5 { get; set; }
        public string Brand { get; set; }
        public string Quantity { get; set; }

        public string MfgPartNum { get; set; }

        /// <summary>
        /// Kept as raw text, unlike IsFlashItem and IsWebItem, which go through ConvertToBool.
        /// </summary>
        public string IsTaxable { get; set; }

        public string UDF1 { get; set; }
        public string UDF2 { get; set; }
        public string UDF3 { get; set; }
        public string UDF4 { get; set; }
        public string UDF5 { get; set; }

        public string LongNotes { get; set; }
        public string NotesInternal { get; set; }
        public bool IsFlashItem { get; set; }
        /// <summary>
        /// Filled from the "Last Sale Date" column through cConvert.ToDateTimeVar.
        /// </summary>
        public DateTime? LastSaleDate { get; set; }

        /// <summary>
        /// The six item locations map from columns named "ItemLoc1" to "ItemLoc6", spelled without
        /// spaces.
        /// </summary>
        public string ItemLoc1 { get; set; }
        public string ItemLoc2 { get; set; }
        public string ItemLoc3 { get; set; }
        public string ItemLoc4 { get; set; }
        public string ItemLoc5 { get; set; }
        public string ItemLoc6 { get; set; }

        public bool ConfirmCreate { get; set; }
        public bool CreateSuccessful { get; set; }
        public bool isDuplicate { get; set; }
        public bool addAltBarcode { get; set; }

        public long? mainItemNum { get; set; }

        //online
        public long? StyleParentItemNum { get; set; }
        /// <summary>
        /// When a row has a StyleParentSku, BuildParent uses it as both the barcode and the item
        /// number of the parent row it creates.
        /// </summary>
        public string StyleParentSku { get; set; }

        /// <summary>
        /// Copies one imported cell into the matching property. FieldName must equal a column name
        /// exactly, including case and spacing. For example "Attribute 2" and "Vendor ItemNum 2"
        /// have spaces, while "Description2" and "Vendor2" do not. A name that matches nothing is
        /// ignored.
        /// </summary>
        public void SetField(string FieldName, string aValue)
        {
            // The empty catch swallows every exception, so a failing cell leaves its property at
            // its earlier value. For price columns, ToDecimal runs before the assignment. If it
            // throws, the value is not stored.
            try
            {
                // Trimming happens once for all columns. A null aValue throws here, and nothing is
                // set.
                aValue = aValue.Trim();
                // The four barcode tests are independent ifs outside the else-if chain below. A
                // barcode name then falls through the chain without matching anything else.
                if (FieldName == "Barcode")
                {
                    Barcode = ValidateBarcode(aValue);
                }
                if (FieldName == "Barcode2")
                {
                    Barcode2 = ValidateBarcode(aValue);
                }
                if (FieldName == "Barcode3")
                {
                    Barcode3 = ValidateBarcode(aValue);
                }
                if (FieldName == "Barcode4")
                {
                    Barcode4 = ValidateBarcode(aValue);
                }
              
                // From here, one else-if chain runs, so the first matching name wins and at most
                // one of these properties is set per call.
                if (FieldName == "Item Number")
                {
                    ItemNumber = aValue;
                }
                else
                    if (FieldName == "Description")
                {
                    Description = aValue;
                }
                else
                    if (FieldName == "Size")
                {
                    Size = aValue;
                }
                else
                    if (FieldName == "Attribute")
                {
                    Attribute = aValue;
                }
                else
                    if (FieldName == "Attribute 2")
                {
                    Attribute2 = aValue;
                }
                else
                    if (FieldName == "Category")
                {
                    Category = aValue;
                }
                else
                    if (FieldName == "Department")
                {
                    Department = aValue;
                }
                else
                    if (FieldName == "SubCategory")
                {
                    SubCategory = aValue;
                }
                else
                    if (FieldName == "Min")
                {
                    Min = aValue;
                }
                else
                    if (FieldName == "Max")
                {
                    Max = aValue;
                }
                else
                    if (FieldName == "Cost")
                {
                    // Worked example: " $1,250.00 " is trimmed to "$1,250.00", then becomes
                    // "1,250.00". Only "$" is removed, so the comma stays in the stored text.
                    aValue = aValue.Replace("$", "");
                    decimal aDecVar = cConvert.ToDecimal(aValue);
                    Cost = aValue;
                }
                else
                    if (FieldName == "Price")
                {
                    aValue = aValue.Replace("$", "");
                    decimal aDecVar = cConvert.ToDecimal(aValue);
                    Price = aValue;
                }
                else
                    if (FieldName == "MSRP")
                {
                    aValue = aValue.Replace("$", "");
                    decimal aDecVar = cConvert.ToDecimal(aValue);
                    MSRP = aValue;
                }
                else
                    if (FieldName == "Min Price")
                {
                    aValue = aValue.Replace("$", "");
                    decimal aDecVar = cConvert.ToDecimal(aValue);
                    MinPrice = aValue;
                }
                else
                    if (FieldName == "Price Level 1")
                {
                    aValue = aValue.Replace("$", "");
                    decimal aDecVar = cConvert.ToDecimal(aValue);
                    PriceLevel1 = aValue;
                }
                else
                    if (FieldName == "Price Level 2")
                {
                    // No ToDecimal call here, so any text without its dollar signs is stored for
                    // this level.
                    aValue = aValue.Replace("$", "");
                    PriceLevel2 = aValue;
                }
                else
                    if (FieldName == "Price Level 3")
                {
                    aValue = aValue.Replace("$", "");
                    PriceLevel3 = aValue;
                }
                else
                    if (FieldName == "Price Level 4")
                {
                    aValue = aValue.Replace("$", "");
                    PriceLevel4 = aValue;
                }
                else
                    if (FieldName == "Price Level 5")
                {
                    aValue = aValue.Replace("$", "");
                    PriceLevel5 = aValue;
                }
                else
                    if (FieldName == "Store Price")
                {
                    aValue = aValue.Replace("$", "");
                    decimal aDecVar = cConvert.ToDecimal(aValue);
                    StorePrice = aValue;
                }
                else
                    if (FieldName == "Description2")
                {
                    Description2 = aValue;
                }
                else
                    if (FieldName == "Description3")
                {
                    Description3 = aValue;
                }
                else
                    if (FieldName == "Description4")
                {
                    Description4 = aValue;
                }
                else
                    if (FieldName == "Vendor")
                {
                    Vendor = aValue;
                }
                else
                    if (FieldName == "Vendor2")
                {
                    Vendor2 = aValue;
                }
                else
                    if (FieldName == "Vendor ItemNum 2")
                {
                    VendorItemNum2 = aValue;
                }
                else
                    if (FieldName == "Vendor Cost 2")
                {
                    // No "$" stripping for secondary vendor costs, unlike the main Cost column.
                    VendorCost2 = aValue;
                }
                else
                    if (FieldName == "Vendor3")
                {
                    Vendor3 = aValue;
                }
                else
                    if (FieldName == "Vendor ItemNum 3")
                {
                    VendorItemNum3 = aValue;
                }
                else
                    if (FieldName == "Vendor Cost 3")
                {
                    VendorCost3 = aValue;
                }
                else
                    if (FieldName == "Vendor4")
                {
                    Vendor4 = aValue;
                }
                else
                    if (FieldName == "Vendor ItemNum 4")
                {
                    VendorItemNum4 = aValue;
                }
                else
                    if (FieldName == "Vendor Cost 4")
                {
                    VendorCost4 = aValue;
                }
                else
                    if (FieldName == "Vendor5")
                {
                    Vendor5 = aValue;
                }
                else
                    if (FieldName == "Vendor ItemNum 5")
                {
                    VendorItemNum5 = aValue;
                }
                else
                    if (FieldName == "Vendor Cost 5")
                {
                    VendorCost5 = aValue;
                }
                else
                    if (FieldName == "Brand")
                {
                    Brand = aValue;
                }
                else
                    if (FieldName == "Vendor Abv Name")
                {
                    // "Vendor Abv Name" and "Vendor ItemNum" fill the first vendor's abbreviation
                    // and item number. The first vendor has no cost column of its own.
                    VendorAbvName = aValue;
                }
                else
                    if (FieldName == "Vendor ItemNum")
                {
                    VendorItemNum = aValue;
                }
                else
                    if (FieldName == "Quantity")
                {
                    Quantity = aValue;
                }
                else
                    if (FieldName == "Mfg PartNum")
                {
                    MfgPartNum = aValue;
                }
                else
                    if (FieldName == "Is Taxable")
                {
                    // Stored as the text given, for example "Y" or "No", with no conversion.
                    IsTaxable = aValue;
                }
                else
                    if (FieldName == "UDF 1")
                {
                    UDF1 = aValue;
                }
                else
                    if (FieldName == "UDF 2")
                {
                    UDF2 = aValue;
                }
                else
                    if (FieldName == "UDF 3")
                {
                    UDF3 = aValue;
                }
                else
                    if (FieldName == "UDF 4")
                {
                    UDF4 = aValue;
                }
                else
                    if (FieldName == "UDF 5")
                {
                    UDF5 = aValue;
                }
                else
                    if (FieldName == "Long Notes")
                {
                    LongNotes = aValue;
                }
                else
                    if (FieldName == "Internal Notes")
                {
                    NotesInternal = aValue;
                }
                else
                    if (FieldName == "Is Flash Item")
                {
                    // ConvertToBool turns "Y", "YES", "T", "TRUE" or "1" into true in any case.
                    // Every other value, including "N" and an empty cell, gives false.
                    IsFlashItem = ConvertToBool(aValue);
                }
                else
                    if (FieldName == "Last Sale Date") LastSaleDate = cConvert.ToDateTimeVar(aValue);
                    else if (FieldName == "IsWebItem") IsWebItem = ConvertToBool(aValue);
                    else if (FieldName == "ItemLoc1") ItemLoc1 = aValue;
                    else if (FieldName == "ItemLoc2") ItemLoc2 = aValue;
                    else if (FieldName == "ItemLoc3") ItemLoc3 = aValue;
                    else if (FieldName == "ItemLoc4") ItemLoc4 = aValue;
                    else if (FieldName == "ItemLoc5") ItemLoc5 = aValue;
                    else if (FieldName == "ItemLoc6") ItemLoc6 = aValue;
                    else if (FieldName == "StyleParentSku") StyleParentSku = aValue;
                
            }
            catch
            {
            }

        }

        /// <summary>
        /// Set from the "IsWebItem" column through ConvertToBool. The constructor does not set it,
        /// so it starts false, and BuildParent does not copy it.
        /// </summary>
        public bool IsWebItem { get; set; }

        /// <summary>
        /// Builds a new style parent row from a child row. The child's StyleParentSku becomes the
        /// parent's barcode and item number. Size, attributes and extra barcodes are blank.
        /// Descriptions, category, department, min and max, prices, first vendor, UDFs, flash flag
        /// and long notes come from the child. Fields not listed here, such as Brand, Quantity,
        /// IsTaxable, SubCategory, item locations and Vendor2 to Vendor5, keep their constructor
        /// values.
        /// </summary>
        public static cDataImportConvert BuildParent(cDataImportConvert child)
        {
            cDataImportConvert aParent = new cDataImportConvert();

            // Assigned directly, not through ValidateBarcode, so a SKU containing "/" is kept as
            // is.
            aParent.Barcode = child.StyleParentSku;
            aParent.Barcode2 = ""; aParent.Barcode3 = ""; aParent.Barcode4 = "";
            aParent.ItemNumber = child.StyleParentSku;
            aParent.Description = child.Description;
            aParent.Description2 = child.Description2;
            aParent.Description3 = child.Description3; aParent.Description4 = child.Description4;
            // Example: a child with Size "M" and Attribute "Red" gives a parent whose size and
            // attributes are both empty.
            aParent.Size = "";
            aParent.Attribute = ""; aParent.Attribute2 = "";
            aParent.Category = child.Category;
            aParent.Department = child.Department;
            aParent.Min = child.Min; aParent.Max = child.Max;
            aParent.Cost = child.Cost; aParent.Price = child.Price;
            aParent.PriceLevel1 = child.PriceLevel1;
            aParent.PriceLevel2 = child.PriceLevel2;
            aParent.PriceLevel3 = child.PriceLevel3;
            aParent.PriceLevel4 = child.PriceLevel4;
            aParent.PriceLevel5 = child.PriceLevel5;
            aParent.StorePrice = child.StorePrice;
            // CategoryCode and VendorCode are copied even though SetField never fills them. They
            // hold whatever was set on the child directly.
            aParent.CategoryCode = child.CategoryCode;
            aParent.Vendor = child.Vendor;
            aParent.VendorCode = child.VendorCode;
            aParent.MfgPartNum = child.MfgPartNum;
            aParent.UDF1 = child.UDF1; aParent.UDF2 = child.UDF2;
            aParent.UDF3 = child.UDF3; aParent.UDF4 = child.UDF4;
            aParent.UDF5 = child.UDF5;
            aParent.MinPrice = child.MinPrice; aParent.MSRP = child.MSRP;
            aParent.IsFlashItem = child.IsFlashItem;
            aParent.LongNotes = child.LongNotes;
            // The parent gets no StyleParentSku of its own, so calling BuildParent on it would
            // give an empty barcode and item number.
            aParent.StyleParentSku = "";

            // Status flags are reset to the constructor's values rather than taken from the child,
            // so the parent starts as confirmed, not yet created and not a duplicate.
            aParent.ConfirmCreate = true;
            aParent.CreateSuccessful = false;
            aParent.isDuplicate = false;        // is item in database?
            aParent.addAltBarcode = false;
            aParent.mainItemNum = null;

            return aParent;
        }

        /// <summary>
        /// Returns an empty string when the value contains "/" or the exponent marker "E+", for
        /// example "8.9E+11". Otherwise it returns the value unchanged. The test is case-sensitive,
        /// so "e+" passes through.
        /// </summary>
        private string ValidateBarcode(string aValue)
        {
            string aResult = "";
            if(!aValue.Contains("/"))
            {
                if(!aValue.Contains("E+"))
                {
                    aResult = aValue;
                }
            }
            return aResult;

        }

        /// <summary>
        /// Compares the upper-cased text with five accepted true spellings. Anything else gives
        /// false. The catch also returns false when ToUpper throws, for example on null.
        /// </summary>
        private bool ConvertToBool(string aValue)
        {
            try
            {
                if (aValue.ToUpper().Equals("Y")) return true;
                if (aValue.ToUpper().Equals("YES")) return true;
                if (aValue.ToUpper().Equals("T")) return true;
                if (aValue.ToUpper().Equals("TRUE")) return true;
                if (aValue.ToUpper().Equals("1")) return true;
                return false;
            }
            catch
            {
                return false;
            }

        }
    }
}
