/*
 * Keeps SQL Server schema-change scripts as user-scoped string settings. Each property's default
 * value is a complete T-SQL script, and its getter and setter go through the
 * ApplicationSettingsBase indexer with a key equal to the property name. A value saved in
 * user.config under that key replaces the default, so the text that reaches the database can
 * differ from what is shown here. Most scripts share one shape: a transaction holding only session
 * SET options, then a second transaction with the table change. ALTER TABLE ... ADD fails when the
 * column already exists, so a script succeeds only against a database that lacks its change.
 */
namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class ChangeScripts : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Creates the audit table with no identity on Id, so every insert must supply Id itself.
        /// The CHECK rejects negatives: Id -1 fails and 0 passes. The clustered primary key rejects
        /// duplicates. Result and Description are varchar(MAX), which is why TEXTIMAGE_ON names a
        /// filegroup for their large values. ModifyDateSvr is the only nullable column, so inserts
        /// must provide every other column.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\n\r\nCREATE TABLE dbo.AutoActionAud" +
            "it\r\n\t(\r\n\tId bigint NOT NULL,\r\n\tCompanyCode bigint NOT NULL,\r\n\tCreateDate datet" +
            "ime NOT NULL,\r\n\tModifyDate datetime NOT NULL,\r\n\tModifyDateSvr datetime NULL,\r\n\t" +
            "ActionId bigint NOT NULL,\r\n\tTimeStamp datetime NOT NULL,\r\n\tResult varchar(MAX) " +
            "NOT NULL,\r\n\tDescription varchar(MAX) NOT NULL\r\n\t)  ON [PRIMARY]\r\n\t TEXTIMAGE_ON " +
            "[PRIMARY]\r\nALTER TABLE dbo.AutoActionAudit ADD CONSTRAINT\r\n\tCK_AutoActionAudit CH" +
            "ECK (([Id]>=(0)))\r\nALTER TABLE dbo.AutoActionAudit ADD CONSTRAINT\r\n\tPK_AutoActionAu" +
            "dit PRIMARY KEY CLUSTERED \r\n\t(\r\n\tId\r\n\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNOR" +
            "E_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n\r\nCOMMIT" +
            "")]
        public string db2020_01_13_AutoActionAudit {
            // Reads through the base indexer and casts the stored object back to the script text.
            // It returns a saved user value when one exists and the default attribute text
            // otherwise. The key string must match a declared setting name exactly.
            get {
                return ((string)(this["db2020_01_13_AutoActionAudit"]));
            }
            // Assigning changes only the in-memory value. It is written to user.config only after
            // Save is called on this settings instance, and the key must stay identical to the one
            // the getter reads.
            set {
                this["db2020_01_13_AutoActionAudit"] = value;
            }
        }
        
        /// <summary>
        /// Adds a nullable bit column, so existing ServiceHeader rows simply get NULL and no
        /// default constraint is needed. The SET options before the first COMMIT are session
        /// settings, not transactional ones. They therefore still apply to the ALTER in the second
        /// transaction on the same connection.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\nALTER TABLE dbo.ServiceHeader ADD" +
            "\r\n\tUseReserved bit NULL\r\nALTER TABLE dbo.ServiceHeader SET (LOCK_ESCALATION = T" +
            "ABLE)\r\nCOMMIT")]
        public string db2020_01_20_ServiceHeader {
            get {
                // The same cast pattern as the other getters. A value restored from user.config
                // comes back as the string it was saved as, not as the default.
                return ((string)(this["db2020_01_20_ServiceHeader"]));
            }
            set {
                this["db2020_01_20_ServiceHeader"] = value;
            }
        }
        
        /// <summary>
        /// Adds ServiceId to POHeader and ties it to ServiceHeader.Id, which must be a primary key
        /// or unique column for the foreign key to be created. Existing rows get NULL, and a
        /// foreign key does not check NULLs, so adding the constraint cannot fail on old rows. With
        /// NO ACTION, deleting or re-keying a ServiceHeader row that a POHeader still references
        /// raises an error instead of cascading.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\nALTER TABLE dbo.ServiceHeader SET (LOCK_ESCALATION = TABLE)\r\n" +
            "COMMIT\r\nBEGIN TRANSACTION\r\nALTER TABLE dbo.POHeader ADD\r\n\t" +
            "ServiceId bigint NULL\r\nALTER TABLE dbo.POHeader ADD CONSTRAINT\r\n\tFK_POHeader_Servi" +
            "ceHeader FOREIGN KEY\r\n\t(\r\n\tServiceId\r\n\t) REFERENCES dbo.ServiceHeader\r\n\t(\r\n\tId\r\n" +
            "\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION \r\n\t\r\nALTER TABLE dbo.POHeader SE" +
            "T (LOCK_ESCALATION = TABLE)\r\nCOMMIT")]
        public string db2020_01_20_POHeader {
            get {
                return ((string)(this["db2020_01_20_POHeader"]));
            }
            set {
                this["db2020_01_20_POHeader"] = value;
            }
        }
        
        /// <summary>
        /// Follows the POHeader script's pattern for TransferHeader: a nullable ServiceId plus a NO
        /// ACTION foreign key. A TransferHeader row with ServiceId 5 blocks deleting ServiceHeader
        /// row 5 until that reference is cleared or changed. The script depends on ServiceHeader
        /// already existing with an Id key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\nALTER TABLE dbo.ServiceHeader SET (LOCK_ESCALATION = TABLE)\r\n" +
            "COMMIT\r\nBEGIN TRANSACTION\r\nALTER TABLE dbo.TransferHeader A" +
            "DD\r\n\tServiceId bigint NULL\r\nALTER TABLE dbo.TransferHeader ADD CONSTRAINT\r\n\tFK_T" +
            "ransferHeader_ServiceHeader FOREIGN KEY\r\n\t(\r\n\tServiceId\r\n\t) REFERENCES dbo.Servi" +
            "ceHeader\r\n\t(\r\n\tId\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION \r\n\t\r\nALTER TA" +
            "BLE dbo.TransferHeader SET (LOCK_ESCALATION = TABLE)\r\nCOMMIT")]
        public string db2020_01_20_TransferHeader {
            get {
                return ((string)(this["db2020_01_20_TransferHeader"]));
            }
            set {
                this["db2020_01_20_TransferHeader"] = value;
            }
        }
        
        /// <summary>
        /// Adds CreateDateSrv as a nullable datetime. Rows already present read NULL, so code
        /// reading this column must handle a missing value. Unlike most scripts here, this one
        /// leaves the table's lock escalation setting untouched.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\nALTER TABLE dbo.Inventory ADD\r\n\t" +
            "CreateDateSrv datetime NULL\r\nCOMMIT")]
        public string db2020_02_07_Inventory {
            get {
                return ((string)(this["db2020_02_07_Inventory"]));
            }
            set {
                this["db2020_02_07_Inventory"] = value;
            }
        }
        
        /// <summary>
        /// Creates AppSettings keyed by a uniqueidentifier with no default, so callers generate
        /// Setting_Id themselves. Because that key is clustered, rows are ordered on disk by GUID
        /// value. Blob is varchar(max) and placed by TEXTIMAGE_ON. App_Id and BlobModelType allow
        /// 250 characters, and CompanyCode and Location_Id allow 25. Only ModifyDateSvr allows
        /// NULL, and CREATE TABLE fails if the table already exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"/* To prevent any potential data loss issues, you should review this script in detail before running it outside the context of the database designer.*/
BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
BEGIN TRANSACTION
CREATE TABLE [dbo].[AppSettings](
	[Setting_Id] [uniqueidentifier] NOT NULL,
	[App_Id] [varchar](250) NOT NULL,
	[CompanyCode] [varchar](25) NOT NULL,
	[Location_Id] [varchar](25) NOT NULL,
	[BlobModelType] [varchar](250) NOT NULL,
	[Blob] [varchar](max) NOT NULL,
	[CreateDate] [datetime] NOT NULL,
	[ModifyDateSvr] [datetime] NULL,
	[IsActive] [bit] NOT NULL,
 CONSTRAINT [PK_AppSettings] PRIMARY KEY CLUSTERED 
(
	[Setting_Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
COMMIT")]
        public string db2020_02_10_AppSettings {
            get {
                return ((string)(this["db2020_02_10_AppSettings"]));
            }
            set {
                this["db2020_02_10_AppSettings"] = value;
            }
        }
        
        /// <summary>
        /// Adds three nullable nvarchar columns in one ALTER. If any one of them already exists,
        /// the whole statement fails and none of the three is added. nvarchar stores Unicode at two
        /// bytes per character, so 200 characters take up to 400 bytes.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\nALTER TABLE dbo.ReceiptHeader ADD" +
            "\r\n\tOfflineReceiptNumber nvarchar(200) NULL,\r\n\tDigitalSignature nvarchar(max) NU" +
            "LL,\r\n\tNewReceiptNum nvarchar(200) NULL\r\nCOMMIT")]
        public string db2020_02_25_ReceiptHeader {
            get {
                return ((string)(this["db2020_02_25_ReceiptHeader"]));
            }
            set {
                this["db2020_02_25_ReceiptHeader"] = value;
            }
        }
        
        /// <summary>
        /// Has no leading designer comment but the same two-transaction shape. InvSku is
        /// varchar(20): in a session with ANSI_WARNINGS ON, inserting a 21-character value raises a
        /// truncation error rather than storing the first 20 characters.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
BEGIN TRANSACTION
ALTER TABLE dbo.Inventory ADD
	InvSku varchar(20) NULL
ALTER TABLE dbo.Inventory SET (LOCK_ESCALATION = TABLE)
COMMIT")]
        public string db2020_03_10_InvSku {
            get {
                return ((string)(this["db2020_03_10_InvSku"]));
            }
            set {
                this["db2020_03_10_InvSku"] = value;
            }
        }
        
        /// <summary>
        /// Adds six decimal(18, 4) columns, each holding up to 14 digits before the point and 4
        /// after. With NUMERIC_ROUNDABORT OFF, 12.34567 is stored as 12.3457 without error. A value
        /// that needs 15 integer digits overflows and fails instead.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"/* To prevent any potential data loss issues, you should review this script in detail before running it outside the context of the database designer.*/
BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
BEGIN TRANSACTION
ALTER TABLE dbo.Inventory ADD
	PMargin0 decimal(18, 4) NULL,
	PMargin1 decimal(18, 4) NULL,
	PMargin2 decimal(18, 4) NULL,
	PMargin3 decimal(18, 4) NULL,
	PMargin4 decimal(18, 4) NULL,
	PMargin5 decimal(18, 4) NULL
ALTER TABLE dbo.Inventory SET (LOCK_ESCALATION = TABLE)
COMMIT")]
        public string db2020_03_27_Inventory {
            get {
                return ((string)(this["db2020_03_27_Inventory"]));
            }
            set {
                this["db2020_03_27_Inventory"] = value;
            }
        }
        
        /// <summary>
        /// Adds a nullable datetime ShipByDate to POHeader. The datetime type covers only the years
        /// 1753 through 9999 at roughly 3.33 ms precision, so a .NET DateTime.MinValue sent as a
        /// parameter is rejected.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"/* To prevent any potential data loss issues, you should review this script in detail before running it outside the context of the database designer.*/
BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
BEGIN TRANSACTION
ALTER TABLE dbo.POHeader ADD
	ShipByDate datetime NULL
ALTER TABLE dbo.POHeader SET (LOCK_ESCALATION = TABLE)
COMMIT")]
        public string db2020_04_13_POHeader {
            get {
                return ((string)(this["db2020_04_13_POHeader"]));
            }
            set {
                this["db2020_04_13_POHeader"] = value;
            }
        }
        
        /// <summary>
        /// FreeShipMin is decimal(18, 2), so a stored value keeps two decimals. For example, 49.999
        /// becomes 50.00 and 10.004 becomes 10.00.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\n\r\nALTER TABLE dbo.Vendor ADD\r\n\tFr" +
            "eeShipMin decimal(18, 2) NULL\r\nALTER TABLE dbo.Vendor SET (LOCK_ESCALATION = TAB" +
            "LE)\r\nCOMMIT")]
        public string db2020_04_14_Vendor {
            get {
                return ((string)(this["db2020_04_14_Vendor"]));
            }
            set {
                this["db2020_04_14_Vendor"] = value;
            }
        }
        
        /// <summary>
        /// WebItemReqFields is varchar(MAX), which holds up to 2 GB of non-Unicode text per value.
        /// Characters outside the column's code page do not survive storage the way they would in
        /// an nvarchar column.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\nALTER TABLE dbo.CompanyInfo ADD\r\n\t" +
            "WebItemReqFields varchar(MAX) NULL\r\nALTER TABLE dbo.CompanyInfo SET (LOCK_ESCALATI" +
            "ON = TABLE)\r\nCOMMIT")]
        public string db2020_04_21_CompanyInfo {
            get {
                return ((string)(this["db2020_04_21_CompanyInfo"]));
            }
            set {
                this["db2020_04_21_CompanyInfo"] = value;
            }
        }
        
        /// <summary>
        /// PromoEligibleAfter is a nullable datetime, so every existing Inventory row reads NULL
        /// until a value is written.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\nALTER TABLE dbo.Inventory ADD\r\n\tPr" +
            "omoEligibleAfter datetime NULL\r\nALTER TABLE dbo.Inventory SET (LOCK_ESCALATION =" +
            " TABLE)\r\nCOMMIT")]
        public string db2020_04_21_Inventory {
            get {
                return ((string)(this["db2020_04_21_Inventory"]));
            }
            set {
                this["db2020_04_21_Inventory"] = value;
            }
        }
        
        /// <summary>
        /// The setting key names a location, but the column lands on CompanyAddress. Callers find
        /// the script by its key, and the change applies to the table named inside the text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\nGO\r\nALTER TABLE dbo.CompanyAddres" +
            "s ADD\r\n\tEConduitDeviceId varchar(200) NULL\r\nGO\r\nALTER TABLE dbo.CompanyAddress S" +
            "ET (LOCK_ESCALATION = TABLE)\r\nGO\r\nCOMMIT")]
        public string db2020_04_22_CompanyLocation {
            get {
                return ((string)(this["db2020_04_22_CompanyLocation"]));
            }
            set {
                this["db2020_04_22_CompanyLocation"] = value;
            }
        }
        
        /// <summary>
        /// QtyDelivered is a nullable bigint, so existing SODetail rows read NULL rather than zero.
        /// SUM skips NULLs, so rows holding 3, NULL and 2 sum to 5, and a set of rows that are all
        /// NULL sums to NULL rather than 0.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\nALTER TABLE dbo.SODetail ADD\r\n\tQ" +
            "tyDelivered bigint NULL\r\nALTER TABLE dbo.SODetail SET (LOCK_ESCALATION = TABLE)\r" +
            "\nCOMMIT")]
        public string db2020_04_22_SODetail {
            get {
                return ((string)(this["db2020_04_22_SODetail"]));
            }
            set {
                this["db2020_04_22_SODetail"] = value;
            }
        }
        
        /// <summary>
        /// Adds PartialDeliveryInfo as varchar(MAX) on SOHeader. The blank lines inside the script
        /// are whitespace only and do not change how it runs.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\n\r\nALTER TABLE dbo.SOHeader ADD\r\n\t" +
            "PartialDeliveryInfo varchar(MAX) NULL\r\nALTER TABLE dbo.SOHeader SET (LOCK_ESCALA" +
            "TION = TABLE)\r\n\r\nCOMMIT")]
        public string db2020_04_22_SOHeader {
            get {
                return ((string)(this["db2020_04_22_SOHeader"]));
            }
            set {
                this["db2020_04_22_SOHeader"] = value;
            }
        }
        
        /// <summary>
        /// PMarginAsMarkup is a nullable bit, so it has three states: 1, 0 and NULL. With
        /// ANSI_NULLS ON, a filter PMarginAsMarkup = 0 does not match rows holding NULL.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\n\r\nALTER TABLE dbo.Inventory ADD\r\n" +
            "\tPMarginAsMarkup bit NULL\r\n\r\nALTER TABLE dbo.Inventory SET (LOCK_ESCALATION = TAB" +
            "LE)\r\n\r\nCOMMIT")]
        public string db2020_04_24_Inventory {
            get {
                return ((string)(this["db2020_04_24_Inventory"]));
            }
            set {
                this["db2020_04_24_Inventory"] = value;
            }
        }
        
        /// <summary>
        /// Adds CommentLong as a nullable varchar(MAX) alongside the existing DocComment columns.
        /// Existing comments read NULL here until this column is written.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\n\r\nALTER TABLE dbo.DocComment ADD\r\n" +
            "\tCommentLong varchar(MAX) NULL\r\n\r\nALTER TABLE dbo.DocComment SET (LOCK_ESCALATIO" +
            "N = TABLE)\r\n\r\nCOMMIT")]
        public string db2020_04_28_DocComment {
            get {
                return ((string)(this["db2020_04_28_DocComment"]));
            }
            set {
                this["db2020_04_28_DocComment"] = value;
            }
        }
        
        /// <summary>
        /// LabelPrintSize is varchar(500). A longer value fails with a truncation error in sessions
        /// where ANSI_WARNINGS is ON.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\n\r\nALTER TABLE dbo.Inventory ADD\r\n" +
            "\tLabelPrintSize varchar(500) NULL\r\n\r\nALTER TABLE dbo.Inventory SET (LOCK_ESCALAT" +
            "ION = TABLE)\r\n\r\nCOMMIT")]
        public string db2020_06_09_Inventory {
            get {
                return ((string)(this["db2020_06_09_Inventory"]));
            }
            set {
                this["db2020_06_09_Inventory"] = value;
            }
        }
        
        /// <summary>
        /// Adds six nullable SMTP-related columns to InvGroup: SmtpPort as int, SmtpSslEnabled as
        /// bit, and the rest as varchar(500). Because all six accept NULL, existing rows need no
        /// values when the columns appear.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"/* To prevent any potential data loss issues, you should review this script in detail before running it outside the context of the database designer.*/
BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
ALTER TABLE dbo.InvGroup ADD
	SmtpServer varchar(500) NULL,
	SmtpPort int NULL,
	SmtpHostName varchar(500) NULL,
	SmtpUsername varchar(500) NULL,
	SmtpPassword varchar(500) NULL,
	SmtpSslEnabled bit NULL
ALTER TABLE dbo.InvGroup SET (LOCK_ESCALATION = TABLE)")]
        public string db2020_06_24_InvGroup {
            get {
                return ((string)(this["db2020_06_24_InvGroup"]));
            }
            set {
                this["db2020_06_24_InvGroup"] = value;
            }
        }
        
        /// <summary>
        /// Adds DigitalSignature, DeviceId and NewReceiptNum to ReceiptHeader. DeviceId is a column
        /// that the unique constraint in db2020_01_13_ReceiptHeader_2 refers to, so this script
        /// must run before that one.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\n\r\nALTER TABLE dbo.ReceiptHeader ADD" +
            "\r\n\tDigitalSignature nvarchar(max) NULL,\r\n\tDeviceId nvarchar(100) NULL,\r\n\tNewRece" +
            "iptNum nvarchar(200) NULL\r\n\r\nCOMMIT")]
        public string db2020_01_13_ReceiptHeader_1 {
            get {
                // Returns the stored text or the default. Callers that run both ReceiptHeader
                // scripts rely on reading them through separate keys.
                return ((string)(this["db2020_01_13_ReceiptHeader_1"]));
            }
            set {
                this["db2020_01_13_ReceiptHeader_1"] = value;
            }
        }
        
        /// <summary>
        /// Replaces IX_ReceiptHeader with a unique constraint over LocationId, ReceiptNum and
        /// DeviceId. The DROP fails if the constraint is absent. The ADD fails if existing rows
        /// share a triple. Unique constraints in SQL Server treat NULLs as equal, so two rows of
        /// (1, 'R100', NULL) conflict, while (1, 'R100', 'A') and (1, 'R100', 'B') coexist.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"/* To prevent any potential data loss issues, you should review this script in detail before running it outside the context of the database designer.*/
