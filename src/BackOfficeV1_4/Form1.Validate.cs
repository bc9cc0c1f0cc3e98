using System;
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4
{
    /// <summary>
    /// The address and workstation steps of ValidateDataServerInfo, in the pattern of
    /// ConfirmCompanyInfoData and ConfirmStoreData: the validation cache's row is the reference,
    /// and the data server's row is brought in line with it and saved only when something differs.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Finds the store's address on the data server by its id and keeps that id in vAddressId
        /// for the store and workstation rows; a missing address is added from the validation cache.
        /// </summary>
        private void ValidateAddress()
        {
            DateTime aStart = DateTime.Now;
            Addresses cacheAddress = vAddress[0];
            long addressId = ((AddressesDataRow)cacheAddress).AddressId;
            try
            {
                RdbQuery query = new RdbQuery(typeof(Addresses));
                query.AddClause(AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, addressId);
                Addresses serverAddress = mPersMgr.GetEntity<Addresses>(query, QueryStrategy.Normal);
                if (serverAddress == null || serverAddress.IsNullEntity)
                {
                    mPersMgr.ImportEntities(vAddress, MergeStrategy.OverwriteChanges);
                    serverAddress = mPersMgr.GetEntity<Addresses>(query, QueryStrategy.CacheOnly);
                    if (serverAddress.RowState == DataRowState.Unchanged || serverAddress.RowState == DataRowState.Modified)
                        serverAddress.SetAdded();
                    EntityList<Addresses> list = new EntityList<Addresses>();
                    list.Add(serverAddress);
                    cPersMgr.SaveChanges_base(list, false);
                }
                vAddressId = ((AddressesDataRow)serverAddress).AddressId;
            }
            catch (Exception ex)
            {
                vAddressId = addressId;
                cDebug.log_True("Validating Address on Data Server Failed. Exception: " + ex.Message);
            }
            cDebug.log_General("ValidateAddress", aStart);
        }

        /// <summary>
        /// Brings the data server's workstation row in line with the validation cache's (store,
        /// store number, address, head-office validation key) and makes it the current workstation.
        /// </summary>
        private void ConfirmWkstData(CompanyLocation pWkst, CompanyLocationDataRow aWkst)
        {
            DateTime aStart = DateTime.Now;
            if (vWkst.Count > 0)
            {
                bool aUpdateSw = false;
                CompanyLocationDataRow tWkst = pWkst;

                if (tWkst.InvGroupId != aWkst.InvGroupId)
                {
                    tWkst.InvGroupId = aWkst.InvGroupId;
                    aUpdateSw = true;
                }
                if (tWkst.StoreNum != aWkst.StoreNum)
                {
                    tWkst.StoreNum = aWkst.StoreNum;
                    aUpdateSw = true;
                }
                if (tWkst.AddressId != vAddressId)
                {
                    tWkst.AddressId = vAddressId;
                    aUpdateSw = true;
                }
                if (!string.IsNullOrEmpty(aWkst.ValidationKeyHO) && tWkst.ValidationKeyHO != aWkst.ValidationKeyHO)
                {
                    tWkst.ValidationKeyHO = aWkst.ValidationKeyHO;
                    aUpdateSw = true;
                }

                if (aUpdateSw)
                {
                    EntityList<CompanyLocation> aList = new EntityList<CompanyLocation>();
                    aList.Add(pWkst);
                    try
                    {
                        var svReturn = cPersMgr.SaveChanges_base(aList, false);
                    }
                    catch (Exception ex)
                    {
                        cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                    }
                }
                if (cCompany.currentWkst == null)
                    cCompany.currentWkst = pWkst;
            }
            cDebug.log_General("ConfirmWkstData", aStart);
        }
    }
}
