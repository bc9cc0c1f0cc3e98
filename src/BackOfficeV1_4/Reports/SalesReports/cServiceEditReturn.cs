/*
 * Same members and values as the estimate edit outcomes, 0 to 4.
 */
namespace BackOfficeV1_4.Reports.SalesReports
{
    public enum cServiceEditReturn { Close, Saved, ConvertToReceipt, ConvertToSalesOrder, ConvertToServiceOrder }

}