BEGIN TRANSACTION
SET QUOTED_IDENTIFIER ON
SET ARITHABORT ON
SET NUMERIC_ROUNDABORT OFF
SET CONCAT_NULL_YIELDS_NULL ON
SET ANSI_NULLS ON
SET ANSI_PADDING ON
SET ANSI_WARNINGS ON
COMMIT
BEGIN TRANSACTION
GO
ALTER TABLE dbo.ReceiptHeader DROP CONSTRAINT IX_ReceiptHeader
ALTER TABLE dbo.ReceiptHeader ADD CONSTRAINT IX_ReceiptHeader UNIQUE(LocationId, ReceiptNum, DeviceId)
GO
COMMIT")]
        public string db2020_01_13_ReceiptHeader_2 {
            get {
                // The key read here must match the property name exactly, or the indexer throws
                // SettingsPropertyNotFoundException instead of returning null.
                return ((string)(this["db2020_01_13_ReceiptHeader_2"]));
            }
            set {
                this["db2020_01_13_ReceiptHeader_2"] = value;
            }
        }
        
        /// <summary>
        /// Starts with a line break before the designer comment and ends with one after COMMIT. SQL
        /// Server ignores that surrounding whitespace. Client_Id is a nullable varchar(250) added
        /// to CompanyInfo.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\r\n/* To prevent any potential data loss issues, you should review this script in d" +
            "etail before running it outside the context of the database designer.*/\r\nBEGIN T" +
            "RANSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT" +
            " OFF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r" +
            "\nSET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\n\r\nALTER TABLE dbo.CompanyInfo" +
            " ADD\r\n\tClient_Id varchar(250) NULL\r\n\r\nALTER TABLE dbo.CompanyInfo SET (LOCK_ESCAL" +
            "ATION = TABLE)\r\n\r\nCOMMIT\r\n")]
        public string db2020_08_13_CompanyInfo_Client_Id {
            get {
                return ((string)(this["db2020_08_13_CompanyInfo_Client_Id"]));
            }
            set {
                this["db2020_08_13_CompanyInfo_Client_Id"] = value;
            }
        }
        
        /// <summary>
        /// Adds CloudPRNT_Mac_Address as varchar(50) on CompanyAddress, nullable, so existing
        /// addresses read NULL. Values longer than 50 characters follow the same ANSI_WARNINGS
        /// truncation rule as the other fixed-length columns.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/* To prevent any potential data loss issues, you should review this script in deta" +
            "il before running it outside the context of the database designer.*/\r\nBEGIN TRA" +
            "NSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT O" +
            "FF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nS" +
            "ET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\nALTER TABLE dbo.CompanyAddress ADD" +
            "\r\n\tCloudPRNT_Mac_Address varchar(50) NULL\r\nALTER TABLE dbo.CompanyAddress SET (LO" +
            "CK_ESCALATION = TABLE)\r\nCOMMIT\r\n")]
        public string db2020_08_19_CloudPRNT_Mac_Address {
            get {
                return ((string)(this["db2020_08_19_CloudPRNT_Mac_Address"]));
            }
            set {
                this["db2020_08_19_CloudPRNT_Mac_Address"] = value;
            }
        }
    }
}
