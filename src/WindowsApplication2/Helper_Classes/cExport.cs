/*
 * Exports a DevExpress grid to a file the user chooses. A prompt supplies the folder, name and
 * type, a printing-system link lays out the grid as a document, and the document is written in one
 * of four formats. Any exception along the way is shown in a message box rather than thrown to the
 * caller.
 */
using System;
using System.Collections.Generic;
using WindowsApplication2;
using WindowsApplication2.Prompts;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cExport
    {
        public static void RunExport(GridControl gridControl, string fileName) 
        {
            try
            {
                cExportOptions options = xExportPrompt.ShowForm(fileName);
                if (options.isContinue)
                {
                    // FileType must carry its leading dot, since the path is plain concatenation:
                    // folder Out, name Sales and type .pdf give Out\Sales.pdf.
                    string destFileName = options.FolderPath + "\\" + options.FileName + options.FileType;

                    PrintingSystem psContacts = new DevExpress.XtraPrinting.PrintingSystem();

                    // Create a link that will print the control. 
                    PrintableComponentLink pcLink = new PrintableComponentLink();

                    // Assign the control to the link.
                    psContacts.Links.AddRange(new object[] { pcLink });


                    pcLink.Component = gridControl;     //assign gridcontrol

                    // The document has to be built before any export call; a FileType other than
                    // the four below writes nothing.
                    pcLink.CreateDocument();


                    //Export options
                    if (options.FileType == ".xls")
                        pcLink.PrintingSystem.ExportToXls(destFileName);
                    else if (options.FileType == ".xlsx")
                        pcLink.PrintingSystem.ExportToXlsx(destFileName);
                    else if (options.FileType == ".pdf")
                        pcLink.PrintingSystem.ExportToPdf(destFileName);
                    else if (options.FileType == ".csv")
                        pcLink.PrintingSystem.ExportToCsv(destFileName);
                }

             }
             catch (Exception ex)
             {
                 string Message = ex.Message;
                 XtraMessageBox.Show(Message);
             }     
        }
    }
}
