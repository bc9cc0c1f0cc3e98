/*
 * Exports a DevExpress grid or pivot grid to a file after asking the user for options through
 * xExportPrompt. Both methods build the target path from folder, name and extension, wrap the
 * control in a PrintableComponentLink on a new PrintingSystem, render it, and pick the export call
 * by extension. Errors are caught and shown in a message box. The pivot variant also applies print
 * options and a page header and footer before rendering, and logs the exception.
 */
namespace BackOfficeV1_4
{
	using DevExpress.XtraBars;
	using DevExpress.XtraPrinting;
	using System;
	using BackOfficeV1_4.Prompts;
	using DevExpress.XtraEditors;
	using DevExpress.XtraPivotGrid;
	using DevExpress.XtraGrid;
	using BackOfficeV1_4.Helper_Classes;
	using DevExpress.XtraPrintingLinks;

    public class cExport
	{
		public static void RunExport(GridControl gridControl, string fileName)
		{
			try
			{
				cExportOptions exportOptions = xExportPrompt.ShowForm(fileName);
				// When the user cancels the prompt, nothing is built or written.
				if (exportOptions.isContinue)
				{
					// FileType carries the leading dot, so folder Reports, name Sales and type
					// .pdf give Reports\Sales.pdf.
					string filePath = exportOptions.FolderPath + @"\" + exportOptions.FileName + exportOptions.FileType;

					PrintingSystem printing = new PrintingSystem();
					PrintableComponentLink link = new PrintableComponentLink();
					// Adding the link attaches it to this PrintingSystem, which is the object
					// link.PrintingSystem returns for the export calls below.
					printing.Links.AddRange(new object[] { link });

					link.Component = gridControl;
					link.CreateDocument();

					// Matching is exact and case-sensitive, so any other FileType leaves no file
					// and shows no message.
					if (exportOptions.FileType == ".xls")
						link.PrintingSystem.ExportToXls(filePath);
					else if (exportOptions.FileType == ".xlsx")
						link.PrintingSystem.ExportToXlsx(filePath);
					else if (exportOptions.FileType == ".pdf")
						link.PrintingSystem.ExportToPdf(filePath);
					else if (exportOptions.FileType == ".csv")
						link.PrintingSystem.ExportToCsv(filePath);
				}
			}
			catch (Exception ex)
			{
      		string message = ex.Message;
				XtraMessageBox.Show(message);
			}
		}

		public static void ExportRunPivot(PivotGridControl pivot, string defaultFileName)
		{
			try
			{
				cExportOptions exportOptions = xExportPrompt.ShowForm(defaultFileName);
				if (exportOptions.isContinue)
				{
					// These settings are written onto the pivot control itself, so they stay in
					// effect after the export.
					pivot.OptionsPrint.UsePrintAppearance = exportOptions.UsePrintAppearance;
					pivot.OptionsPrint.MergeRowFieldValues = exportOptions.MergeRowFieldValues;

					string filePath = exportOptions.FolderPath + @"\" + exportOptions.FileName + exportOptions.FileType;

					PrintingSystem printing = new PrintingSystem();
					PrintableComponentLink link = new PrintableComponentLink();
					printing.Links.AddRange(new object[] { link });

					link.Component = pivot;
					link.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)link.PageHeaderFooter, exportOptions.FileName);
					link.CreateDocument();

					if (exportOptions.FileType == ".xls")
						link.PrintingSystem.ExportToXls(filePath);
					else if (exportOptions.FileType == ".xlsx")
						link.PrintingSystem.ExportToXlsx(filePath);
					else if (exportOptions.FileType == ".pdf")
						link.PrintingSystem.ExportToPdf(filePath);
					else if (exportOptions.FileType == ".csv")
						link.PrintingSystem.ExportToCsv(filePath);
				}
			}
			catch (Exception ex)
			{
        string message = ex.Message;
				XtraMessageBox.Show(message);
        cDebug.log_Exception(ex);
			}
		}
	}
}
