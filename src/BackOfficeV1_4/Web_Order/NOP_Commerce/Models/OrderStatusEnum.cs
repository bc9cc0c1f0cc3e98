/*
 * Order states numbered 10 to 12; the default 0 is unnamed.
 */
using Newtonsoft.Json;
namespace BackOfficeV1_4.Web_Order.NOP_Commerce.Models
{
    public enum OrderStatusEnum
    {
        Pending = 10,
        Shipped = 11,
        Delivered = 12,
    }
}
