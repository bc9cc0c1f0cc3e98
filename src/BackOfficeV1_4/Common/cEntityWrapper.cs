/*
 * Wraps a table name and a copy of its SQL statements, stamped with a creation time, so that its
 * age can be read as seconds plus a priority.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

using IdeaBlade.Util;
using System.Transactions;
using BackOfficeV1_4.Common.ModelInfo;


namespace BackOfficeV1_4.Common
{
    public class cEntityWrapper
    {
        public int AsyncSet = 0;
        public List<string> sqlList { get; set; } = new List<string>();

        public cEntityWrapper(string tableName, List<string> sql)
        {
            AsyncSet = 0;
            CreateTime = DateTime.Now;
            currentSave = tableName;
            Priority = GetPriorty();
            // A fresh list replaces the one from the initializer, and AddRange copies the
            // statements into it, so later changes to the caller's list don't reach this one.
            sqlList = new List<string>();
            sqlList.AddRange(sql);
        }

        /// <summary>
        /// For example, a wrapper made 90.4 seconds ago with priority 0 has an Age of 90, because
        /// Convert rounds to the nearest whole second.
        /// </summary>
        public long Age
        {
            get
            {
                //age in seconds + priority
                return Convert.ToInt64(DateTime.Now.Subtract(CreateTime).TotalSeconds) + Priority;
            }
        }

        public DateTime CreateTime { get; set; }

        public string currentSave { get; set; }

        /// <summary>
        /// Always gives 0.
        /// </summary>
        private int GetPriorty()
        {
            return 0;
        }

        public int Priority { get; set; }
    }
}
