/*
 * Loads the active customers of the current company for selection lists. It first runs a direct
 * SQL query and maps each row into a cCustSelect by column position. If that produces no items, it
 * falls back to cCustomer.getList_Active through the entity model and wraps each Customer it
 * returns.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Helper_Classes
{
    public static class cCustSelect_q
    {
        public static List<cCustSelect> getList_Active()
        {
            List<cCustSelect> xList = new List<cCustSelect>();
            try
            {
                // A customer counts as active when Inactive is 0 or NULL. The LEFT OUTER JOIN
                // keeps customers with no matching address, whose address columns are then NULL.
                // Rows are ordered by CustomerCode ascending.
                string xSql = "SELECT cu.CustomerCode, cu.CustomerId, cu.FirstName, cu.LastName, cu.Company, " +
                      "ad.Address1, ad.Address2, ad.City, ad.State, ad.Zip " +
                      "FROM Customer cu LEFT OUTER JOIN Addresses ad ON ad.AddressId = cu.AddressId " +
                      $"WHERE cu.CompanyCode = {cCompany.CompanyCode} " +
                      "AND (cu.Inactive = 0 OR cu.Inactive IS NULL) ORDER BY cu.CustomerCode ASC " +

                      "";
                EntityList<DynamicEntity> xDynList = cDynamicEntity.GetEntities(xSql, "cCustSelect_getList_Active", true);
                if (xDynList != null)
                {
                    if (xDynList.Count > 0)
                    {
                        foreach (DynamicEntity xRow in xDynList)
                        {
                            // Indexes 0 to 9 follow the column order in the SELECT, so changing
                            // the column list means changing these indexes too.
                            cCustSelect xNewItem = new cCustSelect()
                            {
                                CustCode = cConvert.ToInt64(cItemArray.getItem(xRow, 0)),
                                CustomerID = cConvert.ToString(cItemArray.getItem(xRow, 1)),
                                FName = cConvert.ToString(cItemArray.getItem(xRow, 2)),
                                LName = cConvert.ToString(cItemArray.getItem(xRow, 3)),
                                Company = cConvert.ToString(cItemArray.getItem(xRow, 4)),
                                Address1 = cConvert.ToString(cItemArray.getItem(xRow, 5)),
                                Address2 = cConvert.ToString(cItemArray.getItem(xRow, 6)),
                                City = cConvert.ToString(cItemArray.getItem(xRow, 7)),
                                State = cConvert.ToString(cItemArray.getItem(xRow, 8)),
                                Zip = cConvert.ToString(cItemArray.getItem(xRow, 9)),
                            };
                            xList.Add(xNewItem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If a row fails partway through, the rows already added stay in the list and the
                // fallback below does not run.
                cDebug.log_Exception(ex);
            }

            // Runs both when the query threw before adding anything and when the company really
            // has no active customers, so an empty result always costs a second query.
            if (xList.Count <= 0) // Something failed, let's try another method
            {
                EntityList<Customer> xCust = new EntityList<Customer>();
                // The fallback goes through Form1.mPersMgr and builds each row with the
                // cCustSelect(Customer) constructor.
                xCust.ReplaceRange(cCustomer.getList_Active(Form1.mPersMgr));
                foreach (Customer xRow in xCust)
                {
                    cCustSelect xNewItem = new cCustSelect(xRow);
                    xList.Add(xNewItem);
                }
            }
            return xList;
        }
    }
}
