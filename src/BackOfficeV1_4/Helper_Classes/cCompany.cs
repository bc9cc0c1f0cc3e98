/*
 * Holds the process-wide current company, store and workstation as static state. Its properties
 * read the loaded rows when they are present, and otherwise fall back to the company settings or
 * plain defaults. CurrentWkst and CurrentStore fill the static fields on their first successful
 * call and answer from them afterwards. The class also keeps the query strategies, offline checks
 * that count a missing manager as offline, a background rebuild of the local database's indexes,
 * and the company's field labels, which all go through one helper with a fixed fallback name.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading.Tasks;
using BackOfficeV1_4.Settings;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// The company, store and workstation this head office runs for. The codes come from the
    /// company settings that validation writes at start; the company, store and workstation rows
    /// are set once the start has found them on the data server. The field labels that screens
    /// and reports show fall back to plain names.
    /// </summary>
    public class cCompany
    {
        #region Current company, store and workstation
        /// <summary>
        /// Read from the settings on every access and never cached. Every company-scoped query in
        /// these classes filters on this value.
        /// </summary>
        public static long? CompanyCode
        {
            get { return CompanySettings.Default.CompanyCode; }
        }

        /// <summary>
        /// Null until outside code sets it. Every read of its company columns first checks it for
        /// null and null entity.
        /// </summary>
        public static CompanyInfo aCurrentCompany { get; set; }

        public static InvGroup currentInvGroup { get; set; }

        /// <summary>
        /// Prefers the id of the loaded store row. Until a real row is loaded, the settings'
        /// InvGroupId answers, and CurrentStore queries with that same fallback id.
        /// </summary>
        public static long? currentInvGroupId
        {
            get
            {
                if (currentInvGroup != null && !currentInvGroup.IsNullEntity) return ((InvGroupDataRow)currentInvGroup).InvGroupId;
                return CompanySettings.Default.InvGroupId;
            }
        }

        public static CompanyLocation currentWkst { get; set; }

        /// <summary>The workstation's location id; the validation's store number until the row is known.</summary>
        public static string LocationId
        {
            get
            {
                if (currentWkst != null && !currentWkst.IsNullEntity) return ((CompanyLocationDataRow)currentWkst).LocationId;
                // Before CurrentWkst has loaded a row, this is the settings' store number, and
                // CurrentWkst queries by this fallback.
                return CompanySettings.Default.CurrentStoreNum;
            }
        }

        public static string CompanyName
        {
            get
            {
                if (aCurrentCompany != null && !aCurrentCompany.IsNullEntity) return ((CompanyInfoDataRow)aCurrentCompany).CompanyName;
                // Empty rather than null until a real company row is set.
                return "";
            }
        }

        public static string StoreName { get { return CompanySettings.Default.StoreName; } }

        public static string StorePhone { get { return CompanySettings.Default.StorePhone; } }

        /// <summary>The line printed under the store name.</summary>
        public static string Motto { get { return hasCompany ? (((CompanyInfoDataRow)aCurrentCompany).Motto ?? "") : ""; } }

        /// <summary>
        /// A plain flag with no backing setting; it stays false until outside code sets it.
        /// </summary>
        public static bool canReceiveTransferDefective { get; set; }

        /// <summary>Real-time loyalty rules are a per-company option.</summary>
        public static bool AllowRtLoyalty { get { return hasCompany && ((CompanyInfoDataRow)aCurrentCompany).AllowRtLoyalty; } }

        /// <summary>
        /// Guards every cast of aCurrentCompany to CompanyInfoDataRow in this class, including the
        /// ones inside label.
        /// </summary>
        private static bool hasCompany { get { return aCurrentCompany != null && !aCurrentCompany.IsNullEntity; } }

        /// <summary>The company's own label when it has one, else the plain name.</summary>
        private static string label(System.Func<CompanyInfoDataRow, string> pRead, string pDefault)
        {
            if (!hasCompany) return pDefault;
            string value = pRead((CompanyInfoDataRow)aCurrentCompany);
            // Null, empty and whitespace-only labels fall back. For example, an AttrLabel of
            // "Color" shows as "Color", but one of "  " shows as "Size".
            return string.IsNullOrWhiteSpace(value) ? pDefault : value;
        }

        public static string LocalDBConnectionString { get { return CompanySettings.Default.LocalDBConnectionString; } }

        public static string CommonDataFolder { get { return cFolder.CommonDataFolder; } }

        public static string CurrencySymbol { get { return CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol; } }

        /// <summary>The workstation row for this location, read through pPersMgr.</summary>
        public static CompanyLocation CurrentWkst(PersistenceManager pPersMgr)
        {
            // Reuses only a real cached row. A null entity left by an earlier miss is not taken as
            // the answer, so each call queries again until a row is found.
            if (currentWkst != null && !currentWkst.IsNullEntity) return currentWkst;
            RdbQuery query = new RdbQuery(typeof(CompanyLocation));
            query.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CompanyCode);
            // LocationId here is still the settings' value, because currentWkst holds no real row
            // when this line runs.
            query.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, LocationId);
            // Whatever comes back overwrites the cache; the null and null-entity checks above and
            // in callers cover the not-found case.
            currentWkst = pPersMgr.GetEntity<CompanyLocation>(query, DefaultStrategy);
            return currentWkst;
        }

        public static string CurrentWkstName(PersistenceManager pPersMgr)
        {
            CompanyLocation wkst = CurrentWkst(pPersMgr);
            // With no workstation row, the caller still gets the location id to show in place of a
            // name.
            if (wkst == null || wkst.IsNullEntity) return LocationId;
            return ((CompanyLocationDataRow)wkst).StoreNum;
        }

        /// <summary>The store (inventory group) this head office runs for.</summary>
        public static InvGroup CurrentStore(PersistenceManager pPersMgr)
        {
            // Caches the same way as CurrentWkst: only a real store row is reused, and the query
            // uses currentInvGroupId, which at this point is the settings' id.
            if (currentInvGroup != null && !currentInvGroup.IsNullEntity) return currentInvGroup;
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CompanyCode);
            query.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, currentInvGroupId);
            currentInvGroup = pPersMgr.GetEntity<InvGroup>(query, DefaultStrategy);
            return currentInvGroup;
        }
        #endregion

        #region Query strategy and connection
        /// <summary>
        /// Always Normal and cannot be changed. The look-ups in these classes all use it, not
        /// StrategyVar.
        /// </summary>
        public static QueryStrategy DefaultStrategy { get { return QueryStrategy.Normal; } }

        /// <summary>The strategy for queries that may run while offline; settable by the start.</summary>
        public static QueryStrategy StrategyVar { get; set; } = QueryStrategy.Normal;

        public static bool IsOffline(PersistenceManager pPersMgr)
        {
            // A null manager counts as offline, so callers need no separate null check.
            return pPersMgr == null || !pPersMgr.IsConnected;
        }

        /// <summary>True, after telling the user, when pPersMgr has no connection to the data server.</summary>
        public static bool IsOffline_Notify(PersistenceManager pPersMgr)
        {
            // The message appears only on the offline path; when connected, this returns false
            // without showing anything.
            if (!IsOffline(pPersMgr)) return false;
            XtraMessageBox.Show("You are currently offline. This is not available until the connection to the server is restored.");
            return true;
        }

        /// <summary>A key that no other record of any workstation shares.</summary>
        public static string GetUniqueKey()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>Rebuilds the local database's indexes; returns the outcome for the user.</summary>
        public static async Task<string> ReindexLocalDb()
        {
            // The blocking SQL work runs on a thread-pool thread, so awaiting this from the UI
            // keeps the window responsive. Every outcome, including failure, comes back as a
            // message string rather than an exception.
            return await Task.Run(() =>
            {
                try
                {
                    using (SqlConnection con = new SqlConnection(LocalDBConnectionString))
                    {
                        con.Open();
                        // sp_MSforeachtable runs the quoted statement once per user table, putting
                        // each table's name where the question mark is, so every index of every
                        // table is rebuilt.
                        using (SqlCommand command = new SqlCommand("EXEC sp_MSforeachtable @command1 = \"ALTER INDEX ALL ON ? REBUILD\"", con))
                        {
                            // Zero means no command timeout, because a full rebuild of a large
                            // database can outlast the default of 30 seconds.
                            command.CommandTimeout = 0;
                            command.ExecuteNonQuery();
                        }
                    }
                    return "Local database reindexed.";
                }
                catch (Exception ex)
                {
                    // Logged before the message is returned, so the full exception is kept even
                    // though the caller only sees ex.Message.
                    cDebug.log_Exception(ex, "ReindexLocalDb");
                    return "Local database could not be reindexed: " + ex.Message;
                }
            });
        }
        #endregion

        #region Field labels
        public static string AttributeLabel { get { return label(x => x.AttrLabel, "Size"); } }

        public static string Attribute2Label { get { return label(x => x.Attr2Label, "Attribute 2"); } }

        public static string Description2Label { get { return label(x => x.D2Label, "Description 2"); } }
        public static string Description3Label { get { return label(x => x.D3Label, "Description 3"); } }
        public static string Description4Label { get { return label(x => x.D4Label, "Description 4"); } }

        public static string ItemLoc1Label { get { return label(x => x.ItemLoc1Label, "Location 1"); } }
        public static string ItemLoc2Label { get { return label(x => x.ItemLoc2Label, "Location 2"); } }
        public static string ItemLoc3Label { get { return label(x => x.ItemLoc3Label, "Location 3"); } }
        public static string ItemLoc4Label { get { return label(x => x.ItemLoc4Label, "Location 4"); } }
        public static string ItemLoc5Label { get { return label(x => x.ItemLoc5Label, "Location 5"); } }
        public static string ItemLoc6Label { get { return label(x => x.ItemLoc6Label, "Location 6"); } }

        public static string UDF1Label { get { return label(x => x.InvUDF1Label, "UDF 1"); } }
        public static string UDF2Label { get { return label(x => x.InvUDF2Label, "UDF 2"); } }
        public static string UDF3Label { get { return label(x => x.InvUDF3Label, "UDF 3"); } }
        public static string UDF4Label { get { return label(x => x.InvUDF4Label, "UDF 4"); } }
        public static string UDF5Label { get { return label(x => x.InvUDF5Label, "UDF 5"); } }

        /// <summary>
        /// The customer field and track-date labels are fixed names; unlike the inventory labels
        /// above, they are never read from the company row.
        /// </summary>
        public static string CustUdf1 { get { return "Custom 1"; } }
        public static string CustUdf2 { get { return "Custom 2"; } }
        public static string CustUdf3 { get { return "Custom 3"; } }
        public static string CustUdf4 { get { return "Custom 4"; } }
        public static string CustUdf5 { get { return "Custom 5"; } }
        public static string CustUdf6 { get { return "Custom 6"; } }
        public static string CustUdf7 { get { return "Custom 7"; } }
        public static string CustUdf8 { get { return "Custom 8"; } }

        public static string CustTrackDate1 { get { return "Track Date 1"; } }
        public static string CustTrackDate2 { get { return "Track Date 2"; } }
        public static string CustTrackDate3 { get { return "Track Date 3"; } }
        public static string CustTrackDate4 { get { return "Track Date 4"; } }
        public static string CustTrackDate5 { get { return "Track Date 5"; } }

        public static string ReceiptNotesLabel1 { get { return label(x => x.ReceiptNotes1Label, "Notes 1"); } }
        public static string ReceiptNotesLabel2 { get { return label(x => x.ReceiptNotes2Label, "Notes 2"); } }
        public static string ReceiptNotesLabel3 { get { return label(x => x.ReceitpNotes3Label, "Notes 3"); } }
        public static string ReceiptNotesLabel4 { get { return label(x => x.ReceiptNotes4Label, "Notes 4"); } }
        public static string ReceiptNotesLabelLong { get { return label(x => x.ReceiptNotesLongLabel, "Notes"); } }
        #endregion
    }
}
