/*
 * Loads a company's report definitions through the PersistenceManager the caller passes in. The
 * query text from ReportDefinition.GetByCompanyCode runs as a pass-through query typed as a
 * dynamic ReportDefinition entity. Each returned row that has values is turned into a
 * ReportDefinition from its ItemArray. Errors are logged, and the method returns whatever was
 * collected so far rather than null.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model.UnmappedModels;
using System.Collections.Generic;
using System.Data;

namespace BackOfficeV1_4.Services
{
    public static partial class ReportDefinitionService
    {
        public static List<ReportDefinition> GetRemoteReportDefinitions(PersistenceManager persistenceManager, long companyCode)
        {
            List<ReportDefinition> returnReportDefinitions = new List<ReportDefinition>();
            try
            {
                var query = ReportDefinition.GetByCompanyCode(companyCode);
                var passThru = new PassthruRdbQuery(cDynamicEntity.CreateType("ReportDefinition"), query);
                // The rows come back as DataRow-compatible dynamic entities, which the loop below
                // reads by position through ItemArray.
                var results = persistenceManager.GetEntities<DynamicEntity>(passThru);
                if (results != null)
                {
                    if (results.Count > 0)
                    {
                        foreach (DataRow item in results)
                        {
                            // Rows with a null or empty ItemArray are skipped, so no empty
                            // definitions are built.
                            if (item.ItemArray != null)
                            {
                                if (item.ItemArray.Length > 0)
                                {
                                    var layawayContract = new ReportDefinition(item.ItemArray);
                                    returnReportDefinitions.Add(layawayContract);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Logged with the current method's name; execution then falls through to return
                // the list, which may be partly filled if the loop failed midway.
                cDebug.log_Exception(ex, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
            return returnReportDefinitions;
        }
    }
}
