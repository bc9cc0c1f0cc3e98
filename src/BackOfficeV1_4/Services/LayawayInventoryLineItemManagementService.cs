/*
 * Declares LayawayInventoryLineItemManagementService, an instance class with no members, in the
 * Services namespace.
 */
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Helper_Classes;
using Model.UnmappedModels;
using Newtonsoft.Json;
using RTModels;
using RTModels.Interface;
using RTModels.SqlScripts.Table;

namespace BackOfficeV1_4.Services
{
    public class LayawayInventoryLineItemManagementService
    {
    }
}
