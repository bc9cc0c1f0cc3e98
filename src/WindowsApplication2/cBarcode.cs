/*
 * Reads rows of the Barcodes entity, mostly filtered to the current user's company, and maps a
 * scanned code to an Inventory item. A scanned code is tried as given and then rewritten by the
 * CheckBarcode helpers (check digit removed, end characters dropped, a zero added in front,
 * leading zeros removed) until a lookup finds a row. FindInventoryItem searches only the entity
 * cache, while FindInventoryItem2 runs SQL through getItemNum2 and then loads the item.
 * GetBarcodes_All and getByItemNum first call getModifyDateGreaterThan, which pulls recently
 * modified rows from the data source into the cache so that later CacheOnly queries see them. Most
 * queries go through the shared xMainForm.mPersMgr, but FullBarcodeList and the negative-Id
 * routines use the manager passed in.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Model;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.InvClasses;

namespace WindowsApplication2
{
    /// <summary>
    /// Validate is the only instance member and it keeps no state, so callers create a new cBarcode
    /// for each call.
    /// </summary>
    public class cBarcode
    {
        #region Validate
        /// <summary>
        /// Checks the last digit as a check digit over the digits before it and, when it matches,
        /// returns the code without its first and last character. Example: "036000291452" has
        /// digits at even indexes 0,6,0,2,1,5 (sum 14, times 3 is 42) and at odd indexes 3,0,0,9,4
        /// (sum 16), so the total is 58 and the expected check digit is 10 - 8 = 2. That matches
        /// the last digit, so the result is "3600029145" padded with two spaces to 12 characters.
        /// </summary>
        public string Validate(string barcode)
        {
            string result = barcode;
            // The trim runs before the try, so a null barcode throws NullReferenceException to the
            // caller instead of being returned unchanged.
            string barcode_trim = barcode.Trim();
            int oddTotal = 0;
            int evenTotal = 0;
            try
            {
                // The loop stops one short of the end so that the check digit itself is not
                // summed.
                for (int i = 0; i < barcode_trim.Length - 1; i++)
                {
                    int remainder = 0;
                    // A character that is not a digit makes Convert.ToInt32 throw FormatException,
                    // and the catch then returns the input unchanged.
                    int digit = Convert.ToInt32(barcode_trim[i].ToString());

                    // Characters at even indexes (0, 2, 4, ...) go to oddTotal and get weight 3;
                    // characters at odd indexes go to evenTotal and get weight 1.
                    int number = Math.DivRem(i, 2, out remainder);
                    if (remainder == 0)
                    {
                        oddTotal += digit;
                    }
                    else if (remainder == 1)
                    {
                        evenTotal += digit;
                    }
                }

                int sum = oddTotal * 3;
                sum += evenTotal;

                int remainder2 = 0;
                sum = Math.DivRem(sum, 10, out remainder2);

                // The expected check digit is whatever brings the total up to the next multiple of
                // ten: a remainder of 8 gives 2, and a remainder of 0 gives 0 rather than 10.
                if (remainder2 != 0)
                {
                    sum = 10 - remainder2;
                }
                else
                {
                    sum = remainder2;
                }

                // For an empty or all-whitespace code the index is -1 and this throws, so the
                // catch returns the original string.
                int checkdigit = Convert.ToInt32(barcode_trim[barcode_trim.Length - 1].ToString());

                if (sum == checkdigit)
                {
                    // Only a matching check digit strips the ends. On a mismatch the trimmed code
                    // goes on unchanged, and callers can tell the cases apart by length.
                    barcode_trim = barcode_trim.Substring(1, barcode_trim.Length - 2);
                }
                // Padding to the untrimmed input length keeps the result the same length as the
                // input. Because the trimmed code is shorter, trailing spaces are added.
                return barcode_trim.PadRight(barcode.Length);
            }
            catch (Exception)
            {
                // The untouched input is returned here, including any surrounding whitespace.
                return result;
            }
        }
        #endregion
        #region VerifyBarcode
        /// <summary>
        /// Returns the first 11 characters of a code, dropping its check digit, when Validate
        /// accepts the code and its inner characters equal characters 1 to 10. For any other code
        /// it returns the input. Example: "036000291452" gives "03600029145". A code that trims to
        /// 11 characters yields at most 9 inner characters from Validate, so the match in effect
        /// needs a 12-character code.
        /// </summary>
        public static string VerifyBarcode(string barcode)
        {
            string result = barcode;
            try
            {
                // A code shorter than 11 characters throws ArgumentOutOfRangeException and a null
                // code throws NullReferenceException. The empty catch below turns both into
                // returning the input.
                string forValidation = barcode.Substring(0, 11);
                string back_forValidation = forValidation.Substring(1, 10);

                cBarcode cbarcode = new cBarcode();
                string tempBarcode = cbarcode.Validate(barcode);
                tempBarcode = tempBarcode.Trim();

                // Validate returns the whole trimmed code when the check digit fails. That is
                // longer than 10 characters for any code long enough to reach here, so the
                // comparison fails and the input is kept.
                if (tempBarcode.Equals(back_forValidation.Trim()))
                    result = forValidation;
            }
            catch { }
            return result;
        }
        #endregion
        #region CheckBarcode2
        /// <summary>
        /// Wraps Validate. The result is either the inner digits padded to the input length or the
        /// trimmed input padded back to its length, and null input still throws from Validate.
        /// </summary>
        public static string CheckBarcode2(string barcode)
        {
            string result = "";
            cBarcode cbarcode = new cBarcode();
            result = cbarcode.Validate(barcode);
            if (result == null)
            {
                result = "";
            }
            return result;
        }
        #endregion
        #region CheckBarcode3
        /// <summary>
        /// Drops the last character, for example "036000291452" becomes "03600029145". Null input
        /// or input of one character or fewer gives an empty string.
        /// </summary>
        public static string CheckBarcode3(string barcode)
        {
            string result = "";
            if (barcode != null)
            {
                if (barcode.Length > 1)
                {
                    result = barcode.Substring(0, barcode.Length - 1);
                }
            }
            return result;
        }
        #endregion
        #region CheckBarcode4
        /// <summary>
        /// Drops the first character, for example "036000291452" becomes "36000291452". Null input
        /// or input of one character or fewer gives an empty string.
        /// </summary>
        public static string CheckBarcode4(string barcode)
        {
            string result = "";
            if (barcode != null)
            {
                if (barcode.Length > 1)
                {
                    result = barcode.Substring(1, barcode.Length - 1);
                }
            }
            return result;
        }
        #endregion
        #region CheckBarcode5
        /// <summary>
        /// Adds one leading zero, for example "36000291452" becomes "036000291452". Null or empty
        /// input gives an empty string.
        /// </summary>
        public static string CheckBarcode5(string barcode)
        {
            string result = "";
            if (barcode != null)
            {
                if (barcode.Length > 0)
                {
                    result = "0" + barcode;
                }
            }
            return result;
        }
        #endregion
        #region CheckBarcode5a
        /// <summary>
        /// Drops both the first and last character, without checking any check digit. A
        /// two-character input gives an empty string, and null or shorter input also gives one.
        /// </summary>
        public static string CheckBarcode5a(string barcode)
        {
            string result = "";
            if (barcode != null)
            {
                if (barcode.Length > 1)
                {
                    result = barcode.Substring(1, barcode.Length - 2);
                }
            }
            return result;
        }
        #endregion
        #region CheckBarcode6
        /// <summary>
        /// Strips a run of two to six leading zeros. A code with one leading zero or none, or a
        /// null code, gives an empty string.
        /// </summary>
        public static string CheckBarcode6(string barcode)
        {
            string result = "";
            if (barcode != null)
            {
                // The tests go from longest to shortest because every code starting with "000000"
                // also starts with "00". Checked the other way round, only two zeros would ever be
                // removed. A code with more than six leading zeros keeps the extra ones.
                if (barcode.StartsWith("000000"))
                    result = barcode.Substring(6, barcode.Length - 6);
                else if (barcode.StartsWith("00000"))
                    result = barcode.Substring(5, barcode.Length - 5);
                else if (barcode.StartsWith("0000"))
                    result = barcode.Substring(4, barcode.Length - 4);
                else if (barcode.StartsWith("000"))
                    result = barcode.Substring(3, barcode.Length - 3);
                else if (barcode.StartsWith("00"))
                    result = barcode.Substring(2, barcode.Length - 2);
            }
            return result;
        }
        #endregion
        #region getByItemNum_ActiveOnly
        /// <summary>
        /// Returns only barcodes whose Inactive flag is exactly false, so rows with a null flag are
        /// left out, unlike getByBarcode, which also accepts null.
        /// </summary>
        public static EntityList<Barcodes> getByItemNum_ActiveOnly(long itemNum, QueryStrategy queryStrategy)
        {
            EntityList<Barcodes> result = new EntityList<Barcodes>();
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause(BarcodesDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            query.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false); // false only
            result.ReplaceRange(xMainForm.mPersMgr.GetEntities<Barcodes>(query, queryStrategy));
            return result;
        }
        #endregion
        #region FindInventoryItem
        /// <summary>
        /// Tries candidate forms of mSearchSku against the cache in a fixed order and stops at the
        /// first hit: exact, check digit stripped (only for codes starting with "0"), last
        /// character dropped, first character dropped, zero added in front, both ends dropped, then
        /// leading zeros stripped. It returns the Inventory of the first matching row, or null.
        /// </summary>
        public static Inventory FindInventoryItem(PersistenceManager mPersMgr, string mSearchSku)
        {
            DateTime tNow = DateTime.Now;

            Inventory item = null;
            string barcode_checked = "";
            EntityList<Barcodes> list = new EntityList<Barcodes>();
            // getByBarcode orders by CreateDate descending, so list[0] is the most recently
            // created matching barcode.
            list.ReplaceRange(getByBarcode(mSearchSku, QueryStrategy.CacheOnly));
            if (list.Count > 0)
                item = list[0].Inventory;
            else
            {
                // For "036000291452" the CheckBarcode2 candidate is "3600029145" padded with
                // spaces to 12 characters.
                if (mSearchSku.StartsWith("0"))
                {
                    barcode_checked = cBarcode.CheckBarcode2(mSearchSku);
                    list.ReplaceRange(getByBarcode(barcode_checked, QueryStrategy.CacheOnly));
                }
                else
                    list.Clear();
                if (list.Count > 0)
                    item = list[0].Inventory;
                else
                {
                    // For "036000291452" the later candidates are "03600029145", "36000291452",
                    // "0036000291452", "3600029145" and finally "" from CheckBarcode6, because the
                    // code has only one leading zero.
                    barcode_checked = cBarcode.CheckBarcode3(mSearchSku);
                    list.ReplaceRange(getByBarcode(barcode_checked, QueryStrategy.CacheOnly));
                    if (list.Count > 0)
                        item = list[0].Inventory;
                    else
                    {
                        barcode_checked = cBarcode.CheckBarcode4(mSearchSku);
                        list.ReplaceRange(getByBarcode(barcode_checked, QueryStrategy.CacheOnly));
                        if (list.Count > 0)
                            item = list[0].Inventory;
                        else
                        {
                            barcode_checked = cBarcode.CheckBarcode5(mSearchSku);
                            list.ReplaceRange(getByBarcode(barcode_checked, QueryStrategy.CacheOnly));
                            if (list.Count > 0)
                                item = list[0].Inventory;
                            else
                            {
                                barcode_checked = cBarcode.CheckBarcode5a(mSearchSku);
                                list.ReplaceRange(getByBarcode(barcode_checked, QueryStrategy.CacheOnly));
                                if (list.Count > 0)
                                    item = list[0].Inventory;
                                else
                                {
                                    barcode_checked = cBarcode.CheckBarcode6(mSearchSku);
                                    list.ReplaceRange(getByBarcode(barcode_checked, QueryStrategy.CacheOnly));
                                    if (list.Count > 0)
                                        item = list[0].Inventory;
                                    else
                                    {
                                        item = null;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // cDebug.log_General receives the start time taken on entry.
            cDebug.log_General("cBarcode FindInventoryItem", tNow);
            return item;
        }
        #endregion
        #region FindInventoryItem2
        /// <summary>
        /// Follows the same candidate order as FindInventoryItem, but each candidate is resolved by
        /// getItemNum2 against the database and the item is then loaded with cInventory.getSingle.
        /// getItemNum2 skips inactive barcodes and inactive items, and an item number of 0 means no
        /// match.
        /// </summary>
        public static Inventory FindInventoryItem2(PersistenceManager mPersMgr, string mSearchSku)
        {
            DateTime tNow = DateTime.Now;

            Inventory item = null;
            string barcode_checked = "";
            EntityList<Barcodes> list = new EntityList<Barcodes>();
            list.ReplaceRange(getByBarcode(mSearchSku, QueryStrategy.CacheOnly));
            long itemNum = 0;
            itemNum = getItemNum2(mSearchSku);
            // Any positive item number counts as a hit. getItemNum2 returns 0 both when nothing
            // matches and when the query throws.
            if (itemNum > 0)
                item = cInventory.getSingle(itemNum);
            else
            {
                if (mSearchSku.StartsWith("0"))
                {
                    barcode_checked = cBarcode.CheckBarcode2(mSearchSku);
                    itemNum = getItemNum2(barcode_checked);
                }
                else
                    itemNum = 0;
                if (itemNum > 0)
                    item = cInventory.getSingle(itemNum);
                else
                {
                    barcode_checked = cBarcode.CheckBarcode3(mSearchSku);
                    itemNum = getItemNum2(barcode_checked);
                    if (itemNum > 0)
                        item = cInventory.getSingle(itemNum);
                    else
                    {
                        barcode_checked = cBarcode.CheckBarcode4(mSearchSku);
                        itemNum = getItemNum2(barcode_checked);
                        if (itemNum > 0)
                            item = cInventory.getSingle(itemNum);
                        else
                        {
                            barcode_checked = cBarcode.CheckBarcode5(mSearchSku);
                            itemNum = getItemNum2(barcode_checked);
                            if (itemNum > 0)
                                item = cInventory.getSingle(itemNum);
                            else
                            {
                                barcode_checked = cBarcode.CheckBarcode5a(mSearchSku);
                                itemNum = getItemNum2(barcode_checked);
                                if (itemNum > 0)
                                    item = cInventory.getSingle(itemNum);
                                else
                                {
                                    barcode_checked = cBarcode.CheckBarcode6(mSearchSku);
                                    itemNum = getItemNum2(barcode_checked);
                                    if (itemNum > 0)
                                        item = cInventory.getSingle(itemNum);
                                    else
                                    {
                                        item = null;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            cDebug.log_General("cBarcode FindInventoryItem2", tNow);
            return item;
        }
        #endregion
        #region FindShortestBarcode
        /// <summary>
        /// Reads the item's barcodes whose Inactive flag is exactly false, sorts them with
        /// barcodeComparer and returns the first one trimmed. When the item has no such barcode, an
        /// empty string goes to cString.Trim.
        /// </summary>
        public static string FindShortestBarcode(long itemNum)
        {
            string item = "";
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause(BarcodesDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            query.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false); // false only
            EntityList<Barcodes> list = new EntityList<Barcodes>();
            list.AddRange(xMainForm.mPersMgr.GetEntities<Barcodes>(query, QueryStrategy.Normal));
            list.ApplySort(new barcodeComparer(), false);
            if (list.Count > 0)
            {
                item = list[0].Barcode;
            }
            return cString.Trim(item);
        }
        #endregion
        #region GetBarcodes_All
        /// <summary>
        /// Refreshes recently modified rows into the cache and then returns the company's barcodes
        /// from the cache, inactive ones included.
        /// </summary>
        public static EntityList<Barcodes> GetBarcodes_All(PersistenceManager pPersMgr)
        {
            // The refresh must come before the CacheOnly query below. Without it, rows changed at
            // the data source since the last load would not be in the cache and would be missed.
            // Its returned list is not needed here.
            getModifyDateGreaterThan();
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            return xMainForm.mPersMgr.GetEntities<Barcodes>(query, QueryStrategy.CacheOnly);
        }
        #endregion
        #region getByBarcode
        /// <summary>
        /// Always searches the cache only, whatever manager is passed.
        /// </summary>
        public static EntityList<Barcodes> getByBarcode(PersistenceManager pPersMgr, string pSearchSku)
        {
            return getByBarcode(pSearchSku, QueryStrategy.CacheOnly);
        }
        /// <summary>
        /// Combines company AND barcode AND (Inactive false OR Inactive null). AddOperator(Or)
        /// joins the two Inactive clauses added just before it.
        /// </summary>
        public static EntityList<Barcodes> getByBarcode(string pSearchSku, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("Barcode", EntityQueryOp.EQ, pSearchSku);
            // Newest first, so callers that take list[0] get the most recently created row for a
            // barcode.
            query.AddOrderBy(BarcodesDataRow.CreateDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            query.AddClause("Inactive", EntityQueryOp.EQ, false);
            query.AddClause("Inactive", EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            return xMainForm.mPersMgr.GetEntities<Barcodes>(query, queryStrategy);
        }
        /// <summary>
        /// Uses the same filter as the overload above, but without ordering, and fetches through a
        /// paged query of pageSize rows with non-overlapping pages.
        /// </summary>
        public static EntityList<Barcodes> getByBarcode(string pSearchSku, int pageSize, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("Barcode", EntityQueryOp.EQ, pSearchSku);
            query.AddClause("Inactive", EntityQueryOp.EQ, false);
            query.AddClause("Inactive", EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            PagedRdbQuery pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = pageSize;
            pagedQuery.PagesShouldOverlap = false;
            return xMainForm.mPersMgr.GetEntities<Barcodes>(pagedQuery, queryStrategy);
        }
        #endregion
        #region GetBarcodes
        /// <summary>
        /// Returns the barcodes matching both the item number and the barcode text, with Inactive
        /// false or null. The company clause comes from cPersistenceHelper.CompanyCodeClause, and
        /// the rows are fetched with the Normal strategy.
        /// </summary>
        public static EntityList<Barcodes> GetBarcodes(
            PersistenceManager pPersMgr,
            long pItemNum,
            string pSearchSku)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            query.AddClause("Barcode", EntityQueryOp.EQ, pSearchSku);
            query.AddClause("Inactive", EntityQueryOp.EQ, false);
            query.AddClause("Inactive", EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            return xMainForm.mPersMgr.GetEntities<Barcodes>(query, QueryStrategy.Normal);
        }
        /// <summary>
        /// Compares Inactive for exact equality with pInactive, so true, false and null each select
        /// a different set.
        /// </summary>
        public static EntityList<Barcodes> GetBarcodes_ItemInactive(
            PersistenceManager pPersMgr,
            long pItemNum,
            bool? pInactive,
            QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            query.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
            return xMainForm.mPersMgr.GetEntities<Barcodes>(query, queryStrategy);
        }
        #endregion
        #region getByItemNum
        /// <summary>
        /// Reads all barcodes of an item with the Normal strategy through getByItemNum.
        /// </summary>
        public static EntityList<Barcodes> betByItemNum(PersistenceManager pPersMgr, long pItemNum)
        {
            return getByItemNum(pPersMgr, pItemNum, QueryStrategy.Normal);
        }
        /// <summary>
        /// Refreshes recently modified rows first, then returns every barcode of the item for the
        /// current company, inactive ones included.
        /// </summary>
        public static EntityList<Barcodes> getByItemNum(
            PersistenceManager pPersMgr,
            long pItemNum,
            QueryStrategy queryStrategy)
        {
            getModifyDateGreaterThan();
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            return xMainForm.mPersMgr.GetEntities<Barcodes>(query, queryStrategy);
        }
        #endregion
        #region getInactive
        /// <summary>
        /// Searches the cache only, matching the barcode text and an exact Inactive value.
        /// </summary>
        public static EntityList<Barcodes> getInactive(
            PersistenceManager pPersMgr,
            string pSearchSku,
            bool? pInactive)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("Barcode", EntityQueryOp.EQ, pSearchSku);
            query.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
            return xMainForm.mPersMgr.GetEntities<Barcodes>(query, QueryStrategy.CacheOnly);
        }
        #endregion
        #region getInactive
        /// <summary>
        /// Returns barcodes that are not marked inactive (false or null) and that belong to
        /// Inventory items that are also not inactive.
        /// </summary>
        public static EntityList<Barcodes> getInactive(
            PersistenceManager pPersMgr,
            QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false); // false or null
            query.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            // The subquery follows the Inventory_Barcodes relation, and the And added next joins
            // it to the barcode Inactive test above.
            RdbSubquery subquery = query.AddSubquery(EntityRelations.Inventory_Barcodes);
            query.AddOperator(EntityBooleanOp.And);
            subquery.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            subquery.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            subquery.AddOperator(EntityBooleanOp.Or);
            return xMainForm.mPersMgr.GetEntities<Barcodes>(query, queryStrategy);
        }
        #endregion
        #region getItemNum2
        /// <summary>
        /// Resolves a barcode to an item number with direct SQL, taking the newest active barcode
        /// whose Inventory item is also active. It returns 0 when nothing matches, when the list is
        /// null, or when the query throws.
        /// </summary>
        public static long getItemNum2(string barcode)
        {
            long itemNum = 0;

            try
            {
                // A null barcode is treated as empty, and single quotes are doubled so the value
                // stays inside the SQL string literal. ISNULL(…, 0) <> 1 treats a null Inactive
                // flag as active.
                string sql = "SELECT bc.ItemNum "
                            + "FROM Barcodes bc "
                            + "INNER JOIN Inventory inv "
                            + "ON inv.ItemNum = bc.ItemNum "
                            + "WHERE bc.Barcode = '" + (barcode ?? string.Empty).Replace("'", "''") + "' "
                            + string.Format("AND bc.CompanyCode = {0} ", cCompany.CompanyCode)
                            + "AND ISNULL(bc.Inactive, 0) <> 1 AND ISNULL(inv.Inactive, 0) <> 1 "
                            + "ORDER BY bc.CreateDate DESC ";

                EntityList<DynamicEntity> list = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "cBarcode_checkExists", sql);

                if (list != null)
                {
                    if (list.Count > 0)
                    {
                        // The first column of the newest row holds the ItemNum.
                        itemNum = cConvert.ToInt64(cItemArray.getItem(list[0], 0));
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so callers see it only as a result of 0.
                cDebug.log_ExMessage(ex, "cBarcode.checkExists");
            }

            return itemNum;
        }
        #endregion
        #region getModifyDateGreaterThan
        /// <summary>
        /// Finds the newest ModifyDate among cached barcodes and refreshes every row of the company
        /// modified after it from the data source. When offline, it returns an empty list without
        /// querying.
        /// </summary>
        public static EntityList<Barcodes> getModifyDateGreaterThan()
        {
            if (cCompany.IsOffline()) return new EntityList<Barcodes>();

            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddOrderBy(BarcodesDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);

            PagedRdbQuery pagedQuery = new PagedRdbQuery(query);
            // A page size of 1 over rows sorted by ModifyDate descending yields only the most
            // recently modified cached row.
            pagedQuery.PageSize = 1;
            pagedQuery.PagesShouldOverlap = false;
            Barcodes po = xMainForm.mPersMgr.GetEntity<Barcodes>(pagedQuery, QueryStrategy.CacheOnly);

            // This fixed date is used when the cache holds no barcode or the newest one has no
            // ModifyDate, so the first refresh loads everything modified after it.
            DateTime modifyDate = new DateTime(2019, 1, 1);

            if (!isNullEntity(po))
                if (po.ModifyDate.HasValue)
                    modifyDate = po.ModifyDate.Value;

            return getModifyDateGreaterThan(modifyDate);
        }
        public static EntityList<Barcodes> getModifyDateGreaterThan(DateTime? modifyDate)
        {
            DateTime tNow = DateTime.Now;

            EntityList<Barcodes> list = new EntityList<Barcodes>();
            // The window starts 12 hours before the given date. For example, a newest cached
            // ModifyDate of 10:00 fetches rows modified after 22:00 the previous day, which
            // re-fetches rows already cached in that span.
            DateTime tempDate = cConvert.ToDateTime(modifyDate).AddHours(-12);
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(BarcodesDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, tempDate);
            // FullRefresh goes to the data source, and OverwriteChanges makes fetched rows replace
            // any cached copy, local unsaved edits included.
            list.ReplaceRange(xMainForm.mPersMgr.GetEntities<Barcodes>(query, new QueryStrategy(FetchStrategy.FullRefresh, MergeStrategy.OverwriteChanges)));
            return list;
        }
        #endregion
        #region getSingle
        public static Barcodes getSingle(PersistenceManager pPersMgr, string pSearchSku)
        {
            return getSingle(pPersMgr, pSearchSku, QueryStrategy.Normal);
        }
        /// <summary>
        /// Returns null instead of an IdeaBlade null entity, and also when the row found has no
        /// CompanyCode (see isNullEntity).
        /// </summary>
        public static Barcodes getSingle(PersistenceManager pPersMgr, string pSearchSku, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("Barcode", EntityQueryOp.EQ, pSearchSku);
            Barcodes item = xMainForm.mPersMgr.GetEntity<Barcodes>(query, queryStrategy);
            if (isNullEntity(item))
                return null;
            else
                return item;
        }
        /// <summary>
        /// Same as the overload above, but it also sets the query's SuppressQueryInversion from the
        /// caller.
        /// </summary>
        public static Barcodes getSingle(PersistenceManager pPersMgr, string pSearchSku, bool suppressQueryInversion, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("Barcode", EntityQueryOp.EQ, pSearchSku);
            query.SuppressQueryInversion = suppressQueryInversion;
            Barcodes item = xMainForm.mPersMgr.GetEntity<Barcodes>(query, queryStrategy);
            if (isNullEntity(item))
                return null;
            else
                return item;
        }
        /// <summary>
        /// Looks for the same barcode text on any item other than excludeItemNum. The raw GetEntity
        /// result is returned, so a miss comes back as a null entity rather than null.
        /// </summary>
        public static Barcodes getSingle_Existing(PersistenceManager pPersMgr, long? excludeItemNum, string pSearchSku, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
            query.AddClause("Barcode", EntityQueryOp.EQ, pSearchSku);
            query.AddClause(BarcodesDataRow.ItemNumEntityColumn, EntityQueryOp.NE, excludeItemNum);
            return xMainForm.mPersMgr.GetEntity<Barcodes>(query, queryStrategy);
        }
        /// <summary>
        /// Takes the company code explicitly and adds the item exclusion only when excludeItemNum
        /// has a value. A miss is returned as null.
        /// </summary>
        public static Barcodes getSingle_Existing(PersistenceManager pPersMgr, long? pCompanyCode, long? excludeItemNum, string pSearchSku, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Barcodes));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, pCompanyCode);
            query.AddClause("Barcode", EntityQueryOp.EQ, pSearchSku);
            if (excludeItemNum.HasValue)
                query.AddClause(BarcodesDataRow.ItemNumEntityColumn, EntityQueryOp.NE, excludeItemNum);
            Barcodes item = xMainForm.mPersMgr.GetEntity<Barcodes>(query, queryStrategy);
            if (isNullEntity(item))
                return null;
            else
                return item;
        }
        #endregion
        #region isNullEntity
        /// <summary>
        /// Treats null, an IdeaBlade null entity and a row without CompanyCode all as missing.
        /// </summary>
        public static bool isNullEntity(Barcodes pItem)
        {
            if (pItem == null)
                return true;
            else if (pItem.IsNullEntity)
                return true;
            else if (!pItem.CompanyCode.HasValue)
                return true;
            return false;
        }
        #endregion
        #region FullBarcodeList
        /// <summary>
        /// After the barcode filter dialog returns OK, collects from the cache the barcodes that
        /// are not inactive and that belong to non-inactive items of each vendor in the saved
        /// vendor list. It keeps only barcodes whose trimmed text is longer than the saved exclude
        /// length, then shows them in the barcode list form.
        /// </summary>
        public static void FullBarcodeList(PersistenceManager pPersMgr)
        {
            if (Filter_Forms.xBarcodeFilter.ShowForm(pPersMgr) == DialogResult.OK)
            {
                Prompts.cProgressBox.Show();
                Prompts.cProgressBox.UpdateProgress(0, 1, "Loading Vendors");
                //Loading Vendors
                ArrayList vendorList = Settings.FilterSettings.Default.VendorList;
                Prompts.cProgressBox.UpdateProgress(1, 1, "Loading Vendors");

                EntityList<Barcodes> list = new EntityList<Barcodes>();
                int barcodeExclude = Settings.FilterSettings.Default.barcodeExcludeLength;
                int counter = 0;
                int vCount = vendorList.Count;
                // Each ArrayList element is cast to Vendor here, so an element of any other type
                // throws InvalidCastException. Nothing catches it in this method, and the progress
                // box is then left open.
                foreach (Vendor v in vendorList)
                {
                    counter++;
                    Prompts.cProgressBox.UpdateProgress(counter, vCount, "Loading Barcodes");

                    EntityList<Barcodes> tList = new EntityList<Barcodes>();
                    RdbQuery query = new RdbQuery(typeof(Barcodes));
                    query.AddClause(cPersistenceHelper.CompanyCodeClause);

                    // The subquery limits rows to barcodes whose Inventory has this vendor code
                    // and an Inactive flag of false or null.
                    RdbSubquery sub = query.AddSubquery(EntityRelations.Inventory_Barcodes);
                    sub.AddClause(InventoryDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ, v.VendorCode);
                    sub.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    sub.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
                    sub.AddOperator(EntityBooleanOp.Or);

                    query.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    query.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
                    query.AddOperator(EntityBooleanOp.Or);

                    tList.ReplaceRange(pPersMgr.GetEntities<Barcodes>(query, QueryStrategy.CacheOnly));

                    // Example: with an exclude length of 5, "12345" is dropped and "123456" is
                    // kept. A barcode whose text is null is always dropped.
                    Predicate<Barcodes> pred = delegate(Barcodes pItem)
                    {
                        if (pItem.Barcode == null) return false;
                        if (pItem.Barcode.Trim().Length > barcodeExclude) return true;
                        return false;
                    };

                    List<Barcodes> subList = tList.FindAll(pred);

                    list.AddRange(subList);
                }

                Prompts.cProgressBox.Close();
                //Modify Action Form List
                InvForms.xBarcodeList.ShowForm(pPersMgr, list);
            }
        }
        #endregion
        #region CheckNegativeSavedIds
        /// <summary>
        /// Runs only for system administrators. DataSourceOnly counts rows with negative Ids in the
        /// database itself rather than in the cache. If there are any, the user may clear them; if
        /// there are none, cModelHelper.CheckCheckConstraint runs for Barcodes.Id and the zero
        /// count is shown.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            if (cEmployee.IsSysAdmin)
            {
                try
                {
                    EntityList<Barcodes> list = new EntityList<Barcodes>();
                    RdbQuery query = new RdbQuery(typeof(Barcodes));
                    query.AddClause(BarcodesDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                    list.ReplaceRange(pPersMgr.GetEntities<Barcodes>(query, QueryStrategy.DataSourceOnly));
                    string msg = string.Format("Barcodes Negative Id Count: {0}", list.Count);
                    if (list.Count > 0)
                    {
                        msg = msg + Environment.NewLine + "Do you want to clear these negative ids?";
                        DialogResult result = XtraMessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            ClearNegativeSavedIds(pPersMgr);
                        }
                    }
                    else
                    {
                        cModelHelper.CheckCheckConstraint(pPersMgr, "Barcodes", "Id");
                        XtraMessageBox.Show(msg);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including one from ClearNegativeSavedIds, is reported only as a
                    // message box.
                    XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
                }
            }                
        }
        /// <summary>
        /// An Id cannot be changed in place, so each row is copied, deleted and recreated with a
        /// newly generated Id. Any exception is shown as a message.
        /// </summary>
        static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<Barcodes> list = new EntityList<Barcodes>();
                List<cBarcodesItem> copiedBarcodes = new List<cBarcodesItem>();
                EntityList<Entity> iList = new EntityList<Entity>();
                RdbQuery query = new RdbQuery(typeof(Barcodes));
                query.AddClause(BarcodesDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                list.ReplaceRange(pPersMgr.GetEntities<Barcodes>(query, QueryStrategy.DataSourceOnly));
                // Taking the head item and removing it makes the list shrink on each pass, and it
                // avoids deleting entities while a foreach is enumerating the list. Each row is
                // copied into a cBarcodesItem before it is marked deleted.
                while (list.Count > 0)
                {
                    Barcodes bc = list[0];
                    list.Remove(bc);
                    copiedBarcodes.Add(new cBarcodesItem(bc));
                    bc.Delete();
                }
                SaveResult sr = null;
                foreach (cBarcodesItem it in copiedBarcodes)
                {
                    // Each copy gets a new entity with an Id from GenerateId and is added to the
                    // manager before its field values are set from the snapshot.
                    Barcodes item = (Barcodes)pPersMgr.CreateEntity(typeof(Barcodes));
                    pPersMgr.GenerateId(item, BarcodesDataRow.IdEntityColumn);
                    item.AddToManager();
                    item.CompanyCode = it.CompanyCode;
                    item.Barcode = it.Barcode;
                    item.CorporateId = it.CorporateId;
                    item.CreateDate = it.CreateDate;
                    item.Inactive = it.Inactive;
                    item.ItemNum = it.ItemNum;
                    item.ModifyDate = it.ModifyDate;
                    iList.Add(item);
                }
                // The new rows are saved first as an explicit list. The deletions marked in the
                // loop are not in iList and are still pending when the second, manager-wide save
                // runs.
                sr = cPersistenceHelper.SaveChanges_Basic(pPersMgr, iList, true);
                sr = cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                // The text built by BuildCheckConstraint_NegPK for Barcodes is then sent to the
                // server-side DB_Upgrade.UpdateSchema.
                string tbl = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(Model.Barcodes));

                string result = (string)pPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(DB_Upgrade.UpdateSchema), new object[] { tbl });
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("Exception Message: {0}", ex.Message));
            }
        }
        #endregion
    }
}
