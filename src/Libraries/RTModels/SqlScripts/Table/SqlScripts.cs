/*
 * Builds fixed SQL Server statements for the local copies of the synchronised tables. Each script
 * class keeps one private column list: the shared base columns followed by its own. SELECT,
 * latest-row SELECT and INSERT all use that list, so reads and writes see the columns in one
 * order, and the model classes read row values in that same order. CREATE_TABLE must declare the
 * same columns by hand. The REMOVE methods build a DELETE by DocKey and quote the key through
 * SQL_Base.Quote.
 */
namespace RTModels.SqlScripts.Table
{
    /// <summary>
    /// Column definitions shared by the synchronised tables (see RTModels.BaseModel.RTModelBase).
    /// </summary>
    internal static class SQL_Base
    {
        /// <summary>
        /// DocKey is the primary key, so inserting a second row with an existing DocKey fails. The
        /// bigint and bit columns are NOT NULL and need a value in every insert.
        /// </summary>
        internal const string BaseColumnDefs =
            "[DocKey] varchar(100) NOT NULL PRIMARY KEY, [Id] bigint NOT NULL, [Company_Key] varchar(100) NULL, [Company_Id] bigint NOT NULL, " +
            "[Location_Key] varchar(100) NULL, [Location_Id] bigint NOT NULL, [InvGroup_Key] varchar(100) NULL, [InvGroup_Id] bigint NOT NULL, " +
            "[CreatedOn] datetime NULL, [CreatedBy] bigint NOT NULL, [LastUpdate] datetime NULL, [LastUpdateTicks] bigint NOT NULL, [UpdatedBy] bigint NOT NULL";

        /// <summary>
        /// Must name the same columns as BaseColumnDefs, in the same order, because every script's
        /// column list and CREATE_TABLE begin with these.
        /// </summary>
        internal const string BaseColumns =
            "[DocKey],[Id],[Company_Key],[Company_Id],[Location_Key],[Location_Id],[InvGroup_Key],[InvGroup_Id],[CreatedOn],[CreatedBy],[LastUpdate],[LastUpdateTicks],[UpdatedBy]";

        /// <summary>
        /// Doubles each single quote and wraps the text in single quotes, so a'b becomes 'a''b' and
        /// a null becomes two quotes.
        /// </summary>
        internal static string Quote(string value) => "'" + (value ?? string.Empty).Replace("'", "''") + "'";
    }

    /// <summary>
    /// Scripts of the Transfers table. INSERT takes the value list in column order as {0}; SELECT_ALL
    /// ends with a space so that a WHERE clause can follow.
    /// </summary>
    public static class SQL_Transfer_Script
    {
        /// <summary>
        /// Private, and shared by SELECT_ALL, GET_LATEST_ONE and INSERT. The Transfer constructor
        /// reads row values in this order after the base columns.
        /// </summary>
        const string Columns = SQL_Base.BaseColumns +
            ",[TransferNumber],[TransferDate],[Employee_Id],[Dest_InvGroup_Id],[Source_InvGroup_Id],[Comment],[IsCancelled],[SalesOrder_Id]" +
            ",[IsShipped],[ShippedOn],[IsPurchaseOrderHold],[ShipUser],[IsReceived],[ReceivedOn],[ReceivedUser],[WebOrder_Id],[PurchaseOrder_Id]" +
            ",[IsDefective],[Freight],[TotalCost],[Notes],[ShipStationRef],[ShipStationTrackingNumber],[ShipStationUrl],[ShipStationCarrier],[Service_Id]";

        /// <summary>
        /// Freight and TotalCost hold two decimals, so SQL Server rounds a value such as 12.345 to
        /// 12.35 on insert.
        /// </summary>
        public const string CREATE_TABLE = "CREATE TABLE [dbo].[Transfers] (" + SQL_Base.BaseColumnDefs +
            ", [TransferNumber] varchar(50) NULL, [TransferDate] datetime NULL, [Employee_Id] bigint NOT NULL, [Dest_InvGroup_Id] bigint NOT NULL" +
            ", [Source_InvGroup_Id] bigint NOT NULL, [Comment] varchar(max) NULL, [IsCancelled] bit NOT NULL, [SalesOrder_Id] bigint NOT NULL" +
            ", [IsShipped] bit NOT NULL, [ShippedOn] datetime NULL, [IsPurchaseOrderHold] bit NOT NULL, [ShipUser] bigint NOT NULL" +
            ", [IsReceived] bit NOT NULL, [ReceivedOn] datetime NULL, [ReceivedUser] bigint NOT NULL, [WebOrder_Id] bigint NOT NULL" +
            ", [PurchaseOrder_Id] bigint NOT NULL, [IsDefective] bit NOT NULL, [Freight] decimal(18,2) NOT NULL, [TotalCost] decimal(18,2) NOT NULL" +
            ", [Notes] varchar(max) NULL, [ShipStationRef] varchar(100) NULL, [ShipStationTrackingNumber] varchar(100) NULL" +
            ", [ShipStationUrl] varchar(500) NULL, [ShipStationCarrier] varchar(100) NULL, [Service_Id] bigint NOT NULL)";

        public const string DROP_TABLE = "DROP TABLE [dbo].[Transfers]";

        public const string SELECT_ALL = "SELECT " + Columns + " FROM [dbo].[Transfers] ";

        /// <summary>
        /// Gives the row with the largest LastUpdateTicks. When rows tie, which one comes back is
        /// not fixed, and an empty table gives no row.
        /// </summary>
        public const string GET_LATEST_ONE = "SELECT TOP 1 " + Columns + " FROM [dbo].[Transfers] ORDER BY [LastUpdateTicks] DESC";

