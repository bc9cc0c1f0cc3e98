/*
 * Pairs a custom tender's account name with an amount, which both constructors start at zero.
 */
using System;

namespace WindowsApplication2.ExportSetFiles
{
    public class cExportPOSCustomTend
    {
        public cExportPOSCustomTend()
        {
            AccountName = "";
            Amount = 0;
        }
        public cExportPOSCustomTend(String accountName)
        {
            AccountName = accountName;
            Amount = 0;
        }
        public String AccountName { get; set; }
        public decimal Amount { get; set; }
    }
}
