using BackOfficeV1_4.Services.Interfaces;
using RTModels;
using RTModels.Interface;
using RTModels.SqlScripts.Table;

namespace BackOfficeV1_4.Services
{
    public partial class VoucherStateManagementService : IManagementService<VoucherState>
    {
    }
}
