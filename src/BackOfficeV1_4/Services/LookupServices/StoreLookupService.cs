/*
 * Reads the id and display name of every InvGroup row from the local database and wraps each one
 * as a StoreLookup.
 */
using BackOfficeV1_4.Helper_Classes;
using RTModels.Lookup;
using System;
using System.Collections.Generic;

namespace BackOfficeV1_4.Services.LookupServices
{
    public static class StoreLookupService
    {
 
        public static List<StoreLookup> GetStoresFromLocalDb()
        {
            try
            {
                var storeList = new List<StoreLookup>();
                var cmdString = "Select InvGroupId,DisplayName From InvGroup";

                var listOfEntityValRows = SqlLocalDbService.RunQuery_Local(cmdString);
                foreach (var row in listOfEntityValRows)
                {
                    var storeLookup = new StoreLookup(row);
                    // Rows whose Id comes out 0 are dropped.
                    if (storeLookup.Id != 0) { storeList.Add(storeLookup); };
                }
                return storeList;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                // On any failure the error is logged and null is returned, whereas a table with no
                // rows gives an empty list, so callers must handle both.
                return null;
            }
        }
    }
}