        /// <summary>
        /// {0} takes the whole value list, each value written as a SQL literal, in Columns order,
        /// for example through string.Format.
        /// </summary>
        public const string INSERT = "INSERT INTO [dbo].[Transfers] (" + Columns + ") VALUES ({0})";

        /// <summary>
        /// A null transfer or a null DocKey still gives a valid statement, one that compares DocKey
        /// with two quotes.
        /// </summary>
        public static string REMOVE(Transfer transfer) =>
            "DELETE FROM [dbo].[Transfers] WHERE [DocKey] = " + SQL_Base.Quote(transfer?.DocKey);
    }

    /// <summary>
    /// Scripts of the TransferItemDetails table (see <see cref="SQL_Transfer_Script"/>).
    /// </summary>
    public static class SQL_TransferItemDetail_Script
    {
        const string Columns = SQL_Base.BaseColumns +
            ",[ItemNum],[Quantity],[OriginalQuantity],[StyleMainItemHandled],[Cost],[ReservedQuantity],[ItemDimensions],[ItemWeight],[Transfer_Id]";

        /// <summary>
        /// Cost and ItemWeight keep four decimals, so 1.23456 is stored as 1.2346. Quantity,
        /// OriginalQuantity and ReservedQuantity are int, matching the model's int properties.
        /// </summary>
        public const string CREATE_TABLE = "CREATE TABLE [dbo].[TransferItemDetails] (" + SQL_Base.BaseColumnDefs +
            ", [ItemNum] bigint NOT NULL, [Quantity] int NOT NULL, [OriginalQuantity] int NOT NULL, [StyleMainItemHandled] bit NOT NULL" +
            ", [Cost] decimal(18,4) NOT NULL, [ReservedQuantity] int NOT NULL, [ItemDimensions] varchar(100) NULL, [ItemWeight] decimal(18,4) NOT NULL" +
            ", [Transfer_Id] bigint NOT NULL)";

        public const string DROP_TABLE = "DROP TABLE [dbo].[TransferItemDetails]";

        public const string SELECT_ALL = "SELECT " + Columns + " FROM [dbo].[TransferItemDetails] ";

        public const string GET_LATEST_ONE = "SELECT TOP 1 " + Columns + " FROM [dbo].[TransferItemDetails] ORDER BY [LastUpdateTicks] DESC";

        /// <summary>
        /// Same placeholder rule as SQL_Transfer_Script.INSERT.
        /// </summary>
        public const string INSERT = "INSERT INTO [dbo].[TransferItemDetails] (" + Columns + ") VALUES ({0})";
    }

    /// <summary>
    /// Scripts of the SerialNumbers table.
    /// </summary>
    public static class SQL_SERIALNUMBERS_Scripts
    {
        /// <summary>
        /// SerialNumber.Create reads row values in this order after the base columns.
        /// </summary>
        const string Columns = SQL_Base.BaseColumns +
            ",[InvQty_Key],[InvQty_Id],[SN],[IsSold],[ReceiveDetail_Id],[ItemNum],[Description],[ReceiptDetail_Id],[SalesOrderDetail_Id]" +
            ",[TransferItemDetail_Id],[InTransit],[ReceiptDetailIdReturn],[Customer_Key],[Customer_Id],[ServiceObject_Id],[PIVerifyDate]";

        public const string CREATE_TABLE = "CREATE TABLE [dbo].[SerialNumbers] (" + SQL_Base.BaseColumnDefs +
            ", [InvQty_Key] varchar(100) NULL, [InvQty_Id] bigint NOT NULL, [SN] varchar(100) NULL, [IsSold] bit NOT NULL" +
            ", [ReceiveDetail_Id] bigint NOT NULL, [ItemNum] bigint NOT NULL, [Description] varchar(max) NULL, [ReceiptDetail_Id] bigint NOT NULL" +
            ", [SalesOrderDetail_Id] bigint NOT NULL, [TransferItemDetail_Id] bigint NOT NULL, [InTransit] bit NOT NULL" +
            ", [ReceiptDetailIdReturn] bigint NOT NULL, [Customer_Key] varchar(100) NULL, [Customer_Id] bigint NOT NULL" +
            ", [ServiceObject_Id] bigint NOT NULL, [PIVerifyDate] datetime NULL)";

        public const string DROP_TABLE = "DROP TABLE [dbo].[SerialNumbers]";

        public const string SELECT_ALL = "SELECT " + Columns + " FROM [dbo].[SerialNumbers] ";

        public const string GET_LATEST_ONE = "SELECT TOP 1 " + Columns + " FROM [dbo].[SerialNumbers] ORDER BY [LastUpdateTicks] DESC";

        /// <summary>
        /// Same quoting and null handling as SQL_Transfer_Script.REMOVE.
        /// </summary>
        public static string REMOVE(SerialNumber serialNumber) =>
            "DELETE FROM [dbo].[SerialNumbers] WHERE [DocKey] = " + SQL_Base.Quote(serialNumber?.DocKey);
    }

    /// <summary>
    /// Scripts of the LayawayContracts table.
    /// </summary>
    public static class SQL_LAYAWAYCONTRACT_Scripts
    {
        /// <summary>
        /// Same quoting and null handling as the other REMOVE methods; only the table name differs.
        /// </summary>
        public static string REMOVE(LayawayContract contract) =>
            "DELETE FROM [dbo].[LayawayContracts] WHERE [DocKey] = " + SQL_Base.Quote(contract?.DocKey);
    }
}
