using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using WindowsApplication2.Prompts;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cExport
    {
        /// <summary>
        /// Shows the export prompt and writes the screen's printable link (already bound to its
        /// grid) to the chosen folder, name and file type. Failures reach the caller, which shows
        /// its own message.
        /// </summary>
        public static void Export_Run(PrintableComponentLink pLink)
        {
            cExportOptions options = xExportPrompt.ShowForm("");
            if (!options.isContinue) return;

            string destFileName = options.FolderPath + "\\" + options.FileName + options.FileType;

            if (pLink.PrintingSystem == null)
                new PrintingSystem().Links.AddRange(new object[] { pLink });
            pLink.CreateDocument();

            if (options.FileType == ".xls")
                pLink.PrintingSystem.ExportToXls(destFileName);
            else if (options.FileType == ".xlsx")
                pLink.PrintingSystem.ExportToXlsx(destFileName);
            else if (options.FileType == ".pdf")
                pLink.PrintingSystem.ExportToPdf(destFileName);
            else if (options.FileType == ".csv")
                pLink.PrintingSystem.ExportToCsv(destFileName);
        }

        /// <summary>
        /// Writes the rows the view shows (as it filters and sorts them) to the folder, name and
        /// file type already chosen in pOptions; nothing when the user cancelled.
        /// </summary>
        public static void Export_Run(cExportOptions pOptions, DevExpress.XtraGrid.Views.Grid.GridView pView)
        {
            if (pOptions == null || !pOptions.isContinue || pView == null) return;
            string destFileName = System.IO.Path.Combine(pOptions.FolderPath, pOptions.FileName + pOptions.FileType);
            PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem()) { Component = pView };
            link.CreateDocument();
            if (pOptions.FileType == ".xls")
                link.PrintingSystem.ExportToXls(destFileName);
            else if (pOptions.FileType == ".xlsx")
                link.PrintingSystem.ExportToXlsx(destFileName);
            else if (pOptions.FileType == ".pdf")
                link.PrintingSystem.ExportToPdf(destFileName);
            else if (pOptions.FileType == ".csv")
                link.PrintingSystem.ExportToCsv(destFileName);
        }
    }
}
