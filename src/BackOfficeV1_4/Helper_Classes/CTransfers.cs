/*
 * Builds the next free transfer number for a store as its trimmed store number, a space and a
 * sequence value. Two thin overloads turn the current store setting or an inventory group id into
 * a list of location ids and pass it to the third overload, which does the work. It takes the
 * first matched company location's store number, counts and scans the transfers with that prefix
 * already held in the persistence manager cache, then checks the result against stored transfers,
 * stepping up until no match is found. Any exception is logged at low severity and the string
 * built so far is returned, empty if nothing was built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Dapper;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.Helper_Classes
{
    class cTransfers
    {
        public static string GetNewTransferNum(PersistenceManager pPersMgr)
        {
            string strNewTransferNum = "";

            try
            {

                List<string> lstLocationId = new List<string>();

                // The store number from the company settings is used as the only location id, so
                // this overload numbers transfers for the current store.
                lstLocationId.Add(CompanySettings.Default.CurrentStoreNum);

                strNewTransferNum = GetNewTransferNum(pPersMgr, lstLocationId);
            }
            catch (Exception Ex)
            {
                cDebug.DefaultExceptionLogging(Ex, cDebug.LogSeverity.Low);
            }

            return strNewTransferNum;
        }
        public static string GetNewTransferNum(PersistenceManager pPersMgr, long? invGroupId)
        {
            string strNewTransferNum = "";

            try
            {
                // Every company location tied to the inventory group adds its location id, but the
                // worker overload only uses the first location it resolves.
                List<string> lstLocationId = cCompanyLocation.getSingleFromInvGroupID(pPersMgr, invGroupId).Select(x => x.LocationId).ToList();

                strNewTransferNum = GetNewTransferNum(pPersMgr, lstLocationId); 
            }
            catch (Exception Ex)
            {
                cDebug.DefaultExceptionLogging(Ex, cDebug.LogSeverity.Low);
            }

            return strNewTransferNum;
        }

        public static string GetNewTransferNum(PersistenceManager pPersMgr, List<string> locationId)
        {
            string strNewTransferNum = ""; 

            try
            {
                EntityList<CompanyLocation> lstCompanyLocation = new EntityList<CompanyLocation>();
                lstCompanyLocation.ReplaceRange(cCompanyLocation.GetCompanyLocation_Wkst(pPersMgr, locationId));

                // With no matching location there is no prefix, and the method returns the empty
                // string.
                if (lstCompanyLocation.Count > 0)
                {
                    EntityList<TransferHeader> lstTransferHeader = new EntityList<TransferHeader>();

                    RdbQuery rdbTransfers = new RdbQuery(typeof(TransferHeader));
                    rdbTransfers.AddClause("TransferNum", EntityQueryOp.StartsWith, lstCompanyLocation[0].StoreNum.Trim());
                    // CacheOnly means only TransferHeader entities already loaded into this
                    // persistence manager are counted and scanned; the check against stored
                    // transfers happens in the loop below.
                    lstTransferHeader.ReplaceRange(pPersMgr.GetEntities<TransferHeader>(rdbTransfers, QueryStrategy.CacheOnly));

                    strNewTransferNum += lstCompanyLocation[0].StoreNum.Trim();

                    // The first candidate is 1000 plus the number of cached transfers; for
                    // example, three cached transfers give 1003.
                    long maxTransferNum = lstTransferHeader.Count + 1000;

                    strNewTransferNum += " ";
                    strNewTransferNum += maxTransferNum.ToString();

                    long atm = maxTransferNum;

                    // Strips the store number from each cached transfer number and raises the
                    // candidate to one past any converted value at or above it; with two cached
                    // numbers whose numeric parts convert to 1000 and 1050, the candidate 1002
                    // becomes 1051.
                    foreach (TransferHeader transfer in lstTransferHeader)
                    {
                        string sTransferNum = transfer.TransferNum.Replace(lstCompanyLocation[0].StoreNum.Trim(), "");
                        long lVal = cConvert.ToInt64(sTransferNum);

                        if (lVal >= atm)
                        {
                            atm = lVal + 1;
                        }
                    }

                    if (atm > maxTransferNum)
                    {
                        strNewTransferNum = lstCompanyLocation[0].StoreNum.Trim();
                        strNewTransferNum += " ";
                        strNewTransferNum += atm.ToString();
                    }

                    EntityList<TransferHeader> lstPONumValid = new EntityList<TransferHeader>();

                    // While getTransfer finds a transfer with the current string, the loop moves
                    // to the next value. atm is raised before each check, so it stays one ahead of
                    // the number being tested: if 1051 is taken, 1052 is tried next.
                    do
                    {
                        atm += 1;

                        lstPONumValid.ReplaceRange(cTransferHeader.getTransfer(pPersMgr,strNewTransferNum) );

                        if (lstPONumValid.Count > 0)
                        {
                            strNewTransferNum = lstCompanyLocation[0].StoreNum.Trim();
                            strNewTransferNum += " ";
                            strNewTransferNum += atm.ToString();
                        }
                    } while (lstPONumValid.Count > 0);
                }

            }
            catch (Exception Ex)
            {
                cDebug.DefaultExceptionLogging(Ex, cDebug.LogSeverity.Low);
            }

            return strNewTransferNum;
        }
    }
}
