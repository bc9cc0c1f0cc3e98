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
    }
}
