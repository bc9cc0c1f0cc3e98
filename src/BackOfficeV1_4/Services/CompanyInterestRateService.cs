/*
 * Static helpers that write and read a company's layaway interest rate using SQL text built by
 * CompanyInterestRate. InsertCompanyInterestRate sends an insert statement through
 * cSqlConnection.RunSQlRemote and judges success only by whether any text comes back.
 * GetInterestRate runs a pass-through select through the supplied PersistenceManager and builds a
 * CompanyInterestRate from the first returned row that carries values. Any error in the read is
 * logged and the method returns null.
 */
using BackOfficeV1_4.Common;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model.UnmappedModels;
using System;

namespace BackOfficeV1_4.Services
{
    public static class CompanyInterestRateService
    {
        public static bool InsertCompanyInterestRate(long compnayCode, decimal layawayInterestRate)
        {
            var results = cSqlConnection.RunSQlRemote(CompanyInterestRate.INSERT_STATEMENT(compnayCode, layawayInterestRate));
            // A blank or whitespace reply counts as success. Any other returned text, for example
            // an error message, makes this return false.
            if (string.IsNullOrWhiteSpace(results))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Gets the interest rate stored for a company.
        /// </summary>
        public static CompanyInterestRate GetInterestRate(PersistenceManager persistenceManager, long companyCode)
        {
            try
            {
                PassthruRdbQuery passthruQuery = new PassthruRdbQuery
                    (
                        cDynamicEntity.CreateType("GetInterestRate"),
                        CompanyInterestRate.SELECT_COMPANY_INTEREST_RATES_STATEMENT(companyCode)
                    );

                EntityList<DynamicEntity> results = persistenceManager.GetEntities<DynamicEntity>(passthruQuery);

                if (results != null)
                {
                    if (results.Count > 0)
                    {
                        // Returns on the first row whose ItemArray has values, so any later rows
                        // are ignored.
                        foreach (DynamicEntity de in results)
                        {
                            if (de.ItemArray != null)
                            {
                                if (de.ItemArray.Length > 0)
                                {
                                    var newCompanyInterestRate = new CompanyInterestRate(de.ItemArray);
                                    return newCompanyInterestRate;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetPaymentsByLayawayContract_GUID");
            }
            // Null covers four cases: no result list, no rows, no row with values, or a caught
            // exception.
            return null;
        }
    }

}
