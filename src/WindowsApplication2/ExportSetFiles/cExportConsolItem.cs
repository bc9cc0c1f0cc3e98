/*
 * Holds a store name, document number and export date; the constructor's docNum argument is stored
 * as DocName.
 */
using System;

namespace WindowsApplication2.ExportSetFiles
{
    public class cExportConsolItem
    {
        public cExportConsolItem(string storeName, string docNum, DateTime exportDate)
        {
            StoreName = storeName;
            DocName = docNum;
            ExportDate = exportDate;
        }

        public string StoreName { get; set; }
        public string DocName { get; set; }
        public DateTime ExportDate { get; set; }
    }
}
