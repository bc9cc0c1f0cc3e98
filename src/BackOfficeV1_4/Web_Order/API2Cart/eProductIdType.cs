/*
 * Three id types numbered 1 to 3; 0 is no member.
 */
namespace BackOfficeV1_4.Web_Order.Api2Cart
{
   public enum eProductIdType { Type1 = 1, Type2 ,Type3}
}
