using RTModels.BaseModel;

namespace RTModels
{
    /// <summary>Records of the layaway tables that the head office synchronises.</summary>
    public class LayawayContract : RTModelBase { }

    public class LayawayPayment : RTModelBase { }

    public class LayawaySettings : RTModelBase { }

    public class LayawayTender : RTModelBase { }
}
