using BackOfficeV1_4.Services.Interfaces;
using Model.UnmappedModels.Vouchers;
using RTModels;
using RTModels.Interface;
using RTModels.SqlScripts.Table;

namespace BackOfficeV1_4.Services
{
    public partial class VoucherAuditManagementService : IManagementService<VoucherAudit>
    {
    }
}
