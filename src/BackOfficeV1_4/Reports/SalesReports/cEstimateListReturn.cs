/*
 * Close is 0; conversions are 2 to 4, leaving 1 unnamed.
 */
namespace BackOfficeV1_4.Reports.SalesReports
{
    public enum cEstimateListReturn { Close, ConvertToReceipt = 2, ConvertToSalesOrder, ConvertToServiceOrder }

}
