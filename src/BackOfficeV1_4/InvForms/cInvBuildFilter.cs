/*
 * Holds the criteria for an inventory search as plain settable properties, with no query-building
 * logic of its own. Most criteria come as a value with a paired _Check flag. Text and numeric
 * criteria also carry a _Type string whose default is one of the cInvBuildFilterTypes constants,
 * which getOpType maps to an EntityQueryOp. Numeric criteria hold two nullable bounds plus
 * read-only getters. These getters replace a missing lower bound with decimal.MinValue and a
 * missing upper bound with decimal.MaxValue, so a half-filled range still yields two usable
 * decimals. Nothing in the class checks that related fields agree with each other.
 */
using System;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// Every property starts from its initializer. A new instance has every _Check flag false
    /// except Inactive_Check.
    /// </summary>
    public class cInvBuildFilter
    {
        /// <summary>
        /// Defaults to false and nothing in this class changes it, so its value comes only from
        /// whoever holds the instance.
        /// </summary>
        public bool isContinue { get; set; } = false;

        /// <summary>
        /// Sku defaults to typeExact, while the description, size, attribute, UDF, part number,
        /// brand and extended SKU text criteria default to typeContains. Changing one of these
        /// defaults changes the operator getOpType returns for a filter left untouched.
        /// </summary>
        public string Sku { get; set; } = "";
        public bool Sku_Check { get; set; } = false;
        public string Sku_Type { get; set; } = cInvBuildFilterTypes.typeExact;

        /// <summary>
        /// Descrip through Descrip4 are four independent copies of the same text criterion, each
        /// with its own value, flag and type.
        /// </summary>
        public string Descrip { get; set; } = "";
        public bool Descrip_Check { get; set; } = false;
        public string Descrip_Type { get; set; } = cInvBuildFilterTypes.typeContains;

        public string Descrip2 { get; set; } = "";
        public bool Descrip2_Check { get; set; } = false;
        public string Descrip2_Type { get; set; } = cInvBuildFilterTypes.typeContains;

        public string Descrip3 { get; set; } = "";
        public bool Descrip3_Check { get; set; } = false;
        public string Descrip3_Type { get; set; } = cInvBuildFilterTypes.typeContains;

        public string Descrip4 { get; set; } = "";
        public bool Descrip4_Check { get; set; } = false;
        public string Descrip4_Type { get; set; } = cInvBuildFilterTypes.typeContains;

        public string Size { get; set; } = "";
        public bool Size_Check { get; set; } = false;
        public string Size_Type { get; set; } = cInvBuildFilterTypes.typeContains;

        public string Attribute { get; set; } = "";
        public bool Attribute_Check { get; set; } = false;
        public string Attribute_Type { get; set; } = cInvBuildFilterTypes.typeContains;

        public string Attribute2 { get; set; } = "";
        public bool Attribute2_Check { get; set; } = false;
        public string Attribute2_Type { get; set; } = cInvBuildFilterTypes.typeContains;

        /// <summary>
        /// Inactive_Check is the only _Check flag that starts true, so a fresh filter already pairs
        /// the Inactive criterion with Inactive = false.
        /// </summary>
        public bool Inactive { get; set; } = false;
        public bool Inactive_Check { get; set; } = true;

        /// <summary>
        /// Department and Category are nullable ids that start at null. Their lists start as new
        /// empty EntityList instances rather than null, so they can be enumerated or filled without
        /// a null check.
        /// </summary>
        public long? Department { get; set; } = null;
        public bool Department_Check { get; set; } = false;
        public EntityList<Departments> DepartmentList { get; set; } = new EntityList<Departments>();

        public long? Category { get; set; } = null;
        public bool Category_Check { get; set; } = false;
        public EntityList<Categories> CategoryList { get; set; } = new EntityList<Categories>();

        /// <summary>
        /// Vendor and VendorAbvName start as null, unlike the other string criteria, which start as
        /// "". A test for an unset value must allow for null here and for an empty string
        /// elsewhere.
        /// </summary>
        public string Vendor { get; set; } = null;
        public bool Vendor_Check { get; set; } = false;
        public IdeaBlade.Persistence.EntityList<Model.Vendor> VendorList { get; set; } = new IdeaBlade.Persistence.EntityList<Model.Vendor>();

        public string VendorAbvName { get; set; } = null;
        public bool VendorAbvName_Check { get; set; } = false;
        public IdeaBlade.Persistence.EntityList<Model.Vendor> VendorAbvNameList { get; set; } = new IdeaBlade.Persistence.EntityList<Model.Vendor>();

        /// <summary>
        /// Numeric criteria default to typeExact like Sku. Their two nullable values feed the
        /// var1get and var2get getters that follow.
        /// </summary>
        public bool Cost_Check { get; set; } = false;
        public string Cost_Type { get; set; } = cInvBuildFilterTypes.typeExact;
        public decimal? Cost_var1 { get; set; } = null;
        /// <summary>
        /// Returns Cost_var1 through cConvert.ToDecimal, or decimal.MinValue when it is null, so an
        /// unset lower bound reaches as low as a decimal can. Example: Cost_var1 = null and
        /// Cost_var2 = 10 give Cost_var1get = decimal.MinValue and Cost_var2get = 10, a span
        /// covering every cost up to 10.
        /// </summary>
        public decimal Cost_var1get { get { if (Cost_var1.HasValue) return cConvert.ToDecimal(Cost_var1); else return decimal.MinValue;  } }
        public decimal? Cost_var2 { get; set; } = null;
        /// <summary>
        /// Mirrors the lower-bound getter: a null Cost_var2 becomes decimal.MaxValue. Adding to or
        /// subtracting from these sentinel values in the wrong direction throws OverflowException,
        /// so treat them as bounds only.
        /// </summary>
        public decimal Cost_var2get { get { if (Cost_var2.HasValue) return cConvert.ToDecimal(Cost_var2); else return decimal.MaxValue; } }

        /// <summary>
        /// AvgCost through Msrp repeat the Cost pattern exactly: a _Check flag, a _Type defaulting
        /// to typeExact, two nullable bounds, and getters that fall back to decimal.MinValue and
        /// decimal.MaxValue.
        /// </summary>
        public bool AvgCost_Check { get; set; } = false;
        public string AvgCost_Type { get; set; } = cInvBuildFilterTypes.typeExact;
        public decimal? AvgCost_var1 { get; set; } = null;
        public decimal AvgCost_var1get { get { if (AvgCost_var1.HasValue) return cConvert.ToDecimal(AvgCost_var1); else return decimal.MinValue; } }
        public decimal? AvgCost_var2 { get; set; } = null;
        public decimal AvgCost_var2get { get { if (AvgCost_var2.HasValue) return cConvert.ToDecimal(AvgCost_var2); else return decimal.MaxValue; } }

        public bool Price_Check { get; set; } = false;
        public string Price_Type { get; set; } = cInvBuildFilterTypes.typeExact;
        public decimal? Price_var1 { get; set; } = null;
        public decimal Price_var1get { get { if (Price_var1.HasValue) return cConvert.ToDecimal(Price_var1); else return decimal.MinValue; } }
        public decimal? Price_var2 { get; set; } = null;
        public decimal Price_var2get { get { if (Price_var2.HasValue) return cConvert.ToDecimal(Price_var2); else return decimal.MaxValue; } }

        /// <summary>
        /// PriceLevel1 to PriceLevel5 are separate copies of the pattern. A change to one getter's
        /// fallback has to be repeated in the others to keep their ranges consistent.
        /// </summary>
        public bool PriceLevel1_Check { get; set; } = false;
        public string PriceLevel1_Type { get; set; } = cInvBuildFilterTypes.typeExact;
        public decimal? PriceLevel1_var1 { get; set; } = null;
        public decimal PriceLevel1_var1get { get { if (PriceLevel1_var1.HasValue) return cConvert.ToDecimal(PriceLevel1_var1); else return decimal.MinValue; } }
        public decimal? PriceLevel1_var2 { get; set; } = null;
        public decimal PriceLevel1_var2get { get { if (PriceLevel1_var2.HasValue) return cConvert.ToDecimal(PriceLevel1_var2); else return decimal.MaxValue; } }

        public bool PriceLevel2_Check { get; set; } = false;
        public string PriceLevel2_Type { get; set; } = cInvBuildFilterTypes.typeExact;
        public decimal? PriceLevel2_var1 { get; set; } = null;
        public decimal PriceLevel2_var1get { get { if (PriceLevel2_var1.HasValue) return cConvert.ToDecimal(PriceLevel2_var1); else return decimal.MinValue; } }
        public decimal? PriceLevel2_var2 { get; set; } = null;
        public decimal PriceLevel2_var2get { get { if (PriceLevel2_var2.HasValue) return cConvert.ToDecimal(PriceLevel2_var2); else return decimal.MaxValue; } }

        public bool PriceLevel3_Check { get; set; } = false;
        public string PriceLevel3_Type { get; set; } = cInvBuildFilterTypes.typeExact;
        public decimal? PriceLevel3_var1 { get; set; } = null;
        public decimal PriceLevel3_var1get { get { if (PriceLevel3_var1.HasValue) return cConvert.ToDecimal(PriceLevel3_var1); else return decimal.MinValue; } }
        public decimal? PriceLevel3_var2 { get; set; } = null;
        public decimal PriceLevel3_var2get { get { if (PriceLevel3_var2.HasValue) return cConvert.ToDecimal(PriceLevel3_var2); else return decimal.MaxValue; } }

        public bool PriceLevel4_Check { get; set; } = false;
        public string PriceLevel4_Type { get; set; } = cInvBuildFilterTypes.typeExact;
        public decimal? PriceLevel4_var1 { get; set; } = null;
        public decimal PriceLevel4_var1get { get { if (PriceLevel4_var1.HasValue) return cConvert.ToDecimal(PriceLevel4_var1); else return decimal.MinValue; } }
        public decimal? PriceLevel4_var2 { get; set; } = null;
        public decimal PriceLevel4_var2get { get { if (PriceLevel4_var2.HasValue) return cConvert.ToDecimal(PriceLevel4_var2); else return decimal.MaxValue; } }

        public bool PriceLevel5_Check { get; set; } = false;
        public string PriceLevel5_Type { get; set; } = cInvBuildFilterTypes.typeExact;
        public decimal? PriceLevel5_var1 { get; set; } = null;
        public decimal PriceLevel5_var1get { get { if (PriceLevel5_var1.HasValue) return cConvert.ToDecimal(PriceLevel5_var1); else return decimal.MinValue; } }
        public decimal? PriceLevel5_var2 { get; set; } = null;
        public decimal PriceLevel5_var2get { get { if (PriceLevel5_var2.HasValue) return cConvert.ToDecimal(PriceLevel5_var2); else return decimal.MaxValue; } }

        public bool InitialPrice_Check { get; set; } = false;
        public string InitialPrice_Type { get; set; } = cInvBuildFilterTypes.typeExact;
        public decimal? InitialPrice_var1 { get; set; } = null;
        public decimal InitialPrice_var1get { get { if (InitialPrice_var1.HasValue) return cConvert.ToDecimal(InitialPrice_var1); else return decimal.MinValue; } }
        public decimal? InitialPrice_var2 { get; set; } = null;
        public decimal InitialPrice_var2get { get { if (InitialPrice_var2.HasValue) return cConvert.ToDecimal(InitialPrice_var2); else return decimal.MaxValue; } }

        public bool Margin_Check { get; set; } = false;
        public string Margin_Type { get; set; } = cInvBuildFilterTypes.typeExact;
        public decimal? Margin_var1 { get; set; } = null;
        public decimal Margin_var1get { get { if (Margin_var1.HasValue) return cConvert.ToDecimal(Margin_var1); else return decimal.MinValue; } }
        public decimal? Margin_var2 { get; set; } = null;
        public decimal Margin_var2get { get { if (Margin_var2.HasValue) return cConvert.ToDecimal(Margin_var2); else return decimal.MaxValue; } }

        public bool MarkupCost_Check { get; set; } = false;
        public string MarkupCost_Type { get; set; } = cInvBuildFilterTypes.typeExact;
        public decimal? MarkupCost_var1 { get; set; } = null;
        public decimal MarkupCost_var1get { get { if (MarkupCost_var1.HasValue) return cConvert.ToDecimal(MarkupCost_var1); else return decimal.MinValue; } }
        public decimal? MarkupCost_var2 { get; set; } = null;
        public decimal MarkupCost_var2get { get { if (MarkupCost_var2.HasValue) return cConvert.ToDecimal(MarkupCost_var2); else return decimal.MaxValue; } }

        public bool Msrp_Check { get; set; } = false;
        public string Msrp_Type { get; set; } = cInvBuildFilterTypes.typeExact;
        public decimal? Msrp_var1 { get; set; } = null;
        public decimal Msrp_var1get { get { if (Msrp_var1.HasValue) return cConvert.ToDecimal(Msrp_var1); else return decimal.MinValue; } }
        public decimal? Msrp_var2 { get; set; } = null;
        public decimal Msrp_var2get { get { if (Msrp_var2.HasValue) return cConvert.ToDecimal(Msrp_var2); else return decimal.MaxValue; } }

        /// <summary>
        /// The bool? criteria from EnforceSN down to AllowTransfer (MappingString aside) start at
        /// null. Each therefore has three states besides its _Check flag, and null is distinct from
        /// false.
        /// </summary>
        public bool? EnforceSN { get; set; } = null;
        public bool EnforceSN_Check { get; set; } = false;

        public bool? IsFlashItem { get; set; } = null;
        public bool IsFlashItem_Check { get; set; } = false;

        public bool? IsKit { get; set; } = null;
        public bool IsKit_Check { get; set; } = false;

        public bool? IsPackage { get; set; } = null;
        public bool IsPackage_Check { get; set; } = false;

        public bool? IsStyleMainItem { get; set; } = null;
        public bool IsStyleMainItem_Check { get; set; } = false;

        public bool? IsTaxable { get; set; } = null;
        public bool IsTaxable_Check { get; set; } = false;

        public bool? NonReturnable { get; set; } = null;
        public bool NonReturnable_Check { get; set; } = false;

        public bool? Nondiscount { get; set; } = null;
        public bool Nondiscount_Check { get; set; } = false;

        public bool? IsWebItem { get; set; } = null;
        public bool IsWebItem_Check { get; set; } = false;

        public bool? InitialPriceLocked { get; set; } = null;
        public bool InitialPriceLocked_Check { get; set; } = false;

        /// <summary>
        /// MappingString has a _Check flag but no _Type, unlike the other text criteria, so it
        /// carries no operator choice of its own.
        /// </summary>
        public string MappingString { get; set; } = "";
        public bool MappingString_Check { get; set; } = false;

        public bool? AllowNormPo { get; set; } = null;
        public bool AllowNormPo_Check { get; set; } = false;

        public bool? AllowSalePo { get; set; }  = null;
        public bool AllowSalePo_Check { get; set; } = false;

        public bool? AllowSales { get; set; } = null;
        public bool AllowSales_Check { get; set; } = false;

        public bool? AllowSalesOrder { get; set; } = null;
        public bool AllowSalesOrder_Check { get; set; } = false;

        public bool? AllowServiceOrder { get; set; } = null;
        public bool AllowServiceOrder_Check { get; set; } = false;

        public bool? AllowTransfer { get; set; } = null;
        public bool AllowTransfer_Check { get; set; } = false;

        /// <summary>
        /// Udf1 to Udf5 are five parallel text criteria, each defaulting to typeContains.
        /// </summary>
        public string Udf1 { get; set; } = "";
        public bool Udf1_Check { get; set; } = false;
        public string Udf1_Type { get; set; } = cInvBuildFilterTypes.typeContains;
        public string Udf2 { get; set; } = "";
        public bool Udf2_Check { get; set; } = false;
        public string Udf2_Type { get; set; } = cInvBuildFilterTypes.typeContains;
        public string Udf3 { get; set; } = "";
        public bool Udf3_Check { get; set; } = false;
        public string Udf3_Type { get; set; } = cInvBuildFilterTypes.typeContains;
        public string Udf4 { get; set; } = "";
        public bool Udf4_Check { get; set; } = false;
        public string Udf4_Type { get; set; } = cInvBuildFilterTypes.typeContains;
        public string Udf5 { get; set; } = "";
        public bool Udf5_Check { get; set; } = false;
        public string Udf5_Type { get; set; } = cInvBuildFilterTypes.typeContains;

        public string MfgPartNum { get; set; } = "";
        public bool MfgPartNum_Check { get; set; } = false;
        public string MfgPartNum_Type { get; set; } = cInvBuildFilterTypes.typeContains;

        /// <summary>
        /// IsUOMSubItem and UseUnitOfMeasure are plain bools starting at false, unlike the nullable
        /// flags above. False is both their default and a real value, and they cannot represent
        /// unset.
        /// </summary>
        public bool IsUOMSubItem { get; set; } = false;
        public bool IsUOMSubItem_Check { get; set; } = false;

        public bool StyleParentItemNum_Check { get; set; } = false;
        /// <summary>
        /// Hides the backing field from the debugger's variable windows so StyleParentItemNum
        /// appears once, through the property. The property adds no logic over the field.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long? styleParentItemNum;
        public long? StyleParentItemNum { get { return styleParentItemNum; } set { styleParentItemNum = value; } }

        public bool UseUnitOfMeasure { get; set; } = false;
        public bool UseUnitOfMeasure_Check { get; set; } = false;

        public string Brand { get; set; } = "";
        public bool Brand_Check { get; set; } = false;
        public string Brand_Type { get; set; } = cInvBuildFilterTypes.typeContains;

        public string ExtendedSku { get; set; } = "";
        public bool ExtendedSku_Check { get; set; } = false;
        public string ExtendedSku_Type { get; set; } = cInvBuildFilterTypes.typeContains;


        /// <summary>
        /// OnHand, OnHand2 and OnOrder combine the numeric-range pattern with a nullable InvGroupId
        /// that starts at null.
        /// </summary>
        public bool OnHand_Check { get; set; } = false;
        public long? OnHand_InvGroupId { get; set; } = null;
        /// <summary>
        /// Has no initializer, so it starts as null rather than typeExact. Passed to getOpType,
        /// null matches no case and yields EntityQueryOp.EQ, the same operator typeExact gives.
        /// </summary>
        public string OnHand_Type { get; set; }
        public decimal? OnHand_var1 { get; set; } = null;
        /// <summary>
        /// Same fallback as the cost getters. Example: OnHand_var1 = 5 and OnHand_var2 = null give
        /// OnHand_var1get = 5 and OnHand_var2get = decimal.MaxValue.
        /// </summary>
        public decimal OnHand_var1get { get { if (OnHand_var1.HasValue) return cConvert.ToDecimal(OnHand_var1); else return decimal.MinValue; } }
        public decimal? OnHand_var2 { get; set; } = null;
        public decimal OnHand_var2get { get { if (OnHand_var2.HasValue) return cConvert.ToDecimal(OnHand_var2); else return decimal.MaxValue; } }

        /// <summary>
        /// A second on-hand criterion with its own group id, bounds and type, independent of the
        /// first.
        /// </summary>
        public bool OnHand2_Check { get; set; } = false;
        public long? OnHand2_InvGroupId { get; set; } = null;
        public string OnHand2_Type { get; set; }
        public decimal? OnHand2_var1 { get; set; } = null;
        public decimal OnHand2_var1get { get { if (OnHand2_var1.HasValue) return cConvert.ToDecimal(OnHand2_var1); else return decimal.MinValue; } }
        public decimal? OnHand2_var2 { get; set; } = null;
        public decimal OnHand2_var2get { get { if (OnHand2_var2.HasValue) return cConvert.ToDecimal(OnHand2_var2); else return decimal.MaxValue; } }

        /// <summary>
        /// OnOrder_Type also has no initializer and starts as null, like the two on-hand types.
        /// </summary>
        public bool OnOrder_Check { get; set; } = false;
        public long? OnOrder_InvGroupId { get; set; } = null;
        public string OnOrder_Type { get; set; }
        public decimal? OnOrder_var1 { get; set; } = null;
        public decimal OnOrder_var1get { get { if (OnOrder_var1.HasValue) return cConvert.ToDecimal(OnOrder_var1); else return decimal.MinValue; } }
        public decimal? OnOrder_var2 { get; set; } = null;
        public decimal OnOrder_var2get { get { if (OnOrder_var2.HasValue) return cConvert.ToDecimal(OnOrder_var2); else return decimal.MaxValue; } }

        /// <summary>
        /// The Exclude flags have no paired value or _Check flag; they start false and stand alone.
        /// </summary>
        public bool ExcludeNonNormPo { get; set; } = false;
        public bool ExcludeNonSalePo { get; set; } = false;
        public bool ExcludeNonSales { get; set; } = false;
        public bool ExcludeNonSalesOrder { get; set; } = false;
        public bool ExcludeNonServiceOrder { get; set; } = false;
        public bool ExcludeNonTransfer { get; set; } = false;
    }
}
