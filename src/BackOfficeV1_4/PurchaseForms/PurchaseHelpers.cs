/*
 * Small purchasing helpers that work on the main persistence manager or on one passed in.
 * cQtyUpdate changes a store's on-hand count and writes the matching audit row in the same save.
 * cJournal appends tab-separated document lines to a text file for each day. cReprint hands a
 * purchase order and its lines to the purchase-order report. cReceivingHeader numbers and creates
 * receivings per location and builds their ship-to text. The isNullEntity checks treat deleted or
 * detached rows as absent, the same as null or the null entity.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Changes a store's on-hand quantity of an item by a number of units and records the change
    /// in the quantity audit (old, change, new; which document and which program part did it).
    /// </summary>
    public static class cQtyUpdate
    {
        /// <summary>
        /// Reads the store's row for the item, creates one when it is missing, adds the delta and
        /// saves the row together with an audit row. It answers false when the save fails or
        /// anything throws, and logs the exception at low severity. Example: on hand 12 with delta
        /// -3 gives 9, audited as old 12, change -3, new 9.
        /// </summary>
        public static bool UpdateQty(long? pItemNum, long? pInvGroupId, long pQtyDelta, string pDocument, string pSource)
        {
            try
            {
                PersistenceManager pm = cPersMgr.mPersMgr;
                InvStoreQuantity qty = cInvStoreQuantity.getQtyOfItemAtStore(pm, pItemNum, pInvGroupId);
                // The quantity row and the audit row go into one save list, so they are saved
                // together.
                List<Entity> save = new List<Entity>();
                if (cInvStoreQuantity.isNullEntity(qty))
                {
                    // The store has no row for the item yet: one is made holding the change.
                    InvGroup store = cInvGroup.getSingle(pm, pInvGroupId);
                    // The location is looked up by inventory group; when none matches, the new row
                    // gets an empty location id.
                    RdbQuery locationQuery = new RdbQuery(typeof(CompanyLocation));
                    locationQuery.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
                    CompanyLocation location = pm.GetEntities<CompanyLocation>(locationQuery, QueryStrategy.Normal).FirstOrDefault();
                    // The row is created with zero on hand, so the delta below becomes the first
                    // count: a missing row with delta 5 ends at 5.
                    qty = InvStoreQuantity.Create(pm, location?.LocationId ?? "", pInvGroupId, pItemNum, 0m, cCompany.CompanyCode, 0, 0, false);
                    if (store != null && !store.IsNullEntity)
                        qty.StoreName = store.DisplayName;
                }

                // A null on-hand count is taken as zero before the delta is added.
                long oldQty = qty.LocationOHQty ?? 0;
                qty.LocationOHQty = oldQty + pQtyDelta;
                qty.ModifyDate = DateTime.Now;
                save.Add(qty);

                // The audit stores the count before the change and the delta. The new count below
                // is computed from the same oldQty, so the three figures always agree with the
                // row.
                InvQtyAudit audit = InvQtyAudit.Create(pm, qty.Id, oldQty, pQtyDelta, cConvert.ToInt64(cCompany.CompanyCode));
                audit.ItemNum = pItemNum;
                audit.ItemNumber = qty.Barcode;
                audit.ItemDescription = qty.Description;
                audit.InvGroupId = pInvGroupId;
                audit.QtyNew = oldQty + pQtyDelta;
                audit.DocumentNumFull = pDocument;
                audit.Source = pSource;
                audit.ProgramName = cProgram.ProgramName;
                // With no current employee, the audit records employee 0.
                audit.EmployeeId = cEmployee.EmployeeId ?? 0;
                audit.ModifiedBy = cEmployee.EmployeeId ?? 0;
                audit.StoreName = qty.StoreName;
                audit.LocationId = qty.LocationId;
                audit.TimeStamp = DateTime.Now;
                save.Add(audit);

                // Only the save result's Ok flag is passed back, so the caller learns nothing else
                // about a failed save.
                return cPersistenceHelper.SaveChanges_Basic(pm, save, false).Ok;
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                return false;
            }
        }
    }

    /// <summary>
    /// The document journal: one line for each purchase order, receiving or transfer written at
    /// head office, in a file a day in the data folder's Journal folder.
    /// </summary>
    public static class cJournal
    {
        /// <summary>
        /// Null headers are skipped. The number column holds the full PO number, and from and to
        /// are the location and the vendor.
        /// </summary>
        public static void WritePoToJournal(PersistenceManager pPersMgr, POHeader pHeader)
        {
            if (pHeader == null || pHeader.IsNullEntity) return;
            Write("PO", pHeader.PoNumFull, pHeader.LocationId, pHeader.VendorCode, "Status " + pHeader.Status + ", total " + pHeader.Total);
        }

        public static void WriteReceivingToJournal(PersistenceManager pPersMgr, ReceivingHeader pHeader)
        {
            if (pHeader == null || pHeader.IsNullEntity) return;
            // A receiving is numbered in the journal as workstation, dash, receiving number, and
            // its text names the PO it receives.
            Write("Receiving", pHeader.WkstName + "-" + pHeader.ReceivingNum, pHeader.LocationId, pHeader.VendorCode,
                "PO " + pHeader.PoNumFull + ", total " + pHeader.TotalCost);
        }

        public static void WriteTransferToJournal(PersistenceManager pPersMgr, TransferHeader pHeader)
        {
            if (pHeader == null || pHeader.IsNullEntity) return;
            // A transfer is identified by its Id, and from and to are the source and destination
            // inventory group ids.
            Write("Transfer", pHeader.Id.ToString(), Convert.ToString(pHeader.InvGroupIdSource), Convert.ToString(pHeader.InvGroupIdDest), "Status " + pHeader.CurrentStatus);
        }

        /// <summary>The journal file of a day.</summary>
        public static string JournalFile(DateTime pDay)
        {
            // There is one file per day, named by its year, month and day digits with the .jrn
            // extension, in the Journal folder under the data folder.
            return Path.Combine(cFolder.DataFolder, "Journal", pDay.ToString("yyyyMMdd") + ".jrn");
        }

        /// <summary>
        /// Appends one tab-separated line: sortable local timestamp, kind, number, from, to,
        /// current employee id and text. The folder is created first if it is missing. Any failure
        /// is logged at low severity and not rethrown, so a failed journal write never reaches the
        /// caller.
        /// </summary>
        static void Write(string pKind, string pNumber, string pFrom, string pTo, string pText)
        {
            try
            {
                string file = JournalFile(DateTime.Now);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                string line = string.Join("\t", DateTime.Now.ToString("s"), pKind, pNumber, pFrom, pTo, cEmployee.EmployeeId, pText);
                File.AppendAllText(file, line + Environment.NewLine);
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }
    }

    /// <summary>Prints documents again: a vendor purchase order.</summary>
    public class cReprint
    {
        public void ReprintVendorPo(PersistenceManager pPersMgr, POHeader pHeader)
        {
            // Loads the order's lines by POId with the normal query strategy and passes them with
            // the header to the report's static PrintReport.
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);
            EntityList<PODetail> details = new EntityList<PODetail>();
            details.ReplaceRange(pPersMgr.GetEntities<PODetail>(query, QueryStrategy.Normal));
            BackOfficeV1_4.Reports.xrPurchaseOrder.PrintReport(pHeader, details);
        }

        /// <summary>Prints the vendor's copy of a purchase order, with these lines, straight to a printer.</summary>
        public void ReprintVendorPOLayout_AutoPrint(PersistenceManager pPersMgr, POHeader pHeader, EntityList<PODetail> pDetails, string pPrinterName)
        {
            // Unlike the reprint above, the lines are passed in rather than reloaded, and the
            // report goes straight to the named printer.
            BackOfficeV1_4.Reports.xrPurchaseOrder report = new BackOfficeV1_4.Reports.xrPurchaseOrder();
            report.SetDataSourceAndBindings(pHeader, pDetails);
            report.Print(pPrinterName);
        }
    }

    /// <summary>New receivings, their ship-to text, and the null check.</summary>
    public partial class cReceivingHeader
    {
        /// <summary>
        /// A new receiving at a workstation location, numbered after the location's last one, on
        /// the main manager; the null entity when the location is unknown.
        /// </summary>
        public static ReceivingHeader CreateNew(string pLocationId)
        {
            // The location is looked up first; an empty id or an unknown location gives the null
            // entity and creates nothing.
            PersistenceManager pm = cPersMgr.mPersMgr;
            RdbQuery locationQuery = new RdbQuery(typeof(CompanyLocation));
            locationQuery.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            CompanyLocation location = pm.GetEntity<CompanyLocation>(locationQuery, QueryStrategy.Normal);
            if (string.IsNullOrEmpty(pLocationId) || location == null || location.IsNullEntity)
                return pm.GetNullEntity<ReceivingHeader>();

            RdbQuery lastQuery = new RdbQuery(typeof(ReceivingHeader));
            lastQuery.AddClause(ReceivingHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            // The next number is the highest existing receiving number at this location plus one:
            // numbers 1 to 7 give 8, and no receivings give 1 through DefaultIfEmpty(0).
            long lastNum = pm.GetEntities<ReceivingHeader>(lastQuery, QueryStrategy.Normal).Select(x => x.ReceivingNum).DefaultIfEmpty(0).Max();

            ReceivingHeader header = pm.CreateEntity<ReceivingHeader>();
            // The Id is generated before the entity joins the manager through AddToManager at the
            // end.
            pm.GenerateId(header, ReceivingHeaderDataRow.IdEntityColumn);
            header.LocationId = pLocationId;
            header.ReceivingNum = lastNum + 1;
            // The workstation name is set to the location id, so the journal numbers such a
            // receiving as location id, dash, number.
            header.WkstName = pLocationId;
            header.StoreName = location.StoreName;
            header.EmployeeId = cEmployee.EmployeeId ?? 0;
            header.CreateDate = DateTime.Now;
            header.ReceiveDateTime = DateTime.Now;
            header.ModifyDate = DateTime.Now;
            header.AddToManager();
            return header;
        }

        /// <summary>The store that receives: its name, street and city line.</summary>
        public static string ShipAddress_Disp(ReceivingHeader pHeader)
        {
            // Gives an empty string for a null, deleted or detached header, and the header's own
            // store name when its location has no inventory group.
            if (isNullEntity(pHeader)) return "";
            InvGroup store = pHeader.CompanyLocation?.InvGroup;
            if (store == null || store.IsNullEntity) return pHeader.StoreName ?? "";
            // Joins name, two address lines and the city line, one per line, leaving out blank
            // parts: with no second address line the text has three lines.
            return string.Join(Environment.NewLine, new[] { store.DisplayName, store.Address1, store.Address2, store.CityStateZip }
                .Where(x => !string.IsNullOrWhiteSpace(x)));
        }

        public static bool isNullEntity(ReceivingHeader pHeader)
        {
            // Deleted and detached rows count as null as well, so callers treat rows on their way
            // out of the manager as absent.
            return pHeader == null || pHeader.IsNullEntity || pHeader.RowState == System.Data.DataRowState.Deleted || pHeader.RowState == System.Data.DataRowState.Detached;
        }
    }

    /// <summary>The null check of a receiving reversal.</summary>
    public static class cReceivingReverse
    {
        public static bool isNullEntity(ReceivingReverse pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached;
        }
    }
}
