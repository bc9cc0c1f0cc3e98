/*
 * Gathers the application's printer queries and receipt output. InstalledPrinters reads the
 * Windows printer list and turns a stopped print spooler into a message instead of a crash.
 * PrintReceipt sends a report to DevExpress's ribbon preview window. From there the user chooses
 * to print. The private helpers wrap ReportPrintTool for direct printing, a print dialog, or a
 * modal preview.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.ComponentModel;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Wizard;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Printing;
using DevExpress.XtraEditors;

using BackOfficeV1_4.Helper_Classes;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using BackOfficeV1_4;

namespace BackOfficeV1_4.Helper_Classes
{
    //Models applications printer behavior and characteristics
    public class cPrinter
    {
        public const string Layout40col = "40col";
        public const string LayoutLetter = "Letter";

        /// <summary>
        /// Starts from a one-entry collection holding an empty string, so callers still get a
        /// non-empty list when enumeration fails. A Win32Exception whose message mentions the RPC
        /// server shows a spooler warning. Other Win32Exceptions return the fallback silently, and
        /// other exception types propagate.
        /// </summary>
        public static System.Drawing.Printing.PrinterSettings.StringCollection InstalledPrinters
        {
            get
            {
                string[] printersarray = { "" };
                System.Drawing.Printing.PrinterSettings.StringCollection installedPrinters = new System.Drawing.Printing.PrinterSettings.StringCollection(printersarray);

                try
                {
                    installedPrinters = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
                }
                catch (System.ComponentModel.Win32Exception win32Ex)
                {
                    if (win32Ex.Message.Contains("The RPC server is unavailable"))
                    {
                        string msg = "Print Spooler is not running.";
                        DevExpress.XtraEditors.XtraMessageBox.Show(msg);
                    }
                }

                return installedPrinters;
            }
        }

        /// <summary>
        /// Copies InstalledPrinters into a List&lt;string&gt;, so it carries the same single
        /// empty-string fallback on failure.
        /// </summary>
        public static List<string> InstalledPrintersList
        {
            get
            {
                List<string> installedPrinters = new List<string>();
                System.Drawing.Printing.PrinterSettings.StringCollection printers = InstalledPrinters;
                foreach (string str in printers)
                {
                    installedPrinters.Add(str);
                }
                return installedPrinters;
            }
        }

        /// <summary>
        /// Opens a non-modal ribbon preview instead of sending the report straight to a printer.
        /// </summary>
        public static void PrintReceipt(XtraReport rptX)
        {
            ShowPreview(rptX);
        }

        #region "Old print/preview code"

        private static void Print(XtraReport rptX)
        {
            ReportPrintTool printTool = new ReportPrintTool(rptX);
            printTool.Print(); //uses the default (Windows) printer
        }

        private static void Print(XtraReport rptX, string printerName)
        {
            ReportPrintTool printTool = new ReportPrintTool(rptX);
            printTool.Print(printerName); //uses the specified printer
        }

        private static void PrintDialog(XtraReport rptX)
        {
            ReportPrintTool printTool = new ReportPrintTool(rptX);
            printTool.PrintDialog();
        }

        private static void ShowPreview(XtraReport rptX)
        {
            ReportPrintTool printTool = new ReportPrintTool(rptX);
            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// Unlike ShowPreview, this opens the preview as a modal dialog and blocks until it closes.
        /// </summary>
        private static void ShowPreviewDialog(XtraReport rptX)
        {
            ReportPrintTool printTool = new ReportPrintTool(rptX);
            printTool.ShowRibbonPreviewDialog();
        }

        #endregion

    }
}
