/*
 * Passes a LayawayContract to SQL_LAYAWAYCONTRACT_Scripts.REMOVE and returns the string that call
 * produces.
 */
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Helper_Classes;
using Model.UnmappedModels;
using Newtonsoft.Json;
using RTModels.SqlScripts.Table;
using RTModels.Interface;

namespace BackOfficeV1_4.Services
{
    public class LayawayContractManagementService
    {
        public string REMOVE(RTModels.LayawayContract type)
        {
            return SQL_LAYAWAYCONTRACT_Scripts.REMOVE(type);
        }
    }
}
