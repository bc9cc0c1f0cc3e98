using Model;

namespace WindowsApplication2.ExportSetFiles
{
    /// <summary>
    /// One account of the chart of accounts in the export set's account screen: the account's
    /// export row, and the imported (accounting program) account and export vendor chosen for it.
    /// The choices are written back to the export row when the screen saves.
    /// </summary>
    public class cCOAExport
    {
        public cCOAExport(COAExport pExport)
        {
            COAExport = pExport;
            COAImportId = pExport.COAImportId;
            ExportVendorId = pExport.ExportVendorId;
        }

        public COAExport COAExport { get; private set; }
        public string AccountName { get { return COAExport.AccountName; } }
        public int? COAImportId { get; set; }
        public int? ExportVendorId { get; set; }

        /// <summary>No export row: null, the null entity, or a row of no company.</summary>
        public static bool isNullEntity(COAExport pItem)
        {
            return pItem == null || pItem.IsNullEntity || pItem.CompanyCode == null;
        }
    }

    /// <summary>One account read from the accounting program, as the account look-up lists it.</summary>
    public class cCOAImport
    {
        public cCOAImport(COAImport pImport)
        {
            Id = pImport.Id;
            AccountNumber = pImport.AccountNumber;
            AccountName = pImport.AccountName;
        }

        public int Id { get; private set; }
        public string AccountNumber { get; private set; }
        public string AccountName { get; private set; }
    }
}
