/*
 * Finds, checks and cleans barcode rows for the current company, selected by cCompany.CompanyCode.
 * FindInventoryItem first looks up the scanned string as it is, then tries a fixed series of
 * rewritten forms, built by Validate and the CheckBarcode helpers, through getSingle until one
 * form matches. The getList overloads and getItemNumFromBarcodes load barcode rows that are active
 * and whose inventory item is active. Most of them use IdeaBlade queries, and one uses Dapper SQL
 * on the local connection. FindDuplicates_all reports codes held by more than one active row, and
 * RemoveDuplicates_all deactivates the extra rows and saves them in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.ComponentModel;
using Model;
using System.Data.SqlClient;
using Dapper;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cBarcode
    {
        public const string newBarcodeCancel = "*CANCEL*";

        /// <summary>
        /// Returns true when another row of the current company already uses sku. Passing
        /// currentItemNum leaves out that item's own rows, so an item being edited does not clash
        /// with itself. Only rows whose Inactive equals false are checked, because no null clause
        /// is added here as it is in getSingle.
        /// </summary>
        public static bool CheckBarcodeExists(long? currentItemNum, string sku)
        {
            RdbQuery rQuery = new RdbQuery(typeof(Barcodes));
            rQuery.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rQuery.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, sku);
            rQuery.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            if (currentItemNum != null)
                rQuery.AddClause(BarcodesDataRow.ItemNumEntityColumn, EntityQueryOp.NE, (currentItemNum));
            Barcodes bc = cPersMgr.GetEntity<Barcodes>(rQuery, cCompany.DefaultStrategy);

            if (!isNullEntity(bc))
                return true;
            return false;
        }

        /// <summary>
        /// Wraps Validate and turns a null result into an empty string. If the check digit matches,
        /// the result is the code without its first and last characters, padded with spaces to the
        /// input length. Otherwise the trimmed input is returned, padded the same way.
        /// </summary>
        public static string CheckBarcode2(string barcode)
        {
            string result = "";
            cBarcode cb = new cBarcode();
            result = cb.Validate(barcode);
            if (result == null)
                result = "";
            return result;
        }

        /// <summary>
        /// Drops the last character, so "12345" gives "1234". Null or one-character input gives an
        /// empty string.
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

        /// <summary>
        /// Drops the first character, so "12345" gives "2345". Null or one-character input gives an
        /// empty string.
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

        /// <summary>
        /// Adds one leading zero, so "12345" gives "012345". Null or empty input gives an empty
        /// string.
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

        /// <summary>
        /// Drops both the first and the last character, so "12345" gives "234". A two-character
        /// input gives "" because Substring(1, 0) is empty, and null or one-character input also
        /// gives "".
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

        /// <summary>
        /// Strips a run of two to six leading zeros, so "0001234" gives "1234". Input with fewer
        /// than two leading zeros gives "", and seven zeros followed by "5" give "05".
        /// </summary>
        public static string CheckBarcode6(string barcode)
        {
            string result = "";

            if (barcode != null)
            {
                // The longest prefix is tested first. If "00" were checked first, it would match
                // every longer run and strip only two zeros.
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

        /// <summary>
        /// Lists each barcode held by more than one active row of the company, with its row count
        /// and the lowest item number among those rows.
        /// </summary>
        public static List<cBarcode_d> FindDuplicates_all()
        {
            List<cBarcode_d> dupList = new List<cBarcode_d>();
            try
            {
                string modelName = "barcodesFindDuplicates_all";
                Type entityType = null;
                entityType = cDynamicEntity.CreateType(entityType, modelName);
                string sql = "";
                // Column positions matter: the loop below reads position 0 as the barcode, 1 as
                // the count and 2 as the lowest item number.
                sql = "SELECT MIN(ba.Barcode), COUNT(ba.Barcode), MIN(ItemNum) ";
                // Rows whose Inactive is NULL fail the test Inactive = 0, so they are not counted
                // as duplicates.
                sql += "FROM Barcodes ba WHERE ba.Inactive = 0";
                sql += string.Format(" AND ba.CompanyCode = {0}", cCompany.CompanyCode);
                sql += " GROUP BY ba.Barcode ";
                sql += "HAVING COUNT(ba.Barcode) > 1";

                IEntityQuery query = new PassthruRdbQuery(entityType, sql);

                IList<DynamicEntity> dynamicEntities = cPersMgr.mPersMgr.GetEntities<DynamicEntity>(query);
                if (dynamicEntities != null)
                {
                    if (dynamicEntities.Count > 0)
                    {
                        foreach (DynamicEntity de in dynamicEntities)
                        {
                            object objValue = cItemArray.getItem(de, 0);
                            object objCount = cItemArray.getItem(de, 1);
                            object objItemNum = cItemArray.getItem(de, 2);
                            dupList.Add(new cBarcode_d(objValue, objCount, objItemNum));
                        }
                    }
                }
            }
            catch (Exception ex) { cDebug.log_Exception(ex); }
            // If the query or a row conversion throws, the exception is only logged and the rows
            // added so far are returned.
            return dupList;
        }

        /// <summary>
        /// Looks for the scanned code as given. On a miss it tries, in order: the Validate form
        /// (only for codes starting with "0"), then dropping the last character, dropping the
        /// first, adding a leading zero, dropping both ends, and stripping leading zeros. It
        /// returns the Inventory of the first barcode row found, or null.
        /// </summary>
        public static Inventory FindInventoryItem(string mSearchSku, QueryStrategy queryStrategy)
        {
            Inventory retInventory = null;
            string barcode = "";
            //Barcode search
            Barcodes barcodeItem = getSingle(mSearchSku, queryStrategy);

            if (barcodeItem != null)
                retInventory = barcodeItem.Inventory;
            else
            {
                // mSearchSku must not be null here, because StartsWith would throw.
                if (mSearchSku.StartsWith("0"))
                {
                    // The space-padded Validate result is looked up exactly as returned. For
                    // example, "1236" becomes "23" followed by two spaces.
                    barcode = CheckBarcode2(mSearchSku);
                    barcodeItem = getSingle(barcode, queryStrategy);
                }
                else
                    barcodeItem = null;
            }
            if (barcodeItem != null)
                retInventory = barcodeItem.Inventory;
            else
            {
                // Each later step runs only while every earlier one has missed, so the first form
                // that matches wins. Short inputs become "", and "" is still queried.
                barcode = CheckBarcode3(mSearchSku);
                barcodeItem = getSingle(barcode, queryStrategy);
            }
            if (barcodeItem != null)
                retInventory = barcodeItem.Inventory;
            else
            {
                barcode = CheckBarcode4(mSearchSku);
                barcodeItem = getSingle(barcode, queryStrategy);
            }
            if (barcodeItem != null)
                retInventory = barcodeItem.Inventory;
            else
            {
                barcode = CheckBarcode5(mSearchSku);
                barcodeItem = getSingle(barcode, queryStrategy);
            }
            if (barcodeItem != null)
                retInventory = barcodeItem.Inventory;
            else
            {
                barcode = CheckBarcode5a(mSearchSku);
                barcodeItem = getSingle(barcode, queryStrategy);
            }
            if (barcodeItem != null)
                retInventory = barcodeItem.Inventory;
            else
            {
                barcode = CheckBarcode6(mSearchSku);
                barcodeItem = getSingle(barcode, queryStrategy);
            }
            if (barcodeItem != null)
                retInventory = barcodeItem.Inventory;
            else
            {
                retInventory = null;
            }
            return retInventory;
        }

        /// <summary>
        /// Loads the active barcode rows of the company for pItem. pItem must not be null, since
        /// its ItemNum is read directly.
        /// </summary>
        public static EntityList<Barcodes> getByInvItem(Inventory pItem)
        {
            RdbQuery rQuery = new RdbQuery(typeof(Barcodes));
            rQuery.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rQuery.AddClause(BarcodesDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, (pItem.ItemNum));
            rQuery.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            rQuery.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            // The Or joins the two Inactive clauses before them, so rows whose Inactive is false
            // or null both match.
            rQuery.AddOperator(EntityBooleanOp.Or);

            EntityList<Barcodes> retBarcodes = new EntityList<Barcodes>();
            retBarcodes.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Barcodes>(rQuery, cCompany.DefaultStrategy));
            return retBarcodes;
        }

        /// <summary>
        /// Returns the active barcode row with this code, or null. It asks the main persistence
        /// manager with the given strategy. When that finds nothing and all local-database switches
        /// are on, it repeats the same query against the local manager's cache only.
        /// </summary>
        public static Barcodes getSingle(string pSearchSku, QueryStrategy queryStrategy)
        {
            RdbQuery rQuery = new RdbQuery(typeof(Barcodes));
            rQuery.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rQuery.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, pSearchSku);
            rQuery.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            rQuery.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            rQuery.AddOperator(EntityBooleanOp.Or);

            Barcodes bc = cPersMgr.mPersMgr.GetEntity<Barcodes>(rQuery, queryStrategy);
            if (isNullEntity(bc) && Form1.useLocalDB && Form1.localPersMgr != null && BackOfficeV1_4.Settings.AsyncSettings.Default.UseLocalDB)
                bc = Form1.localPersMgr.GetEntity<Barcodes>(rQuery, QueryStrategy.CacheOnly);

            // Callers test for null, so a null entity or a row without a company code is turned
            // into null here.
            if (!isNullEntity(bc))
                return bc;

            return null;
        }

        /// <summary>
        /// Same lookup, limited to one item number, with no local-database fallback.
        /// </summary>
        public static Barcodes getSingle(string pSearchSku, long? itemNum, QueryStrategy queryStrategy)
        {
            RdbQuery rQuery = new RdbQuery(typeof(Barcodes));
            rQuery.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rQuery.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, pSearchSku);
            rQuery.AddClause(BarcodesDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, (itemNum));
            rQuery.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            rQuery.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            rQuery.AddOperator(EntityBooleanOp.Or);
            Barcodes bc = cPersMgr.mPersMgr.GetEntity<Barcodes>(rQuery, queryStrategy);
            if (!isNullEntity(bc))
                return bc;
            return null;
        }

        /// <summary>
        /// A row counts as missing when it is null, is IdeaBlade's null entity, or has no
        /// CompanyCode.
        /// </summary>
        public static bool isNullEntity(Barcodes pItem)
        {
            if (pItem == null)
                return true;
            if (pItem.IsNullEntity)
                return true;
            if (!pItem.CompanyCode.HasValue)
                return true;
            return false;
        }

        /// <summary>
        /// Treats the last digit as a check digit over the digits before it. Digits at even indexes
        /// are weighted 3 and those at odd indexes 1, and the expected digit is (10 minus the sum
        /// mod 10) mod 10. On a match it strips the first and last characters; otherwise it keeps
        /// the trimmed code.
        /// </summary>
        public string Validate(string barcode)
        {
            string invalidBarcode = barcode;
            // Trim runs outside the try, so a null barcode throws to the caller instead of being
            // returned unchanged.
            string valid = barcode.Trim();
            int odd = 0;
            int even = 0;
            try
            {
                // The loop stops before the last character, which is the check digit.
                for (int i = 0; i < valid.Length - 1; i++)
                {
                    int length = 0;
                    // A non-digit character throws here, and the catch then returns the input
                    // unchanged.
                    int convert = Convert.ToInt32(valid[i].ToString());
                    int index = Math.DivRem(i, 2, out length);
                    if (length == 0)
                    {
                        odd += convert;
                    }
                    else if (length == 1)
                    { 
                        even += convert;
                    }
                }
                int total = odd * 3;
                total += even;
                int remainder = 0;
                // Example "1236": odd = 1+3 = 4, 4*3 = 12, even = 2, total 14, remainder 4,
                // expected digit 10-4 = 6. That equals the last digit, so the result is "23".
                total = Math.DivRem(total, 10, out remainder);
                if (remainder != 0)
                {
                    total = 10 - remainder;
                }
                else
                {
                    total = remainder;
                }
                // For an empty or all-space string the loop never runs and index -1 throws, so the
                // original string is returned.
                int checkFinalNo = Convert.ToInt32(valid[valid.Length - 1].ToString());
                if (total == checkFinalNo)
                {
                    string sub = valid.Substring(1, valid.Length - 2);
                    valid = sub;
                }
                // Padding keeps the input length. "1236" returns "23" followed by two spaces.
                return valid.PadRight(barcode.Length, ' ');
            }
            catch (Exception)
            {
                return invalidBarcode;
            }
        }

        /// <summary>
        /// Loads every active barcode row of the company whose inventory item is also active, using
        /// the default strategy.
        /// </summary>
        public static EntityList<Barcodes> getList()
        {
            EntityList<Barcodes> barcodeList = new EntityList<Barcodes>();
            RdbQuery rQueryB = new RdbQuery(typeof(Barcodes));
            rQueryB.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // The subquery follows the Inventory_Barcodes relation and keeps only barcodes whose
            // inventory row has Inactive false or null.
            RdbSubquery subQ = rQueryB.AddSubquery(EntityRelations.Inventory_Barcodes);
            subQ.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            subQ.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            subQ.AddOperator(EntityBooleanOp.Or);
            rQueryB.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            rQueryB.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            rQueryB.AddOperator(EntityBooleanOp.Or);
            barcodeList.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Barcodes>(rQueryB, cCompany.DefaultStrategy));
            return barcodeList;
        }

        /// <summary>
        /// Same as getList(), limited to one item number.
        /// </summary>
        public static EntityList<Barcodes> getList(long? itemNum)
        {
            EntityList<Barcodes> barcodeList = new EntityList<Barcodes>();
            RdbQuery rQueryB = new RdbQuery(typeof(Barcodes));
            rQueryB.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rQueryB.AddClause(BarcodesDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            RdbSubquery subQ = rQueryB.AddSubquery(EntityRelations.Inventory_Barcodes);
            subQ.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            subQ.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            subQ.AddOperator(EntityBooleanOp.Or);
            rQueryB.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            rQueryB.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            rQueryB.AddOperator(EntityBooleanOp.Or);
            barcodeList.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Barcodes>(rQueryB, cCompany.DefaultStrategy));
            return barcodeList;
        }

        /// <summary>
        /// Same as getList(), limited to items whose vendor code is in vendList, and run through
        /// the given persistence manager.
        /// </summary>
        public static EntityList<Barcodes> getList(PersistenceManager pPersMgr, List<string> vendList)
        {
            EntityList<Barcodes> barcodeList = new EntityList<Barcodes>();
            RdbQuery rQueryB = new RdbQuery(typeof(Barcodes));
            rQueryB.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery subQ = rQueryB.AddSubquery(EntityRelations.Inventory_Barcodes);
            subQ.AddClause(InventoryDataRow.VendorCodeEntityColumn, EntityQueryOp.In, vendList);
            subQ.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            subQ.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            subQ.AddOperator(EntityBooleanOp.Or);
            rQueryB.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            rQueryB.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            rQueryB.AddOperator(EntityBooleanOp.Or);

            barcodeList.ReplaceRange(pPersMgr.GetEntities<Barcodes>(rQueryB, cCompany.DefaultStrategy));
            return barcodeList;
        }

        /// <summary>
        /// Dapper version over BarcodesView on the local connection string, returning active
        /// barcodes of active items. When vendList is empty the vendor filter is left out, so every
        /// vendor is returned. A null vendList throws at Count.
        /// </summary>
        public static IEnumerable<BarcodeView> getList(List<string> vendList)
        {
            string sql = "SELECT * FROM BarcodesView WHERE ";
            sql += "CompanyCode = @CompanyCode ";
            if (vendList.Count > 0)
                sql += "AND VendorCode IN @VendList ";
            sql += "AND (BarcodeInactive = '0' OR BarcodeInactive IS NULL) ";
            sql += "AND (InvInactive = '0' OR InvInactive IS NULL) ";

            using (SqlConnection conn = new SqlConnection(cCompany.LocalDBConnectionString))
            {
                // Dapper expands @VendList into one parameter per entry. Query buffers by default,
                // so all rows are read before the using block disposes the connection.
                return conn.Query<BarcodeView>(sql, new { CompanyCode = cCompany.CompanyCode, VendList = vendList });
            }
        }

        /// <summary>
        /// Loads the active rows holding exactly this barcode whose item is active.
        /// RemoveDuplicates_all uses it for each duplicate code.
        /// </summary>
        public static EntityList<Barcodes> getList(PersistenceManager pPersMgr, string barcode)
        {
            EntityList<Barcodes> barcodeList = new EntityList<Barcodes>();
            RdbQuery rQueryB = new RdbQuery(typeof(Barcodes));
            rQueryB.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rQueryB.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, barcode);
            RdbSubquery subQ = rQueryB.AddSubquery(EntityRelations.Inventory_Barcodes);
            subQ.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            subQ.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            subQ.AddOperator(EntityBooleanOp.Or);
            rQueryB.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            rQueryB.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            rQueryB.AddOperator(EntityBooleanOp.Or);

            barcodeList.ReplaceRange(pPersMgr.GetEntities<Barcodes>(rQueryB, cCompany.DefaultStrategy));
            return barcodeList;
        }

        /// <summary>
        /// Loads active barcode rows of active items for the codes in readBarcodes. Codes are sent
        /// at most 50 per query, and results are fetched in pages of 10000 ordered by Id. minId
        /// keeps only rows with a larger Id and is used for the follow-up page.
        /// </summary>
        public static EntityList<Barcodes> getItemNumFromBarcodes(PersistenceManager pPersMgr, List<string> readBarcodes, decimal? minId = null)
        {
            int pageSize = 10000;

            EntityList<Barcodes> barcodeList = new EntityList<Barcodes>();

            List<string> newReadBarcodes = new List<string>();
            newReadBarcodes.AddRange(readBarcodes);
            // The first 50 codes are removed from the working copy and sent in a recursive call,
            // repeating until 50 or fewer remain. For example, 120 codes give batches of 50 and
            // 50, and this call then queries the last 20.
            while (newReadBarcodes.Count > 50)
            {
                List<string> iterationReadBarcodes = new List<string>();
                for (int i = 0; i < 50; i++)
                {
                    string first = newReadBarcodes[0];
                    newReadBarcodes.Remove(first);
                    iterationReadBarcodes.Add(first);
                }
                barcodeList.AddRange(getItemNumFromBarcodes(pPersMgr, iterationReadBarcodes));
            }

            RdbQuery rQueryB = new RdbQuery(typeof(Barcodes));
            if (minId != null)
                rQueryB.AddClause(BarcodesDataRow.IdEntityColumn, EntityQueryOp.GT, minId);
            rQueryB.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rQueryB.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.In, newReadBarcodes);
            RdbSubquery subQ = rQueryB.AddSubquery(EntityRelations.Inventory_Barcodes);
            subQ.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            subQ.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            subQ.AddOperator(EntityBooleanOp.Or);
            rQueryB.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            rQueryB.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.EQ, null);
            rQueryB.AddOperator(EntityBooleanOp.Or);
            rQueryB.AddOrderBy(BarcodesDataRow.IdEntityColumn, ListSortDirection.Ascending);
            //Paged now to allow for moving through multiple loops.
            PagedRdbQuery pageQuery = new PagedRdbQuery(rQueryB)
            {
                PageSize = pageSize,
                PagesShouldOverlap = false
            };
            var strategy = cCompany.DefaultStrategy;
            // When the manager is offline, only its cache is queried.
            if (cCompany.IsOffline(pPersMgr))
                strategy = QueryStrategy.CacheOnly;
            barcodeList.AddRange(pPersMgr.GetEntities<Barcodes>(pageQuery, strategy));
            // A full page means more rows may exist. The Id of the list's last row becomes minId
            // for a recursive call on the same remaining codes, which is possible because the
            // query orders by Id.
            if (barcodeList.Count >= pageSize)
            {
                decimal lastId = barcodeList.Last().Id;
                barcodeList.AddRange(getItemNumFromBarcodes(pPersMgr, newReadBarcodes, lastId));
            }
            return barcodeList;
        }

        /// <summary>
        /// For each duplicate entry, loads every active row holding that entry's barcode, keeps the
        /// first returned and marks the rest inactive. Changes are saved once after the loop, so
        /// anything collected before an exception is still saved.
        /// </summary>
        public static void RemoveDuplicates_all(List<cBarcode_d> dupList)
        {
            EntityList<Barcodes> barcodeList = new EntityList<Barcodes>();
            EntityList<Barcodes> inactiveItems = new EntityList<Barcodes>();
            Prompts.cProgressBox.Show();
            int progVal = 0;
            int progMax = dupList.Count;
            Prompts.cProgressBox.UpdateProgress(progVal, progMax, "Handling Duplicates");
            try
            {
                foreach (cBarcode_d item in dupList)
                {
                    progVal++;
                    Prompts.cProgressBox.UpdateProgress(progVal, progMax, "Handling Duplicates");
                    // The list is replaced on each pass, so only inactiveItems carries rows across
                    // codes. getList sets no ordering, so which row is first follows the order in
                    // which the rows are returned.
                    barcodeList.ReplaceRange(getList(cPersMgr.mPersMgr, item.Barcode));
                    if (barcodeList.Count > 1)
                    {
                        // The first row is the one kept active; every other row with that code is
                        // deactivated.
                        barcodeList.RemoveAt(0);
                        foreach (Barcodes bc in barcodeList)
                        {
                            bc.Inactive = true;
                            inactiveItems.Add(bc);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            // Nothing is saved when no row was deactivated. Otherwise every collected row goes to
            // one save call.
            if (inactiveItems.Count > 0)
            {
                Prompts.cProgressBox.UpdateProgress(0, 1, "Saving Changes");
                cPersMgr.SaveAllChanges_General(inactiveItems);
            }
            Prompts.cProgressBox.Close();
        }
    }

    /// <summary>
    /// Holds one row of the FindDuplicates_all result: the code, how many active rows hold it, and
    /// the lowest item number among them.
    /// </summary>
    public class cBarcode_d
    {
        public string Barcode;
        public int Count;
        public long? ItemNum;

        public cBarcode_d(object barcode, object count, object itemNum)
        {
            // A null barcode value would throw here, because ToString is called on it directly.
            Barcode = barcode.ToString();
            Count = cConvert.ToInt(count);
            ItemNum = cConvert.ToInt64Var(itemNum);
        }
    }
}
