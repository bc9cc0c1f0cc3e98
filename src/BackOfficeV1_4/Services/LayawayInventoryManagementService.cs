/*
 * Declares LayawayInventoryManagementService, an instance class with no members, in the
 * BackOfficeV1_4.Services namespace.
 */
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model.UnmappedModels;
using Newtonsoft.Json;
using RTModels;
using RTModels.SqlScripts.Table;
using RTModels.Interface;

namespace BackOfficeV1_4.Services
{
    public class LayawayInventoryManagementService
    {
    }
}
