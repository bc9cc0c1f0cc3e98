using System;
using System.Collections.Generic;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// An account of the chart of accounts, as the accounting export lists it: name and id. The
    /// start loads the list once (CreateAccountList); the export screens read it.
    /// </summary>
    public class cChartOfAccounts
    {
        private static List<cChartOfAccounts> sAccounts;

        public cChartOfAccounts(string pName, int pId)
        {
            Name = pName;
            Id = pId;
        }

        public string Name { get; set; }
        public int Id { get; set; }

        /// <summary>Loads the chart of accounts from the data server, by name.</summary>
        public static void CreateAccountList(PersistenceManager pPersMgr)
        {
            List<cChartOfAccounts> accounts = new List<cChartOfAccounts>();
            try
            {
                RdbQuery query = new RdbQuery(typeof(ChartOfAccounts));
                query.AddOrderBy(ChartOfAccountsDataRow.NameEntityColumn, ListSortDirection.Ascending);
                foreach (ChartOfAccounts account in pPersMgr.GetEntities<ChartOfAccounts>(query, cCompany.StrategyVar(pPersMgr)))
                {
                    accounts.Add(new cChartOfAccounts(((ChartOfAccountsDataRow)account).Name, ((ChartOfAccountsDataRow)account).Id));
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "CreateAccountList");
            }
            sAccounts = accounts;
        }

        /// <summary>The whole chart of accounts (loaded on first use); a copy the caller may filter.</summary>
        public static List<cChartOfAccounts> GetFullList(PersistenceManager pPersMgr)
        {
            if (sAccounts == null) CreateAccountList(pPersMgr);
            return new List<cChartOfAccounts>(sAccounts);
        }
    }
}
