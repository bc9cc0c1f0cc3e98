/*
 * Reads tax group rows from a given remote PersistenceManager for one company and builds SQL text
 * for tax group items. GetListFromRemote looks up the tax group id for the current location, runs
 * a pass-through query and turns each non-empty row into a TaxGroupV2.
 */
using System;
using System.Collections.Generic;
using Model.UnmappedModels.Taxes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Common;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.Services
{
    public static class TaxGroupManagementService
    {
        public static List<TaxGroupV2> GetListFromRemote(PersistenceManager remote, long companyCode)
        {
            List<TaxGroupV2> taxGroupItems = new List<TaxGroupV2>();
            try
            {
                // The tax group id comes from cCompany.LocationId through cTaxGroup.getTaxGroupId.
                // When that lookup yields null, 0 is used instead.
                string sql = TaxGroupV2.SELECT_BY_COMPANYCODE_AND_TAXGROUPID(
                    companyCode, (cTaxGroup.getTaxGroupId(remote, cCompany.LocationId) ?? 0));
                var s = new PassthruRdbQuery(cDynamicEntity.CreateType("GetListFromRemote"), sql);
                var query = remote.GetEntities<DynamicEntity>(s);

                if (query != null)
                {
                    if (query.Count > 0)
                    {
                        foreach (var r in query)
                        {
                            if (r.ItemArray != null)
                            {
                                if (r.ItemArray.Length != 0)
                                {
                                    var storeProc = new TaxGroupV2(r.ItemArray);
                                    taxGroupItems.Add(storeProc);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, and whatever items were built before the error are returned.
                cDebug.log_Exception(ex);
            }
            return taxGroupItems;
        }

        /// <summary>
        /// Builds the item query text. For example, companyCode 7 and taxGroupId 3 give Where
        /// CompanyCode=7 AND TaxGroupId=3.
        /// </summary>
        public static string SelectTaxGroupItems(long companyCode, long taxGroupId) =>
            $"SELECT Label, Rate, TaxDeptItems, TaxCatgItems From TaxGroupItems " +
            $"Where CompanyCode={companyCode} AND TaxGroupId={taxGroupId}";

    }
}
