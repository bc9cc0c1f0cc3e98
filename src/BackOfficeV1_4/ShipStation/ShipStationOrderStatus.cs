/*
 * Member names are lower case, numbered 0 to 3; awaiting_payment is the default.
 */
namespace BackOfficeV1_4.ShipStation
{
    public enum ShipStationOrderStatus
    {
        awaiting_payment,
        awaiting_shipment,
        shipped,
        on_hold
    }
}
