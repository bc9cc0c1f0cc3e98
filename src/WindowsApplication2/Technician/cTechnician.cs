/*
 * Runs one-off data repair jobs against the persistence manager, such as renumbering duplicate
 * short barcodes, relinking receipt charges to their tenders, rebuilding on-hand quantities from
 * audit records, copying part numbers between inventory fields and refreshing last-received data.
 * Each job shows the shared progress box while it runs, loads entities through IdeaBlade queries,
 * often page by page, changes them in memory and saves them in batches. The static counters and
 * page number feed the progress text and are reset by each page handler. The audit recalculation
 * also adds elapsed time to static totals, which it writes to the trace when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using DevExpress.XtraBars;
using System.Data;
using SplashScreen;
using System.ComponentModel;
using AppHelper;
using WindowsApplication2.Prompts;
using System.Data.SqlClient;
using System.Diagnostics;
using DevExpress.XtraEditors;


namespace WindowsApplication2.Technician
{
    /// <summary>
    /// Holds only static members, so two jobs running at once would share the progress counters and
    /// timing totals below.
    /// </summary>
    internal class cTechnician
    {
        /// <summary>
        /// Progress position and total for the page being processed; CheckReceiptChargeLink and
        /// ProcessQuantityList reset both at the start of each page.
        /// </summary>
        static int count = 0;
        static int countTotal = 1;
        /// <summary>
        /// Current page number of the paged query being walked; procString formats it into the
        /// progress caption.
        /// </summary>
        static int pageId = 0;
        /// <summary>
        /// Format string for the progress caption; the single placeholder takes pageId, so page 3
        /// reads "Processing Page: 3".
        /// </summary>
        static string procString = "Processing Page: {0}";
        /// <summary>
        /// Running totals reset at the start of RecalcAllAuditInPeriod; ProcessQuantityList adds
        /// the time spent finding each starting audit to timeAudit, and ProcessQuantityRecord adds
        /// its own run time to timeRecord.
        /// </summary>
        static TimeSpan timeAudit;
        static TimeSpan timeList;
        static TimeSpan timeRecord;

        #region Barcodes

        /// <summary>
        /// Finds active barcodes shorter than seven characters that occur more than once on active
        /// items of the current company, and gives every copy after the first a newly generated
        /// number. Each change is saved on its own and appended to a text log of SKU, old barcode
        /// and new barcode; the debug log gets a summary once the run ends.
        /// </summary>
        public static void BarcodeDuplicateCheck(PersistenceManager pPersMgr, bool promptUser)
        {
            string debugString = "Barcode Duplicate Check Changed Items:";
            string filename = "duplicateBarcodes.txt";

            // The change log sits in an application folder under the common application data
            // directory; the header line is written only when the file is missing, so later runs
            // keep appending to the same file.
            string initString = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "RealTimePOS", filename);
            if (!System.IO.File.Exists(initString))
                WindowsApplication2.Helper_Classes.cXmlOutput.OutputXmlSlim("ItemSku, OldBarcode, NewBarcode", initString, false);

            // The progress box is closed after the try/catch, so it closes whether the run
            // finishes or throws.
            WindowsApplication2.Prompts.cProgressBox.Show();
            try
            {
                WindowsApplication2.Prompts.cProgressBox.UpdateProgress(0, 1, "Checking for Duplicates");
                // Grouped query returning one row per barcode: column 0 is the barcode, column 1
                // is how many active barcode rows carry it. Only values with more than one row and
                // a length under seven come back.
                string aQuery = "SELECT b.Barcode, COUNT(b.ID) AS ItemCount "
                    + "FROM Barcodes b "
                    + "INNER JOIN Inventory i ON i.ItemNum = b.ItemNum "
                    + "WHERE (b.Inactive = 0 OR b.Inactive IS NULL) " 
                    + "AND (i.Inactive = 0 OR i.Inactive IS NULL) "
                    + string.Format("AND i.CompanyCode = {0} ", Helper_Classes.cCompany.CompanyCode)
                    + "GROUP BY b.Barcode HAVING COUNT (b.ID) > 1 "
                    + "AND LEN(b.Barcode) < 7 ";
                // The helper can return null, which the following check treats the same as finding
                // no duplicates.
                EntityList<DynamicEntity> duplicates = Helper_Classes.cDynamicEntity.GetEntities(pPersMgr, "BarcodeDuplicateCheck", aQuery);
                WindowsApplication2.Prompts.cProgressBox.UpdateProgress(1, 1, "Checking for Duplicates");
                if (duplicates != null)
                {
                    if (duplicates.Count > 0)
                    {
                        // Defaults to Yes so that with promptUser false the fix runs without
                        // asking.
                        DialogResult aResult = DialogResult.Yes;
                        if (promptUser)
                            aResult = DevExpress.XtraEditors.XtraMessageBox.Show(
                                string.Format("{0} duplicate Barcodes found. Fix now?", duplicates.Count),
                                "Fix Now?",
                                MessageBoxButtons.YesNo);
                        // Answering No leaves every duplicate untouched; the progress box still
                        // closes and the debug log is written with only its heading.
                        if (aResult == DialogResult.Yes)
                        {
                            int count1 = 0;
                            int count2 = duplicates.Count;
                            List<Entity> modifiedItems = new List<Entity>();
                            foreach (DynamicEntity duplicate in duplicates)
                            {
                                count1++;
                                WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count1, count2, "Fixing Duplicates");

                                string barcode = Helper_Classes.cConvert.ToString(Helper_Classes.cItemArray.getItem(duplicate, 0));
                                long itemCount = Helper_Classes.cConvert.ToInt64(Helper_Classes.cItemArray.getItem(duplicate, 1));

                                // Loads every Barcodes entity of the company with this exact
                                // value; the one left at index 0 keeps its barcode.
                                RdbQuery aRdbQuery = new RdbQuery(typeof(Barcodes));
                                aRdbQuery.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, Helper_Classes.cCompany.CompanyCode);
                                aRdbQuery.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, barcode);
                                EntityList<Barcodes> aBarcodesList = pPersMgr.GetEntities<Barcodes>(aRdbQuery, QueryStrategy.Normal);
                                // Each pass takes the entry at index 1, removes it from the list
                                // and renumbers it, so a barcode found three times gets two new
                                // numbers and the loop stops once one entry is left.
                                while (aBarcodesList.Count > 1)
                                {
                                    // Renumbers the second entry because index 0 is the one being
                                    // kept.
                                    Barcodes changedBarcode = aBarcodesList[1];
                                    aBarcodesList.Remove(changedBarcode);

                                    // SQL batch that picks a free number: it starts at 1000 +
                                    // StartInventorySku + the company's inventory row count and
                                    // steps up by one while that number is used as an inventory
                                    // Sku or a barcode. Each pass adds one to @cycleCount, so the
                                    // count is at least 1. With StartInventorySku 0 and 300 rows
                                    // the search starts at 1300; if 1300 to 1359 are all taken, it
                                    // ends on 1360 with @cycleCount 61. Columns returned are the
                                    // chosen number, highest numeric Sku, last exists count and
                                    // pass count.
                                    string aOQuery = "DECLARE @count bigint = 0 "
                                    + "DECLARE @maxSku bigint = 0 "
                                    + "DECLARE @tempSku bigint = 1000 "
                                    + string.Format("DECLARE @startingSku bigint = {0} ", CompanySettings.Default.StartInventorySku)
                                    + "DECLARE @skuExists bigint = 1 "
                                    + string.Format("DECLARE @companyCode bigint = {0} ", Helper_Classes.cCompany.CompanyCode)
                                    + "DECLARE @cycleCount bigint = 0 "
                                    + "SELECT @count = COUNT(*) FROM Inventory WHERE CompanyCode = @companyCode "
                                    + "SET @tempSku = 1000 + @startingSku + @count "
                                    + "WHILE (@skuExists > 0) BEGIN "
                                        + "SELECT @skuExists = COUNT(*) FROM Inventory "
                                        + "WHERE CompanyCode = @companyCode AND Sku = CAST(@tempSku AS nchar(20)) "
                                        + "IF @skuExists > 0 BEGIN SET @tempSku = @tempSku + 1 END ELSE "
                                        + "BEGIN "
                                            + "SELECT @skuExists = COUNT(*) FROM Barcodes "
                                            + "WHERE CompanyCode = @companyCode AND Barcode = CAST(@tempSku AS nchar(20)) "
                                            + "IF @skuExists > 0 BEGIN SET @tempSku = @tempSku + 1 END "
                                        + "END "
                                        + "SET @cycleCount = @cycleCount + 1 "
                                    + "END "
                                    + "SELECT @maxSku = CAST(MAX(Sku) AS bigint) FROM Inventory WHERE CompanyCode = @companyCode "
                                    + "AND RTRIM(LTRIM(Sku)) NOT LIKE '%[^0-9]%' "
                                    + "SELECT @tempSku, @maxSku, @skuExists, @cycleCount ";
                                    // Runs through the main form's persistence manager rather than
                                    // pPersMgr, under the same query name the item editor's number
                                    // generator uses.
                                    EntityList<DynamicEntity> objResult = Helper_Classes.cDynamicEntity.GetEntities(xMainForm.mPersMgr, "xEditItem_GenerateSku2", aOQuery);
                                    if (objResult != null)
                                    {
                                        if (objResult.Count > 0)
                                        {
                                            DynamicEntity aEntity = objResult[0];
                                            long tempSku = Helper_Classes.cConvert.ToInt64(Helper_Classes.cItemArray.getItem(aEntity, 0));
                                            long maxSku = Helper_Classes.cConvert.ToInt64(Helper_Classes.cItemArray.getItem(aEntity, 1));
                                            long skuExists = Helper_Classes.cConvert.ToInt64(Helper_Classes.cItemArray.getItem(aEntity, 2));
                                            long cycleCount = Helper_Classes.cConvert.ToInt64(Helper_Classes.cItemArray.getItem(aEntity, 3));

                                            // A long search moves the stored starting value
                                            // forward by the number of passes, so the next search
                                            // starts further along; with 61 passes
                                            // StartInventorySku grows by 61 and is saved at once.
                                            if (cycleCount > 50)
                                            {
                                                CompanySettings.Default.StartInventorySku = CompanySettings.Default.StartInventorySku + cycleCount;
                                                CompanySettings.Default.Save();
                                            }
                                            string oldBarcode = changedBarcode.Barcode;

                                            // The generated number replaces the barcode text
                                            // exactly as returned, with no padding.
                                            changedBarcode.Barcode = tempSku.ToString();
                                            debugString += System.Environment.NewLine + "Item '" + changedBarcode.Inventory?.Sku + "', updating Barcode '" + oldBarcode?.Trim() + "' to '" + changedBarcode.Barcode + "'";
                                            string xmlString = changedBarcode.Inventory?.Sku + ", " + oldBarcode?.Trim() + ", " + changedBarcode.Barcode;
                                            // Appends one comma-separated line per change to the
                                            // log file created above; the SKU part is empty when
                                            // the barcode has no inventory item.
                                            WindowsApplication2.Helper_Classes.cXmlOutput.OutputXmlSlim(xmlString, initString, true);

                                            modifiedItems.Add(changedBarcode);
                                            // Saving each barcode as soon as it changes, before
                                            // the next number is generated, lets the next SQL
                                            // search see this value in Barcodes, as long as the
                                            // save reaches the database.
                                            Helper_Classes.cPersistenceHelper.SaveChanges_Base(new List<Entity>() { changedBarcode });
                                        }
                                    }

                                }
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and end the run; barcodes already saved stay changed, and the
                // log lines written so far stay in the file.
                WindowsApplication2.Helper_Classes.cDebug.log_ExMessage(ex, "BarcodeDuplicateCheck");
            }
            // Both this close and the debug log run on success, on refusal and after an exception.
            WindowsApplication2.Prompts.cProgressBox.Close();
            WindowsApplication2.Helper_Classes.cDebug.log(debugString, true);
        }

        /// <summary>
        /// Same repair as the overload above, but the duplicate search is limited to the given
        /// barcode values. The caller's list is consumed: it is checked in chunks of 20, and each
        /// full chunk is removed from the front of the list.
        /// </summary>
        public static void BarcodeDuplicateCheck(PersistenceManager pPersMgr, bool promptUser, List<string> barcodes)
        {
            string debugString = "Barcode Duplicate Check Changed Items:";
            string filename = "duplicateBarcodes.txt";

            string initString = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "RealTimePOS", filename);
            if (!System.IO.File.Exists(initString))
                WindowsApplication2.Helper_Classes.cXmlOutput.OutputXmlSlim("ItemSku, OldBarcode, NewBarcode", initString, false);

            WindowsApplication2.Prompts.cProgressBox.Show();
            try
            {
                WindowsApplication2.Prompts.cProgressBox.UpdateProgress(0, 1, "Checking for Duplicates");

                EntityList<DynamicEntity> priorDuplicates = new EntityList<DynamicEntity>();
                int limit = 20;
                    
                // With 45 barcodes two chunks of 20 are taken and removed, and the remaining 5 go
                // through the call after the loop; with exactly 20 the loop does not run.
                while (barcodes.Count > limit)
                {
                    List<string> tempBarcodes = barcodes.Take(limit).ToList();
                    // Removes from the list passed in, so after the call the caller's list holds
                    // only the last chunk.
                    barcodes.RemoveRange(0, limit);

                    priorDuplicates.AddRange(BarcodeDuplicateCheck_retrieve(pPersMgr, promptUser, tempBarcodes));
               
                }
                // Always runs, even for an empty list; the IN list is then built from a single
                // empty string.
                priorDuplicates.AddRange(BarcodeDuplicateCheck_retrieve(pPersMgr, promptUser, barcodes));
                
                // Duplicates from all chunks are collected before the user is asked, so the prompt
                // shows one total and fixing starts only after every chunk has been checked.
                WindowsApplication2.Prompts.cProgressBox.UpdateProgress(1, 1, "Checking for Duplicates");
                if (priorDuplicates != null)
                {
                    if (priorDuplicates.Count > 0)
                    {
                        DialogResult aResult = DialogResult.Yes;
                        if (promptUser)
                            aResult = DevExpress.XtraEditors.XtraMessageBox.Show(
                                string.Format("{0} duplicate Barcodes found. Fix now?", priorDuplicates.Count),
                                "Fix Now?",
                                MessageBoxButtons.YesNo);
                        if (aResult == DialogResult.Yes)
                        {
                            int count1 = 0;
                            int count2 = priorDuplicates.Count;
                            List<Entity> modifiedItems = new List<Entity>();
                            foreach (DynamicEntity duplicate in priorDuplicates)
                            {
                                count1++;
                                WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count1, count2, "Fixing Duplicates");

                                string barcode = Helper_Classes.cConvert.ToString(Helper_Classes.cItemArray.getItem(duplicate, 0));
                                long itemCount = Helper_Classes.cConvert.ToInt64(Helper_Classes.cItemArray.getItem(duplicate, 1));

                                RdbQuery aRdbQuery = new RdbQuery(typeof(Barcodes));
                                aRdbQuery.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, Helper_Classes.cCompany.CompanyCode);
                                aRdbQuery.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, barcode);
                                EntityList<Barcodes> aBarcodesList = pPersMgr.GetEntities<Barcodes>(aRdbQuery, QueryStrategy.Normal);
                                // Same renumbering loop as the other overload: entries after the
                                // first are renumbered one at a time until a single entry keeps
                                // the barcode.
                                while (aBarcodesList.Count > 1)
                                {
                                    Barcodes changedBarcode = aBarcodesList[1];
                                    aBarcodesList.Remove(changedBarcode);

                                    // Same number search as the other overload: start at 1000 +
                                    // StartInventorySku + inventory count and step past any value
                                    // already used as an inventory Sku or barcode.
                                    string aOQuery2 = "DECLARE @count bigint = 0 "
                                        + "DECLARE @maxSku bigint = 0 "
                                        + "DECLARE @tempSku bigint = 1000 "
                                        + string.Format("DECLARE @startingSku bigint = {0} ", CompanySettings.Default.StartInventorySku)
                                        + "DECLARE @skuExists bigint = 1 "
                                        + string.Format("DECLARE @companyCode bigint = {0} ", Helper_Classes.cCompany.CompanyCode)
                                        + "DECLARE @cycleCount bigint = 0 "
                                        + "SELECT @count = COUNT(*) FROM Inventory WHERE CompanyCode = @companyCode "
                                        + "SET @tempSku = 1000 + @startingSku + @count "
                                        + "WHILE (@skuExists > 0) BEGIN "
                                            + "SELECT @skuExists = COUNT(*) FROM Inventory "
                                            + "WHERE CompanyCode = @companyCode AND Sku = CAST(@tempSku AS nchar(20)) "
                                            + "IF @skuExists > 0 BEGIN SET @tempSku = @tempSku + 1 END ELSE "
                                            + "BEGIN "
                                                + "SELECT @skuExists = COUNT(*) FROM Barcodes "
                                                + "WHERE CompanyCode = @companyCode AND Barcode = CAST(@tempSku AS nchar(20)) "
                                                + "IF @skuExists > 0 BEGIN SET @tempSku = @tempSku + 1 END "
                                            + "END "
                                            + "SET @cycleCount = @cycleCount + 1 "
                                        + "END "
                                        + "SELECT @maxSku = CAST(MAX(Sku) AS bigint) FROM Inventory WHERE CompanyCode = @companyCode "
                                        + "AND RTRIM(LTRIM(Sku)) NOT LIKE '%[^0-9]%' "
                                        + "SELECT @tempSku, @maxSku, @skuExists, @cycleCount ";
                                    EntityList<DynamicEntity> objResult = Helper_Classes.cDynamicEntity.GetEntities(xMainForm.mPersMgr, "xEditItem_GenerateSku2", aOQuery2);
                                    if (objResult != null)
                                    {
                                        if (objResult.Count > 0)
                                        {
                                            DynamicEntity aEntity = objResult[0];
                                            long tempSku = Helper_Classes.cConvert.ToInt64(Helper_Classes.cItemArray.getItem(aEntity, 0));
                                            long maxSku = Helper_Classes.cConvert.ToInt64(Helper_Classes.cItemArray.getItem(aEntity, 1));
                                            long skuExists = Helper_Classes.cConvert.ToInt64(Helper_Classes.cItemArray.getItem(aEntity, 2));
                                            long cycleCount = Helper_Classes.cConvert.ToInt64(Helper_Classes.cItemArray.getItem(aEntity, 3));

                                            // Same rule: more than 50 passes moves
                                            // StartInventorySku forward by the pass count and
                                            // saves it.
                                            if (cycleCount > 50)
                                            {
                                                CompanySettings.Default.StartInventorySku = CompanySettings.Default.StartInventorySku + cycleCount;
                                                CompanySettings.Default.Save();
                                            }
                                            string oldBarcode = changedBarcode.Barcode;

                                            changedBarcode.Barcode = tempSku.ToString();
                                            debugString += System.Environment.NewLine + "Item '" + changedBarcode.Inventory?.Sku + "', updating Barcode '" + oldBarcode?.Trim() + "' to '" + changedBarcode.Barcode + "'";
                                            string xmlString = changedBarcode.Inventory?.Sku + ", " + oldBarcode?.Trim() + ", " + changedBarcode.Barcode;
                                            WindowsApplication2.Helper_Classes.cXmlOutput.OutputXmlSlim(xmlString, initString, true);

                                            modifiedItems.Add(changedBarcode);
                                            // Saved one entity at a time so the next generated
                                            // number is checked against this one.
                                            Helper_Classes.cPersistenceHelper.SaveChanges_Base(new List<Entity>() { changedBarcode });
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WindowsApplication2.Helper_Classes.cDebug.log_ExMessage(ex, "BarcodeDuplicateCheck");
            }
            WindowsApplication2.Prompts.cProgressBox.Close();
            WindowsApplication2.Helper_Classes.cDebug.log(debugString, true);
        }

        /// <summary>
        /// Runs the duplicate query for one chunk of barcodes and returns an empty list rather than
        /// null, so the caller's AddRange always gets a list. It also resets the progress bar to 0
        /// of 1 on each call.
        /// </summary>
        private static EntityList<DynamicEntity> BarcodeDuplicateCheck_retrieve(PersistenceManager pPersMgr, bool promptUser, List<string> barcodes)
        {
            EntityList<DynamicEntity> returnValue = new EntityList<DynamicEntity>();
            WindowsApplication2.Prompts.cProgressBox.UpdateProgress(0, 1, "Checking for Duplicates");

            // Each barcode has its single quotes doubled so it stays inside its quoted literal;
            // "O'B" becomes 'O''B' in the IN list, and a null entry ends up as an empty literal.
            string aQuery = "SELECT b.Barcode, COUNT(b.ID) AS ItemCount "
                + "FROM Barcodes b "
                + "INNER JOIN Inventory i ON i.ItemNum = b.ItemNum "
                + "WHERE (b.Inactive = 0 OR b.Inactive IS NULL) "
                + "AND (i.Inactive = 0 OR i.Inactive IS NULL) "
                + string.Format("AND i.CompanyCode = {0} ", Helper_Classes.cCompany.CompanyCode)
                + "AND b.Barcode IN ('" 
                + string.Join("', '", barcodes.Select(aBarcode => aBarcode == null ? null : aBarcode.Replace("'", "''"))) 
                + "') GROUP BY b.Barcode HAVING COUNT (b.ID) > 1 "
                + "AND LEN(b.Barcode) < 7 ";
            EntityList<DynamicEntity> duplicates = Helper_Classes.cDynamicEntity.GetEntities(pPersMgr, "BarcodeDuplicateCheck", aQuery);

            if (duplicates != null)
            {
                returnValue = duplicates;
            }

            return returnValue;
        }
        #endregion Barcodes

        /// <summary>
        /// Walks receipt charges that already have a tender, newest first in pages of 1000, and
        /// relinks any charge whose tender time does not match its own. After each page it shows
        /// the timestamp of the last charge handled and asks whether to continue.
        /// </summary>
        public static void CheckReceiptChargeLink(PersistenceManager pPersMgr)
        {
            pageId = 0;

            WindowsApplication2.Prompts.cProgressBox.Show();
            WindowsApplication2.Prompts.cProgressBox.UpdateProgress(0, 1, string.Format(procString, pageId));
            // Formats "{0}" into its own placeholder, so the result is "Last ReceiptCharge
            // Processed: {0}" and still holds a slot for the later Format that inserts the time.
            string continueString = string.Format("Last ReceiptCharge Processed: {0}", "{0}");
            continueString += System.Environment.NewLine + "Do you want to process another page?";

            try
            {
                EntityList<ReceiptCharge> receiptCharges = new EntityList<ReceiptCharge>();

                // Only charges with a TenderID are checked, since relinking compares the charge
                // with its current tender.
                RdbQuery aRdbQuery = new RdbQuery(typeof(ReceiptCharge));
                aRdbQuery.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                aRdbQuery.AddClause(ReceiptChargeDataRow.TenderIDEntityColumn, EntityQueryOp.NE, null);
                // The span loads each charge's ReceiptTender together with the page, so reading
                // receiptCharge.ReceiptTender in the check below uses entities already fetched
                // with the page.
                aRdbQuery.AddSpan(Model.EntityRelations.ReceiptTender_ReceiptCharge);
                aRdbQuery.AddOrderBy(ReceiptChargeDataRow.TimeStampEntityColumn, ListSortDirection.Descending);

                // PagesShouldOverlap false makes each page start after the previous one, so no
                // charge is handled twice.
                PagedRdbQuery aPagedRDBQuery = new PagedRdbQuery(aRdbQuery);
                aPagedRDBQuery.PageSize = 1000;
                aPagedRDBQuery.PagesShouldOverlap = false;
                receiptCharges.ReplaceRange(pPersMgr.GetEntities<ReceiptCharge>(aPagedRDBQuery, QueryStrategy.Normal));
                pageId = aPagedRDBQuery.CurrentPage;
                DateTime aTime = CheckReceiptChargeLink(pPersMgr, receiptCharges);

                // Answering No after the first page closes the box and returns at once, skipping
                // the final progress update.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(continueString, aTime), "Continue", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    WindowsApplication2.Prompts.cProgressBox.Close();
                    return;
                }

                // Each further page replaces the list contents, so only one page of charges is
                // held in the list at a time.
                while (!aPagedRDBQuery.IsLastPage)
                {
                    aPagedRDBQuery.NextPage();
                    pageId = aPagedRDBQuery.CurrentPage;

                    receiptCharges.ReplaceRange(pPersMgr.GetEntities<ReceiptCharge>(aPagedRDBQuery, QueryStrategy.Normal));
                    aTime = CheckReceiptChargeLink(pPersMgr, receiptCharges);

                    if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(continueString, aTime), "Continue", MessageBoxButtons.YesNo) == DialogResult.No) { break; }
                }
            }
            catch { }

            // Reached after the last page, a No after a later page, or an exception, since the
            // empty catch above just leaves the loop.
            WindowsApplication2.Prompts.cProgressBox.UpdateProgress(1, 1, string.Format(procString, pageId));
            WindowsApplication2.Prompts.cProgressBox.Close();

            return;
        }


        /// <summary>
        /// Checks one page of charges, saves the ones that were relinked, and returns the timestamp
        /// of the last charge in the page. With the newest-first order that is the oldest time in
        /// the page, and an empty page returns the current time.
        /// </summary>
        private static DateTime CheckReceiptChargeLink(PersistenceManager pPersMgr, EntityList<ReceiptCharge> receiptCharges)
        {
            DateTime aTime = DateTime.Now;
            EntityList<ReceiptCharge> modifiedList = new EntityList<ReceiptCharge>();
            count = 0;
            // Progress is updated once here with count 0; the total is the page size.
            countTotal = receiptCharges.Count;

            WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count, countTotal, string.Format(procString, pageId));
            foreach (ReceiptCharge receiptCharge in receiptCharges)
            {
                // Overwritten for every charge, so the value returned is that of the last charge
                // in the page.
                aTime = Helper_Classes.cConvert.ToDateTime(receiptCharge.TimeStamp);
                if (CheckReceiptChargeLink(pPersMgr, receiptCharge))
                {
                    modifiedList.Add(receiptCharge);
                }
            }
            // Only relinked charges are passed to the save, and nothing is saved when none
            // changed.
            if (modifiedList.Count > 0)
            {
                Helper_Classes.cPersistenceHelper.SaveAllChanges_General(pPersMgr, modifiedList, 5);
            }

            return aTime;
        }

        /// <summary>
        /// Returns true only when the charge was relinked to a different tender. A tender whose
        /// DateTime lies strictly within one second of the charge's TimeStamp counts as correct;
        /// otherwise the first tender of the same company and location inside that window becomes
        /// the new link.
        /// </summary>
        private static bool CheckReceiptChargeLink(PersistenceManager pPersMgr, ReceiptCharge receiptCharge)
        {
            DateTime timestamp = Helper_Classes.cConvert.ToDateTime(receiptCharge.TimeStamp);
            DateTime timestamp1 = Helper_Classes.cConvert.ToDateTime(receiptCharge.ReceiptTender.DateTime);
            // Window of one second either side: a charge at 10:00:05 accepts a tender time after
            // 10:00:04 and before 10:00:06.
            DateTime timestampMin = timestamp.AddSeconds(-1);
            DateTime timestampMax = timestamp.AddSeconds(1);
            string locationID = receiptCharge.LocationId;


            // Strict comparisons, so a tender exactly one second away does not count as matching
            // here and still goes on to the search below.
            if (timestampMin < timestamp1 && timestamp1 < timestampMax)
            {
                return false;
            }
                

            // The search uses the charge's LocationId, so a tender from another location is never
            // chosen even when its time fits.
            RdbQuery aRdbQuery = new RdbQuery(typeof(ReceiptTender));
            aRdbQuery.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
            aRdbQuery.AddClause(ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationID);
            aRdbQuery.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, timestampMin, timestampMax);

            // Page size 1 makes the query fetch just one tender; if several fall inside the
            // window, the first returned is used.
            PagedRdbQuery aPagedRDBQuery = new PagedRdbQuery(aRdbQuery);
            aPagedRDBQuery.PageSize = 1;
            aPagedRDBQuery.PagesShouldOverlap = false;
            ReceiptTender receiptTender = pPersMgr.GetEntity<ReceiptTender>(aPagedRDBQuery, QueryStrategy.Normal);

            // When no tender is found the charge keeps its current TenderID and false is returned.
            if (!Helper_Classes.cReceiptTender.isNullEntity(receiptTender))
            {
                receiptCharge.TenderID = receiptTender.Id;

                return true;
            }
            else return false;

        }

        /// <summary>
        /// Rebuilds each active store quantity's on-hand figure from its quantity audit records,
        /// starting at the date chosen by a system administrator who has passed the daily security
        /// code. All audit records from the start date to the end of today are loaded into the
        /// cache first, because the per-item steps read audits with cache-only queries.
        /// </summary>
        public static void RecalcAllAuditInPeriod(PersistenceManager pPersMgr)
        {

            // Both checks must pass; otherwise the method returns without showing anything.
            if (Helper_Classes.cEmployee.IsSysAdmin)
            {
                if (xDailySecurityCodePrompt.ShowForm())
                {
                    DateTime ticksStart = DateTime.Now;

                    try
                    {
                        // After this returns true, the start date is read from
                        // CompanySettings.Default.mDateFilter1start; a false result skips the work
                        // but the save below still runs.
                        bool aResult = xFilterForm3.ShowSingleDate();
                        if (aResult)
                        {
                            WindowsApplication2.Prompts.cProgressBox.Show();
                            WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count, countTotal, string.Format(procString, pageId));

                            // The end of the range is the end of the current day as produced by
                            // FormatEndDate.
                            DateTime mDateFilter1start = CompanySettings.Default.mDateFilter1start;
                            DateTime mDateFilter2end = WindowsApplication2.Helper_Classes.cDateTime.FormatEndDate(DateTime.Now);

                            timeAudit = new TimeSpan();
                            timeList = new TimeSpan();
                            timeRecord = new TimeSpan();

                            // Captured before the preload, so the first trace line reports how
                            // long the preload of audit records took.
                            DateTime ticksFinish = System.DateTime.Now;

                            RdbQuery aRdbQuery = new RdbQuery(typeof(InvQtyAudit));
                            aRdbQuery.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                            aRdbQuery.AddClause(InvQtyAuditDataRow.TimeStampEntityColumn, EntityQueryOp.Between, mDateFilter1start, mDateFilter2end);

                            // Walks every page of audit records in the range only to fill the
                            // persistence manager's cache; the returned lists are not kept.
                            PagedRdbQuery preLoadQuery = new PagedRdbQuery(aRdbQuery);
                            preLoadQuery.PageSize = 5000;
                            preLoadQuery.PagesShouldOverlap = false;
                            pPersMgr.GetEntities<InvQtyAudit>(preLoadQuery, QueryStrategy.Normal);

                            while (!preLoadQuery.IsLastPage)
                            {
                                preLoadQuery.NextPage();
                                pPersMgr.GetEntities<InvQtyAudit>(preLoadQuery, QueryStrategy.Normal);
                            }
                            TraceFns.WriteLineIf(true, string.Format("Recalc Qty Audit. Preload InvQtyAudit Records Time: {0}", Helper_Classes.cConvert.ToTimeDuration(ticksFinish)));
                            // The returned choice decides the starting total in
                            // ProcessQuantityRecord: 1 starts from the first audit's QtyOld, and 2
                            // leaves that audit out. Any other value starts from its QtyNew and
                            // also leaves it out.
                            int aResult1 = xAccountAuditRecalc.ShowForm();
                            EntityList<InvStoreQuantity> quantityList = new EntityList<InvStoreQuantity>();

                            // Store quantities are read with CacheOnly, so only entities already
                            // held by the persistence manager are returned, page by page in
                            // descending ModifyDate order.
                            RdbQuery aRdbQuery2 = cInvStoreQuantity.newRdbQuery(false);
                            aRdbQuery2.AddClause(Helper_Classes.cPersistenceHelper.CompanyCodeClause);
                            aRdbQuery2.AddClause(Helper_Classes.cPersistenceHelper.InactiveFalseClause);
                            aRdbQuery2.AddOrderBy(InvStoreQuantityDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);

                            PagedRdbQuery aPagedRdbQuery2 = new PagedRdbQuery(aRdbQuery2);
                            aPagedRdbQuery2.PageSize = 5000;
                            aPagedRdbQuery2.PagesShouldOverlap = false;
                            // ReplaceRange refills the same list for each page, and
                            // ProcessQuantityList empties it again while working through it.
                            quantityList.ReplaceRange(pPersMgr.GetEntities<InvStoreQuantity>(aPagedRdbQuery2, QueryStrategy.CacheOnly));
                            pageId = aPagedRdbQuery2.CurrentPage;
                            // pageId is set before processing so the progress caption shows the
                            // page being worked on.
                            if (quantityList.Count > 0)
                                ProcessQuantityList(pPersMgr, quantityList, aResult1, mDateFilter1start);

                            while (!aPagedRdbQuery2.IsLastPage)
                            {
                                aPagedRdbQuery2.NextPage();
                                quantityList.ReplaceRange(pPersMgr.GetEntities<InvStoreQuantity>(aPagedRdbQuery2, QueryStrategy.CacheOnly));
                                pageId = aPagedRdbQuery2.CurrentPage;
                                if (quantityList.Count > 0)
                                    ProcessQuantityList(pPersMgr, quantityList, aResult1, mDateFilter1start);
                            }

                            WindowsApplication2.Prompts.cProgressBox.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // On an error the method returns here, before the save below, so
                        // quantities changed earlier in the run are not saved by this method.
                        WindowsApplication2.Helper_Classes.cDebug.log_ExMessage(ex, "RecalcAllAuditInPeriod");
                        WindowsApplication2.Prompts.cProgressBox.Close();
                        return;
                    }
                    // Saves everything changed in the persistence manager, including every audit
                    // QtyOld and on-hand figure set by ProcessQuantityRecord.
                    Helper_Classes.cPersistenceHelper.SaveAllChanges_General(pPersMgr);

                    TraceFns.WriteLineIf(true, string.Format("Recalc Qty Audit. Retrieve Starting Audit Records Time: {0}", Helper_Classes.cConvert.ToTimeDuration(timeAudit)));
                    TraceFns.WriteLineIf(true, string.Format("Recalc Qty Audit. Process Quantity Records Time: {0}", Helper_Classes.cConvert.ToTimeDuration(timeRecord)));
                    TraceFns.WriteLineIf(true, string.Format("Recalc Qty Audit. Total Processing Time: {0}", Helper_Classes.cConvert.ToTimeDuration(ticksStart)));
                }
            }
        }

        /// <summary>
        /// Same administrator and security code gates and date choice as RecalcAllAuditInPeriod,
        /// but the work is delegated to cInvStoreQuantity.ValidateOnHandQty2 for the range from the
        /// chosen start date to the end of today, followed by its timing log and a total time
        /// entry.
        /// </summary>
        public static void RecalcAllAuditInPeriod2(PersistenceManager pPersMgr)
        {
            if (Helper_Classes.cEmployee.IsSysAdmin)
            {
                if (xDailySecurityCodePrompt.ShowForm())
                {
                    try
                    {
                        bool aResult = xFilterForm3.ShowSingleDate();
                        if (aResult)
                        {
                            DateTime ticksStart = DateTime.Now;
                            DateTime mDateFilter1start = CompanySettings.Default.mDateFilter1start;
                            DateTime mDateFilter2end = WindowsApplication2.Helper_Classes.cDateTime.FormatEndDate(DateTime.Now);
                            // No progress box is shown by this method; any exception from the
                            // validation is logged by the catch below.
                            cInvStoreQuantity.ValidateOnHandQty2(mDateFilter1start, mDateFilter2end);


                            cInvStoreQuantity.ValidateTimeSpan_log();
                            Helper_Classes.cDebug.log(string.Format("Recalc Qty Audit. Total Processing Time: {0}", Helper_Classes.cConvert.ToTimeDuration(ticksStart)), true);
                        }

                    }
                    catch (Exception ex) { Helper_Classes.cDebug.log_ExMessage(ex, "RecalcAllAuditInPeriod2"); }
                }
            }
        }

        /// <summary>
        /// Works through one page of store quantities by removing them from the front of the list
        /// until it is empty. For each one it looks up a starting audit at the given time and
        /// rebuilds the quantity from it; quantities with no audit found are skipped.
        /// </summary>
        private static void ProcessQuantityList(PersistenceManager pPersMgr, EntityList<InvStoreQuantity> quantityList, int aResult, DateTime timeStamp)
        {
            try
            {
                count = 0;
                countTotal = quantityList.Count;
                // The list passed in is emptied, which is why the caller refills it with
                // ReplaceRange for each page.
                while (quantityList.Count > 0)
                {
                    count++;
                    WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count, countTotal, string.Format(procString, pageId));
                    InvStoreQuantity storeQuantity = quantityList[0];
                    // Removing before processing means a quantity is never processed twice, even
                    // if processing it throws.
                    quantityList.Remove(storeQuantity);


                    DateTime ticksStart = System.DateTime.Now;
                    // The audit lookup is tried in ascending order first and, if that finds
                    // nothing, in descending order; both read only the cache filled by the
                    // preload.
                    InvQtyAudit mSelected = Helper_Classes.cPersistenceHelper.GetInvQtyAudit_Date(pPersMgr, storeQuantity.Id, timeStamp, ListSortDirection.Ascending, QueryStrategy.CacheOnly);
                    if (mSelected == null)
                        mSelected = Helper_Classes.cPersistenceHelper.GetInvQtyAudit_Date(pPersMgr, storeQuantity.Id, timeStamp, ListSortDirection.Descending, QueryStrategy.CacheOnly);

                    timeAudit = timeAudit.Add(System.DateTime.Now.Subtract(ticksStart));

                    // Any exception in this loop is caught below and ends the page; the caller
                    // then moves on to the next page.
                    if (mSelected != null)
                        ProcessQuantityRecord(pPersMgr, storeQuantity, mSelected, aResult, timeStamp);
                }
            }
            catch { }
        }

        /// <summary>
        /// Replays the audit trail of one store quantity from the selected audit to the end of
        /// today and writes the final running total as its on-hand quantity. Each audit in the
        /// trail gets its QtyOld set to the running total before its QtyDelta is added.
        /// </summary>
        private static void ProcessQuantityRecord(PersistenceManager pPersMgr, InvStoreQuantity storeQuantity, InvQtyAudit mSelected, int aResult, DateTime timeStamp)
        {

            DateTime ticksStart = System.DateTime.Now;

            try
            {
                DateTime mDateFilter4end = Helper_Classes.cDateTime.FormatEndDate(DateTime.Now);

                EntityList<InvQtyAudit> list = new EntityList<InvQtyAudit>();
                // Audits for the same quantity record from the selected audit's time onward,
                // sorted by TimeStamp so the deltas are applied in time order.
                list.ReplaceRange(Helper_Classes.cPersistenceHelper.GetInvQtyAudit(pPersMgr, mSelected.InvQtyId, mSelected.TimeStamp, mDateFilter4end));
                list.ApplySort("TimeStamp", ListSortDirection.Ascending, false);

                // For any choice but 1 the selected audit is dropped from the replay, so its own
                // delta is not added again on top of its QtyNew.
                if (aResult != 1)
                    list.Remove(mSelected);

                // Example with the selected audit QtyOld 10, QtyDelta +5, QtyNew 15, and a later
                // audit with delta -3: choice 1 starts at 10, sets QtyOld 10 then 15 and ends at
                // 12; choice 2 starts at 15, sets the later QtyOld to 15 and also ends at 12.
                long sumOld = Helper_Classes.cConvert.ToInt64(mSelected.QtyNew);
                if (aResult == 1)
                    sumOld = Helper_Classes.cConvert.ToInt64(mSelected.QtyOld);


                // QtyOld is written on every audit in the list, even when the value is unchanged.
                foreach (InvQtyAudit invQtyAudit in list)
                {
                    invQtyAudit.QtyOld = sumOld;
                    long priorMod = Helper_Classes.cConvert.ToInt64(invQtyAudit.QtyDelta);
                    long sum = sumOld + priorMod;
                    sumOld = sum;
                }

                // The on-hand quantity is written through Set_LocationOHQty only when the quantity
                // has a company code and the total differs from the current value.
                if (storeQuantity != null)
                    if (storeQuantity.CompanyCode != null)
                        if (storeQuantity.LocationOHQty != sumOld)
                        {
                            cInvStoreQuantity.Set_LocationOHQty(storeQuantity, sumOld);
                        }

            }
            catch { }

            // Outside the try, so the elapsed time is added to timeRecord even when the replay
            // throws.
            timeRecord = timeRecord.Add(System.DateTime.Now.Subtract(ticksStart));
        }

        /// <summary>
        /// Copies DefaultVendorItemNum into MfgPartNum for every active inventory item after the
        /// administrator and daily security code checks. Changes are saved every 1000 items and
        /// once more at the end.
        /// </summary>
        public static void MapDefVendItemNumToMfgItemNum(PersistenceManager pPersMgr)
        {

            if (Helper_Classes.cEmployee.IsSysAdmin)
            {
                if (xDailySecurityCodePrompt.ShowForm())
                {
                    DateTime ticksStart = DateTime.Now;
                    int count1 = 0;
                    int count2 = 1;
                    int batchCount = 0;
                    int batchLimit = 1000;


                    WindowsApplication2.Prompts.cProgressBox.Show();
                    WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count1, count2, "Loading Data");
                    EntityList<Model.Inventory> inventoryList = new EntityList<Inventory>();
                    // The helper's name suggests inventory is loaded together with its vendor
                    // data, but only DefaultVendorItemNum is read here.
                    inventoryList.ReplaceRange(Helper_Classes.cInventory.getActive_spanInvVend(pPersMgr));
                    count2 = inventoryList.Count;

                    foreach (Inventory inventory in inventoryList)
                    {
                        count1++;
                        batchCount++;
                        WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count1, count2, "Processing Data");
                        // Assigned for every item, including items whose value already matches or
                        // whose vendor number is empty.
                        inventory.MfgPartNum = inventory.DefaultVendorItemNum;

                        // With 2500 items, saves happen after items 1000 and 2000, and the final
                        // save below covers the remaining 500.
                        if (batchCount >= batchLimit)
                        {
                            batchCount = 0;
                            Helper_Classes.cPersistenceHelper.SaveChanges_Basic(pPersMgr);
                        }
                    }

                    count1 = 0;
                    count2 = 1;
                    WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count1, count2, "Saving Changes");
                    // Final save for whatever is left after the last full batch of 1000.
                    Helper_Classes.cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                    WindowsApplication2.Prompts.cProgressBox.Close();
                    Helper_Classes.cDebug.log_General("MapDefVendItemNumToMfgItemNum");
                }
            }
        }

        /// <summary>
        /// Copies MfgPartNum into Description3 for every active inventory item whose MfgPartNum is
        /// not blank, after the administrator and daily security code checks. Changed items are
        /// collected and saved through the main form's persistence manager in batches of 1000.
        /// </summary>
        public static void MapMfgItemNumToDescription3()
        {

            if (Helper_Classes.cEmployee.IsSysAdmin)
            {
                if (xDailySecurityCodePrompt.ShowForm())
                {
                    DateTime ticksStart = DateTime.Now;
                    int count1 = 0;
                    int count2 = 1;
                    int batchCount = 0;
                    int batchLimit = 1000;

                    WindowsApplication2.Prompts.cProgressBox.Show();
                    WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count1, count2, "Loading Data");

                    try
                    {
                        EntityList<Model.Inventory> inventoryList = new EntityList<Inventory>();
                        inventoryList.ReplaceRange(Helper_Classes.cInventory.getActive(QueryStrategy.Normal));
                        EntityList<Entity> entities = new EntityList<Entity>();

                        count2 = inventoryList.Count;
                        foreach (Inventory inventory in inventoryList)
                        {
                            count1++;
                            batchCount++;
                            WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count1, count2, "Processing Data");

                            // Items with a null, empty or whitespace MfgPartNum keep their
                            // existing Description3 and are not added to the save list.
                            if (!string.IsNullOrWhiteSpace(inventory.MfgPartNum))
                            {
                                inventory.Description3 = inventory.MfgPartNum;
                                entities.Add(inventory);

                                // Tested each time an item is added, so a batch is saved as soon
                                // as it reaches 1000 entries.
                                if (entities.Count >= batchLimit)
                                {
                                    batchCount = 0;
                                    SaveResult aResult = Helper_Classes.cPersistenceHelper.SaveChanges_Basic(xMainForm.mPersMgr, entities, true);
                                    // The list is cleared only after a successful save; a failed
                                    // batch stays in the list and is saved again, together with
                                    // newer items, when the next changed item is added.
                                    if (aResult.Ok)
                                        entities.Clear();
                                }
                            }
                        }

                        count1 = 0;
                        count2 = 1;
                        WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count1, count2, "Saving Changes");
                        // Saves the final partial batch, or everything left after a failed batch
                        // save.
                        Helper_Classes.cPersistenceHelper.SaveChanges_Basic(xMainForm.mPersMgr, entities, true);
                    }
                    catch (Exception ex)
                    {
                        WindowsApplication2.Helper_Classes.cDebug.log_ExMessage(ex, "MapMfgItemNumToDescription3");
                    }

                    WindowsApplication2.Prompts.cProgressBox.Close();
                    Helper_Classes.cDebug.log_General("MapDefVendItemNumToMfgItemNum");
                }
            }
        }

        /// <summary>
        /// Updates LastRcvd and LastRcvdQty for up to 500 cached store quantities whose Id is
        /// greater than lastId, taking the newest receiving detail for the same item and group. It
        /// returns the Id of the last quantity reached, or -1 when fewer than 500 rows were read,
        /// so a caller can keep calling with the returned Id until it gets -1.
        /// </summary>
        public static long ValidateLastRcvd(PersistenceManager pPersMgr, long lastId)
        {
            DateTime mTimeStamp = System.DateTime.Now;
            WindowsApplication2.Prompts.cProgressBox.Show();
            int count1 = 0;
            int count2 = 1;
            long id = lastId;
            WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count1, count2, "Validating LastRcvd");

            try
            {
                EntityList<InvStoreQuantity> storeQuantityList = new EntityList<InvStoreQuantity>();
                RdbQuery aRdbQuery = cInvStoreQuantity.newRdbQuery(false);
                // Ascending Id order with a greater-than filter lets each call resume just after
                // the Id returned by the previous one.
                aRdbQuery.AddClause(InvStoreQuantityDataRow.IdEntityColumn, EntityQueryOp.GT, lastId);
                aRdbQuery.AddOrderBy(InvStoreQuantityDataRow.IdEntityColumn, ListSortDirection.Ascending);

                PagedRdbQuery aPagedRDBQuery = new PagedRdbQuery(aRdbQuery);
                // Only the first page of 500 is read per call; the size must match the check
                // against 500 below that decides whether -1 is returned.
                aPagedRDBQuery.PageSize = 500;
                aPagedRDBQuery.PagesShouldOverlap = false;
                storeQuantityList.ReplaceRange(pPersMgr.GetEntities<InvStoreQuantity>(aPagedRDBQuery, QueryStrategy.CacheOnly));

                count1 = 0;
                count2 = storeQuantityList.Count;
                int modCount = 0;
                EntityList<Entity> modList = new EntityList<Entity>();
                foreach (InvStoreQuantity storeQuantity in storeQuantityList)
                {
                    count1++;
                    WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count1, count2, "Validating LastRcvd");

                    // Set before the lookup runs, so after an exception the returned Id is the
                    // quantity being processed when it failed, and a call resuming from it starts
                    // after that row.
                    id = storeQuantity.Id;
                    RdbQuery aRdbQuery2 = new RdbQuery(typeof(ReceivingDetail));
                    aRdbQuery2.AddClause(ReceivingDetailDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, storeQuantity.ItemNum);
                    aRdbQuery2.AddClause(ReceivingDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, storeQuantity.InvGroupId);
                    aRdbQuery2.AddOrderBy(ReceivingDetailDataRow.ReceiveDateTimeEntityColumn, ListSortDirection.Descending);

                    // Page size 1 with descending ReceiveDateTime fetches only the most recent
                    // receiving detail for this item and group.
                    PagedRdbQuery aPagedRDBQuery2 = new PagedRdbQuery(aRdbQuery2);
                    aPagedRDBQuery2.PageSize = 1;
                    aPagedRDBQuery2.PagesShouldOverlap = false;
                    ReceivingDetail receivingDetail = pPersMgr.GetEntity<ReceivingDetail>(aPagedRDBQuery2, QueryStrategy.Normal);

                    if (!Helper_Classes.cModelHelper.isNullEntity(receivingDetail))
                    {
                        DateTime tRcvd = Helper_Classes.cConvert.ToDateTime(receivingDetail.ReceiveDateTime);
                        DateTime iRcvd = Helper_Classes.cConvert.ToDateTime(storeQuantity.LastRcvd);
                        // Values are changed only when the receiving detail is newer than the
                        // stored LastRcvd, so older receipts never overwrite it.
                        if (tRcvd > iRcvd)
                        {
                            storeQuantity.LastRcvd = tRcvd;
                            storeQuantity.LastRcvdQty = Helper_Classes.cConvert.ToInt64(receivingDetail.Quantity);
                            modCount++;
                            modList.Add(storeQuantity);
                        }
                    }
                }

                // Saves every pending change in the persistence manager, once per call, and only
                // when at least one quantity was updated.
                if (modCount > 0)
                {
                    count1 = 0;
                    count2 = 1;
                    WindowsApplication2.Prompts.cProgressBox.UpdateProgress(count1, count2, "Saving Changes");
                    Helper_Classes.cPersistenceHelper.SaveAllChanges_General(pPersMgr);
                    modList.Clear();
                }

                // A short page means no rows remain after it: with lastId 0 and 500 rows the call
                // returns 500, and a next call reading 230 rows returns -1; an empty read also
                // returns -1.
                if (storeQuantityList.Count < 500)
                {
                    id = -1;
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and the method still returns the last Id reached, after
                // closing the progress box and writing the timing log.
                WindowsApplication2.Helper_Classes.cDebug.log_ExMessage(ex, "ValidateLastRcvd");
            }

            WindowsApplication2.Prompts.cProgressBox.Close();
            WindowsApplication2.Helper_Classes.cDebug.log("Validating LastRcvd", mTimeStamp, true);

            // Either the Id to pass as lastId on the next call, -1 when the run is finished, or
            // the lastId passed in if an error came before any row was processed.
            return id;
        }

    }
}
