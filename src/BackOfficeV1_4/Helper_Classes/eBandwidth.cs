/*
 * Four levels numbered 0 to 3; unassigned fields default to Good.
 */
namespace BackOfficeV1_4.Helper_Classes
{
    public enum eBandwidth
    {
        Good,Test,Bad,VeryBad
    }
}
