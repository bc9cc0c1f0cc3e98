/*
 * Gathers state for a PI import and looks up stored PI import templates, and defines the text
 * labels for inventory quantity audit sources. cInvPiImportData holds the parsed import rows, a
 * text of items not imported and a list of entries not found, all set and read by callers. Its
 * static getTemplates queries InvPiTemplate entities for the current company. Any query failure is
 * logged rather than thrown. cInvQtyAuditSource only supplies string constants.
 */
using DevExpress.XtraSplashScreen;
using Model;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CsvHelper;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using System.Collections.Generic;
using IdeaBlade.Persistence.Rdb;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cInvPiImportData
    { 
        /// <summary>
        /// The constructor sets this to a new list, so ImportData is non-null unless a caller
        /// assigns null.
        /// </summary>
        private List<cInvPiData> importdata;
        /// <summary>
        /// The constructor sets this to an empty string rather than null.
        /// </summary>
        private string itemsnotimported; 
        /// <summary>
        /// The constructor does not set this, so it stays null until a caller assigns a list.
        /// </summary>
        public List<BackOfficeV1_4.InvForms.cImportedData> ImportNotFound { get; set; }
        public cInvPiImportData()
        {
            this.importdata = new List<cInvPiData>();
            this.itemsnotimported = "";
        }

        /// <summary>
        /// Matches rows whose CompanyCode equals cCompany.CompanyCode and whose Inactive equals the
        /// given flag, with both clauses required.
        /// </summary>
        public static EntityList<InvPiTemplate> getTemplates(PersistenceManager pPersMgr, bool? Inactive)
        {
            EntityList<InvPiTemplate> templist = new EntityList<InvPiTemplate>();
            try
            {
                RdbQuery iQu = new RdbQuery(typeof(InvPiTemplate));
                iQu.AddClause(InvPiTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                iQu.AddClause(InvPiTemplateDataRow.InactiveEntityColumn, EntityQueryOp.EQ, Inactive);
                // ReplaceRange fills the fresh list with the query result, fetched under
                // cCompany.DefaultStrategy.
                templist.ReplaceRange(pPersMgr.GetEntities<InvPiTemplate>(iQu, cCompany.DefaultStrategy));
            }
            catch (Exception Exp)
            {
                // The exception is swallowed, so callers get an empty list and cannot tell a
                // failed query from no matching templates.
                cDebug.log_Reports(
					"ERROR FOUND ----- \n" +
					Exp.Message +
					"\n" +
					Exp.StackTrace
				, DateTime.Now);
            }
            return templist;
        }

        public List<cInvPiData> ImportData
        {
            get
            {
                return this.importdata;
            }
            set
            {
                this.importdata = value;
            }
        }

        public string ItemsNotImported
        {
            get
            {
                return this.itemsnotimported;
            }
            set
            {
                this.itemsnotimported = value;
            }
        }
    }

    /// <summary>
    /// Several values differ from their constant names in spacing or wording, so compare stored
    /// text against these constants, not against the names.
    /// </summary>
    public class cInvQtyAuditSource
    {
        public const string BuildKits = "BuildKits";
        public const string DemoData = "Demo Data";
        public const string HoKitBuild = "HO Kit Build";
        public const string HoPhysCount = "HO Phys Count";
        public const string HoReceive = "HO Receive";
        public const string HoReceiveMisc = "HO Receive Misc";
        public const string HoReceiving = "HO Receiving";
        public const string HoReceivingReverse = "HO Receiving Reverse";
        public const string HoTransferCancel = "HO Transfer Cancel";
        public const string HoTransferReceive = "HO Transfer Receive";
        public const string HoTransferShip = "HO Transfer Ship";
        public const string ImportPi = "ImportPI";
        public const string PiImport = "PI Import";
        public const string PosDefective = "POS Defective";
        public const string PosDemo = "POS Demo";
        public const string PosPhysCount = "POS Phys Count";
        public const string PosReceiveMisc = "POS Receive Misc";
        public const string PosReceiving = "POS Receiving";
        public const string PosReturn = "POS Return";
        public const string PosSales = "POS Sales";
        public const string PosSalesOrder = "POS Sales Order";
        public const string PosSalesVoid = "POS Sales Void";
        public const string PosTransferReceive = "POS Transfer Receive";
        public const string PosTransferShip = "POS Transfer Ship";
        /// <summary>
        /// The value includes the " *BETA*" suffix, so matching text must include it exactly.
        /// </summary>
        public const string QuantityUpdate = "Quantity Update *BETA*";
        public const string ReversePiScan = "Reverse PI Scan";
        public const string WebOrderDetails = "Web Order Details";
    }
}
