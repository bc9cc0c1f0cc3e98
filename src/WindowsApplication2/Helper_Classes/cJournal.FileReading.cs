/*
 * Reads a journal export file, sorts its records by kind and hands them to the import routines.
 * ReadReceiptJournalFile loads the file, makes sure it has a single Transaction root, and
 * deserializes it with TransactionObject. Each receipt is matched against existing receipt headers
 * through the LoadStore, LoadCompanyAddress, LoadCashier and LoadReceiptHeader2 chain, and the
 * results are collected as JournalReceipt rows for a details form. Transfers, receivings, sales
 * orders, SO tenders, service orders and Zouts are gathered into their own lists. For each
 * non-empty list the user is asked whether to import it, and each confirmed list goes to
 * ImportJournalFileList on a fresh cJournal.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using WindowsApplication2.Prompts;

using DevExpress.XtraEditors;
using IdeaBlade.Persistence;

using Model;
using IdeaBlade.Util;
using System.Transactions;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;

namespace WindowsApplication2.Helper_Classes
{
    partial class cJournal
    {
        /// <summary>
        /// Runs in three phases: parse the file, classify every record into the instance lists,
        /// then show the results and prompt for each kind. The progress box is opened here and
        /// closed after the try/catch, so it also closes when parsing fails.
        /// </summary>
        public void ReadReceiptJournalFile(PersistenceManager pPersMgr, string fileName)
        {
            // Created before the try block, so it is never null when its Count is checked after
            // the catch, even if reading the file throws.
            journalReceiptList = new List<JournalReceipt>();
            cProgressBox.Show();
            int progress = 0;
            int progressEnd = 1;

            // During reading and conversion the bar shows 0 of 1, because no record count is known
            // until the XML has been deserialized.
            cProgressBox.UpdateProgress(progress, progressEnd, "Reading File");
            try
            {
                mPersMgr = pPersMgr;
                // The whole file is read into one string, because the root wrapping below works on
                // the complete text.
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                string fileContents = sr.ReadToEnd();
                sr.Close();
                // Only this exact UTF-8 declaration counts as a complete document. Any other text
                // is treated as a bare run of records and wrapped in a declaration and a
                // Transaction element, so several top-level records become children of one root
                // the serializer can read.
                if (!fileContents.StartsWith("<?xml version=\"1.0\" encoding=\"UTF-8\"?>"))
                {
                    string fileNew = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine;
                    fileNew += "<Transaction>" + Environment.NewLine;
                    fileNew += fileContents;
                    fileNew += "</Transaction>";
                    fileContents = fileNew;
                }

                cProgressBox.UpdateProgress(progress, progressEnd, "Converting to entities");
                // TransactionObject returns null on any deserialization error. The property read
                // on the next line then throws, and the catch below shows the error; no records
                // are collected in that case.
                mTransaction = TransactionObject(fileContents);

                if (mTransaction.Receipt != null)
                {
                    // Each section restarts the counter at 0 with its own array length as the end.
                    // With three receipts the bar reads 1/3, 2/3, 3/3 before the next section
                    // resets it.
                    progress = 0;
                    progressEnd = mTransaction.Receipt.Length;
                    cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Receipts");
                    foreach (TransactionReceipt vReceipt in mTransaction.Receipt)
                    {
                        progress += 1;
                        cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Receipts");

                        JournalReceipt journal = null;
                        // Matches a JournalReceipt already built from this file with the same
                        // workstation, receipt number and receipt time. A repeated record
                        // therefore updates the existing row instead of adding a second one.
                        Predicate<JournalReceipt> pred = delegate(JournalReceipt pJournal)
                        {
                            if (pJournal.WkstName == vReceipt.WkstName)
                                if (pJournal.ReceiptNum == vReceipt.ReceiptNum)
                                    if (pJournal.ReceiptTime == vReceipt.ReceiptTime)
                                        return true;
                            return false;
                        };

                        // Find returns the first matching row, or null when this receipt has not
                        // been seen yet in this file.
                        journal = journalReceiptList.Find(pred);

                        if (mReceiptHeader == null)
                            mReceiptHeader = new EntityList<ReceiptHeader>();

                        // mReceiptHeader and voidedHeader are cleared for every receipt, so a
                        // header found for one receipt never carries over to the next.
                        mReceiptHeader.Clear();
                        voidedHeader = null;

                        // Each loader runs only when the previous one returned true. If any of
                        // them fails, mReceiptHeader stays empty and the receipt is recorded
                        // without a header.
                        if (LoadStore(vReceipt))
                        {
                            if (LoadCompanyAddress(vReceipt))
                            {
                                if (LoadCashier(vReceipt))
                                {
                                    if (LoadReceiptHeader2(vReceipt))
                                    {
                                        Predicate<ReceiptHeader> pred2;
                                        // Keeps only headers of the current company, of the
                                        // location in mCompanyAddress[0], and with the file's
                                        // receipt number. Convert.ToInt64 throws on a non-numeric
                                        // ReceiptNum, which ends the whole read in the catch
                                        // block. mCompanyAddress[0] is only read after
                                        // LoadCompanyAddress has returned true.
                                        pred2 = delegate(ReceiptHeader pHeader)
                                        {
                                            if (pHeader.CompanyCode == cCompany.CompanyCode)
                                            {
                                                if (pHeader.LocationId == mCompanyAddress[0].LocationId)
                                                {
                                                    if (pHeader.ReceiptNum == Convert.ToInt64(vReceipt.ReceiptNum))
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                            return false;
                                        };
                                        // The filtered headers are written back into
                                        // mReceiptHeader with ReplaceRange. The header choice
                                        // further down reads mReceiptHeader[0].
                                        List<ReceiptHeader> headerArray = mReceiptHeader.FindAll(pred2);
                                        mReceiptHeader.ReplaceRange(headerArray);

                                        // For a receipt whose type is "Voided" or "Void", the
                                        // first matching header is also kept in voidedHeader. It
                                        // is the fallback header when mReceiptHeader has no
                                        // entries at the point where the row is built.
                                        if (headerArray.Count > 0)
                                        {
                                            if (vReceipt.ReceiptType == "Voided")
                                                voidedHeader = headerArray[0];
                                            else if (vReceipt.ReceiptType == "Void")
                                                voidedHeader = headerArray[0];
                                        }
                                    }
                                    else
                                    {
                                        // When LoadReceiptHeader2 fails, the list is cleared
                                        // again, so the row below is built without a header unless
                                        // voidedHeader was set.
                                        mReceiptHeader.Clear();
                                    }
                                }
                            }
                        }

                        // A row seen earlier in the file gets only its type and void fields
                        // overwritten, so the last occurrence's void status wins. Its header link
                        // is left unchanged.
                        if (journal != null)
                        {
                            journal.ReceiptType = vReceipt.ReceiptType;
                            journal.VoidBy = vReceipt.VoidBy;
                            journal.VoidReason = vReceipt.VoidReason;
                            journal.VoidTime = vReceipt.VoidTime;
                        }
                        else
                        {
                            // A new row takes the first matching header if there is one, otherwise
                            // the voided header, otherwise no header at all.
                            if (mReceiptHeader.Count > 0)
                            {
                                JournalReceipt jr = new JournalReceipt(vReceipt, mReceiptHeader[0]);
                                journalReceiptList.Add(jr);
                            }
                            else if (voidedHeader != null)
                            {
                                JournalReceipt jr = new JournalReceipt(vReceipt, voidedHeader);
                                journalReceiptList.Add(jr);
                            }
                            else
                            {
                                JournalReceipt jr = new JournalReceipt(vReceipt);
                                journalReceiptList.Add(jr);
                            }
                        }
                    }
                }

                // The non-receipt sections are only collected here, with no lookups. Each list is
                // created on first use and is not cleared by this method.
                if (mTransaction.TransferOrder != null)
                {
                    progress = 0;
                    progressEnd = mTransaction.TransferOrder.Length;
                    cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Transfers");
                    foreach (TransactionTransferOrder tto in mTransaction.TransferOrder)
                    {
                        progress += 1;
                        cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Transfers");

                        if (journalTransferList == null)
                            journalTransferList = new List<TransactionTransferOrder>();

                        journalTransferList.Add(tto);
                    }
                }

                if (mTransaction.Receiving != null)
                {
                    progress = 0;
                    progressEnd = mTransaction.Receiving.Length;
                    cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Receiving");
                    foreach (TransactionReceiving tReceiving in mTransaction.Receiving)
                    {
                        progress += 1;
                        cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Receiving");

                        if (journalReceivingList == null)
                            journalReceivingList = new List<TransactionReceiving>();

                        journalReceivingList.Add(tReceiving);
                    }
                }

                if (mTransaction.SalesOrder != null)
                {
                    progress = 0;
                    progressEnd = mTransaction.SalesOrder.Length;
                    cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Sales Orders");
                    foreach (TransactionSalesOrder tSo in mTransaction.SalesOrder)
                    {
                        progress += 1;
                        cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Sales Orders");

                        if (journalSalesOrderList == null)
                            journalSalesOrderList = new List<TransactionSalesOrder>();

                        journalSalesOrderList.Add(tSo);
                    }
                }

                if (mTransaction.SoTender != null)
                {
                    progress = 0;
                    progressEnd = mTransaction.SoTender.Length;
                    cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Sales Order Payments");
                    foreach (TransactionSoTender tSoTender in mTransaction.SoTender)
                    {
                        progress += 1;
                        cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Sales Order Payments");

                        if (journalSoTenderList == null)
                            journalSoTenderList = new List<TransactionSoTender>();

                        journalSoTenderList.Add(tSoTender);
                    }
                }

                if (mTransaction.ServiceOrder != null)
                {
                    progress = 0;
                    progressEnd = mTransaction.ServiceOrder.Length;
                    cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Service Orders");
                    foreach (TransactionServiceOrder tSo in mTransaction.ServiceOrder)
                    {
                        progress += 1;
                        cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Service Orders");

                        if (journalServiceOrderList == null)
                            journalServiceOrderList = new List<TransactionServiceOrder>();

                        journalServiceOrderList.Add(tSo);
                    }
                }

                if (mTransaction.Zout != null)
                {
                    progress = 0;
                    progressEnd = mTransaction.Zout.Length;
                    cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Zouts");
                    foreach (TransactionZout tZout in mTransaction.Zout)
                    {
                        progress += 1;
                        cProgressBox.UpdateProgress(progress, progressEnd, "Verifying Zouts");

                        if (journalZoutList == null)
                            journalZoutList = new List<TransactionZout>();

                        journalZoutList.Add(tZout);
                    }
                }
            }
            catch (Exception pEx)
            {
                string errMess = "Error Processing Import File.";
                errMess += Environment.NewLine + "Error Message:";
                errMess += Environment.NewLine + pEx.Message;
                TraceFns.WriteLineIf(true, string.Format("Error During Import. Message: {0}, StackTrace: {1}", pEx.Message, pEx.StackTrace));
                XtraMessageBox.Show(errMess);
            }

            // The progress box is closed before any form or prompt opens, both after success and
            // after an error.
            cProgressBox.Close();
            // The receipt details form opens only when at least one receipt row was built.
            if (journalReceiptList.Count > 0)
            {
                xJournalImportDetails.ShowForm(mPersMgr, journalReceiptList);
            }

            // Each remaining kind is prompted separately, in this fixed order: transfers,
            // receivings, sales orders, SO tenders, service orders, Zouts. A null or empty list
            // produces no prompt.
            if (journalTransferList != null)
            {
                if (journalTransferList.Count > 0)
                {
                    string xMess = "Transfer";
                    // Singular or plural label: one transfer gives "1 Transfer found.", three give
                    // "3 Transfers found."
                    if (journalTransferList.Count > 1)
                        xMess = "Transfers";

                    string msg = journalTransferList.Count + " " + xMess + " found.";
                    msg += Environment.NewLine + "Do you want to import them?";
                    DialogResult dr = XtraMessageBox.Show(msg, "Transfers", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        // A new Transaction is built holding only the transfers, so this import
                        // call receives no other record kind.
                        Transaction xTrans = new Transaction();
                        xTrans.TransferOrder = new TransactionTransferOrder[journalTransferList.Count];
                        for (int i = 0; i < journalTransferList.Count; i++)
                        {
                            TransactionTransferOrder xTto = journalTransferList[i];
                            xTrans.TransferOrder[i] = xTto;
                        }
                        ImportJournalFileList(mPersMgr, xTrans);
                    }
                }
            }

            // Receivings follow the same pattern. The prompt adds a note that importing them does
            // not change inventory quantities.
            if (journalReceivingList != null)
            {
                if (journalReceivingList.Count > 0)
                {
                    string xMess = "Receiving";
                    if (journalReceivingList.Count > 1)
                        xMess = "Receivings";

                    string msg = journalReceivingList.Count + " " + xMess + " found.";
                    msg += Environment.NewLine + "Importing these will NOT affect inventory quantities.";
                    msg += Environment.NewLine + "Do you want to import them?";
                    DialogResult dr = XtraMessageBox.Show(msg, "Receiving", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        Transaction xTrans = new Transaction();
                        xTrans.Receiving = new TransactionReceiving[journalReceivingList.Count];
                        for (int i = 0; i < journalReceivingList.Count; i++)
                        {
                            TransactionReceiving xReceiving = journalReceivingList[i];
                            xTrans.Receiving[i] = xReceiving;
                        }
                        ImportJournalFileList(mPersMgr, xTrans);
                    }
                }
            }

            // Sales orders follow the same pattern. The caption uses the singular or plural label
            // instead of a fixed title.
            if (journalSalesOrderList != null)
            {
                if (journalSalesOrderList.Count > 0)
                {
                    string xMess = "Sales Order";
                    if (journalSalesOrderList.Count > 1)
                        xMess = "Sales Orders";

                    string msg = journalSalesOrderList.Count + " " + xMess + " found.";
                    msg += Environment.NewLine + "Do you want to import them?";
                    DialogResult dr = XtraMessageBox.Show(msg, xMess, MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        Transaction xTrans = new Transaction();
                        xTrans.SalesOrder = new TransactionSalesOrder[journalSalesOrderList.Count];
                        for (int i = 0; i < journalSalesOrderList.Count; i++)
                        {
                            TransactionSalesOrder xSo = journalSalesOrderList[i];
                            xTrans.SalesOrder[i] = xSo;
                        }
                        ImportJournalFileList(mPersMgr, xTrans);
                    }
                }
            }

            // SO tenders are imported in their own call, after the sales orders prompt has been
            // answered.
            if (journalSoTenderList != null)
            {
                if (journalSoTenderList.Count > 0)
                {
                    string xMess = "SO Tender";
                    if (journalSoTenderList.Count > 1)
                        xMess = "SO Tenders";

                    string msg = journalSoTenderList.Count + " " + xMess + " found.";
                    msg += Environment.NewLine + "Do you want to import them?";
                    DialogResult dr = XtraMessageBox.Show(msg, xMess, MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        Transaction xTrans = new Transaction();
                        xTrans.SoTender = new TransactionSoTender[journalSoTenderList.Count];
                        for (int i = 0; i < journalSoTenderList.Count; i++)
                        {
                            TransactionSoTender xSoTender = journalSoTenderList[i];
                            xTrans.SoTender[i] = xSoTender;
                        }
                        ImportJournalFileList(mPersMgr, xTrans);
                    }
                }
            }

            // Service orders are handled like sales orders, with the caption set to the singular
            // or plural label.
            if (journalServiceOrderList != null)
            {
                if (journalServiceOrderList.Count > 0)
                {
                    string xMess = "Service Order";
                    if (journalServiceOrderList.Count > 1)
                        xMess = "Service Orders";

                    string msg = journalServiceOrderList.Count + " " + xMess + " found.";
                    msg += Environment.NewLine + "Do you want to import them?";
                    DialogResult dr = XtraMessageBox.Show(msg, xMess, MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        Transaction xTrans = new Transaction();
                        xTrans.ServiceOrder = new TransactionServiceOrder[journalServiceOrderList.Count];
                        for (int i = 0; i < journalServiceOrderList.Count; i++)
                        {
                            TransactionServiceOrder xSo = journalServiceOrderList[i];
                            xTrans.ServiceOrder[i] = xSo;
                        }
                        ImportJournalFileList(mPersMgr, xTrans);
                    }
                }
            }

            // Zouts are last. Declining any prompt skips only that kind; the prompts after it
            // still appear.
            if (journalZoutList != null)
            {
                if (journalZoutList.Count > 0)
                {
                    string xMess = "Zout";
                    if (journalZoutList.Count > 1)
                        xMess = "Zouts";

                    string msg = journalZoutList.Count + " " + xMess + " found.";
                    msg += Environment.NewLine + "Do you want to import them?";
                    DialogResult dr = XtraMessageBox.Show(msg, "Zouts", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        Transaction xTrans = new Transaction();
                        xTrans.Zout = new TransactionZout[journalZoutList.Count];
                        for (int i = 0; i < journalZoutList.Count; i++)
                        {
                            TransactionZout xZout = journalZoutList[i];
                            xTrans.Zout[i] = xZout;
                        }
                        ImportJournalFileList(mPersMgr, xTrans);
                    }
                }
            }
        }

        /// <summary>
        /// Static entry that imports straight from a file name on a new cJournal, without the
        /// reading and classification step above.
        /// </summary>
        public static void ImportJournalFileList(PersistenceManager pPersMgr, string fileName)
        {
            cJournal xJournal = new cJournal();
            xJournal.ImportJournatList(pPersMgr, fileName);
        }

        /// <summary>
        /// Static entry used by the prompts above. Each call works on a new cJournal, so the
        /// calling instance's lists and fields are not passed on.
        /// </summary>
        public static void ImportJournalFileList(PersistenceManager pPersMgr, Transaction pTransaction)
        {
            cJournal xJournal = new cJournal();
            xJournal.ImportJournatList(pPersMgr, pTransaction);
        }

        /// <summary>
        /// Static entry for the full read, classify and prompt flow on a new cJournal instance.
        /// </summary>
        public static void ReadReceiptJournal(PersistenceManager pPersMgr, string fileName)
        {
            cJournal xJournal = new cJournal();
            xJournal.ReadReceiptJournalFile(pPersMgr, fileName);
        }

        /// <summary>
        /// Deserializes one Receipt document from a string and returns null on any exception, with
        /// nothing logged.
        /// </summary>
        private Receipt ReceiptObject(string xml)
        {
            StringReader stringReader = null; XmlTextReader xmlReader = null;
            try
            {
                XmlSerializer transDefault = new XmlSerializer(typeof(Receipt));
                stringReader = new StringReader(xml);
                xmlReader = new XmlTextReader(stringReader);
                // Prohibiting DTDs and clearing the resolver stop the reader from processing
                // document type definitions or fetching external resources while parsing.
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                xmlReader.XmlResolver = null;
                return (Receipt)transDefault.Deserialize(xmlReader);
            }
            catch (Exception)
            {
                // Null is the only failure signal, so callers must check the result before using
                // it.
                return null;
            }
            finally
            {
                if (stringReader != null) stringReader.Close();
                if (xmlReader != null) xmlReader.Close();
            }
        }

        /// <summary>
        /// Same parsing setup as ReceiptObject but for the Transaction root. ReadReceiptJournalFile
        /// passes it the wrapped text.
        /// </summary>
        private Transaction TransactionObject(string xml)
        {
            StringReader stringReader = null; XmlTextReader xmlReader = null;
            try
            {
                XmlSerializer transDefault = new XmlSerializer(typeof(Transaction));
                stringReader = new StringReader(xml);
                xmlReader = new XmlTextReader(stringReader);
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                xmlReader.XmlResolver = null;
                return (Transaction)transDefault.Deserialize(xmlReader);
            }
            catch (Exception errorException)
            {
                // The failure is only written to the trace here. The caller learns of it from the
                // null return and reports it when it next touches the result.
                TraceFns.WriteLineIf(true, string.Format("Error During Import. Message: {0}, StackTrace: {1}", errorException.Message, errorException.StackTrace));
                return null;
            }
            finally
            {
                // Both readers are closed in finally, so they are released whether deserialization
                // succeeds or throws.
                if (stringReader != null) stringReader.Close();
                if (xmlReader != null) xmlReader.Close();
            }
        }
    }
}
