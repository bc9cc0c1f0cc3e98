/*
 * Same members as the other eWebOrderShip, in a separate namespace.
 */
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Web_Order.WebOrders
{
    public enum eWebOrderShip { Cancel, Save }

}
