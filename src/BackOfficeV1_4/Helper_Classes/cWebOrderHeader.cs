/*
 * Looks up, checks and reports on web order headers. CheckNewOrders is the polling entry: it picks
 * a start time, calls checkNewWebOrders to count orders newer than it and raise the shared
 * maxCreateDate, and when any exist it stores that date in the action's parameters, posts a notice
 * and, if the action asks for it, hands the headers from getByCreateDate to the print, PDF or
 * email routine. Those three routines merge one receipt report per order into a single document.
 * AutoAssignToStore separately picks a store group for an order from per-item stock lists; the
 * rest are plain queries and a shipped-flag setter.
 */
using BackOfficeV1_4.Helper_Classes.InvClasses;
using BackOfficeV1_4.Reports.WebOrder;
using BackOfficeV1_4.Settings;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Net.Mail;

using System.IO;
using DevExpress.XtraEditors;
using System.IO.Compression;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cWebOrderHeader
    {
        /// <summary>
        /// Latest order date seen by checkNewWebOrders across all calls; it only moves forward and
        /// starts at the same fixed date the methods use as a default, so that default never raises
        /// it.
        /// </summary>
        static DateTime maxCreateDate = new DateTime(2009, 1, 1);

        #region Assign to Store

        public static void AutoAssignToStore(WebOrderHeader header, bool isDebug = false)
        {
            EntityList<WebOrderDetail> details = new EntityList<WebOrderDetail>();
            details.ReplaceRange(cWebOrderDetail.getList(header, cCompany.StrategyVar));

            // Maps each store group id to the number of stock entries naming it across all detail
            // lines.
            var collection = new Dictionary<long, long>();
            
            foreach(var detail in details)
            {
                // A null item number is passed as 0.
                List<cQtyStoreOnHand> list = cInvStoreQuantity.CompanyQty_ListWeb(detail.ItemNum ?? 0, cConvert.ToInt64(detail.Quantity));
                
                foreach(cQtyStoreOnHand entry in list)
                {
                    if(collection.ContainsKey(entry.InvGroupId))
                        collection[entry.InvGroupId]++;
                    else
                        collection.Add(entry.InvGroupId, 1);
                }
            }

            // A group counted at least once per detail line can supply the whole order; e.g. with
            // three lines, a group listed for all three reaches 3 and qualifies, one listed for
            // two does not. A group listed twice for one line is counted twice.
            var finalList = collection.Where(x => x.Value >= details.Count).ToList();
            if(finalList.Count > 0)
            {
                // The first qualifying group in the dictionary's enumeration order wins; when none
                // qualify, including an order with no details, InvGroupId keeps its old value.
                long invGroupId = finalList[0].Key;
                header.InvGroupId = invGroupId;
                if(isDebug)
                    XtraMessageBox.Show(string.Format("StoireName = {0}", cInvGroup.getStoreName2(invGroupId)));
            }
            else
            {
                if(isDebug)
                    XtraMessageBox.Show(string.Format("finalList Count = {0}", finalList.Count));
            }
        }


        #endregion

        public static void CheckNewOrders(PersistenceManager pPersMgr, AutoAction autoAction, DateTime? lastRunTime)
        {
            long autoActionId = autoAction.Id;
            // Falls back to a fixed default date when the action has never run.
            DateTime sinceTime = autoAction.LastRunTime ?? new DateTime(2009, 1, 1);

            eActionParam isSerial;
            #region Populate Serial

            isSerial = eActionParam.Deserialize(autoAction.ActionParams);

            // With no stored parameters, LastCreateDate is seeded five minutes before the start
            // time.
            if (isSerial == null)
            {
                isSerial = new eActionParam();
                isSerial.LastCreateDate = sinceTime.AddMinutes(-5).ToString();
            }

            #endregion
            
            // isSerial is non-null here in every case, so sinceTime becomes the lastRunTime
            // argument, or the default date when that is null; the action's LastRunTime only feeds
            // the seeded LastCreateDate above.
            if (isSerial != null)
            {
                DateTime defaultTime = new DateTime(2009, 1, 1);

                if (lastRunTime != null)
                    defaultTime = lastRunTime ?? new DateTime(2009, 1, 1);

                sinceTime = defaultTime;
            }

            long? tmpInvGroupId = cWkst.InvGroupId;


            if (checkNewWebOrders(pPersMgr, autoActionId, sinceTime))
            {
                // maxCreateDate now holds the newest order date seen; it is stored as text through
                // ToString, so its format follows the current culture.
                isSerial.LastCreateDate = maxCreateDate.ToString();
                autoAction.ActionParams = eActionParam.Serialize(isSerial);

                string input = string.Format("New WebOrders have arrived at {0}", DateTime.Now); // input is text to send
                
                Form1.SetUserNotifyLabel(input);

                #region Print

                // Output covers every order dated from sinceTime to now, fetched with its details.
                ePrintAction action = (ePrintAction)autoAction.PrintAction;
                if (action != ePrintAction.None)
                {
                    EntityList<WebOrderHeader> list01 = new EntityList<WebOrderHeader>();
                    list01.ReplaceRange(getByCreateDate(pPersMgr, sinceTime, DateTime.Now));

                    switch (action)
                    {
                        case ePrintAction.Print:
                            ePrintAction_Print ePrint = ePrintAction_Print.Deserialize(autoAction.PrintParams);
                            // Unreadable print parameters skip both the print and the chime.
                            if (ePrint != null)
                            {
                                NewWebOrder_Print(pPersMgr, ePrint, list01);

                                if (ePrint.useChime)
                                    cProgram.Beep();
                            }
                            break;

                        case ePrintAction.Pdf:
                            ePrintAction_Pdf ePrintPdf = ePrintAction_Pdf.Deserialize(autoAction.PrintParams);
                            if (ePrintPdf != null)
                            {
                                NewWebOrders_Pdf(pPersMgr, ePrintPdf, list01);

                                if (ePrintPdf.useChime)
                                    cProgram.Beep();
                            }
                            break;

                        case ePrintAction.Email:
                            ePrintAction_email ePrintEmail = ePrintAction_email.Deserialize(autoAction.PrintParams);
                            if (ePrintEmail != null)
                            {
                                NewWebOrders_Email(pPersMgr, list01, input, ePrintEmail.Address);

                                if (ePrintEmail.useChime)
                                    cProgram.Beep();
                            }
                            break;

                        // Reached by any print action other than None and the three above; it only
                        // reads the chime choice.
                        default:
                            ePrintAction_None ePrintNone = ePrintAction_None.Deserialize(autoAction.PrintParams);
                            if (ePrintNone != null)
                            {
                                if (ePrintNone.useChime)
                                    cProgram.Beep();
                            }
                            break;
                    }
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Returns true when the count query finds at least one order after sinceTime, and raises
        /// maxCreateDate to the newest such order date.
        /// </summary>
        private static bool checkNewWebOrders(PersistenceManager pPersMgr, long actionId, DateTime sinceTime)
        {
            bool result = false;
            string resultStr = "";
            string errorMsg = "";
            // Reset after a successful query, so the audit of a failed run carries the start time
            // instead.
            DateTime dateTime = DateTime.Now;

            cDebug.log_WebOrder(string.Format("sinceTime: {0}", sinceTime));

            try
            {
                long countOfNewProducts = 0;

                string dynamicName = "checkNewWebOrders";

                Type entityType = null;
                // A dynamic entity type receives the two raw columns of the passthrough query.
                entityType = cDynamicEntity.CreateType(entityType, dynamicName);

                // The date fields are written without zero padding, e.g. a minute of 5 appears as
                // 5, not 05.
                string queryString = 
                    "SELECT COUNT(*), MAX(cu.OrderDate) FROM WebOrderHeader cu" +
                    string.Format(" WHERE cu.CompanyCode = {0}", cCompany.CompanyCode) +
                    string.Format(" AND cu.OrderDate > '{0}-{1}-{2} {3}:{4}:{5}.{6}'", sinceTime.Year, sinceTime.Month, sinceTime.Day, sinceTime.Hour, sinceTime.Minute, sinceTime.Second, sinceTime.Millisecond);

                cDebug.log_WebOrder(queryString);

                IEntityQuery query = new PassthruRdbQuery(entityType, queryString);
                IList<DynamicEntity> list01 = pPersMgr.GetEntities<DynamicEntity>(query);

                // The aggregate yields one row: column 0 is the count and column 1 the newest
                // order date, which is not a DateTime when no order matches.
                if (list01 != null)
                {
                    if (list01.Count > 0)
                    {
                        foreach(DynamicEntity item in list01)
                        {
                            object obj01 = cItemArray.getItem(item, 0);
                            object obj02 = cItemArray.getItem(item, 1);

                            countOfNewProducts = cConvert.ToInt64(obj01);
                            result = countOfNewProducts > 0;

                            DateTime tmpDate = new DateTime(2009, 1, 1);
                            try
                            {
                                // Only a real DateTime is taken; otherwise tmpDate keeps the
                                // default date, which cannot exceed maxCreateDate.
                                if (obj02 is DateTime)
                                    tmpDate = (DateTime)obj02;

                                if(tmpDate > maxCreateDate)
                                    maxCreateDate = tmpDate;
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                resultStr = string.Format("Count Of New WebOrders Found: {0}", countOfNewProducts);
                errorMsg = "Success";
                dateTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                // Any failure is recorded in the audit rather than thrown to the caller.
                resultStr = "Exception Caught: " + ex.Message;
                errorMsg = "Error";
            }
            finally
            {
                // One audit entry is added for every call, success or failure.
                cAutoActionAudit_t audit = new cAutoActionAudit_t(actionId, resultStr, errorMsg, dateTime);
                Form1.autoActionAuditList.Add(audit);
            }

            return result;
        }

        /// <summary>
        /// Returns this company's headers whose order date lies between dateStart and dateEnd; the
        /// span loads each header's detail rows with it, which lets NewWebOrder_Print read details
        /// from the cache alone.
        /// </summary>
        public static EntityList<WebOrderHeader> getByCreateDate(PersistenceManager pPersMgr, DateTime? dateStart, DateTime dateEnd)
        {
            EntityList<WebOrderHeader> list01 = new EntityList<WebOrderHeader>();
            
            RdbQuery query = new RdbQuery(typeof(WebOrderHeader));
            query.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(WebOrderHeaderDataRow.OrderDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddSpan(EntityRelations.WebOrderHeader_WebOrderDetail);
            
            list01.ReplaceRange(pPersMgr.GetEntities<WebOrderHeader>(query, cCompany.StrategyVar));
            
            return list01;
        }

        public static EntityList<WebOrderHeader> getList(long customerCode)
        {
            EntityList<WebOrderHeader> list01 = new EntityList<WebOrderHeader>();

            RdbQuery query = new RdbQuery(typeof(WebOrderHeader));
            query.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(WebOrderHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            // Queries through the shared cPersMgr with a normal strategy rather than a passed-in
            // manager.
            list01.ReplaceRange(cPersMgr.GetEntities<WebOrderHeader>(query, QueryStrategy.Normal));

            return list01;
        }
        public static IEnumerable<WebOrderHeader> getList(bool showCancelled, bool showAssigned, bool showShipped)
        {
            RdbQuery query = new RdbQuery(typeof(WebOrderHeader));
            query.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            // Both flags are matched exactly, so false returns only unassigned or unshipped
            // orders, not all of them.
            query.AddClause(WebOrderHeaderDataRow.IsAssignedEntityColumn, EntityQueryOp.EQ, showAssigned); 
            query.AddClause(WebOrderHeaderDataRow.IsShippedEntityColumn, EntityQueryOp.EQ, showShipped);

            // Cancellation is read from ShippedVia holding the cancelled marker: true lists only
            // cancelled orders, false excludes them.
            if (showCancelled)
                query.AddClause(WebOrderHeaderDataRow.ShippedViaEntityColumn, EntityQueryOp.EQ, cWebOrderHelper.CancelledOrder);
            else
                query.AddClause(WebOrderHeaderDataRow.ShippedViaEntityColumn, EntityQueryOp.NE, cWebOrderHelper.CancelledOrder);

            return cPersMgr.GetEntities<WebOrderHeader>(query, cCompany.DefaultStrategy);
        }

        public static WebOrderHeader getByGUID(string orderGUID)
        {
            RdbQuery query = new RdbQuery(typeof(WebOrderHeader));
            query.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(WebOrderHeaderDataRow.OrderGUIDEntityColumn, EntityQueryOp.EQ, orderGUID);
            // Page size 1 fetches a single matching header.
            PagedRdbQuery pagedQuery = new PagedRdbQuery(query) { PageSize = 1, PagesShouldOverlap = false };

            WebOrderHeader entity = cPersMgr.GetEntity<WebOrderHeader>(pagedQuery, QueryStrategy.Normal);
            // Returns null instead of a null entity when nothing matches.
            if (isNullEntity(entity))
                return null;

            return entity;
        }
        
        /// <summary>
        /// Treats null, a null entity and a header with no company code alike as no order.
        /// </summary>
        public static bool isNullEntity(WebOrderHeader item)
        {
            if (item == null)
                return true;

            if (item.IsNullEntity)
                return true;

            if (!item.CompanyCode.HasValue)
                return true;

            return false;
        }
        public static WebOrderHeader isShipped_set(WebOrderHeader orderHeader, bool? value)
        {
            // Only marking as shipped is logged; false or null are set silently.
            if (value == true)
            {
                string message = "Marking Order {0} as shipped.";

                try
                {
                    cDebug.log_True(string.Format(message, orderHeader.OrderNumber));
                }
                catch
                {
                    // If building the message with the order number fails, a message without it is
                    // logged.
                    cDebug.log_True("Marking Order as shipped.");
                }
            }
            orderHeader.IsShipped = value;
            // Returns the same header so calls can be chained.
            return orderHeader;
        }

        static void NewWebOrders_Email(PersistenceManager pPersMgr, EntityList<WebOrderHeader> list01, string input, string address)
        {
            xtraWebReceipt report01 = null;
            EntityList<WebOrderDetail> orderDetails = new EntityList<WebOrderDetail>();

            foreach(WebOrderHeader item in list01)
            {
                orderDetails.ReplaceRange(cWebOrderDetail.getList(item, cCompany.StrategyVar));

                // The first order creates the report; each later order renders its own report and
                // its pages are appended, so all orders end up in one document.
                if (report01 == null)
                {
                    report01 = new xtraWebReceipt();
                    report01.SetupDataBindings(item);
                    report01.CreateDocument();
                }
                else
                {
                    xtraWebReceipt tmp = new xtraWebReceipt();
                    tmp.SetupDataBindings(item);
                    tmp.CreateDocument();

                    report01.Pages.AddRange(tmp.Pages);
                }
            }

            // An empty order list builds no report, so no email is sent.
            if (report01 != null)
            {
                // Numbers pages across the merged document instead of restarting for each order.
                report01.PrintingSystem.ContinuousPageNumbering = true;

                string message = "WebOrderOrder.Pdf";
                string emailAddress = address;

                MemoryStream mStream = new MemoryStream();
                report01.ExportToPdf(mStream);
                // Rewinds after export so the attachment reads the PDF from its start.
                mStream.Seek(0, SeekOrigin.Begin);
                Attachment attachment = new Attachment(mStream, message, "application/pdf");
                long tmpLen = attachment.ContentStream.Length;

                string subject = input;
                string body = input;

                cEmail.SendEmail(subject, body, cCompany.CompanyName, EmailSettings.Default.SmtpEmailAddress, emailAddress, false, null, attachment);
                // Closed only after sending, since the attachment reads from this stream.
                mStream.Close();
            }
        }

        static void NewWebOrders_Pdf(PersistenceManager pPersMgr, ePrintAction_Pdf ePrint, EntityList<WebOrderHeader> list01)
        {
            xtraWebReceipt report01 = null;
            EntityList<WebOrderDetail> orderDetails = new EntityList<WebOrderDetail>();

            foreach (WebOrderHeader item in list01)
            {
                orderDetails.ReplaceRange(cWebOrderDetail.getList(item, cCompany.StrategyVar));

                if (report01 == null)
                {
                    report01 = new xtraWebReceipt();
                    report01.SetupDataBindings(item);
                    report01.CreateDocument();
                }
                else
                {
                    xtraWebReceipt tmp = new xtraWebReceipt();
                    tmp.SetupDataBindings(item);
                    tmp.CreateDocument();

                    report01.Pages.AddRange(tmp.Pages);
                }
            }

            if (report01 != null)
            {
                report01.PrintingSystem.ContinuousPageNumbering = true;

                DateTime dateTime = DateTime.Now;
                string tmpFolderPath = ePrint.FolderPath;
                // An empty folder setting falls back to the AutoActions folder under the common
                // data folder; a trailing backslash is added when missing.
                if (tmpFolderPath == "")
                    tmpFolderPath = cCompany.CommonDataFolder + "\\AutoActions\\";

                if (!tmpFolderPath.EndsWith("\\"))
                    tmpFolderPath += "\\";

                // The name carries the time to the second without zero padding, so two exports in
                // the same second get the same name.
                string tmpFilePath = string.Format(@"{0}WebOrderOrder{1}-{2}-{3}-{4}-{5}-{6}.Pdf", tmpFolderPath, dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);

                report01.ExportToPdf(tmpFilePath);
            }
        }

        static void NewWebOrder_Print(PersistenceManager pPersMgr, ePrintAction_Print ePrint, EntityList<WebOrderHeader> list01)
        {
            xtraWebReceipt report01 = null;
            EntityList<WebOrderDetail> orderDetails = new EntityList<WebOrderDetail>();

            foreach (WebOrderHeader item in list01)
            {
                // CacheOnly reads details already held in the cache; for headers from
                // CheckNewOrders, the span in getByCreateDate has loaded them.
                orderDetails.ReplaceRange(cWebOrderDetail.getList(item, QueryStrategy.CacheOnly));

                if (report01 == null)
                {
                    report01 = new xtraWebReceipt();
                    report01.SetupDataBindings(item);
                    report01.CreateDocument();
                }
                else
                {
                    xtraWebReceipt tmp = new xtraWebReceipt();
                    tmp.SetupDataBindings(item);
                    tmp.CreateDocument();

                    report01.Pages.AddRange(tmp.Pages);
                }
            }

            if (report01 != null)
            {
                report01.PrintingSystem.ContinuousPageNumbering = true;

                if (ePrint.useDefaultPrinter)
                {
                    // Printing errors are swallowed so a failed print does not stop the caller,
                    // which still plays the chime afterwards.
                    try
                    {
                        new ReportPrintTool(report01).Print();
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        new ReportPrintTool(report01).Print(ePrint.PrinterName);
                    }
                    catch { }
                }
            }
        }
    }
}
