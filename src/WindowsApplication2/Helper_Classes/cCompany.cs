using System;
using System.Globalization;
using System.IO;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The company, store and workstation this back office runs for. The codes come from the
    /// company settings that the licence validation writes at start; the company record is set by
    /// the start once it is on the data server (xMainForm.ConfirmCompanyInfoData). The field
    /// labels that screens and reports show are the company's own, with plain names where it has
    /// none.
    /// </summary>
    public static class cCompany
    {
        #region Current company, store and workstation
        public static long? CompanyCode
        {
            get { return CompanySettings.Default.CompanyCode; }
        }

        public static CompanyInfo aCurrentCompany { get; set; }

        public static long InvGroupId
        {
            get { return CompanySettings.Default.InvGroupId ?? 0; }
        }

        /// <summary>The workstation's location id (the store number the validation handed over).</summary>
        public static string LocationId
        {
            get { return CompanySettings.Default.CurrentStoreNum; }
        }

        public static string CompanyName
        {
            get
            {
                CompanyInfo company = Company();
                if (company != null) return ((CompanyInfoDataRow)company).CompanyName;
                return CompanySettings.Default.CompanyName;
            }
        }

        public static string ProgramName
        {
            get { return CompanySettings.Default.ProgramName; }
        }

        public static string CurrencySymbol
        {
            get { return CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol; }
        }

        /// <summary>The earliest date that date filters and web-order imports start from.</summary>
        public static DateTime MinDate
        {
            get { return new DateTime(2009, 1, 1); }
        }

        /// <summary>The end date of the last date filter used.</summary>
        public static DateTime mDateFilter1end
        {
            get { return CompanySettings.Default.mDateFilter1end; }
            set { CompanySettings.Default.mDateFilter1end = value; }
        }

        /// <summary>How many days of documents the back office keeps in its cache.</summary>
        public static int HistoryCutoff_HO
        {
            get { return CompanySettings.Default.HistoryCutoffDays; }
        }

        /// <summary>The key that the employees' stored secrets are encrypted with: the company's cache key.</summary>
        public static string CryptoKey
        {
            get { return CompanySettings.Default.CacheKey ?? ""; }
        }

        /// <summary>A franchisee store may create inventory items only when its company allows it; a company store always may.</summary>
        public static bool Franchisee_AllowCreateInv
        {
            get { return CompanySettings.Default.Franchisee_AllowCreateInv; }
        }

        public static bool EnableServiceOrders
        {
            get
            {
                CompanyInfo company = Company();
                return company != null && ((CompanyInfoDataRow)company).EnableServiceOrders;
            }
        }

        public static bool AllowRtLoyalty
        {
            get
            {
                CompanyInfo company = Company();
                return company != null && ((CompanyInfoDataRow)company).AllowRtLoyalty;
            }
        }

        /// <summary>The company record: the one the start set, else the one in the main cache.</summary>
        private static CompanyInfo Company()
        {
            if (aCurrentCompany != null && !aCurrentCompany.IsNullEntity) return aCurrentCompany;
            try
            {
                RdbQuery query = new RdbQuery(typeof(CompanyInfo));
                query.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CompanyCode);
                CompanyInfo company = xMainForm.mPersMgr.GetEntity<CompanyInfo>(query, QueryStrategy.CacheOnly);
                if (company != null && !company.IsNullEntity)
                {
                    aCurrentCompany = company;
                    return company;
                }
            }
            catch { }
            return null;
        }

        /// <summary>The workstation row of this location.</summary>
        public static CompanyLocation CurrentWkst(PersistenceManager pPersMgr)
        {
            RdbQuery query = new RdbQuery(typeof(CompanyLocation));
            query.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CompanyCode);
            query.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, LocationId);
            return pPersMgr.GetEntity<CompanyLocation>(query, StrategyVar(pPersMgr));
        }

        public static string CurrentWkstName(PersistenceManager pPersMgr)
        {
            CompanyLocation wkst = CurrentWkst(pPersMgr);
            if (wkst == null || wkst.IsNullEntity) return LocationId ?? "";
            return ((CompanyLocationDataRow)wkst).StoreNum ?? "";
        }

        public static string CurrentLocationId(PersistenceManager pPersMgr)
        {
            CompanyLocation wkst = CurrentWkst(pPersMgr);
            if (wkst == null || wkst.IsNullEntity) return LocationId;
            return ((CompanyLocationDataRow)wkst).LocationId;
        }

        /// <summary>The store (inventory group) this back office runs for.</summary>
        public static InvGroup CurrentStore(PersistenceManager pPersMgr)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, InvGroupId);
            return pPersMgr.GetEntity<InvGroup>(query, StrategyVar(pPersMgr));
        }

        /// <summary>The display name of the store, or "" when it is unknown.</summary>
        public static string GetStoreName(PersistenceManager pPersMgr, long pInvGroupId)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            InvGroup store = pPersMgr.GetEntity<InvGroup>(query, StrategyVar(pPersMgr));
            if (store == null || store.IsNullEntity) return "";
            return ((InvGroupDataRow)store).DisplayName ?? "";
        }

        public static bool CustEmailReq_Get(PersistenceManager pPersMgr)
        {
            CompanyInfo company = Company();
            return company != null && ((CompanyInfoDataRow)company).CustEmailReq;
        }

        public static bool CustPhoneReq_Get(PersistenceManager pPersMgr)
        {
            CompanyInfo company = Company();
            return company != null && ((CompanyInfoDataRow)company).CustPhoneReq;
        }
        #endregion

        #region Connection
        /// <summary>Queries go to the data server while it is connected, else to the cache.</summary>
        /// <summary>The query strategy for the main persistence manager.</summary>
        public static QueryStrategy StrategyVar()
        {
            return StrategyVar(xMainForm.mPersMgr);
        }

        public static QueryStrategy StrategyVar(PersistenceManager pPersMgr)
        {
            return IsOffline(pPersMgr) ? QueryStrategy.CacheOnly : QueryStrategy.Normal;
        }

        public static bool IsOffline(PersistenceManager pPersMgr)
        {
            return pPersMgr == null || !pPersMgr.IsConnected || !CompanySettings.Default.Connected;
        }

        public static bool IsOffline()
        {
            return IsOffline(xMainForm.mPersMgr);
        }

        public static bool IsOnline()
        {
            return !IsOffline();
        }

        /// <summary>True, after telling the user, when there is no connection to the data server.</summary>
        public static bool IsOffline_Notify(PersistenceManager pPersMgr)
        {
            if (!IsOffline(pPersMgr)) return false;
            XtraMessageBox.Show("You are currently offline. This is not available until the connection to the server is restored.");
            return true;
        }

        /// <summary>A key that no other record of any workstation shares.</summary>
        public static string GetUniqueKey()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>The folder where saved grid and pivot layouts of the kind go; made when missing.</summary>
        public static string LayoutFolderPath(string subFolderName)
        {
            string path = Path.Combine(Path.Combine(cFolder.DataFolder, "Layouts"), subFolderName ?? "");
            try { Directory.CreateDirectory(path); } catch { }
            return path;
        }
        #endregion

        #region Cost code
        /// <summary>
        /// The cost printed on labels in code: each digit of the cost in cents is replaced by the
        /// letter at that position of the company's cost-code key, so staff can read it and
        /// customers cannot.
        /// </summary>
        public static string CostCode(decimal pCost)
        {
            string key = CompanySettings.Default.CostCodeKey;
            if (String.IsNullOrEmpty(key) || key.Length < 10) return "";
            string digits = ((long)Math.Round(Math.Abs(pCost) * 100m, MidpointRounding.AwayFromZero)).ToString(CultureInfo.InvariantCulture);
            char[] coded = new char[digits.Length];
            for (int i = 0; i < digits.Length; i++) coded[i] = key[digits[i] - '0'];
            return new string(coded);
        }
        #endregion

        #region Field labels
        private static string Label(string pValue, string pDefault)
        {
            return String.IsNullOrEmpty(pValue) ? pDefault : pValue;
        }

        private static CompanyInfoDataRow Row
        {
            get { return Company(); }
        }

        /// <summary>The company's caption for a customer user-defined field (column CustUDFnLabel where the data has it), else "UDF n".</summary>
        private static string CustLabel(int n)
        {
            string column = "CustUDF" + n + "Label";
            string value = null;
            CompanyInfoDataRow row = Row;
            if (row != null && row.Table != null && row.Table.Columns.Contains(column)) value = row[column] as string;
            return Label(value, "UDF " + n);
        }
        public static string CustUDF1Label { get { return CustLabel(1); } }
        public static string CustUDF2Label { get { return CustLabel(2); } }
        public static string CustUDF3Label { get { return CustLabel(3); } }
        public static string CustUDF4Label { get { return CustLabel(4); } }
        public static string CustUDF5Label { get { return CustLabel(5); } }
        public static string CustUDF6Label { get { return CustLabel(6); } }
        public static string CustUDF7Label { get { return CustLabel(7); } }
        public static string CustUDF8Label { get { return CustLabel(8); } }

        public static string AttributeLabel { get { return Row != null ? Label(Row.AttrLabel, "Size") : "Size"; } }
        public static string Attribute2Label { get { return Row != null ? Label(Row.Attr2Label, "Color") : "Color"; } }
        public static bool ShowAttr2 { get { return Row != null && Row.ShowAttr2; } }
        public static string Description2Label { get { return Row != null ? Label(Row.D2Label, "Description 2") : "Description 2"; } }
        public static string Description3Label { get { return Row != null ? Label(Row.D3Label, "Description 3") : "Description 3"; } }
        public static string Description4Label { get { return Row != null ? Label(Row.D4Label, "Description 4") : "Description 4"; } }
        public static string UDF1Label { get { return Row != null ? Label(Row.InvUDF1Label, "UDF 1") : "UDF 1"; } }
        public static string UDF2Label { get { return Row != null ? Label(Row.InvUDF2Label, "UDF 2") : "UDF 2"; } }
        public static string UDF3Label { get { return Row != null ? Label(Row.InvUDF3Label, "UDF 3") : "UDF 3"; } }
        public static string UDF4Label { get { return Row != null ? Label(Row.InvUDF4Label, "UDF 4") : "UDF 4"; } }
        public static string UDF5Label { get { return Row != null ? Label(Row.InvUDF5Label, "UDF 5") : "UDF 5"; } }
        public static string ItemLoc1Label { get { return Row != null ? Label(Row.ItemLoc1Label, "Location 1") : "Location 1"; } }
        public static string ItemLoc2Label { get { return Row != null ? Label(Row.ItemLoc2Label, "Location 2") : "Location 2"; } }
        public static string ItemLoc3Label { get { return Row != null ? Label(Row.ItemLoc3Label, "Location 3") : "Location 3"; } }
        public static string ItemLoc4Label { get { return Row != null ? Label(Row.ItemLoc4Label, "Location 4") : "Location 4"; } }
        public static string ItemLoc5Label { get { return Row != null ? Label(Row.ItemLoc5Label, "Location 5") : "Location 5"; } }
        public static string ItemLoc6Label { get { return Row != null ? Label(Row.ItemLoc6Label, "Location 6") : "Location 6"; } }
        public static string ReceiptNotes1Label { get { return Row != null ? Label(Row.ReceiptNotes1Label, "Notes 1") : "Notes 1"; } }
        public static string ReceiptNotes2Label { get { return Row != null ? Label(Row.ReceiptNotes2Label, "Notes 2") : "Notes 2"; } }
        public static string ReceiptNotes3Label { get { return Row != null ? Label(Row.ReceitpNotes3Label, "Notes 3") : "Notes 3"; } }
        public static string ReceiptNotes4Label { get { return Row != null ? Label(Row.ReceiptNotes4Label, "Notes 4") : "Notes 4"; } }
        public static string ReceiptNotesLongLabel { get { return Row != null ? Label(Row.ReceiptNotesLongLabel, "Notes") : "Notes"; } }
        public static string ServiceObjectLabel1 { get { return "Make"; } }
        public static string ServiceObjectLabel2 { get { return "Model"; } }
        public static string ServiceObjectLabel3 { get { return "Serial #"; } }
        public static string ServiceObjectLabel4 { get { return "Description"; } }
        #endregion
    }
}
