using System;
using BackOfficeV1_4.Common;
using Model.UnmappedModels;

namespace BackOfficeV1_4.Services
{
    public static partial class ReportDefinitionService
    {
        /// <summary>
        /// Stores a saved report layout on the data server with the definition's own insert
        /// script; a failure is logged and reported as false.
        /// </summary>
        public static bool SaveDefinition(ReportDefinition definition)
        {
            try
            {
                string script = ReportDefinition.INSERT_SCRIPT(definition);
                if (string.IsNullOrWhiteSpace(script)) return false;
                cSqlConnection.JustRunSQlRemote(script);
                return true;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "SaveDefinition");
                return false;
            }
        }
    }
}
