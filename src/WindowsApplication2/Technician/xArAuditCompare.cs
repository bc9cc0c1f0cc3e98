/*
 * Builds a read-only grid that sets receipt lines paid on AR against the newest matching account
 * audit entry, and lets the user export that grid. On load, two receipt queries each append rows
 * to the shared compareList through ProcessDynamicEntities, LoadAudits then fills the audit fields
 * of every collected row, and only then is the list bound to the grid. A failing query is logged
 * and skipped, so the form still opens with whatever rows the other steps produced. Export renders
 * the grid through the printable link into the file format picked in the export prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;
using WindowsApplication2.Prompts;

namespace WindowsApplication2.Technician
{
    public partial class xArAuditCompare : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every loader: filled by ProcessDynamicEntities, enriched in place by
        /// LoadAudits, then bound in the Load handler; it is never cleared, so each form instance
        /// loads it once.
        /// </summary>
        List<cArAuditCompare> compareList = new List<cArAuditCompare>();

        public xArAuditCompare()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form modally and disposes it once the dialog closes.
        /// </summary>
        public static void ShowForm()
        {
            xArAuditCompare item = new xArAuditCompare();
            item.ShowDialog();
            item.Dispose();
        }

        /// <summary>
        /// The order matters, because LoadAudits only visits rows already added by LoadDetails and
        /// LoadTenders.
        /// </summary>
        private void xArAuditCompare_Load(object sender, EventArgs e)
        {
            LoadDetails();
            LoadTenders();
            LoadAudits();

            // Bound after loading because a plain List raises no change notifications, so rows
            // added after binding would not show until the grid was refreshed.
            bindingSource1.DataSource = compareList;
        }

        private void LoadAudits()
        {
            foreach (var item in compareList)
            {
                LoadAudits(item);
            }
        }

        /// <summary>
        /// Single quotes in ReceiptNumFull are doubled so the value stays inside its SQL literal,
        /// and a null becomes an empty string. Rows are sorted newest first, so list[0] is the
        /// latest 'AR Charge' audit for that document. If nothing matches, the audit fields keep
        /// their defaults.
        /// </summary>
        private void LoadAudits(cArAuditCompare item)
        {
            try
            {
                string cmd = "SELECT aa.WkstName, aa.DocNameFull, aa.DocType, aa.ValueOld, aa.ValueChange, aa.ValueNew, aa.TimeStamp " +
                            "FROM AccountAudit aa " +
                            "WHERE aa.DocNameFull = '" + (item.ReceiptNumFull ?? string.Empty).Replace("'", "''") + "' " +
                            "AND aa.AccountType = 'AR Charge' " +
                            string.Format("AND aa.CompanyCode = {0} ", cCompany.CompanyCode) +
                            "ORDER BY aa.TimeStamp DESC ";

                EntityList<DynamicEntity> list = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "xArAuditCompate_LoadAudits", cmd);

                if (list != null)
                {
                    if (list.Count > 0)
                    {
                        DynamicEntity doc = list[0];

                        item.AuditWkstName = cConvert.ToString(cItemArray.getItem(doc, 0));
                        item.AuditDocNameFull = cConvert.ToString(cItemArray.getItem(doc, 1));
                        item.AuditDocType = cConvert.ToString(cItemArray.getItem(doc, 2));
                        item.AuditValueOld = cConvert.ToDecimal(cItemArray.getItem(doc, 3));
                        item.AuditValueChange = cConvert.ToDecimal(cItemArray.getItem(doc, 4));
                        item.AuditValueNew = cConvert.ToDecimal(cItemArray.getItem(doc, 5));
                        item.AuditTimeStamp = cConvert.ToDateTimeVar(cItemArray.getItem(doc, 6));
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xArAuditCompare LoadAudits");
            }
        }

        /// <summary>
        /// Picks receipt detail lines for inventory items flagged as AR payments. The SELECT must
        /// keep this column order, since ProcessDynamicEntities reads by position: ExtPrice becomes
        /// Amount and Description lands in TenderType.
        /// </summary>
        private void LoadDetails()
        {
            try
            {
                string cmd = "SELECT rh.ReceiptNum, ca.StoreNum, rh.ReceiptDateTime, rt.ExtPrice, rt.Description, rh.ReceiptType, cu.CustomerId " +
                            "FROM ReceiptDetail rt " +
                            "INNER JOIN ReceiptHeader rh ON rh.LocationId = rt.LocationId AND rh.ReceiptNum = rt.ReceiptNum " +
                            "LEFT OUTER JOIN Customer cu ON cu.CustomerCode = rh.CustomerCode " +
                            "INNER JOIN CompanyAddress ca ON ca.LocationId = rt.LocationId " +
                            "INNER JOIN Inventory inv ON inv.ItemNum = rt.ItemNum " +
                            "WHERE rh.ReceiptType IN (2, 3) " +
                            "AND inv.isARPayment = 1 " +
                            string.Format("AND rt.CompanyCode = {0} ", cCompany.CompanyCode);
                EntityList<DynamicEntity> list = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "xArAuditCompare_LoadDetails", cmd);

                if (list != null)
                {
                    if (list.Count > 0)
                    {
                        ProcessDynamicEntities(list);
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xArAuditComare LoadDetails");
            }
        }

        /// <summary>
        /// Picks 'AR Charge' tenders, with the same column order as LoadDetails. A receipt found by
        /// both queries yields two separate rows, one from each.
        /// </summary>
        private void LoadTenders()
        {
            try
            {
                string cmd = "SELECT rh.ReceiptNum, ca.StoreNum, rt.DateTime, rt.Amount, rt.TenderType, rh.ReceiptType, cu.CustomerId " +
                            "FROM ReceiptTender rt " +
                            "INNER JOIN ReceiptHeader rh ON rh.LocationId = rt.LocationId AND rh.ReceiptNum = rt.ReceiptNum " +
                            "LEFT OUTER JOIN Customer cu ON cu.CustomerCode = rh.CustomerCode " +
                            "INNER JOIN CompanyAddress ca ON ca.LocationId = rt.LocationId " +
                            "WHERE rh.ReceiptType IN (2, 3) " +
                            "AND rt.TenderType = 'AR Charge' " +
                            string.Format("AND rt.CompanyCode = {0} ", cCompany.CompanyCode);

                EntityList<DynamicEntity> list = cDynamicEntity.GetEntities(xMainForm.mPersMgr, "xArAuditCompare_LoadTenders", cmd);

                if (list != null)
                {
                    if (list.Count > 0)
                    {
                        ProcessDynamicEntities(list);
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xArAuditCompare LoadTenders");
            }
        }

        /// <summary>
        /// Maps each result row by column index into a new compare item, for example index 3 to
        /// Amount and index 6 to CustomerId. StoreNum is stored in WkstName.
        /// </summary>
        private void ProcessDynamicEntities(EntityList<DynamicEntity> entities)
        {
            foreach (DynamicEntity item in entities)
            {
                long receiptNum = cConvert.ToInt64(cItemArray.getItem(item, 0));
                string storeNum = cConvert.ToString(cItemArray.getItem(item, 1));
         // Holds rh.ReceiptDateTime for detail rows but rt.DateTime for tender rows, so the two
         // kinds of row may show different times for one receipt.
         DateTime receiptDate = cConvert.ToDateTime(cItemArray.getItem(item, 2));
                decimal amount = cConvert.ToDecimal(cItemArray.getItem(item, 3));
                string tenderType = cConvert.ToString(cItemArray.getItem(item, 4));
                int receiptType = cConvert.ToInt(cItemArray.getItem(item, 5));
                string customerId = cConvert.ToString(cItemArray.getItem(item, 6));

                cArAuditCompare doc = new cArAuditCompare()
                {
                    ReceiptNum = receiptNum,
                    WkstName = storeNum,
                    ReceiptDateTime = receiptDate,
                    Amount = amount,
                    TenderType = tenderType,
               ReceiptType = receiptType,
                    CustomerId = customerId
                };
                compareList.Add(doc);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Nothing is written if the prompt is cancelled.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            cExportOptions item = xExportPrompt.ShowForm("AR Audit Compare");

            if (item.isContinue)
            {
                // FileType carries its own dot, so folder C:\Out, name Report and type .csv give
                // C:\Out\Report.csv.
                string _path = item.FolderPath + "\\" + item.FileName + item.FileType;

                // Regenerates the printable document from the grid as it is now, so the export
                // matches what is currently shown.
                printableComponentLink1.CreateDocument();

                // A file type other than the four handled here writes no file.
                if (item.FileType == ".xls")
                    printableComponentLink1.PrintingSystem.ExportToXls(_path);
                else if (item.FileType == ".xlsx")
                    printableComponentLink1.PrintingSystem.ExportToXlsx(_path);
                else if (item.FileType == ".pdf")
                    printableComponentLink1.PrintingSystem.ExportToPdf(_path);

                if (item.FileType == ".csv")
                    printableComponentLink1.PrintingSystem.ExportToCsv(_path);
            }
        }
    }
}
