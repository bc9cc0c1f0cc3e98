/*
 * Modal dialog that reads a delimited scan file, matches each line's barcode to an inventory item
 * and returns per-item scanned counts as cInvPiData. The static ShowForm and ShowForm2 methods
 * build the form, show it modally and, once it closes, return the static rData list or
 * mImportResult that the read routines fill. On load the template list and saved defaults are
 * bound. Continue then runs ReadFile, which bulk-loads inventory and barcodes up front, or
 * ReadFileAlt in simple-scan mode, which looks items and barcodes up one line at a time and caches
 * them. Both paths pass matched lines that carry a scan date to ConsolidateScans, which merges
 * lines for the same group and item, and record unmatched barcodes in the newline-separated
 * itemsNotImported text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.InvForms
{
    public partial class xInvPIImport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Persistence manager passed in by the caller and used for template, inventory, barcode
        /// and store-quantity queries; LoadInvQty's fallback lookup and record creation use other
        /// managers.
        /// </summary>
        IdeaBlade.Persistence.PersistenceManager mPersMgr;

        /// <summary>
        /// Template list bound to mInvPiTemplateBS, which feeds the template lookup; LoadDefault
        /// and the Continue handler search it by Id.
        /// </summary>
        IdeaBlade.Persistence.EntityList<Model.InvPiTemplate> mInvPiTemplate;
        /// <summary>
        /// Receipt details filled by LoadReceiptDetails for the current group over the last 30
        /// days.
        /// </summary>
        IdeaBlade.Persistence.EntityList<Model.ReceiptDetail> mReceiptDetail;
        IdeaBlade.Persistence.EntityList<Model.InvGroup> mInvGroup;
        IdeaBlade.Persistence.EntityList<Model.CompanyLocation> mCompanyLocation;
        /// <summary>
        /// Barcode cache: ReadFile fills it with one bulk query for every imported barcode, while
        /// ReadFileAlt starts it empty and FindItemNumAlt2_Sub adds each barcode fetched from the
        /// database so a repeated barcode is not queried twice.
        /// </summary>
        IdeaBlade.Persistence.EntityList<Model.Barcodes> mBarcodes;
        /// <summary>
        /// Inventory cache: ReadFile loads the full list once; ReadFileAlt starts it empty and
        /// ProcessImportLineAlt2 adds items fetched one at a time with getSingle.
        /// </summary>
        IdeaBlade.Persistence.EntityList<Model.Inventory> mInventory;
        /// <summary>
        /// First group returned for mInvGroupId at load, assigned to newly created or incomplete
        /// store-quantity records; it stays null if that query returned nothing.
        /// </summary>
        Model.InvGroup bInvGroup;
        Model.CompanyLocation bLocation;

        /// <summary>
        /// Lines that received an item number in ReadFile; mImportNotFound holds the lines whose
        /// barcode or item could not be matched and is handed to the caller through mImportResult.
        /// </summary>
        List<cImportedData> mImportLines;
        List<cImportedData> mImportNotFound;
        /// <summary>
        /// Consolidated output with one entry per group and item number; rData and
        /// mImportResult.ImportData end up referring to this same list.
        /// </summary>
        List<BackOfficeV1_4.Helper_Classes.cInvPiData> mInvPiData;
        /// <summary>
        /// Static so the static ShowForm methods can read it after the instance is disposed; a
        /// completed read or Cancel assigns it, otherwise it keeps the value from an earlier run of
        /// the form.
        /// </summary>
        static List<BackOfficeV1_4.Helper_Classes.cInvPiData> rData;

        /// <summary>
        /// Static result for ShowForm2; every constructor replaces it with a new instance, so it
        /// reflects only the most recent form.
        /// </summary>
        static BackOfficeV1_4.Helper_Classes.cInvPiImportData mImportResult;

        /// <summary>
        /// Group whose counts are imported; passed to every store-quantity and receipt query and
        /// compared with cInvPiData.InvGroupId in ConsolidateScans.
        /// </summary>
        long mInvGroupId;
        /// <summary>
        /// Column positions copied from the selected template by LoadTemplateData; the date-time,
        /// date and time columns are nullable, and ReadFile uses separate date and time columns
        /// only when both are set.
        /// </summary>
        int mColBarcode;
        int mColQty;
        int? mColDateTime;
        int? mColDate;
        int? mColTime;
        /// <summary>
        /// Field separator passed to every line parser; only a comma is used here.
        /// </summary>
        char DelimChar = ',';
        string replaceOld = '\"'.ToString() + '\"';
        string replaceNew = '\"'.ToString();
        /// <summary>
        /// Set from the line's barcode in ProcessImportLineAlt; the Alt paths append it to
        /// itemsNotImported when no item is found.
        /// </summary>
        string mSearchText;
        /// <summary>
        /// Barcode being searched; the predicates in FindItemNumAlt, FindItemNumAlt2 and
        /// FindItemNumAlt2_Sub read this field rather than a parameter, so it must be set before
        /// each search.
        /// </summary>
        string sBarcode;
        /// <summary>
        /// Chooses ReadFileAlt over ReadFile; only the three-argument ShowForm sets it, after
        /// construction.
        /// </summary>
        bool useSimpleScan;
        /// <summary>
        /// Newline-separated list of unmatched barcodes, kept per instance; a separator is added
        /// only when the text is already non-empty, so "A" then "B" gives "A", a newline, "B".
        /// </summary>
        string itemsNotImported = "";

        /// <summary>
        /// Timing accumulators written to the debug log after a read, labelled parse, find item
        /// number, process line, process PI line and store-quantity load; ReadFile resets them and
        /// ReadFileAlt does not.
        /// </summary>
        TimeSpan aSpan1, aSpan2, aSpan3, aSpan4, aSpan5;

        /// <summary>
        /// Converts the nullable group id with cConvert.ToInt64 and starts a fresh static import
        /// result, so ShowForm2 never returns an earlier form's result; simple scan stays off
        /// unless ShowForm sets it afterwards.
        /// </summary>
        public xInvPIImport(IdeaBlade.Persistence.PersistenceManager pPersMgr, long? pInvGroupId)
        {
            InitializeComponent();
            this.Text = BackOfficeV1_4.Settings.CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            mInvGroupId = BackOfficeV1_4.Helper_Classes.cConvert.ToInt64(pInvGroupId);
            mImportResult = new Helper_Classes.cInvPiImportData();

            Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
            useSimpleScan = false;
        }

        /// <summary>
        /// Uses the group saved in company settings, runs the standard read, and returns rData
        /// after the dialog closes and the form is disposed.
        /// </summary>
        public static List<BackOfficeV1_4.Helper_Classes.cInvPiData> ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            xInvPIImport ShowFormClass = new xInvPIImport(pPersMgr, BackOfficeV1_4.Settings.CompanySettings.Default.InvGroupId);
            ShowFormClass.ShowDialog();
            ShowFormClass.Dispose();

            return rData;
        }

        /// <summary>
        /// Same as the three-argument overload with simple scan off.
        /// </summary>
        public static List<BackOfficeV1_4.Helper_Classes.cInvPiData> ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr, long? pInvGroupId)
        {
            return ShowForm(pPersMgr, pInvGroupId, false);
        }

        /// <summary>
        /// useSimpleScan is set between construction and ShowDialog because the Continue handler
        /// reads it while the dialog is open.
        /// </summary>
        public static List<BackOfficeV1_4.Helper_Classes.cInvPiData> ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr, long? pInvGroupId, bool pUseSimpleScan)
        {
            xInvPIImport ShowFormClass = new xInvPIImport(pPersMgr, pInvGroupId);
            ShowFormClass.useSimpleScan = pUseSimpleScan;
            ShowFormClass.ShowDialog();
            ShowFormClass.Dispose();

            return rData;
        }

        /// <summary>
        /// Always takes the standard ReadFile path, since simple scan is never enabled here, and
        /// returns the full result including the not-found lines and the unmatched barcode text.
        /// </summary>
        public static Helper_Classes.cInvPiImportData ShowForm2(IdeaBlade.Persistence.PersistenceManager pPersMgr, long? pInvGroupId)
        {
            xInvPIImport ShowFormClass = new xInvPIImport(pPersMgr, pInvGroupId);
            ShowFormClass.ShowDialog();
            ShowFormClass.Dispose();

            return mImportResult;
        }

        /// <summary>
        /// Must run before LoadData and LoadDefault: it creates the template list that they fill
        /// and search, and binds it so the lookup shows its rows.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mInvPiTemplate = new IdeaBlade.Persistence.EntityList<Model.InvPiTemplate>();
            mInvPiTemplateBS.DataSource = mInvPiTemplate;

            mImportLines = new List<cImportedData>();
            mImportNotFound = new List<cImportedData>();
            mInvPiData = new List<Helper_Classes.cInvPiData>();
        }

        private void LoadData()
        {
            // Replaces the list's contents rather than the list, so the binding source keeps
            // pointing at mInvPiTemplate when the template editor triggers a reload.
            mInvPiTemplate.ReplaceRange(Helper_Classes.cInvPiImportData.getTemplates(mPersMgr, false));
        }

        private void LoadReceiptDetails()
        {
            // The window starts at midnight 30 days before today and ends now; at 15:00 it covers
            // 30 full days plus today's first 15 hours.
            DateTime daysBack = DateTime.Today.AddDays(-30);
            // Created on first use and reused, so repeated calls refill one list.
            if (mReceiptDetail == null) mReceiptDetail = new IdeaBlade.Persistence.EntityList<Model.ReceiptDetail>();
            mReceiptDetail.ReplaceRange(Helper_Classes.cReceiptDetail.getList(mPersMgr, mInvGroupId, daysBack, DateTime.Now));
        }

        private void LoadDefault()
        {
            mFileToImport_TE.Text = BackOfficeV1_4.Settings.PISettings.Default.ImportPath;

            // Find returns -1 when the saved template Id is not loaded, leaving the lookup on its
            // null text; a non-negative index is valid for mInvPiTemplate because that list is the
            // binding source's data source.
            int rIndex = mInvPiTemplateBS.Find("Id", BackOfficeV1_4.Settings.PISettings.Default.ImportTemplateId);
            if (rIndex >= 0)
            {
                Model.InvPiTemplate iT = (Model.InvPiTemplate)mInvPiTemplate[rIndex];
                mTemplate_LUE.EditValue = iT.Id;
            }
        }

        private void LoadTemplateData()
        {
            // Precondition: a template with the selected Id is in the list; the Continue handler
            // checks this before either read runs, since a missing template leaves rItem null.
            long ItemId = BackOfficeV1_4.Helper_Classes.cConvert.ToInt64(mTemplate_LUE.EditValue);
            Model.InvPiTemplate fValue = mInvPiTemplate.Find(x => x.Id == ItemId);
            Model.InvPiTemplate rItem = fValue;
            mColBarcode = Helper_Classes.cConvert.ToInt(rItem.ColNumBarcode);
            mColQty = Helper_Classes.cConvert.ToInt(rItem.ColNumQty);
            // Optional columns stay null when the template does not set them, and ReadFile uses
            // that to choose its line constructor.
            mColDateTime = Helper_Classes.cConvert.ToIntVar(rItem.ColNumDateTime);
            mColDate = Helper_Classes.cConvert.ToIntVar(rItem.ColNumDate);
            mColTime = Helper_Classes.cConvert.ToIntVar(rItem.ColNumTime);
        }

        /// <summary>
        /// Passes the line to ProcessImportLine and keeps it in mImportLines only when ReadFile has
        /// given it an item number.
        /// </summary>
        private void ProcessImportFileLine(cImportedData iLine)
        {
            DateTime s = DateTime.Now;
            
            aSpan1 = aSpan1.Add(DateTime.Now.Subtract(s));

            ProcessImportLine(iLine);
            if (iLine.ItemNum != null) mImportLines.Add(iLine);
        }

        /// <summary>
        /// Looks the line's item number up in the preloaded mInventory; a line with no item number,
        /// or whose item is not in the list, goes to mImportNotFound and its barcode to
        /// itemsNotImported.
        /// </summary>
        private void ProcessImportLine(cImportedData pLine)
        {
            DateTime t;
            t = DateTime.Now;
            sBarcode = pLine.Barcode;
            aSpan5 = aSpan5.Add(DateTime.Now.Subtract(t));

            t = DateTime.Now;
            if (pLine.ItemNum != null)
            {
                List<Model.Inventory> matchingItems = mInventory.FindAll(x => x.ItemNum == pLine.ItemNum);

                if (matchingItems.Count > 0)
                {
                    // Several inventory rows with the same item number resolve to the first one in
                    // list order.
                    Model.Inventory mItem = matchingItems[0];
                    ProcessImportItem(pLine, mItem);
                }
                else
                {
                    mImportNotFound.Add(pLine);
                    if (itemsNotImported != "") itemsNotImported += Environment.NewLine;
                    itemsNotImported += pLine.Barcode;
                }
            }
            else
            {
                mImportNotFound.Add(pLine);
                if (itemsNotImported != "") itemsNotImported += Environment.NewLine;
                itemsNotImported += pLine.Barcode;
            }
            aSpan2 = aSpan2.Add(DateTime.Now.Subtract(t));
        }

        /// <summary>
        /// Per-line lookup through FindItemNumAlt and cInventory.getItemByNum, without the local
        /// inventory cache that ProcessImportLineAlt2 uses; both unmatched cases record the line
        /// the same way.
        /// </summary>
        private void ProcessImportLineAlt(cImportedData pLine)
        {
            DateTime s = DateTime.Now;

            mSearchText = pLine.Barcode;
            sBarcode = mSearchText;
            Int64? fItemNum = FindItemNumAlt();
            if (fItemNum != null)
            {
                Model.Inventory fItem = cInventory.getItemByNum(fItemNum);
                if (!cInventory.isNullEntity(fItem))
                {
                    ProcessPiLineAlt(pLine, fItem);
                }
                else
                {
                    mImportNotFound.Add(pLine);
                    if (itemsNotImported != "") itemsNotImported += Environment.NewLine;
                    itemsNotImported += mSearchText;
                }
            }
            else
            {
                mImportNotFound.Add(pLine);
                if (itemsNotImported != "") itemsNotImported += Environment.NewLine;
                itemsNotImported += mSearchText;
            }

            aSpan2 = aSpan2.Add(DateTime.Now.Subtract(s));
        }

        /// <summary>
        /// Line handler for ReadFileAlt: resolve the barcode to an item number through
        /// FindItemNumAlt2, take the item from the mInventory cache or fetch and cache it with
        /// getSingle, then build the count with ProcessPiLineAlt.
        /// </summary>
        private void ProcessImportLineAlt2(cImportedData pLine)
        {
            DateTime t;
            t = DateTime.Now;
            sBarcode = pLine.Barcode;
            aSpan5 = aSpan5.Add(DateTime.Now.Subtract(t));

            t = DateTime.Now;
            Int64? fItemNum = FindItemNumAlt2();
            if (fItemNum != null)
            {
                // The cache is checked first so a barcode seen twice costs one fetch; a fetched
                // item is cached only when it is not a null entity.
                Model.Inventory fItem = mInventory.Find(x => x.ItemNum == fItemNum);
                if (cInventory.isNullEntity(fItem))
                {
                    fItem = cInventory.getSingle(fItemNum);
                    if (!cInventory.isNullEntity(fItem)) mInventory.Add(fItem);
                }
                if (!cInventory.isNullEntity(fItem))
                {
                    ProcessPiLineAlt(pLine, fItem);
                }
                else
                {
                    mImportNotFound.Add(pLine);
                    if (itemsNotImported != "") itemsNotImported += Environment.NewLine;
                    itemsNotImported += mSearchText;
                }
            }
            else
            {
                mImportNotFound.Add(pLine);
                if (itemsNotImported != "") itemsNotImported += Environment.NewLine;
                itemsNotImported += mSearchText;
            }

            aSpan2 = aSpan2.Add(DateTime.Now.Subtract(t));
        }

        /// <summary>
        /// The standard path builds its count record through ProcessPiLine.
        /// </summary>
        private void ProcessImportItem(cImportedData pLine, Model.Inventory pItem)
        {
            ProcessPiLine(pLine, pItem);
        }

        /// <summary>
        /// Builds a count with a transaction quantity for the scan date, from that day's quantity
        /// audits when a store-quantity record exists and otherwise from receipts for the item on
        /// that date; a line without a scan date adds nothing.
        /// </summary>
        private void ProcessImportItem(cImportedData pLine, Model.Inventory pItem, Int64 qtyScanned)
        {
            Model.InvStoreQuantity fInvStoreItem = LoadInvQty(pItem);
            DateTime? dScanDate = pLine.dateTime;

            if(dScanDate != null)
            {
                Int64 newTransactionQty = 0;
                if (fInvStoreItem != null)
                {
                    // get all audits for this InvStore Qty item that occured on date of scan
                    EntityList<Model.InvQtyAudit> mAudits = new EntityList<Model.InvQtyAudit>();
                    mAudits.ReplaceRange(Helper_Classes.cInvQtyAudit.getList(mPersMgr, fInvStoreItem, dScanDate));

                    Helper_Classes.cInvPiData newItem;
                    if (mAudits.Count > 0)
                    {
                        foreach (Model.InvQtyAudit mInvQty in mAudits)
                        {
                            // Deltas are negated while summing, so audit deltas of -2 and -3 give
                            // a transaction quantity of 5.
                            newTransactionQty -= Helper_Classes.cConvert.ToInt64(mInvQty.QtyDelta);
                        }
                    }
                    newItem = new Helper_Classes.cInvPiData(fInvStoreItem, qtyScanned, newTransactionQty, (DateTime)dScanDate);
                    ConsolidateScans(newItem);
                }
                else
                {
                    EntityList<Model.ReceiptDetail> mReceipt = new EntityList<Model.ReceiptDetail>();
                    mReceipt.ReplaceRange(Helper_Classes.cReceiptDetail.getList(mPersMgr, mInvGroupId, pItem, (DateTime)dScanDate));

                    Helper_Classes.cInvPiData newItem;
                    if (mReceipt.Count > 0)
                    {
                        foreach (Model.ReceiptDetail mReceiptItem in mReceipt)
                        {
                            // Receipt quantities are added as they are, so receipts of 4 and 6
                            // give 10.
                            newTransactionQty += Helper_Classes.cConvert.ToInt64(mReceiptItem.Quantity);
                        }
                    }
                    newItem = new Helper_Classes.cInvPiData(pItem, mInvGroupId, qtyScanned, newTransactionQty, (DateTime)dScanDate);
                    ConsolidateScans(newItem);
                }
            }
        }

        /// <summary>
        /// Builds the count for one matched line: fetch or create the store-quantity record, fill
        /// in a missing item or group link, then record the scanned quantity and the quantity sold
        /// on the scan day through ConsolidateScans. A line with no scan date adds nothing to
        /// mInvPiData.
        /// </summary>
        private void ProcessPiLine(cImportedData pLine, Model.Inventory pItem)
        {
            DateTime s = DateTime.Now;
            Model.InvStoreQuantity fInvStoreItem = LoadInvQty(pItem);

            DateTime? lastScanDate = pLine.dateTime;
            Int64 newScanQty = pLine.Quantity;
            aSpan4 = aSpan4.Add(DateTime.Now.Subtract(s));

            s = DateTime.Now;
            // A null Description or StoreName gets the link set from pItem or bInvGroup before the
            // record is used; bInvGroup is itself null if no group was found at load.
            if (fInvStoreItem.Description == null) ((Model.InvStoreQuantityDataRow)fInvStoreItem).Inventory = pItem;
            if (fInvStoreItem.StoreName == null) ((Model.InvStoreQuantityDataRow)fInvStoreItem).InvGroup = bInvGroup;

            if (lastScanDate != null)
            {
                if (fInvStoreItem != null)
                {
                    Int64? fInvStoreId = ((Model.InvStoreQuantityDataRow)fInvStoreItem).Id;
                    // Quantity sold is taken for the scan date only, keyed by the store-quantity
                    // record's Id.
                    Int64 fDayQtySold = Helper_Classes.cInvStoreQuantity.getQtySold(fInvStoreId, (DateTime)lastScanDate);
                    Helper_Classes.cInvPiData newItem = new Helper_Classes.cInvPiData(fInvStoreItem, newScanQty, fDayQtySold, (DateTime)lastScanDate);
                    ConsolidateScans(newItem);
                }
                else      // this item is new, and only has an inventory record.  No InvStoreQuantity record has been created
                {
                    EntityList<Model.ReceiptDetail> mReceipt = new EntityList<Model.ReceiptDetail>();
                    // Receipts from the scan date up to now for this item are summed into the
                    // transaction quantity, so receipts of 12 and 6 give 18.
                    mReceipt.ReplaceRange(Helper_Classes.cReceiptDetail.getList(mPersMgr, mInvGroupId, lastScanDate, DateTime.Now, pItem.ItemNum));

                    Int64 newReceiptQty = 0;
                    if (mReceipt.Count > 0)
                    {
                        foreach (Model.ReceiptDetail mItem in mReceipt)
                        {
                            newReceiptQty += Helper_Classes.cConvert.ToInt64(mItem.Quantity);
                        }
                    }
                    Helper_Classes.cInvPiData newItem = new Helper_Classes.cInvPiData(pItem, mInvGroupId, newScanQty, newReceiptQty, (DateTime)lastScanDate);
                    ConsolidateScans(newItem);
                }
            }
            aSpan3 = aSpan3.Add(DateTime.Now.Subtract(s));
        }

        /// <summary>
        /// Simple-scan version: no store-quantity lookup, the transaction quantity is zero, and the
        /// record is built from the inventory item and mInvGroupId; lines without a scan date are
        /// dropped.
        /// </summary>
        private void ProcessPiLineAlt(cImportedData pLine, Model.Inventory pItem)
        {
            DateTime s = DateTime.Now;
            aSpan4 = aSpan4.Add(DateTime.Now.Subtract(s));

            s = DateTime.Now;

            DateTime? lastScanDate = pLine.dateTime;
            int newScanQty = pLine.Quantity;

            if (lastScanDate != null)
            {
                Int64 newTransactionQty = 0;
                Helper_Classes.cInvPiData newItem = new Helper_Classes.cInvPiData(pItem, mInvGroupId, newScanQty, newTransactionQty, (DateTime)lastScanDate);
                ConsolidateScans(newItem);
            }
            aSpan3 = aSpan3.Add(DateTime.Now.Subtract(s));
        }

        /// <summary>
        /// Stores the file path and chosen template in the settings that LoadDefault reads back on
        /// the next opening; both read paths call it after processing lines.
        /// </summary>
        private void SaveDefault()
        {
            BackOfficeV1_4.Settings.PISettings.Default.ImportPath = mFileToImport_TE.Text; ;
            BackOfficeV1_4.Settings.PISettings.Default.ImportTemplateId = BackOfficeV1_4.Helper_Classes.cConvert.ToInt64(mTemplate_LUE.EditValue);
            BackOfficeV1_4.Settings.PISettings.Default.Save();
        }

        /// <summary>
        /// Compares the lookup's text with the null text set on the lookup, so the two strings must
        /// match exactly. It runs once on load, and Select File enables Continue on its own, so the
        /// Continue handler checks the template again.
        /// </summary>
        private void CheckAllowContinue()
        {
            if (mTemplate_LUE.Text == "[No Template Selected]")
                mContinueButton.Enabled = false;
            else mContinueButton.Enabled = true;
        }

        /// <summary>
        /// Searches the bulk-loaded mBarcodes for sBarcode with both sides trimmed and returns the
        /// first match's item number; on a miss it calls CheckBarcode2 through CheckBarcode6 in
        /// turn, searching again after each call, and returns null after the last miss.
        /// </summary>
        private Int64? FindItemNumAlt()
        {
            Predicate<Model.Barcodes> predicate = delegate (Model.Barcodes pBarcode) {
                if (pBarcode == null) return false;
                if (pBarcode.Barcode.Trim() == sBarcode.Trim()) return true;
                return false;
            };
            System.Collections.Generic.List<Model.Barcodes> bItem = new System.Collections.Generic.List<Model.Barcodes>();

            bItem = mBarcodes.FindAll(predicate);

            if (bItem.Count > 0)
            {
                return bItem[0].ItemNum;
            }
            else
            {
                Helper_Classes.cBarcode.CheckBarcode2(sBarcode);
                bItem = mBarcodes.FindAll(predicate);

                if (bItem.Count > 0)
                {
                    return bItem[0].ItemNum;
                }
                else
                {
                    Helper_Classes.cBarcode.CheckBarcode3(sBarcode);
                    bItem = mBarcodes.FindAll(predicate);

                    if (bItem.Count > 0)
                    {
                        return bItem[0].ItemNum;
                    }
                    else
                    {
                        Helper_Classes.cBarcode.CheckBarcode4(sBarcode);
                        bItem = mBarcodes.FindAll(predicate);

                        if (bItem.Count > 0)
                        {
                            return bItem[0].ItemNum;
                        }
                        else
                        {
                            Helper_Classes.cBarcode.CheckBarcode5(sBarcode);
                            bItem = mBarcodes.FindAll(predicate);

                            if (bItem.Count > 0)
                            {
                                return bItem[0].ItemNum;
                            }
                            else
                            {
                                Helper_Classes.cBarcode.CheckBarcode6(sBarcode);
                                bItem = mBarcodes.FindAll(predicate);

                                if (bItem.Count > 0)
                                {
                                    return bItem[0].ItemNum;
                                }
                                else
                                {
                                    return null;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tries the entered barcode, then the values CheckBarcode2 to CheckBarcode6 return for it,
        /// each built from the original entry and not from the previous variant. sBarcode is set
        /// before each FindItemNumAlt2_Sub call because that search reads the field; afterwards it
        /// holds the variant that matched, or the last one tried.
        /// </summary>
        private Int64? FindItemNumAlt2()
        {
            Predicate<Model.Barcodes> predicate = delegate (Model.Barcodes pBarcode) {
                if (pBarcode == null) return false;
                if (pBarcode.Barcode.Trim() == sBarcode.Trim()) return true;
                return false;
            };
            // Kept so every variant is built from the barcode as read from the file.
            string entered = sBarcode;
            List<Model.Barcodes> bItem = new List<Model.Barcodes>();
            bItem = FindItemNumAlt2_Sub();

            if (bItem.Count > 0)
            {
                return bItem[0].ItemNum;
            }
            else
            {
                sBarcode = Helper_Classes.cBarcode.CheckBarcode2(entered);
                bItem = FindItemNumAlt2_Sub();

                if (bItem.Count > 0)
                {
                    return bItem[0].ItemNum;
                }
                else
                {
                    sBarcode = Helper_Classes.cBarcode.CheckBarcode3(entered);
                    bItem = FindItemNumAlt2_Sub();

                    if (bItem.Count > 0)
                    {
                        return bItem[0].ItemNum;
                    }
                    else
                    {
                        sBarcode = Helper_Classes.cBarcode.CheckBarcode4(entered);
                        bItem = FindItemNumAlt2_Sub();

                        if (bItem.Count > 0)
                        {
                            return bItem[0].ItemNum;
                        }
                        else
                        {
                            sBarcode = Helper_Classes.cBarcode.CheckBarcode5(entered);
                            bItem = FindItemNumAlt2_Sub();

                            if (bItem.Count > 0)
                            {
                                return bItem[0].ItemNum;
                            }
                            else
                            {
                                sBarcode = Helper_Classes.cBarcode.CheckBarcode6(entered);
                                bItem = FindItemNumAlt2_Sub();

                                if (bItem.Count > 0)
                                {
                                    return bItem[0].ItemNum;
                                }
                                else
                                {
                                    return null;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Searches mBarcodes for sBarcode with both sides trimmed; on a miss it fetches the
        /// trimmed barcode from the database and, if a non-null entity comes back, adds it to both
        /// the cache and the result. An empty result means no match in either place.
        /// </summary>
        private List<Model.Barcodes> FindItemNumAlt2_Sub()
        {
            // sBarcode must not be null here, since it is trimmed in the predicate and again for
            // the database fetch.
            Predicate<Model.Barcodes> predicate = delegate (Model.Barcodes pBarcode) {
                if (pBarcode == null) return false;
                if (pBarcode.Barcode.Trim() == sBarcode.Trim()) return true;
                return false;
            };
            List<Model.Barcodes> bItem = new List<Model.Barcodes>();
            bItem = mBarcodes.FindAll(predicate);
            if (bItem.Count <= 0)
            {
                Model.Barcodes nItem = Helper_Classes.cBarcode.getSingle(sBarcode.Trim(), IdeaBlade.Persistence.QueryStrategy.Normal);

                if (!Helper_Classes.cBarcode.isNullEntity(nItem))
                {
                    mBarcodes.Add(nItem);
                    bItem.Add(nItem);
                }
            }

            return bItem;
        }

        /// <summary>
        /// Merges a new count into mInvPiData by group and item number: matching entries get the
        /// scanned quantity added and a missing InvStoreQtyId filled in, otherwise the record is
        /// appended. Two lines for one item with 3 and 4 leave one entry with 7. Only QtyScanned
        /// and InvStoreQtyId are merged, so the other values stay those of the first record.
        /// </summary>
        private void ConsolidateScans(Helper_Classes.cInvPiData piData)
        {
            List<Helper_Classes.cInvPiData> mFoundList = mInvPiData.FindAll(x => x.InvGroupId == piData.InvGroupId && x.ItemNum == piData.ItemNum);
            if (mFoundList != null && mFoundList.Count != 0)
            {
                foreach (Helper_Classes.cInvPiData fValue in mFoundList)
                {
                    fValue.QtyScanned += piData.QtyScanned;
                    if(fValue.InvStoreQtyId == null)
                    {
                        if (piData.InvStoreQtyId != null) fValue.InvStoreQtyId = piData.InvStoreQtyId;
                    }
                }
            }
            else
            {
                mInvPiData.Add(piData);
            }
        }

        /// <summary>
        /// Returns the first active store-quantity record for the item in mInvGroupId, querying
        /// through mPersMgr and then the cache of cPersMgr.mPersMgr; if neither has one it logs the
        /// miss and creates a new record, so the caller gets either a found or a newly created
        /// record.
        /// </summary>
        private Model.InvStoreQuantity LoadInvQty(Model.Inventory pItem)
        {
            EntityList<Model.InvStoreQuantity> fRI = new EntityList<Model.InvStoreQuantity>();
            fRI.ReplaceRange(Helper_Classes.cInvStoreQuantity.getActive(
                mPersMgr,
                pItem.ItemNum,
                mInvGroupId
                ));
            // The fallback reads only the shared manager's cache, without a trip to the data
            // server.
            if (fRI.Count == 0) fRI.ReplaceRange(Helper_Classes.cInvStoreQuantity.getActive(
                Helper_Classes.cPersMgr.mPersMgr,
                pItem.ItemNum,
                mInvGroupId,
                IdeaBlade.Persistence.QueryStrategy.CacheOnly
                ));

            if (fRI.Count > 0)
            {
                return fRI[0];
            }
            else
            {
                string fDebug = "Import PI Debug---- Store Quantity Record not found for Item: " + pItem.Sku.Trim() + ". At InvGroupId: " + mInvGroupId;
                cDebug.log_Reports(fDebug, DateTime.Now);

                // The new record is created through Form1.mPersMgr with the location from
                // cWkst.LocationId and the company code.
                Model.InvStoreQuantity fInvStoreItem = Model.InvStoreQuantity.Create(
                        Form1.mPersMgr,
                        Helper_Classes.cWkst.LocationId,
                        pItem.ItemNum,
                        mInvGroupId,
                        0,
                        Helper_Classes.cConvert.ToInt64(cCompany.CompanyCode)
                        );

                Helper_Classes.cInvStoreQuantity.CheckLocationIdIsSet(mPersMgr, fInvStoreItem);
                ((Model.InvStoreQuantityDataRow)fInvStoreItem).Inventory = pItem;
                ((Model.InvStoreQuantityDataRow)fInvStoreItem).InvGroup = bInvGroup;

                // A failure copying Min and Max from the linked item is logged at low severity and
                // the record is still returned.
                try
                {
                    ((Model.InvStoreQuantityDataRow)fInvStoreItem).Min = ((Model.InvStoreQuantityDataRow)fInvStoreItem).Inventory.Min;
                    ((Model.InvStoreQuantityDataRow)fInvStoreItem).Max = ((Model.InvStoreQuantityDataRow)fInvStoreItem).Inventory.Max;
                }
                catch (Exception Ex) { cDebug.DefaultExceptionLogging(Ex, cDebug.LogSeverity.Low); }

                return fInvStoreItem;
            }
        }
        
        /// <summary>
        /// Standard read: preload all inventory, parse every non-empty file line with the
        /// template's columns, resolve all of the file's barcodes in one query, stamp item numbers
        /// on the lines, then process each line into mInvPiData. Results go to rData and
        /// mImportResult, defaults are saved and the form closes, even after a caught error.
        /// </summary>
        private void ReadFile()
        {
            DateTime t = DateTime.Now;
            Prompts.cProgressBox.Show();
            Prompts.cProgressBox.UpdateProgress(0, 1, "Reading File");

            cDebug.log_ImportCounts("Starting Read File");
            mInvPiData.Clear();
            mImportLines.Clear();
            mImportNotFound.Clear();
            LoadTemplateData();
            string fLine = "";

            aSpan1 = new TimeSpan();
            aSpan2 = new TimeSpan();
            aSpan3 = new TimeSpan();
            aSpan4 = new TimeSpan();
            aSpan5 = new TimeSpan();

            List<cImportedData> ImportData = new List<cImportedData>();
            List<string> ImportBarcodes = new List<string>();

            mInventory = new EntityList<Model.Inventory>();

            IdeaBlade.Persistence.QueryStrategy eQueryStrategy = IdeaBlade.Persistence.QueryStrategy.Normal;  // pull from data server if online
            if (cCompany.IsOffline(mPersMgr)) eQueryStrategy = IdeaBlade.Persistence.QueryStrategy.CacheOnly;

            try
            {
                // A failed inventory load is logged and the read carries on with whatever
                // mInventory holds; lines whose items are missing from it go to the not-found
                // list.
                mInventory.ReplaceRange(cInventory.getList(mPersMgr, eQueryStrategy));
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "Import PI Load Inventory");
            }
            t = cDebug.log_ImportCounts("Load Inventory", t);

            DateTime iTime = DateTime.Now;

            try
            {
                FileStream fs = new FileStream(mFileToImport_TE.Text, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                while ((fLine = sr.ReadLine()) != null)
                {
                    if (fLine != "")
                    {
                        // Separate date and time columns are used only when the template sets
                        // both; otherwise the date-time column is cast to int, which throws if
                        // that column is unset too and stops reading at the first line.
                        if (mColDate != null && mColTime != null)
                            ImportData.Add(new cImportedData(fLine, mColDate, mColTime, mColBarcode, mColQty, DelimChar));
                        else
                            ImportData.Add(new cImportedData(fLine, mColBarcode, mColQty, (int)mColDateTime, DelimChar));
                    }
                }
            }
            catch(Exception Ex)
            {
                // A read error is shown in the red label, but the method carries on with the lines
                // already read and still closes the form at the end.
                lblErrorMessage.Text = "Error: " + Ex.Message;
                lblErrorMessage.Visible = true;
                this.Focus();
            }
            t = cDebug.log_ImportCounts("Read File Raw", t);

            int currentRecord = 0;
            int totalRecords = ImportData.Count;
            Prompts.cProgressBox.UpdateProgress(currentRecord, totalRecords, "Identifying Barcodes");

            try
            {
                totalRecords = ImportData.Count;
                foreach (cImportedData bItem in ImportData)
                {
                    currentRecord = currentRecord + 1;
                    Prompts.cProgressBox.UpdateProgress(currentRecord, totalRecords, "Identifying Barcodes");
                    // Barcodes are collected in file order, duplicates included, for the single
                    // lookup below.
                    ImportBarcodes.Add(bItem.Barcode);
                }

                mBarcodes = new EntityList<Model.Barcodes>();
                // One query resolves every imported barcode; mBarcodes then holds the barcode rows
                // with their item numbers.
                mBarcodes.ReplaceRange(Helper_Classes.cBarcode.getItemNumFromBarcodes(mPersMgr, ImportBarcodes));

                if (mBarcodes.Count >0)
                {
                    currentRecord = 0;
                    totalRecords = mBarcodes.Count;
                    foreach (Model.Barcodes barcode in mBarcodes)
                    {
                        currentRecord = currentRecord + 1;

                        Prompts.cProgressBox.UpdateProgress(currentRecord, totalRecords, "Matching Barcodes");

                        // Items with IsARPayment or IsFlashItem set are skipped, so their lines
                        // keep a null item number and end up in mImportNotFound.
                        if (barcode.Inventory.IsARPayment == false && barcode.Inventory.IsFlashItem == false)
                        {

                            // The stored barcode is trimmed but compared exactly with the imported
                            // barcode as cImportedData holds it; every line with that barcode gets
                            // the item number, and a later barcode row with the same text
                            // overwrites an earlier one.
                            List<cImportedData> iLine = ImportData.FindAll(x => x.Barcode == barcode.Barcode.Trim());

                            foreach (cImportedData iLineItem in iLine)
                            {
                                if (iLineItem != null)
                                {
                                    iLineItem.ItemNum = barcode.ItemNum;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // When no barcode rows come back, the throw skips line processing; the catch
                    // shows the message, and the method still saves defaults and closes with an
                    // empty result.
                    throw new Exception("Imported barcodes not found in selected store, please ensure that the barcodes exist on active items in the system.");
                }
                currentRecord = 0;
                totalRecords = ImportData.Count;
                foreach (cImportedData iLine in ImportData)
                {
                    currentRecord = currentRecord + 1;
                    Prompts.cProgressBox.UpdateProgress(currentRecord, totalRecords, "Readying Import Counts");

                    ProcessImportFileLine(iLine);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Error: " + Environment.NewLine + Ex.Message);
            }

            cDebug.log_ImportCounts("Parse Line Total Time: ", aSpan1);
            cDebug.log_ImportCounts("Find Item Number Total Time: ", aSpan5);
            cDebug.log_ImportCounts("Process Import Line Total Time: ", aSpan2);
            cDebug.log_ImportCounts("Process PI Line Total Time: ", aSpan3);
            cDebug.log_ImportCounts("Get InvStoreQty Record Total Time: ", aSpan4);
            cDebug.log_ImportCounts("Read Import File Total Time: ", iTime);

            SaveDefault();
            // rData is the same list object as mInvPiData, not a copy.
            rData = mInvPiData;

            mImportResult.ImportData = rData;
            mImportResult.ImportNotFound = mImportNotFound;
            mImportResult.ItemsNotImported = itemsNotImported;

            cDebug.log_General("Import Counts - Read File", t);

            Prompts.cProgressBox.Close();
            this.Close();
        }

        /// <summary>
        /// Simple-scan read: cFile.ReadFile parses the file with the template at the binding
        /// source's current position, and ProcessImportLineAlt2 resolves each line with barcode and
        /// inventory caches filled as needed. The form closes only on success; on an exception it
        /// logs, shows the message and stays open. This path does not set ImportNotFound on
        /// mImportResult.
        /// </summary>
        private void ReadFileAlt()
        {
            Prompts.cProgressBox.Show();

            try
            {
                int currentRecord = 0;
                int totalRecords = 1;
                Prompts.cProgressBox.UpdateProgress(currentRecord, totalRecords, "Starting File Read");
                mInvPiData.Clear();
                mImportLines.Clear();
                mImportNotFound.Clear();
                LoadTemplateData();

                mBarcodes = new EntityList<Model.Barcodes>();
                // Both caches start empty here and grow only as lines need them.
                mInventory = new EntityList<Model.Inventory>();
                IdeaBlade.Persistence.QueryStrategy eQueryStrategy = IdeaBlade.Persistence.QueryStrategy.Normal;  // pull from data server if online

                DateTime t = DateTime.Now;
                List<cImportedData> ImportData = Helper_Classes.cFile.ReadFile(mFileToImport_TE.Text, DelimChar, (Model.InvPiTemplate)mInvPiTemplateBS.Current);

                currentRecord = 0;
                totalRecords = ImportData.Count;

                foreach (cImportedData iLine in ImportData)
                {
                    currentRecord = currentRecord + 1;
                    Prompts.cProgressBox.UpdateProgress(currentRecord, totalRecords, "Reading File Lines");
                    string fPercent = String.Format("Line {0} of {1}", currentRecord, totalRecords);

                    ProcessImportLineAlt2(iLine);
                }

                cDebug.log_True("Parse Line Total", aSpan1);
                cDebug.log_True("Find Item Number Total", aSpan5);
                cDebug.log_True("Process Import Line Total", aSpan2);
                cDebug.log_True("Process PI Line Total", aSpan3);
                cDebug.log_True("Get InvStoreQty Record Total", aSpan4);
                cDebug.log_True("Read Import File Total", t);


                SaveDefault();
                rData = mInvPiData;
                mImportResult.ImportData = rData;
                mImportResult.ItemsNotImported = itemsNotImported;

                this.Close();
            }
            catch (Exception Ex)
            {
                cDebug.DefaultExceptionLogging(Ex, cDebug.LogSeverity.Low);
                MessageBox.Show("Error: " + Environment.NewLine + Ex.Message);
            }
            Prompts.cProgressBox.Close();
        }

        #region Event Handlers

        /// <summary>
        /// Rejects the click unless the lookup's value matches a loaded template, which
        /// LoadTemplateData relies on, then runs the read chosen by useSimpleScan.
        /// </summary>
        private void mContinueButton_Click(object sender, EventArgs e)
        {
            long ItemId = BackOfficeV1_4.Helper_Classes.cConvert.ToInt64(mTemplate_LUE.EditValue);
            if (mInvPiTemplate.Find(x => x.Id == ItemId) == null)
            {
                MessageBox.Show("Please select a template.");
                return;
            }
            if (useSimpleScan)
                ReadFileAlt();
            else
                ReadFile();
        }

        /// <summary>
        /// Gives callers of ShowForm an empty list instead of a result left over from an earlier
        /// run.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            rData = new List<Helper_Classes.cInvPiData>();
            this.Close();
        }

        /// <summary>
        /// Continue is enabled after a file is picked even without a template; the template check
        /// in the Continue handler covers that case.
        /// </summary>
        private void mSelectFileButton_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                mFileToImport_TE.Text = openFileDialog1.FileName;
                mContinueButton.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads the templates after the editor returns so that added or renamed templates appear
        /// in the lookup.
        /// </summary>
        private void mTemplate_Button_Click(object sender, EventArgs e)
        {
            xInvPiTemplateList.ShowForm(mPersMgr);
            this.LoadData();
        }

        /// <summary>
        /// Order matters: binding sources first, then templates, then the saved defaults that
        /// select a template from the loaded list. The first group and the first location found are
        /// kept in bInvGroup and bLocation, and either stays null when its query returns nothing.
        /// </summary>
        private void xInvPIImport_Load(object sender, EventArgs e)
        {
            this.ConfigureBindingSources();
            this.LoadData();
            this.LoadDefault();

            mInvGroup = new EntityList<Model.InvGroup>();
            mInvGroup.ReplaceRange(Helper_Classes.cInvGroup.GetInvGroups_Store(mPersMgr, mInvGroupId));
            if (mInvGroup.Count > 0 ) bInvGroup = mInvGroup[0];

            mCompanyLocation = new EntityList<Model.CompanyLocation>();
            mCompanyLocation.ReplaceRange(Helper_Classes.cCompanyLocation.GetCompanyLocation_Wkst(mPersMgr, BackOfficeV1_4.Settings.CompanySettings.Default.mNewPOLocation));
            if (mCompanyLocation.Count > 0) bLocation = mCompanyLocation[0];

            // Runs after LoadDefault so Continue reflects whether a saved template was selected.
            this.CheckAllowContinue();
        }

        #endregion
    }
}
