using BackOfficeV1_4.Common;
using BackOfficeV1_4.Services.Interfaces;
using BackOfficeV1_4.Services.Results;
using Dapper;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using RTModels.Interface;
using RTModels.SqlScripts.Table;
using RTModels;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services
{
    /// <summary>The rest of the management-service members, in the style of the neighbouring services: members that nothing here calls throw NotImplementedException.</summary>
    public partial class TransferManagementService
    {
        public IRTModelDbResult RemoveRemote(Transfer type)
        {
            throw new NotImplementedException();
        }

        public Transfer Copy(Transfer type1)
        {
            throw new NotImplementedException();
        }
    }
}
