/*
 * Three fill outcomes numbered 0 to 2; Cancel is the default.
 */
namespace BackOfficeV1_4.Web_Order.WebOrders
{
    public enum cWebFillResult { Cancel,Purchase, Transfer }

}
