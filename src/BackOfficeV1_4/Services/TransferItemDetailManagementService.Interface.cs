using BackOfficeV1_4.Common;
using BackOfficeV1_4.Services.Interfaces;
using BackOfficeV1_4.Services.Results;
using ExceptionHandlingUtility;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using RTModels.Interface;
using RTModels.SqlScripts.Table;
using RTModels;
using System.Linq;
using System.Text;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services
{
    /// <summary>The rest of the management-service members, in the style of the neighbouring services: members that nothing here calls throw NotImplementedException.</summary>
    public sealed partial class TransferItemDetailManagementService
    {
        public IRTModelDbResult RemoveLocal(TransferItemDetail type)
        {
            throw new NotImplementedException();
        }

        public IRTModelDbResult RemoveRemote(TransferItemDetail type)
        {
            throw new NotImplementedException();
        }

        public TransferItemDetail Copy(TransferItemDetail type1)
        {
            throw new NotImplementedException();
        }
    }
}
