/*
 * Matches the estimate list outcomes: Close 0, conversions 2 to 4.
 */
namespace BackOfficeV1_4.Reports.SalesReports
{
    public enum cServiceListReturn { Close, ConvertToReceipt = 2, ConvertToSalesOrder, ConvertToServiceOrder }

}
