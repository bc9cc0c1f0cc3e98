using System;
using System.Collections.Generic;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Setup.Inventory_Import
{
    /// <summary>
    /// The inventory import's state that the other parts of the form share: the rows read from the
    /// file, the converted and confirmed rows, the departments, categories, subcategories and vendors
    /// found or made, the items, barcodes and vendor links made, and the counts shown on the tabs;
    /// with the constructor, the first tab's column choices and the reset of the counts.
    /// </summary>
    public partial class xInvImport
    {
        /// <summary>The fields a file column can be mapped to (the names cDataImportConvert.SetField takes).</summary>
        private static readonly string[] ImportFieldNames =
        {
            "-Do Not Import-", "Item Number", "Barcode", "Barcode2", "Barcode3", "Barcode4", "Description", "Description2",
            "Description3", "Description4", "Size", "Attribute", "Attribute 2", "Department", "Category", "SubCategory",
            "Vendor", "Vendor Abv Name", "Vendor ItemNum", "Mfg PartNum", "Cost", "Price", "MSRP", "Min Price",
            "Price Level 1", "Price Level 2", "Price Level 3", "Price Level 4", "Price Level 5", "Store Price", "Min", "Max",
            "Quantity", "Is Taxable", "UDF 1", "UDF 2", "UDF 3", "UDF 4", "UDF 5", "Long Notes", "Internal Notes",
            "Is Flash Item", "Last Sale Date", "IsWebItem", "ItemLoc1", "ItemLoc2", "ItemLoc3", "ItemLoc4", "ItemLoc5",
            "ItemLoc6", cColNames.StyleParentSku
        };

        private PersistenceManager mPersMgr;
        private List<cDataImportData> mImportData;
        private List<cDataImportConvert> mConvertData = new List<cDataImportConvert>();
        private List<cDataImportConvert> mConfirmData = new List<cDataImportConvert>();
        private List<cDataImportConvert> mImported = new List<cDataImportConvert>();
        private List<cDataImportConvert> mImportErrorList = new List<cDataImportConvert>();

        private EntityList<Departments> mDepartment = new EntityList<Departments>();
        private EntityList<Categories> mCategory = new EntityList<Categories>();
        private EntityList<SubCategory> mSubCategory = new EntityList<SubCategory>();
        private EntityList<Vendor> mVendor = new EntityList<Vendor>();
        private EntityList<Inventory> mInventory = new EntityList<Inventory>();
        private EntityList<Barcodes> mBarcodes = new EntityList<Barcodes>();
        private EntityList<InvVend> mInvVend = new EntityList<InvVend>();

        private List<string> tempDepartmentFound = new List<string>();
        private List<string> tempDepartmentCreate = new List<string>();
        private List<string> tempCategoryFound = new List<string>();
        private List<string> tempCategoryCreate = new List<string>();
        private List<string> tempSubCategoryFound = new List<string>();
        private List<string> tempSubCategoryCreate = new List<string>();
        private List<string> tempVendorFound = new List<string>();
        private List<string> tempVendorCreate = new List<string>();
        private List<string> tempInventoryFound = new List<string>();
        private List<string> tempInventoryCreate = new List<string>();
        private List<string> tempImportSkuNums = new List<string>();
        private List<cDataImportConvert> tempInventoryBlankSku = new List<cDataImportConvert>();

        /// <summary>Entities made since the last intermediate save.</summary>
        private int tempCount;
        /// <summary>The batch size of the intermediate saves, and the count below it at which one is checked for.</summary>
        private int tempCountLimit1 = 500;
        private int tempCountLimit2 = 400;
        private int processedCount;
        private int processedTotal;
        private int inventoryCreated;
        private int inventorySkipped;

        public xInvImport(PersistenceManager pPersMgr, List<cDataImportData> pImportData)
        {
            InitializeComponent();
            Text = cCompany.CompanyName + " - Inventory Import";
            mPersMgr = pPersMgr;
            mImportData = pImportData ?? new List<cDataImportData>();
        }

        private void xInvImport_Load(object sender, EventArgs e)
        {
            var names = new List<cColNames>();
            foreach (string name in ImportFieldNames) names.Add(new cColNames(name));
            mColNamesBS.DataSource = names;
            mDataImportBS.DataSource = mImportData;
            mBarcodesBS.DataSource = mBarcodes;
            mInventoryBS.DataSource = mInventory;
            xtraTabControl2.SelectedTabPage = tab01MapColumns;
        }

        /// <summary>Empties the found and to-create lists, so a new preview counts from zero.</summary>
        private void InitializeTempLists()
        {
            foreach (List<string> list in new[] { tempDepartmentFound, tempDepartmentCreate, tempCategoryFound, tempCategoryCreate,
                tempSubCategoryFound, tempSubCategoryCreate, tempVendorFound, tempVendorCreate, tempInventoryFound, tempInventoryCreate,
                tempImportSkuNums })
                list.Clear();
            tempInventoryBlankSku.Clear();
        }
    }
}
