/*
 * Resets the shared build-filter object bFilter to its default criteria when the clear button is
 * pressed, then closes the form. Each criterion is a group of properties: a value, a _Check flag
 * and often a _Type match mode, with numeric criteria holding two bounds, var1 and var2. After the
 * reset, LoadFields runs against the default values, isContinue is set to true, and the form
 * closes. Dispose releases the designer's component container before the base form is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using IdeaBlade.Persistence;
using AppHelper;
using System.Data.SqlClient;
using Dapper;
using DevExpress.XtraEditors.Repository;

namespace BackOfficeV1_4.InvForms
{
    public partial class xInvBuildFilter : DevExpress.XtraEditors.XtraForm
    {
        #region Form Methods
        #region Button Methods
        /// <summary>
        /// Steps run in a fixed order: every bFilter property is reset first, then LoadFields runs,
        /// then isContinue is set, then the form closes. Moving LoadFields above the reset would
        /// let it read the old criteria.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            //Clear all the fields on the build filter

            #region Clear the Fields
            bFilter.Sku = "";
            // Sku starts with the "Exact" match mode, while Descrip through Descrip4, Size,
            // Attribute, Attribute2, the Udf fields, MfgPartNum, Brand and ExtendedSku start with
            // "Contains".
            bFilter.Sku_Check = false;
            bFilter.Sku_Type = "Exact";
            bFilter.Descrip = "";
            bFilter.Descrip_Check = false;
            bFilter.Descrip_Type = "Contains";
            bFilter.Descrip2 = "";
            bFilter.Descrip2_Check = false;
            bFilter.Descrip2_Type = "Contains";
            bFilter.Descrip3 = "";
            bFilter.Descrip3_Check = false;
            bFilter.Descrip3_Type = "Contains";
            bFilter.Descrip4 = "";
            bFilter.Descrip4_Check = false;
            bFilter.Descrip4_Type = "Contains";
            bFilter.Size = "";
            bFilter.Size_Check = false;
            bFilter.Size_Type = "Contains";
            bFilter.Attribute = "";
            bFilter.Attribute_Check = false;
            bFilter.Attribute_Type = "Contains";
            bFilter.Attribute2 = "";
            bFilter.Attribute2_Check = false;
            bFilter.Attribute2_Type = "Contains";
            bFilter.Inactive = false;
            // Inactive is the only criterion whose _Check flag is left true after clearing, paired
            // with Inactive set to false. Every other _Check in this method is set to false.
            bFilter.Inactive_Check = true;
            bFilter.Department = null;
            bFilter.Department_Check = false;
            // Each lookup criterion clears its selected item to null and gets a new empty
            // EntityList. Code that still holds a reference to the previous list object keeps that
            // object and its contents, because the property now points to a different list.
            bFilter.DepartmentList = new EntityList<Departments>();
            bFilter.Category = null;
            bFilter.Category_Check = false;
            bFilter.CategoryList = new EntityList<Categories>();
            bFilter.Vendor = null;
            bFilter.Vendor_Check = false;
            bFilter.VendorList = new EntityList<Vendor>();
            // Numeric criteria, from Cost through Msrp, have no single value property. Each one is
            // reset to "Exact" with both bounds, var1 and var2, set to null, so no bound carries
            // over into the next filter.
            bFilter.Cost_Check = false;
            bFilter.Cost_Type = "Exact";
            bFilter.Cost_var1 = null;
            bFilter.Cost_var2 = null;
            bFilter.AvgCost_Check = false;
            bFilter.AvgCost_Type = "Exact";
            bFilter.AvgCost_var1 = null;
            bFilter.AvgCost_var2 = null;
            bFilter.Price_Check = false;
            bFilter.Price_Type = "Exact";
            bFilter.Price_var1 = null;
            bFilter.Price_var2 = null;
            bFilter.PriceLevel1_Check = false;
            bFilter.PriceLevel1_Type = "Exact";
            bFilter.PriceLevel1_var1 = null;
            bFilter.PriceLevel1_var2 = null;
            bFilter.PriceLevel2_Check = false;
            bFilter.PriceLevel2_Type = "Exact";
            bFilter.PriceLevel2_var1 = null;
            bFilter.PriceLevel2_var2 = null;
            bFilter.PriceLevel3_Check = false;
            bFilter.PriceLevel3_Type = "Exact";
            bFilter.PriceLevel3_var1 = null;
            bFilter.PriceLevel3_var2 = null;
            bFilter.PriceLevel4_Check = false;
            bFilter.PriceLevel4_Type = "Exact";
            bFilter.PriceLevel4_var1 = null;
            bFilter.PriceLevel4_var2 = null;
            bFilter.PriceLevel5_Check = false;
            bFilter.PriceLevel5_Type = "Exact";
            bFilter.PriceLevel5_var1 = null;
            bFilter.PriceLevel5_var2 = null;
            bFilter.InitialPrice_Check = false;
            bFilter.InitialPrice_Type = "Exact";
            bFilter.InitialPrice_var1 = null;
            bFilter.InitialPrice_var2 = null;
            bFilter.Margin_Check = false;
            bFilter.Margin_Type = "Exact";
            bFilter.Margin_var1 = null;
            bFilter.Margin_var2 = null;
            bFilter.MarkupCost_Check = false;
            bFilter.MarkupCost_Type = "Exact";
            bFilter.MarkupCost_var1 = null;
            bFilter.MarkupCost_var2 = null;
            bFilter.Msrp_Check = false;
            bFilter.Msrp_Type = "Exact";
            bFilter.Msrp_var1 = null;
            bFilter.Msrp_var2 = null;
            // Flag criteria reset both parts to false: the wanted value and the _Check flag.
            // EnforceSN through InitialPriceLocked follow this pattern, as do the Allow and UOM
            // pairs below.
            bFilter.EnforceSN = false;
            bFilter.EnforceSN_Check = false;
            bFilter.IsFlashItem = false;
            bFilter.IsFlashItem_Check = false;
            bFilter.IsKit = false;
            bFilter.IsKit_Check = false;
            bFilter.IsPackage = false;
            bFilter.IsPackage_Check = false;
            bFilter.IsStyleMainItem = false;
            bFilter.IsStyleMainItem_Check = false;
            bFilter.IsTaxable = false;
            bFilter.IsTaxable_Check = false;
            bFilter.NonReturnable = false;
            bFilter.NonReturnable_Check = false;
            bFilter.Nondiscount = false;
            bFilter.Nondiscount_Check = false;
            bFilter.IsWebItem = false;
            bFilter.IsWebItem_Check = false;
            bFilter.InitialPriceLocked = false;
            bFilter.InitialPriceLocked_Check = false;
            // MappingString is cleared like the text criteria but is given no _Type match mode.
            bFilter.MappingString = "";
            bFilter.MappingString_Check = false;
            // The six Exclude properties have no _Check companion, so setting each one to false is
            // its whole reset.
            bFilter.ExcludeNonNormPo = false;
            bFilter.ExcludeNonSalePo = false;
            bFilter.ExcludeNonSales = false;
            bFilter.ExcludeNonSalesOrder = false;
            bFilter.ExcludeNonServiceOrder = false;
            bFilter.ExcludeNonTransfer = false;
            bFilter.AllowNormPo = false;
            bFilter.AllowNormPo_Check = false;
            bFilter.AllowSalePo = false;
            bFilter.AllowSalePo_Check = false;
            bFilter.AllowSales = false;
            bFilter.AllowSales_Check = false;
            bFilter.AllowSalesOrder = false;
            bFilter.AllowSalesOrder_Check = false;
            bFilter.AllowServiceOrder = false;
            bFilter.AllowServiceOrder_Check = false;
            bFilter.AllowTransfer = false;
            bFilter.AllowTransfer_Check = false;
            // The five user-defined fields, Udf1 to Udf5, follow the same text pattern as the
            // description fields: an empty value, the check off and the "Contains" mode.
            bFilter.Udf1 = "";
            bFilter.Udf1_Check = false;
            bFilter.Udf1_Type = "Contains";
            bFilter.Udf2 = "";
            bFilter.Udf2_Check = false;
            bFilter.Udf2_Type = "Contains";
            bFilter.Udf3 = "";
            bFilter.Udf3_Check = false;
            bFilter.Udf3_Type = "Contains";
            bFilter.Udf4 = "";
            bFilter.Udf4_Check = false;
            bFilter.Udf4_Type = "Contains";
            bFilter.Udf5 = "";
            bFilter.Udf5_Check = false;
            bFilter.Udf5_Type = "Contains";
            bFilter.MfgPartNum = "";
            bFilter.MfgPartNum_Check = false;
            bFilter.MfgPartNum_Type = "Contains";
            bFilter.UseUnitOfMeasure = false;
            bFilter.UseUnitOfMeasure_Check = false;
            bFilter.IsUOMSubItem = false;
            bFilter.IsUOMSubItem_Check = false;
            bFilter.Brand = "";
            bFilter.Brand_Check = false;
            bFilter.Brand_Type = "Contains";
            bFilter.ExtendedSku = "";
            bFilter.ExtendedSku_Check = false;
            bFilter.ExtendedSku_Type = "Contains";
            #endregion

            // LoadFields is called only after every property above has been reset, so it works
            // with the default values.
            LoadFields();

            // isContinue is set before Close, so it is already true by the time the form closes.
            bFilter.isContinue = true;

            // Closing the form here ends the clear action. Nothing runs after the form closes.
            Close();
        }
        #endregion
        #endregion

        /// <summary>
        /// This override follows the standard WinForms disposal pattern. Only managed components
        /// are released, and only when disposing is true. base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the form holds no designer components. This check stops
            // components.Dispose from being called on null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
