using BackOfficeV1_4.Services.Interfaces;
using RTModels;

namespace BackOfficeV1_4.Services
{
    public partial class LayawayTenderManagementService : IManagementService<LayawayTender>
    {
    }
}
