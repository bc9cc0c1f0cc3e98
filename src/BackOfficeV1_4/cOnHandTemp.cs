/*
 * Pairs an item number with its on-hand quantity, both converted from untyped values to nullable
 * longs by cConvert.ToInt64Var.
 */
namespace BackOfficeV1_4
{
	using BackOfficeV1_4.Helper_Classes;

    public class cOnHandTemp
    {
        public cOnHandTemp(object itemNum, object onHand)
        {
            ItemNum = cConvert.ToInt64Var(itemNum);
            OnHand = cConvert.ToInt64Var(onHand);
        }

        public long? OnHand { get; set; }

        public long? ItemNum { get; set; }
    }
}
