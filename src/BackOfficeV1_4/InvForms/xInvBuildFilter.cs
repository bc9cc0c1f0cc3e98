/*
 * Lets a user edit an inventory filter in a modal dialog. The caller passes an existing
 * cInvBuildFilter, or null, to ShowForm, which builds this form, shows it modally, disposes it and
 * returns whatever the static mReturn holds afterwards. When xInvBuildFilter_Load runs, it builds
 * the two lists of match options, puts in a new cInvBuildFilter if none was given, and copies
 * every filter property into its editor. Text criteria use a text box, a check box and a combo of
 * text match modes. Numeric criteria use a check box, a combo of comparisons and two spin editors.
 * Flag-style criteria write the value's string form into a combo's text, and department, category
 * and vendor go through binding sources and lookups.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BackOfficeV1_4.InvForms
{
    public partial class xInvBuildFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The filter whose values are shown. It starts as the constructor argument, which can be
        /// null; the load handler replaces null with a new instance before anything reads from it.
        /// </summary>
        private cInvBuildFilter bFilter;
        /// <summary>
        /// Match modes offered for text criteria, built in the load handler. The same list instance
        /// is added to every text-criterion combo (Sku, the four descriptions, size, both
        /// attributes, the five Udf fields, MfgPartNum and Brand).
        /// </summary>
        private List<string> filterTypes;
        /// <summary>
        /// Comparison modes offered for numeric criteria such as cost, prices, margin, markup and
        /// MSRP. Each of those criteria has two spin editors, so a two-value mode such as "Between"
        /// can be shown.
        /// </summary>
        private List<string> filterTypes_decimal;
        /// <summary>
        /// The result handed back by ShowForm. It is static, so every instance of this form shares
        /// one slot. The constructor resets it, and ShowForm reads it after the form is disposed,
        /// which works because it does not belong to the instance.
        /// </summary>
        private static cInvBuildFilter mReturn = null;
        private DevExpress.XtraEditors.TextEdit textSku;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textDescrip;
        private DevExpress.XtraEditors.CheckEdit checkSku;
        private DevExpress.XtraEditors.CheckEdit checkDescrip;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkDescrip2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textDescrip2;
        private DevExpress.XtraEditors.CheckEdit checkDescrip3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textDescrip3;
        private DevExpress.XtraEditors.CheckEdit checkDescrip4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textDescrip4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboDescrip;
        private DevExpress.XtraEditors.ComboBoxEdit comboDescrip2;
        private DevExpress.XtraEditors.ComboBoxEdit comboDescrip3;
        private DevExpress.XtraEditors.ComboBoxEdit comboDescrip4;
        private DevExpress.XtraEditors.SimpleButton buttonUseFilter;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.ComboBoxEdit comboAttr2;
        private DevExpress.XtraEditors.ComboBoxEdit comboAttr;
        private DevExpress.XtraEditors.ComboBoxEdit comboSize;
        private DevExpress.XtraEditors.CheckEdit checkAttr2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textAttr2;
        private DevExpress.XtraEditors.CheckEdit checkAttr;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textAttr;
        private DevExpress.XtraEditors.CheckEdit checkSize;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textSize;
        private DevExpress.XtraEditors.CheckEdit checkInactive;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit comboInactive;
        private DevExpress.XtraEditors.CheckEdit checkDepartment;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LookUpEdit lookupDepartment;
        /// <summary>
        /// Gets the filter's DepartmentList as its DataSource in LoadFields. The department,
        /// category and vendor binding sources below are filled the same way.
        /// </summary>
        private System.Windows.Forms.BindingSource mDepartmentBS;
        private System.Windows.Forms.BindingSource mCategoryBS;
        private System.Windows.Forms.BindingSource mVendorBS;
        private DevExpress.XtraEditors.LookUpEdit lookupCategory;
        private DevExpress.XtraEditors.CheckEdit checkCategory;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit lookupVendor;
        private DevExpress.XtraEditors.CheckEdit checkVendor;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit comboSku;
        private DevExpress.XtraEditors.SpinEdit spinPrice_Var1;
        private DevExpress.XtraEditors.SpinEdit spinPrice_Var2;
        private DevExpress.XtraEditors.CheckEdit checkPrice;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit comboPrice;
        private DevExpress.XtraEditors.SimpleButton buttonClear;
        private DevExpress.XtraEditors.ComboBoxEdit comboEnforceSn;
        private DevExpress.XtraEditors.CheckEdit checkEnforceSn;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit comboCost;
        private DevExpress.XtraEditors.CheckEdit checkCost;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SpinEdit spinCost_Var2;
        private DevExpress.XtraEditors.SpinEdit spinCost_Var1;
        private DevExpress.XtraEditors.ComboBoxEdit comboAvgCost;
        private DevExpress.XtraEditors.CheckEdit checkAvgCost;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SpinEdit spinAvgCost_Var2;
        private DevExpress.XtraEditors.SpinEdit spinAvgCost_Var1;
        private DevExpress.XtraEditors.ComboBoxEdit comboPriceLevel1;
        private DevExpress.XtraEditors.CheckEdit checkPriceLevel1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel1_Var2;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel1_Var1;
        private DevExpress.XtraEditors.ComboBoxEdit comboPriceLevel5;
        private DevExpress.XtraEditors.CheckEdit checkPriceLevel5;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel5_Var2;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel5_Var1;
        private DevExpress.XtraEditors.ComboBoxEdit comboPriceLevel4;
        private DevExpress.XtraEditors.CheckEdit checkPriceLevel4;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel4_Var2;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel4_Var1;
        private DevExpress.XtraEditors.ComboBoxEdit comboPriceLevel3;
        private DevExpress.XtraEditors.CheckEdit checkPriceLevel3;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel3_Var2;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel3_Var1;
        private DevExpress.XtraEditors.ComboBoxEdit comboPriceLevel2;
        private DevExpress.XtraEditors.CheckEdit checkPriceLevel2;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel2_Var2;
        private DevExpress.XtraEditors.SpinEdit spinPriceLevel2_Var1;
        private DevExpress.XtraEditors.ComboBoxEdit comboInitialPriceLocked;
        private DevExpress.XtraEditors.CheckEdit checkInitialPriceLocked;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.ComboBoxEdit comboInitialPrice;
        private DevExpress.XtraEditors.CheckEdit checkInitialPrice;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.SpinEdit spinInitialPrice_Var2;
        private DevExpress.XtraEditors.SpinEdit spinInitialPrice_Var1;
        private DevExpress.XtraEditors.ComboBoxEdit comboMargin;
        private DevExpress.XtraEditors.CheckEdit checkMargin;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.SpinEdit spinMargin_Var2;
        private DevExpress.XtraEditors.SpinEdit spinMargin_Var1;
        private DevExpress.XtraEditors.ComboBoxEdit comboMarkupCost;
        private DevExpress.XtraEditors.CheckEdit checkMarkupCost;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.SpinEdit spinMarkupCost_Var2;
        private DevExpress.XtraEditors.SpinEdit spinMarkupCost_Var1;
        private DevExpress.XtraEditors.ComboBoxEdit comboMsrp;
        private DevExpress.XtraEditors.CheckEdit checkMsrp;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.SpinEdit spinMsrp_Var2;
        private DevExpress.XtraEditors.SpinEdit spinMsrp_Var1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.ComboBoxEdit comboIsFlashItem;
        private DevExpress.XtraEditors.CheckEdit checkIsFlashItem;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.ComboBoxEdit comboIsPackage;
        private DevExpress.XtraEditors.CheckEdit checkIsPackage;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.ComboBoxEdit comboIsKit;
        private DevExpress.XtraEditors.CheckEdit checkIsKit;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.ComboBoxEdit comboIsTaxable;
        private DevExpress.XtraEditors.CheckEdit checkIsTaxable;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.ComboBoxEdit comboIsStyleMainItem;
        private DevExpress.XtraEditors.CheckEdit checkIsStyleMainItem;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.ComboBoxEdit comboNondiscount;
        private DevExpress.XtraEditors.CheckEdit checkNondiscount;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.ComboBoxEdit comboNonReturnable;
        private DevExpress.XtraEditors.CheckEdit checkNonReturnable;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.ComboBoxEdit comboIsWebItem;
        private DevExpress.XtraEditors.CheckEdit checkIsWebItem;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.TextEdit textMappingString;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.CheckEdit checkMappingString;
        private DevExpress.XtraEditors.TextEdit textUdf1;
        private DevExpress.XtraEditors.LabelControl labelUdf1;
        private DevExpress.XtraEditors.CheckEdit checkUdf1;
        private DevExpress.XtraEditors.TextEdit textUdf2;
        private DevExpress.XtraEditors.LabelControl labelUdf2;
        private DevExpress.XtraEditors.CheckEdit checkUdf2;
        private DevExpress.XtraEditors.TextEdit textUdf3;
        private DevExpress.XtraEditors.LabelControl labelUdf3;
        private DevExpress.XtraEditors.CheckEdit checkUdf3;
        private DevExpress.XtraEditors.TextEdit textUdf4;
        private DevExpress.XtraEditors.LabelControl labelUdf4;
        private DevExpress.XtraEditors.CheckEdit checkUdf4;
        private DevExpress.XtraEditors.ComboBoxEdit comboUdf1;
        private DevExpress.XtraEditors.ComboBoxEdit comboUdf2;
        private DevExpress.XtraEditors.ComboBoxEdit comboUdf3;
        private DevExpress.XtraEditors.ComboBoxEdit comboUdf4;
        private DevExpress.XtraEditors.TextEdit textUdf5;
        private DevExpress.XtraEditors.LabelControl labelUdf5;
        private DevExpress.XtraEditors.CheckEdit checkUdf5;
        private DevExpress.XtraEditors.ComboBoxEdit comboUdf5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBrand;
        private DevExpress.XtraEditors.TextEdit textBrand;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.CheckEdit checkBrand;
        private DevExpress.XtraEditors.ComboBoxEdit comboIsUOMSubItem;
        private DevExpress.XtraEditors.CheckEdit checkIsUOMSubItem;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.ComboBoxEdit comboMfgPartNum;
        private DevExpress.XtraEditors.TextEdit textMfgPartNum;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.CheckEdit checkMfgPartNum;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.ComboBoxEdit comboUseUnitOfMeasure;
        private DevExpress.XtraEditors.CheckEdit checkUseUnitOfMeasure;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the form around the given filter without reading any of it. The fields are only
        /// copied into the editors later, in LoadFields, after the load handler has replaced a null
        /// filter.
        /// </summary>
        public xInvBuildFilter(cInvBuildFilter pFilter)
        {
            InitializeComponent();
            // Set after InitializeComponent, so this caption replaces any caption assigned during
            // component setup.
            this.Text = "Build Inventory Filter";
            // Keeps the caller's reference rather than a copy. The type must be a reference type,
            // since the load handler compares it with null, so anything written through bFilter is
            // seen by the caller's object too.
            bFilter = pFilter;
            // Clears the shared result as each form is built. Without this, a value left by an
            // earlier dialog would be returned if nothing assigned a new one. For example, if a
            // first dialog left a filter in mReturn and a second closes without setting it, the
            // caller still gets null.
            mReturn = null;
        }



        /// <summary>
        /// Shows the dialog modally and returns the static result once it closes. The sequence is:
        /// create the form (which clears mReturn), block in ShowDialog, dispose, then read mReturn.
        /// Pass null to start from an empty filter, since the load handler then builds a new one.
        /// </summary>
        public static cInvBuildFilter ShowForm(cInvBuildFilter pFilter)
        {
            xInvBuildFilter fRT = new xInvBuildFilter(pFilter);
            // ShowDialog blocks until the form closes, so the dispose call and the return below
            // run only after the user has finished with the dialog.
            fRT.ShowDialog();
            fRT.Dispose();
            // Read after Dispose on purpose-safe grounds: mReturn is static, so disposing the form
            // does not affect it. The value is null unless something assigned it while the dialog
            // was open.
            return mReturn;
        }

        /// <summary>
        /// Prepares and fills the editors. The order matters: the option lists and the non-null
        /// filter must both exist before LoadFields, because LoadFields adds the lists to the
        /// combos and reads every property of bFilter.
        /// </summary>
        private void xInvBuildFilter_Load(object sender, EventArgs e)
        {
            // A new list is built on each call. Because LoadFields appends it with AddRange, the
            // combos get exactly three entries only if this runs once per form.
            filterTypes = new List<string>();
            filterTypes.Add("Starts With");
            filterTypes.Add("Contains");
            filterTypes.Add("Exact");

            // Six comparisons for numeric criteria. "Between" is the only entry that names two
            // bounds, which is what the second spin editor of each numeric criterion is there for.
            filterTypes_decimal = new List<string>();
            filterTypes_decimal.Add("Exact");
            filterTypes_decimal.Add("Greater or Equal to");
            filterTypes_decimal.Add("Greater Than");
            filterTypes_decimal.Add("Less Than or Equal to");
            filterTypes_decimal.Add("Less Than");
            filterTypes_decimal.Add("Between");

            // A null filter from the caller becomes a new instance here. Without this, the first
            // line of LoadFields would throw a NullReferenceException.
            if (bFilter == null)
                bFilter = new cInvBuildFilter();

            // Must stay last: LoadFields reads filterTypes, filterTypes_decimal and bFilter, and
            // all three are set above.
            LoadFields();
        }

        /// <summary>
        /// Copies each property of bFilter into its editor and never writes back. Text criteria set
        /// text, check state, match options and the chosen match type. Flag criteria set the
        /// combo's Text to the value's ToString result. Lookups set the binding source's data and
        /// then the selected value. Numeric criteria set check state, comparison options, type and
        /// both spin values.
        /// </summary>
        private void LoadFields()
        {
            // Text Boxes
            textSku.Text = bFilter.Sku;
            // The check box is loaded separately from the text, so a criterion can keep its value
            // while being switched off. The same pattern holds for every criterion below.
            checkSku.Checked = bFilter.Sku_Check;
            // AddRange appends rather than replaces. If LoadFields ran a second time on the same
            // form, every combo would list each match mode twice; for example, comboSku would grow
            // from 3 to 6 entries.
            comboSku.Properties.Items.AddRange(filterTypes);
            // The options are added before the stored type is assigned, so the chosen value is
            // already in the item list when it becomes the combo's EditValue.
            comboSku.EditValue = bFilter.Sku_Type;

            textDescrip.Text = bFilter.Descrip;
            checkDescrip.Checked = bFilter.Descrip_Check;
            comboDescrip.Properties.Items.AddRange(filterTypes);
            comboDescrip.EditValue = bFilter.Descrip_Type;

            textDescrip2.Text = bFilter.Descrip2;
            checkDescrip2.Checked = bFilter.Descrip2_Check;
            comboDescrip2.Properties.Items.AddRange(filterTypes);
            comboDescrip2.EditValue = bFilter.Descrip2_Type;

            textDescrip3.Text = bFilter.Descrip3;
            checkDescrip3.Checked = bFilter.Descrip3_Check;
            comboDescrip3.Properties.Items.AddRange(filterTypes);
            comboDescrip3.EditValue = bFilter.Descrip3_Type;

            textDescrip4.Text = bFilter.Descrip4;
            checkDescrip4.Checked = bFilter.Descrip4_Check;
            comboDescrip4.Properties.Items.AddRange(filterTypes);
            comboDescrip4.EditValue = bFilter.Descrip4_Type;

            textSize.Text = bFilter.Size;
            checkSize.Checked = bFilter.Size_Check;
            comboSize.Properties.Items.AddRange(filterTypes);
            comboSize.EditValue = bFilter.Size_Type;

            textAttr.Text = bFilter.Attribute;
            checkAttr.Checked = bFilter.Attribute_Check;
            comboAttr.Properties.Items.AddRange(filterTypes);
            comboAttr.EditValue = bFilter.Attribute_Type;

            textAttr2.Text = bFilter.Attribute2;
            checkAttr2.Checked = bFilter.Attribute2_Check;
            comboAttr2.Properties.Items.AddRange(filterTypes);
            comboAttr2.EditValue = bFilter.Attribute2_Type;

            // Combo Boxes

            comboInactive.Text = bFilter.Inactive.ToString();
            // Inactive is set through the combo's Text as the string from ToString, not through
            // EditValue or an item list. This differs from the text criteria, and the same applies
            // to EnforceSN, the Is* flags, NonReturnable, Nondiscount, InitialPriceLocked,
            // UseUnitOfMeasure and IsUOMSubItem.
            checkInactive.Checked = bFilter.Inactive_Check;

            // Lookups

            mDepartmentBS.DataSource = bFilter.DepartmentList;
            // The department list is placed in mDepartmentBS just before this line, so the lookup
            // already has rows to match the stored department value against when it is assigned.
            lookupDepartment.EditValue = bFilter.Department;
            checkDepartment.Checked = bFilter.Department_Check;

            // The category lookup follows the same order as the department lookup: first the list,
            // then the selected value, then the check box.
            mCategoryBS.DataSource = bFilter.CategoryList;
            lookupCategory.EditValue = bFilter.Category;
            checkCategory.Checked = bFilter.Category_Check;

            mVendorBS.DataSource = bFilter.VendorList;
            lookupVendor.EditValue = bFilter.Vendor;
            checkVendor.Checked = bFilter.Vendor_Check;

            // Decimals
            checkCost.Checked = bFilter.Cost_Check;
            // Numeric criteria get the six comparison modes instead of the three text match modes.
            // Each numeric combo gets its own AddRange of the same list.
            comboCost.Properties.Items.AddRange(filterTypes_decimal);
            comboCost.EditValue = bFilter.Cost_Type;
            // Both bounds are loaded whatever comparison type is stored, so var2 is also shown for
            // single-value types such as "Exact" or "Less Than".
            spinCost_Var1.EditValue = bFilter.Cost_var1;
            spinCost_Var2.EditValue = bFilter.Cost_var2;

            checkAvgCost.Checked = bFilter.AvgCost_Check;
            comboAvgCost.Properties.Items.AddRange(filterTypes_decimal);
            comboAvgCost.EditValue = bFilter.AvgCost_Type;
            spinAvgCost_Var1.EditValue = bFilter.AvgCost_var1;
            spinAvgCost_Var2.EditValue = bFilter.AvgCost_var2;

            checkPrice.Checked = bFilter.Price_Check;
            comboPrice.Properties.Items.AddRange(filterTypes_decimal);
            comboPrice.EditValue = bFilter.Price_Type;
            spinPrice_Var1.EditValue = bFilter.Price_var1;
            spinPrice_Var2.EditValue = bFilter.Price_var2;

            // Price level 1 follows the same check, type and two-bound pattern as Price. Levels 2
            // through 5 below do the same with their own properties.
            checkPriceLevel1.Checked = bFilter.PriceLevel1_Check;
            comboPriceLevel1.Properties.Items.AddRange(filterTypes_decimal);
            comboPriceLevel1.EditValue = bFilter.PriceLevel1_Type;
            spinPriceLevel1_Var1.EditValue = bFilter.PriceLevel1_var1;
            spinPriceLevel1_Var2.EditValue = bFilter.PriceLevel1_var2;

            mVendorBS.DataSource = bFilter.VendorList;
            lookupVendor.EditValue = bFilter.Vendor;
            checkVendor.Checked = bFilter.Vendor_Check;

            checkPriceLevel2.Checked = bFilter.PriceLevel2_Check;
            comboPriceLevel2.Properties.Items.AddRange(filterTypes_decimal);
            comboPriceLevel2.EditValue = bFilter.PriceLevel2_Type;
            spinPriceLevel2_Var1.EditValue = bFilter.PriceLevel2_var1;
            spinPriceLevel2_Var2.EditValue = bFilter.PriceLevel2_var2;

            checkPriceLevel3.Checked = bFilter.PriceLevel3_Check;
            comboPriceLevel3.Properties.Items.AddRange(filterTypes_decimal);
            comboPriceLevel3.EditValue = bFilter.PriceLevel3_Type;
            spinPriceLevel3_Var1.EditValue = bFilter.PriceLevel3_var1;
            spinPriceLevel3_Var2.EditValue = bFilter.PriceLevel3_var2;

            checkPriceLevel4.Checked = bFilter.PriceLevel4_Check;
            comboPriceLevel4.Properties.Items.AddRange(filterTypes_decimal);
            comboPriceLevel4.EditValue = bFilter.PriceLevel4_Type;
            spinPriceLevel4_Var1.EditValue = bFilter.PriceLevel4_var1;
            spinPriceLevel4_Var2.EditValue = bFilter.PriceLevel4_var2;

            checkPriceLevel5.Checked = bFilter.PriceLevel5_Check;
            comboPriceLevel5.Properties.Items.AddRange(filterTypes_decimal);
            comboPriceLevel5.EditValue = bFilter.PriceLevel5_Type;
            spinPriceLevel5_Var1.EditValue = bFilter.PriceLevel5_var1;
            spinPriceLevel5_Var2.EditValue = bFilter.PriceLevel5_var2;

            // The initial price is a numeric criterion with both bounds, while its locked state
            // just below is a flag shown through combo text.
            checkInitialPrice.Checked = bFilter.InitialPrice_Check;
            comboInitialPrice.Properties.Items.AddRange(filterTypes_decimal);
            comboInitialPrice.EditValue = bFilter.InitialPrice_Type;
            spinInitialPrice_Var1.EditValue = bFilter.InitialPrice_var1;
            spinInitialPrice_Var2.EditValue = bFilter.InitialPrice_var2;

            // Uses the string form of the stored value, like the other flag criteria. What the
            // combo shows depends on what InitialPriceLocked.ToString() returns for its type.
            comboInitialPriceLocked.Text = bFilter.InitialPriceLocked.ToString();
            checkInitialPriceLocked.Checked = bFilter.InitialPriceLocked_Check;

            // Margin and markup on cost use the same six comparisons and two spin values as the
            // price criteria.
            checkMargin.Checked = bFilter.Margin_Check;
            comboMargin.Properties.Items.AddRange(filterTypes_decimal);
            comboMargin.EditValue = bFilter.Margin_Type;
            spinMargin_Var1.EditValue = bFilter.Margin_var1;
            spinMargin_Var2.EditValue = bFilter.Margin_var2;

            checkMarkupCost.Checked = bFilter.MarkupCost_Check;
            comboMarkupCost.Properties.Items.AddRange(filterTypes_decimal);
            comboMarkupCost.EditValue = bFilter.MarkupCost_Type;
            spinMarkupCost_Var1.EditValue = bFilter.MarkupCost_var1;
            spinMarkupCost_Var2.EditValue = bFilter.MarkupCost_var2;

            checkMsrp.Checked = bFilter.Msrp_Check;
            comboMsrp.Properties.Items.AddRange(filterTypes_decimal);
            comboMsrp.EditValue = bFilter.Msrp_Type;
            spinMsrp_Var1.EditValue = bFilter.Msrp_var1;
            spinMsrp_Var2.EditValue = bFilter.Msrp_var2;
            
            // EnforceSN starts the run of flag criteria that ends with IsWebItem. Each is loaded
            // as a pair: combo text from ToString, then its own check box.
            comboEnforceSn.Text = bFilter.EnforceSN.ToString();
            checkEnforceSn.Checked = bFilter.EnforceSN_Check;

            comboIsFlashItem.Text = bFilter.IsFlashItem.ToString();
            checkIsFlashItem.Checked = bFilter.IsFlashItem_Check;

            comboIsKit.Text = bFilter.IsKit.ToString();
            checkIsKit.Checked = bFilter.IsKit_Check;

            comboIsPackage.Text = bFilter.IsPackage.ToString();
            checkIsPackage.Checked = bFilter.IsPackage_Check;

            comboIsStyleMainItem.Text = bFilter.IsStyleMainItem.ToString();
            checkIsStyleMainItem.Checked = bFilter.IsStyleMainItem_Check;

            comboIsTaxable.Text = bFilter.IsTaxable.ToString();
            checkIsTaxable.Checked = bFilter.IsTaxable_Check;

            comboNonReturnable.Text = bFilter.NonReturnable.ToString();
            checkNonReturnable.Checked = bFilter.NonReturnable_Check;

            comboNondiscount.Text = bFilter.Nondiscount.ToString();
            checkNondiscount.Checked = bFilter.Nondiscount_Check;

            comboIsWebItem.Text = bFilter.IsWebItem.ToString();
            checkIsWebItem.Checked = bFilter.IsWebItem_Check;

            // The mapping string has only a text box and a check box, with no match-mode combo,
            // unlike the other text criteria.
            textMappingString.Text = bFilter.MappingString;
            checkMappingString.Checked = bFilter.MappingString_Check;

            // The five Udf criteria each follow the full text-criterion pattern: value, check
            // state, the three match modes and the stored match type.
            textUdf1.Text = bFilter.Udf1;
            checkUdf1.Checked = bFilter.Udf1_Check;
            comboUdf1.Properties.Items.AddRange(filterTypes);
            comboUdf1.EditValue = bFilter.Udf1_Type;

            textUdf2.Text = bFilter.Udf2;
            checkUdf2.Checked = bFilter.Udf2_Check;
            comboUdf2.Properties.Items.AddRange(filterTypes);
            comboUdf2.EditValue = bFilter.Udf2_Type;

            textUdf3.Text = bFilter.Udf3;
            checkUdf3.Checked = bFilter.Udf3_Check;
            comboUdf3.Properties.Items.AddRange(filterTypes);
            comboUdf3.EditValue = bFilter.Udf3_Type;

            textUdf4.Text = bFilter.Udf4;
            checkUdf4.Checked = bFilter.Udf4_Check;
            comboUdf4.Properties.Items.AddRange(filterTypes);
            comboUdf4.EditValue = bFilter.Udf4_Type;

            textUdf5.Text = bFilter.Udf5;
            checkUdf5.Checked = bFilter.Udf5_Check;
            comboUdf5.Properties.Items.AddRange(filterTypes);
            comboUdf5.EditValue = bFilter.Udf5_Type;

            // The manufacturer part number is loaded like Sku, with its own match-mode combo
            // filled from filterTypes.
            textMfgPartNum.Text = bFilter.MfgPartNum;
            checkMfgPartNum.Checked = bFilter.MfgPartNum_Check;
            comboMfgPartNum.Properties.Items.AddRange(filterTypes);
            comboMfgPartNum.EditValue = bFilter.MfgPartNum_Type;

            // Unit-of-measure use and UOM sub-item status are flag criteria, loaded through combo
            // text in the same way as Inactive.
            comboUseUnitOfMeasure.Text = bFilter.UseUnitOfMeasure.ToString();
            checkUseUnitOfMeasure.Checked = bFilter.UseUnitOfMeasure_Check;

            comboIsUOMSubItem.Text = bFilter.IsUOMSubItem.ToString();
            checkIsUOMSubItem.Checked = bFilter.IsUOMSubItem_Check;

            // Brand is the last text criterion. Its combo gets the same three match modes from
            // filterTypes, and its stored match type is assigned after the options are added.
            textBrand.Text = bFilter.Brand;
            checkBrand.Checked = bFilter.Brand_Check;
            comboBrand.Properties.Items.AddRange(filterTypes);
            comboBrand.EditValue = bFilter.Brand_Type;
        }
    }
}
