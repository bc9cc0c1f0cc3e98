/*
 * Builds one scorecard record per item and store group by running two pass-through SQL queries for
 * the current company. The first query, narrowed by the chosen filter, yields the records keyed by
 * item number and group id. The second supplies each key's begin-of-month on-hand, which
 * overwrites that record's OnHand. The records must exist before the second query runs, because
 * its rows only update keys that are already present.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BackOfficeV1_4.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;

namespace BackOfficeV1_4.BIForms.Pivot_UCs
{
    /// <summary>
    /// Builds per-item, per-store scorecard rows from pass-through SQL: the rows of the
    /// ScorecardData query, their begin-of-month on-hand from the BeginOhQuery.
    /// </summary>
    public class cScorecard
    {
        /// <summary>
        /// RunScorecard
        /// </summary>
        /// <param name="selectedFilter">scSelectedFilter</param>
        /// <param name="filterValue">string</param>
        /// <param name="startDate">DateTime</param>
        /// <param name="endDate">DateTime</param>
        public static List<cScorecardData> RunScorecard(scSelectedFilter selectedFilter, string filterValue, DateTime startDate, DateTime endDate)
        {
            // Keyed by "ItemNum-InvGroupId", so rows from both queries meet on the same string.
            Dictionary<string, cScorecardData> scorecardData = new Dictionary<string, cScorecardData>();
            // First day of the current month, taken from today's date; date01 adds one month, so
            // the two dates bound the current month.
            DateTime soldQtyDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DateTime date01 = soldQtyDate.AddMonths(1);
            #region Scorecard Data
            // my type
            string typeName = "scorecardDataType";
            Type scorecardDataType = null;
            scorecardDataType = cDynamicEntity.CreateType(scorecardDataType, typeName);
            // create query
            string selectQuery = string.Format(Settings.Queries.Default.ScorecardData, cCompany.CompanyCode);
            switch (selectedFilter)
            {
                case scSelectedFilter.Department:
                    // Text filters are quoted through SqlLiteral, so an apostrophe in the value
                    // stays inside the literal.
                    selectQuery = selectQuery + Environment.NewLine + "AND [Departments].[Description] = '" + SqlLiteral(filterValue) + "'";
                    break;
                case scSelectedFilter.Category:
                    selectQuery = selectQuery + Environment.NewLine + "AND [Categories].[Description] = '" + SqlLiteral(filterValue) + "'";
                    break;
                case scSelectedFilter.Vendor:
                    selectQuery = selectQuery + Environment.NewLine + "AND [Vendor].[Company] = '" + SqlLiteral(filterValue) + "'";
                    break;
                // Style adds no clause, so it returns the same rows as an unfiltered run; any
                // value not listed here does the same.
                case scSelectedFilter.Style:
                    break;
                case scSelectedFilter.ByItem:
                    // The item number is appended unquoted after conversion to a 64-bit integer.
                    selectQuery = selectQuery + Environment.NewLine + "AND [Inventory].[ItemNum] = " + cConvert.ToInt64(filterValue);
                    break;
            }
            IEntityQuery query = new PassthruRdbQuery(scorecardDataType, selectQuery);
            IList<DynamicEntity> entities = cPersMgr.mPersMgr.GetEntities<DynamicEntity>(query);
            // Each entity is read as a DataRow so its columns can be taken by position; null or
            // empty rows are skipped.
            if (entities != null)
                if (entities.Count > 0)
                    foreach (DynamicEntity entity in entities)
                        if (((DataRow)entity).ItemArray != null)
                            if (((DataRow)entity).ItemArray.Count() > 0)
                            {
                                cScorecardData posRec = new cScorecardData(((DataRow)entity).ItemArray, soldQtyDate);
                                string key = posRec.key;
                                // The first row for a key is kept, and later rows with the same
                                // item and group are dropped.
                                if (!scorecardData.ContainsKey(key))
                                    scorecardData.Add(key, posRec);
                            }

            #endregion
            #region Qty Change
            string typeName1 = "scorecardBOHtype";
            Type scorecardBOHtype = null;
            scorecardBOHtype = cDynamicEntity.CreateType(scorecardBOHtype, typeName1);
            // Read once: the query is the same company and month each time, and a row only sets its item's on-hand.
            #region begin OH
            // create query
            string selectQueryOH = string.Format(Settings.Queries.Default.BeginOhQuery, cCompany.CompanyCode, soldQtyDate, date01);
            IEntityQuery query1 = new PassthruRdbQuery(scorecardBOHtype, selectQueryOH);
            IList<DynamicEntity> beginOhRecs = cPersMgr.mPersMgr.GetEntities<DynamicEntity>(query1);
            if (beginOhRecs != null)
            {
                if (beginOhRecs.Count > 0)
                {
                    foreach (DynamicEntity entity1 in beginOhRecs)
                    {
                        if (((DataRow)entity1).ItemArray != null)
                        {
                            if (((DataRow)entity1).ItemArray.Count() > 0)
                            {
                                cScorecardBOH scBOH = new cScorecardBOH(((DataRow)entity1).ItemArray);
                                // Rows whose key had no match in the first query are ignored; if
                                // several rows share a key, the last row's QtyOld wins.
                                if (scorecardData.ContainsKey(scBOH.key))
                                    scorecardData[scBOH.key].Update(scBOH);
                            }
                        }
                    }
                }
            }
            #endregion
            #endregion
            return scorecardData.Values.ToList();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal: Men's
        /// becomes Men''s. A null stays null, and the concatenation turns it into an empty literal.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
