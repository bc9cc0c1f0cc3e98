/*
 * Builds per-item previews of an inventory price change. A cPriceChangePriceEdit says which item
 * field to change, which change method to use, the amount, whether that amount is dollars or
 * percent, and which base to start from. Each cPriceChangeItemPreview constructor copies the
 * item's identity from a Model.Inventory. ComputePriceChange then reads the old value of the
 * chosen field, picks a base value (last cost, cost or price), and runs one NewValue helper to
 * produce the new value, optionally snapped to a fixed cents ending. The import constructors take
 * the new value from imported column data instead, and ChangeStorePrice replaces the old value
 * with a per-store price after a compute call has set the base and amount.
 */
using System;

using WindowsApplication2.Helper_Classes;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace WindowsApplication2.Wizards
{
    /// <summary>
    /// Holds three strings for a filter choice (field, search mode and qualifier), each starting as
    /// an empty string rather than null.
    /// </summary>
    public class cPriceChangeFilter
    {
        string field;
        string searchby;
        string qualifier;

        public cPriceChangeFilter()
        {
            this.field = "";
            this.searchby = "";
            this.qualifier = "";
        }

        public String Field
        {
            get { return this.field; }
            set { this.field = value; }
        }

        public String SearchBy
        {
            get { return this.searchby; }
            set { this.searchby = value; }
        }

        public String Qualifier
        {
            get { return this.qualifier; }
            set { this.qualifier = value; }
        }
    }

    /// <summary>
    /// Wraps a single change-method string. Its constants are the exact values that
    /// ComputePriceChange matches against ChangeMethod, so any other text gets no new value
    /// computed.
    /// </summary>
    public class cPriceChangeSearchBy
    {
        string searchby;

        public const string Divide = "Divide";
        public const string Minus = "Minus";
        public const string Multiply = "Multiply";
        public const string Plus = "Plus";
        /// <summary>
        /// Unlike the other four names, this one contains a space and a percent sign.
        /// ComputePriceChange treats it as Plus, using the item's own markup percentage instead of
        /// the Amount the caller supplies.
        /// </summary>
        public const string PlusMargin = "Plus Margin%";

        public cPriceChangeSearchBy()
        {
            this.searchby = "";
        }

        public cPriceChangeSearchBy(string pValue)
        {
            this.searchby = pValue;
        }

        public string SearchBy
        {
            get { return this.searchby; }
            set { this.searchby = value; }
        }
    }

    /// <summary>
    /// Describes one requested change. Field selects which item value is read as the old value,
    /// ChangeMethod and Amount decide the arithmetic, isDollar says whether Amount is currency or
    /// percent, and isCost and isLastCost pick the base the arithmetic starts from.
    /// </summary>
    public class cPriceChangePriceEdit
    {
        string field;
        string searchby;
        string basefield;
        string changemethod;
        string percdollar;
        bool iscost;
        bool isdollar;
        decimal amount;

        public cPriceChangePriceEdit()
        {
            this.field = "";
            this.searchby = "";
            this.basefield = "";
            this.changemethod = "";
            this.amount = 0;
            this.percdollar = "";
            this.iscost = false;
            this.isdollar = false;
            this.isLastCost = false;
            this.isMarkup = false;
        }

        public String Field
        {
            get { return this.field; }
            set { this.field = value; }
        }

        public String SearchBy
        {
            get { return this.searchby; }
            set { this.searchby = value; }
        }

        public String BaseField
        {
            get { return this.basefield; }
            set { this.basefield = value; }
        }

        public String ChangeMethod
        {
            get { return this.changemethod; }
            set { this.changemethod = value; }
        }

        public decimal Amount
        {
            get { return this.amount; }
            set { this.amount = value; }
        }

        public String PercDollar
        {
            get { return this.percdollar; }
            set { this.percdollar = value; }
        }

        /// <summary>
        /// isCost alone makes the base the item's Cost. isLastCost prefers LastCost when it is
        /// above zero and otherwise also falls back to Cost. With neither flag set, the base is
        /// Price.
        /// </summary>
        public bool isCost
        {
            get { return this.iscost; }
            set { this.iscost = value; }
        }

        public bool isLastCost { get; set; }

        public bool isMarkup { get; set; }

        /// <summary>
        /// When false, Amount is a percentage of the base for Plus and Minus, or a percent factor
        /// (Amount / 100) for Multiply and Divide.
        /// </summary>
        public bool isDollar
        {
            get { return this.isdollar; }
            set { this.isdollar = value; }
        }
    }

    /// <summary>
    /// One row of a price-change preview: item identity copied from Model.Inventory, the old, base
    /// and new values for the selected field, and an isConfirm flag that every constructor starts
    /// at true.
    /// </summary>
    public class cPriceChangeItemPreview
    {
        long itemnum;
        /// <summary>
        /// Stays null unless a ChangeStorePrice call finds a store record, so null marks a row for
        /// the item-wide field rather than for a store price.
        /// </summary>
        long? invgroupid;
        string sku;
        string description;
        string size;
        string attribute;
        string setfield;
        string department;
        string category;
        string vendor;

        Decimal oldvalue;
        Decimal newvalue;
        /// <summary>
        /// Private working amount, filled by ComputePriceChange or ComputePriceChange2 and read by
        /// the NewValue helpers. It has no property, so callers cannot set it directly.
        /// </summary>
        Decimal amount;
        Decimal basevalue;
        /// <summary>
        /// Copy of the change's dollar flag. It is forced to false for Plus Margin%, so the item's
        /// markup percentage is always applied as a percent.
        /// </summary>
        bool isDollar;
        bool isconfirm;

        public cPriceChangeItemPreview()
        {
            this.itemnum = 0;
            this.sku = "";
            this.description = "";
            this.size = "";
            this.attribute = "";
            this.setfield = "";
            this.oldvalue = 0;
            this.newvalue = 0;
            this.basevalue = 0;
            this.isDollar = false;
            this.isconfirm = true;
            this.department = "";
            this.category = "";
            this.vendor = "";
        }

        public cPriceChangeItemPreview(Model.Inventory pItem)
        {
            this.itemnum = pItem.ItemNum;
            this.sku = pItem.Sku;
            this.description = pItem.Description;
            this.size = pItem.Size;
            this.attribute = pItem.Attribute;
            this.setfield = "";
            this.oldvalue = 0;
            this.newvalue = 0;
            this.basevalue = 0;
            this.isDollar = false;
            this.isconfirm = true;
            this.department = pItem.DeptName;
            this.category = pItem.CategoryName;
            this.vendor = pItem.VendorName;
        }

        /// <summary>
        /// Copies the item's identity, then computes the old, base and new values at once. newvalue
        /// stays 0 when ChangeMethod matches none of the known methods.
        /// </summary>
        public cPriceChangeItemPreview(Model.Inventory pItem, cPriceChangePriceEdit pChange)
        {
            this.itemnum = pItem.ItemNum;
            this.sku = pItem.Sku;
            this.description = pItem.Description;
            this.size = pItem.Size;
            this.attribute = pItem.Attribute;
            this.setfield = "";
            this.oldvalue = 0;
            this.newvalue = 0;
            this.basevalue = 0;
            this.isDollar = false;
            this.isconfirm = true;
            this.department = pItem.DeptName;
            this.category = pItem.CategoryName;
            this.vendor = pItem.VendorName;

            ComputePriceChange(pItem, pChange);
        }

        /// <summary>
        /// Works like the two-argument form, then optionally snaps newvalue so its cents equal
        /// roundAmt.
        /// </summary>
        public cPriceChangeItemPreview(Model.Inventory pItem, cPriceChangePriceEdit pChange, bool roundEnable, string roundUp, decimal roundAmt)
        {
            this.itemnum = pItem.ItemNum;
            this.sku = pItem.Sku;
            this.description = pItem.Description;
            this.size = pItem.Size;
            this.attribute = pItem.Attribute;
            this.setfield = "";
            this.oldvalue = 0;
            this.newvalue = 0;
            this.basevalue = 0;
            this.isDollar = false;
            this.isconfirm = true;
            this.department = pItem.DeptName;
            this.category = pItem.CategoryName;
            this.vendor = pItem.VendorName;

            ComputePriceChange(pItem, pChange);

            if (roundEnable)
            {
                #region Round to next .roundAmt
                // Splits newvalue into a whole part and a fraction; a fraction above roundAmt
                // first moves the price to the next whole dollar. With roundAmt 0.99, 12.37
                // becomes 12.99. With roundAmt 0.49, 12.60 becomes 13.49, while 12.49 stays 12.49
                // because an equal fraction does not carry.
                decimal origValue = this.newvalue;
                decimal d = Math.Truncate(origValue);
                decimal dd = origValue - d;
                // Round to XX.roundAmt
                decimal rAm = roundAmt;

                if (dd > rAm) d = d + 1;
                d = d + rAm;
                this.newvalue = d;
                #endregion
            }
        }

        /// <summary>
        /// Used for imported data. newvalue comes straight from the second imported column, and
        /// ComputePriceChange2 fills only the old and base values, so no arithmetic on Amount is
        /// applied to the imported price.
        /// </summary>
        public cPriceChangeItemPreview(Model.Inventory pItem, cPriceChangePriceEdit pChange, Helper_Classes.cDataImportData pData)
        {
            this.itemnum = pItem.ItemNum;
            this.sku = pItem.Sku;
            this.description = pItem.Description;
            this.size = pItem.Size;
            this.attribute = pItem.Attribute;
            this.setfield = "";
            this.oldvalue = 0;
            this.newvalue = cConvert.ToDecimal(pData.Col02);
            this.basevalue = 0;
            this.isDollar = false;
            this.isconfirm = true;
            this.department = pItem.DeptName;
            this.category = pItem.CategoryName;
            this.vendor = pItem.VendorName;

            ComputePriceChange2(pItem, pChange);
        }

        /// <summary>
        /// Import variant with the same cents snapping as the rounding constructor. The snapping is
        /// applied to the imported value after the old and base values are read.
        /// </summary>
        public cPriceChangeItemPreview(Model.Inventory pItem, cPriceChangePriceEdit pChange, Helper_Classes.cDataImportData pData, bool roundEnable, string roundUp, decimal roundAmt)
        {
            this.itemnum = pItem.ItemNum;
            this.sku = pItem.Sku;
            this.description = pItem.Description;
            this.size = pItem.Size;
            this.attribute = pItem.Attribute;
            this.setfield = "";
            this.oldvalue = 0;
            this.newvalue = cConvert.ToDecimal(pData.Col02);
            this.basevalue = 0;
            this.isDollar = false;
            this.isconfirm = true;
            this.department = pItem.DeptName;
            this.category = pItem.CategoryName;
            this.vendor = pItem.VendorName;

            ComputePriceChange2(pItem, pChange);

            if (roundEnable)
            {
                #region Round to next .roundAmt
                decimal origValue = this.newvalue;
                decimal d = Math.Truncate(origValue);
                decimal dd = origValue - d;
                // Round to XX.roundAmt
                decimal rAm = roundAmt;

                if (dd > rAm) d = d + 1;
                d = d + rAm;
                this.newvalue = d;
                #endregion
            }
        }

        public long ItemNum
        {
            get { return this.itemnum; }
            set { this.itemnum = value; }
        }

        public long? InvGroupId
        {
            get { return this.invgroupid; }
            set { this.invgroupid = value; }
        }

        public string Sku
        {
            get { return this.sku; }
            set { this.sku = value; }
        }

        public String Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public String Size
        {
            get { return this.size; }
            set { this.size = value; }
        }

        public String Attribute
        {
            get { return this.attribute; }
            set { this.attribute = value; }
        }

        public String Department
        {
            get { return this.department; }
            set { this.department = value; }
        }

        public String Category
        {
            get { return this.category; }
            set { this.category = value; }
        }

        public String Vendor
        {
            get { return this.vendor; }
            set { this.vendor = value; }
        }

        public String Field
        {
            get { return this.setfield; }
            set { this.setfield = value; }
        }

        public Decimal BaseValue
        {
            get { return this.basevalue; }
            set { this.basevalue = value; }
        }

        public Decimal OldValue
        {
            get { return this.oldvalue; }
            set { this.oldvalue = value; }
        }

        public Decimal NewValue
        {
            get { return this.newvalue; }
            set { this.newvalue = value; }
        }

        public bool isConfirm
        {
            get { return this.isconfirm; }
            set { this.isconfirm = value; }
        }

        /// <summary>
        /// The steps run in a fixed order because every NewValue helper reads their results. Field
        /// selection fills oldvalue, base selection fills basevalue, then amount and isDollar are
        /// set, and only then does the method switch run.
        /// </summary>
        public void ComputePriceChange(Model.Inventory pItem, cPriceChangePriceEdit pChange)
        {
            this.setfield = pChange.Field;
            // A field name not listed leaves oldvalue as it was, which is 0 from the constructors.
            // Names must match the text exactly, including case and spaces.
            switch (pChange.Field)
            {
                case "Cost":
                    this.oldvalue = cConvert.ToDecimal(pItem.Cost);
                    break;
                case "Min Price":
                    this.OldValue = cConvert.ToDecimal(pItem.MinPrice);
                    break;
                case "Price":
                    this.oldvalue = cConvert.ToDecimal(pItem.Price);
                    break;
                case "Price Level 1":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel1);
                    break;
                case "Price Level 2":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel2);
                    break;
                case "Price Level 3":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel3);
                    break;
                case "Price Level 4":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel4);
                    break;
                case "Price Level 5":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel5);
                    break;
                case "MSRP":
                    this.oldvalue = cConvert.ToDecimal(pItem.MSRP);
                    break;
                case "Markup Cost":
                    this.oldvalue = cConvert.ToDecimal(pItem.MarkupCost);
                    break;
            }

            #region Determine Base Value (Cost or Last Cost or Price)
            // Base examples: isLastCost with LastCost 4.00 gives 4.00; isLastCost with LastCost 0
            // and Cost 3.50 gives 3.50; with neither flag set, Price is used even when Field is
            // Cost.
            if (pChange.isLastCost && pItem.LastCost > 0)
                this.BaseValue = cConvert.ToDecimal(pItem.LastCost);
            else 
                if (pChange.isCost || pChange.isLastCost)
                    this.basevalue = cConvert.ToDecimal(pItem.Cost);
                else
                    this.basevalue = cConvert.ToDecimal(pItem.Price);
            #endregion

            #region Get isDollar and Amount

            // Plus Margin% ignores the caller's Amount and isDollar. An item with MarkupCostPerc
            // 40 and a base cost of 10.00 gets 10.00 + 4.00 = 14.00.
            if (pChange.ChangeMethod == cPriceChangeSearchBy.PlusMargin)
            {
                this.isDollar = false;
                this.amount = cConvert.ToDecimal(pItem.MarkupCostPerc);
            }
            else
            {
                this.isDollar = pChange.isDollar;
                this.amount = pChange.Amount;
            }

            #endregion

            #region Compute New Value based on ChangeMethod
            // A ChangeMethod that matches none of these cases leaves newvalue untouched.
            switch (pChange.ChangeMethod)
            {
                case cPriceChangeSearchBy.PlusMargin:
                    NewValueAdd();
                    break;
                case cPriceChangeSearchBy.Plus:
                    NewValueAdd();
                    break;
                case cPriceChangeSearchBy.Minus:
                    NewValueMinus();
                    break;
                case cPriceChangeSearchBy.Multiply:
                    NewValueMultiply();
                    break;
                case cPriceChangeSearchBy.Divide:
                    NewValueDivide();
                    break;
            }
            #endregion

        }

        /// <summary>
        /// Differs from ComputePriceChange in three ways: the base is always the same field as the
        /// old value, Markup Cost has no case (so unmatched names leave both values as they were),
        /// and no new value is computed. The import constructors rely on that last point so the
        /// imported newvalue survives.
        /// </summary>
        public void ComputePriceChange2(Model.Inventory pItem, cPriceChangePriceEdit pChange)
        {
            this.setfield = pChange.Field;
            switch (pChange.Field)
            {
                case "Cost":
                    this.oldvalue = cConvert.ToDecimal(pItem.Cost);
                    this.basevalue = cConvert.ToDecimal(pItem.Cost);
                    break;
                case "Min Price":
                    this.OldValue = cConvert.ToDecimal(pItem.MinPrice);
                    this.BaseValue = cConvert.ToDecimal(pItem.MinPrice);
                    break;
                case "Price":
                    this.oldvalue = cConvert.ToDecimal(pItem.Price);
                    this.basevalue = cConvert.ToDecimal(pItem.Price);
                    break;
                case "Price Level 1":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel1);
                    this.basevalue = cConvert.ToDecimal(pItem.PriceLevel1);
                    break;
                case "Price Level 2":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel2);
                    this.basevalue = cConvert.ToDecimal(pItem.PriceLevel2);
                    break;
                case "Price Level 3":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel3);
                    this.basevalue = cConvert.ToDecimal(pItem.PriceLevel3);
                    break;
                case "Price Level 4":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel4);
                    this.basevalue = cConvert.ToDecimal(pItem.PriceLevel4);
                    break;
                case "Price Level 5":
                    this.oldvalue = cConvert.ToDecimal(pItem.PriceLevel5);
                    this.basevalue = cConvert.ToDecimal(pItem.PriceLevel5);
                    break;
                case "MSRP":
                    this.oldvalue = cConvert.ToDecimal(pItem.MSRP);
                    this.basevalue = cConvert.ToDecimal(pItem.MSRP);
                    break;
            }
            #region Get isDollar and Amount

            this.isDollar = pChange.isDollar;
            this.amount = pChange.Amount;

            #endregion

        }

        /// <summary>
        /// Replaces oldvalue with the price from the first store row returned for the item and
        /// group id. It then recomputes newvalue from the basevalue, amount and isDollar left by an
        /// earlier ComputePriceChange call, so that call must come first. The base is still the
        /// item-level value, not the store price. Returns false and zeroes oldvalue when no row
        /// comes back.
        /// </summary>
        public bool ChangeStorePrice(PersistenceManager pPersMgr, long pInvGroupId, Model.Inventory aItem, cPriceChangePriceEdit pChange)
        {
            EntityList<Model.InvStoreQuantity> pItemStores = new EntityList<Model.InvStoreQuantity>();
            pItemStores.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(pPersMgr, aItem.ItemNum, pInvGroupId));

            if (pItemStores.Count > 0)
            {
                this.oldvalue = cConvert.ToDecimal(pItemStores[0].StorePrice);
                this.invgroupid = pInvGroupId;
                // Field becomes "Price: " (or the chosen field name) followed by the store name,
                // so rows for different stores of the same item can be told apart.
                this.Field += ": " + pItemStores[0].StoreName;
                #region Compute New Value based on ChangeMethod
                // These cases are the literal strings of the search-by constants. Plus Margin% has
                // no case here, so for it newvalue keeps the value ComputePriceChange produced.
                switch (pChange.ChangeMethod)
                {
                    case "Plus":
                        NewValueAdd();
                        break;
                    case "Minus":
                        NewValueMinus();
                        break;
                    case "Multiply":
                        NewValueMultiply();
                        break;
                    case "Divide":
                        NewValueDivide();
                        break;
                }
                #endregion
                return true;
            }
            else
            {
                this.oldvalue = 0;
                return false;
            }
        }

        /// <summary>
        /// Does the same store lookup as ChangeStorePrice but only records the store price and
        /// group id. newvalue and Field are left as they were, which suits the import path, where
        /// newvalue already holds the imported price.
        /// </summary>
        public bool ChangeStorePrice2(PersistenceManager pPersMgr, long pInvGroupId, Model.Inventory aItem, cPriceChangePriceEdit pChange)
        {
            EntityList<Model.InvStoreQuantity> pItemStores = new EntityList<Model.InvStoreQuantity>();
            pItemStores.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(pPersMgr, aItem.ItemNum, pInvGroupId));

            if (pItemStores.Count > 0)
            {
                this.oldvalue = cConvert.ToDecimal(pItemStores[0].StorePrice);
                this.invgroupid = pInvGroupId;
                return true;
            }
            else
            {
                this.oldvalue = 0;
                return false;
            }
        }

        #region New Value Computation
        /// <summary>
        /// The NewValue helpers share one pattern: turn a percent amount into a usable number on a
        /// local copy, apply it to basevalue, round to two places, and fall back to oldvalue if the
        /// arithmetic throws. Decimal.Round uses banker's rounding by default, so 2.125 becomes
        /// 2.12.
        /// </summary>
        private void NewValueAdd()
        {
            Decimal amount = this.amount;
            if (!isDollar)
            {
                // A percentage becomes dollars of the base, rounded to cents: a base of 19.99 at
                // 15 percent gives 2.9985, stored as 3.00, so the new value is 22.99. The
                // conversion works on a local copy, so a later call on this instance still starts
                // from the percentage.
                amount = (basevalue * amount);
                amount = amount / 100;
                amount = Decimal.Round(amount, 2);
            }

            try
            {
                Decimal ans = basevalue + amount;
                this.newvalue = Decimal.Round(ans, 2);
            }
            catch
            {
                this.newvalue = this.oldvalue;
            }
        }

        /// <summary>
        /// Percent handling matches NewValueAdd: a base of 10.00 at 25 percent gives 7.50.
        /// </summary>
        private void NewValueMinus()
        {
            Decimal amount = this.amount;
            if (!isDollar)
            {
                amount = (basevalue * amount);
                amount = amount / 100;
                amount = Decimal.Round(amount, 2);
            }

            try
            {
                Decimal ans = basevalue - amount;
                // A result below zero is clamped to 0, so a reduction larger than the base gives a
                // zero price rather than a negative one.
                if (ans < 0)
                    ans = 0;
                this.newvalue = Decimal.Round(ans, 2); ;
            }
            catch
            {
                this.newvalue = this.oldvalue;
            }
        }

        /// <summary>
        /// Here a percent is a factor, not an increase. Amount 150 with isDollar false becomes
        /// 1.50, so a base of 10.00 gives 15.00, while Amount 2 in dollar mode doubles the base.
        /// The factor is rounded to two places first, so 12.5 percent becomes 0.12 by banker's
        /// rounding before multiplying.
        /// </summary>
        private void NewValueMultiply()
        {
            Decimal amount = this.amount;
            if (!isDollar)
            {
                amount = amount / 100;
                amount = Decimal.Round(amount, 2);
            }

            try
            {
                Decimal ans = basevalue * amount;
                this.newvalue = Decimal.Round(ans, 2);
            }
            catch
            {
                this.newvalue = this.oldvalue;
            }
        }

        /// <summary>
        /// Amount 50 as a percent becomes 0.50, so a base of 10.00 gives 20.00. An Amount of 0, or
        /// a percent that rounds to 0.00 such as 0.4, raises DivideByZeroException, and the catch
        /// then sets newvalue equal to oldvalue.
        /// </summary>
        private void NewValueDivide()
        {
            Decimal amount = this.amount;
            if (!isDollar)
            {
                amount = amount / 100;
                amount = Decimal.Round(amount, 2);
            }

            try
            {
                Decimal ans = basevalue / amount;
                this.newvalue = Decimal.Round(ans, 2);
            }
            catch
            {
                this.newvalue = this.oldvalue;
            }
        }
        #endregion

    }
}
