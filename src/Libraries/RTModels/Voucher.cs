using RTModels.BaseModel;

namespace RTModels
{
    /// <summary>Voucher records that the head office synchronises.</summary>
    public class VoucherDoc : RTModelBase { }

    public class VoucherState : RTModelBase { }
}
