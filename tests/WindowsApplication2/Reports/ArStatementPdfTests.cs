using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.Reporting;
using Xunit;

namespace Tests.WindowsApplication2.Reports
{
    /// <summary>
    /// The AR statement written to PDF (customer list, "Batch AR Statements to PDF") prints its text at
    /// the point size of the statement's labels (bold 10 pt headings, 9 pt lines), as the preview and printout do.
    /// </summary>
    [Collection("Screens")]
    public class ArStatementPdfTests
    {
        [Fact]
        public void StatementPdfTextHasTheLabelsPointSize()
        {
            var header = new cARStatementHeader { CompanyName = "Acme Retail", StatementDate = "05/31/2024", CustomerName = "Pat Doe", CustomerNum = "C-100", CreditBalance = "75.00" };
            var lines = new List<cARLineItem> { new cARLineItem { CustomerNum = "C-100", Date = new DateTime(2024, 5, 2), ReceiptNum = "Main-1042", Description = "OnAccount Payment", Charge = 100m, Balance = 100m } };
            string file = Path.Combine(Path.GetTempPath(), "Statement-C-100-" + Guid.NewGuid().ToString("N") + ".pdf");
            var sizes = new Dictionary<string, double>();
            try
            {
                cArStatement.PrintToPdf(header, lines, file);
                // each text's size in points: its font size (Tf) times the vertical scale of the transforms (cm) around it
                var scales = new Stack<double>();
                double scale = 1, size = 0;
                foreach (CObject item in ContentReader.ReadContent(PdfReader.Open(file, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).Pages[0]))
                {
                    var op = item as COperator;
                    if (op == null) continue;
                    if (op.OpCode.Name == "q") scales.Push(scale);
                    else if (op.OpCode.Name == "Q") scale = scales.Pop();
                    else if (op.OpCode.Name == "cm") scale *= Number(op.Operands[3]);
                    else if (op.OpCode.Name == "Tf") size = Number(op.Operands[1]);
                    else if (op.OpCode.Name == "Tj") sizes[((CString)op.Operands[0]).Value] = size * scale;
                }
            }
            finally { File.Delete(file); }

            Assert.Equal(10, sizes["STATEMENT"], 1);
            Assert.Equal(10, sizes["Document #"], 1);
            Assert.Equal(9, sizes["Main-1042"], 1);
        }

        static double Number(CObject o) { return o is CReal r ? r.Value : ((CInteger)o).Value; }
    }
}
