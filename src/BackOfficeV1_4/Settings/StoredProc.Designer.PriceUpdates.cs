/*
 * Holds SQL Server object definitions as user-scoped string settings: two inventory price
 * procedures that write InvChangeHistory audit rows and change prices, a purchase-order view, and
 * a procedure that rebuilds CREATE INDEX statements from the catalog. Each property reads and
 * writes its value through the ApplicationSettingsBase indexer, using a key equal to its own name.
 * Until a user value is stored, each property falls back to the SQL in its DefaultSettingValue
 * attribute. Both price procedures take audit ids from dbo.procNextIdGet with the name
 * 'invchangehistory' and report 'Item Updated' or 'Item Not Updated' through @oResult.
 */
namespace BackOfficeV1_4.Settings {
    
    
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE procInvPriceUpdate \r\n\t-- Add the parameters for the stored pr" +
            "ocedure here\r\n\t@companyCode bigint,\r\n\t@itemNum bigint,\r\n\t@price2 decimal(18, 2)" +
            ",\r\n\t@source nvarchar(50),\r\n\t@locationId nchar(10),\r\n\t@programName nvarchar(50" +
            "),\r\n\t@employeeId bigint,\r\n\t@fieldName nvarchar(20),\t\r\n\t@oResult varchar(4000" +
            ") OUTPUT\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r" +
            "\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert s" +
            "tatements for procedure here\r\n\tDECLARE @count bigint = 0\r\n\tDECLARE @price1 deci" +
            "mal(18, 2)\r\n\tDECLARE @id bigint -- for Audit Record\r\n\tDECLARE @createPoint nvarc" +
            "har(20) = \'Stored Proc\' -- for Audit Record\r\n\tDECLARE @uniqueKey nvarchar(30) =" +
            " CAST(ABS(CAST(CAST(NEWID() AS VARBINARY) AS INT)) AS nvarchar(30)) -- for Audit Re" +
            "cord\r\n\tDECLARE @q varchar(4000) = \'\'\r\n\tSELECT @count = COUNT(inv.ItemNum) FROM" +
            " Inventory inv WHERE inv.CompanyCode = @companyCode AND inv.ItemNum = @itemNum\r\n\tIF" +
            " @count > 0\r\n\tBEGIN\r\n\t\tSELECT @price1 = CASE \r\n\t\t\tWHEN @fieldName = \'Cost\' T" +
            "HEN inv.Cost \r\n\t\t\tWHEN @fieldName = \'PriceLevel1\' THEN inv.PriceLevel1\r\n\t\t\tWHEN" +
            " @fieldName = \'PriceLevel2\' THEN inv.PriceLevel2\r\n\t\t\tWHEN @fieldName = \'PriceLevel" +
            "3\' THEN inv.PriceLevel3\r\n\t\t\tWHEN @fieldName = \'PriceLevel4\' THEN inv.PriceLevel4" +
            "\r\n\t\t\tWHEN @fieldName = \'PriceLevel5\' THEN inv.PriceLevel5\r\n\t\t\tELSE inv.Price E" +
            "ND  \r\n\t\tFROM Inventory inv WHERE inv.CompanyCode = @companyCode AND inv.ItemNum =" +
            " @itemNum\r\n\t\tEXECUTE dbo.procNextIdGet @pName = \'invchangehistory\', @pOutput = @id" +
            " OUTPUT\r\n\t\t--Create Audit Record\r\n\t\tIF @id IS NOT NULL\r\n\t\tBEGIN\r\n\t\t\t--InvChangeHi" +
            "story Columns (Id, ItemNum, FieldName, OldValue, NewValue, EmployeeId, TimeStamp, Mo" +
            "difyDate, CompanyCode, ModifyDateSvr)\r\n\t\t\tINSERT INTO InvChangeHistory VALUES (@i" +
            "d, @itemNum, @fieldName, @price1, @price2, @employeeId, GetDate(), GetDate(), @compa" +
            "nyCode, null)\r\n\t\tEND\r\n\t\t--Update Price Field\r\n\t\tIF @fieldName = \'Cost\'\r\n\t\tBEGIN " +
            "\r\n\t\t\tUPDATE Inventory SET Cost = @price2, ModifyDate = GetDate() WHERE CompanyCode" +
            " = @companyCode AND ItemNum = @itemNum\r\n\t\t\tSELECT @q = (@q + \', C0\')\r\n\t\tEND\r\n\t\tE" +
            "LSE IF @fieldName = \'PriceLevel1\' \r\n\t\tBEGIN \r\n\t\t\tUPDATE Inventory SET PriceLevel" +
            "1 = @price2, ModifyDate = GetDate() WHERE CompanyCode = @companyCode AND ItemNum = @" +
            "itemNum \r\n\t\t\tSELECT @q = (@q + \', P1\')\r\n\t\tEND\r\n\t\tELSE IF @fieldName = \'PriceLevel2" +
            "\' \r\n\t\tBEGIN \r\n\t\t\tUPDATE Inventory SET PriceLevel2 = @price2, ModifyDate = GetDat" +
            "e() WHERE CompanyCode = @companyCode AND ItemNum = @itemNum\r\n\t\t\tSELECT @q = (@q + \'" +
            ", P2\')\r\n\t\t END\r\n\t\tELSE IF @fieldName = \'PriceLevel3\' \r\n\t\tBEGIN \r\n\t\t\tUPDATE Inv" +
            "entory SET PriceLevel3 = @price2, ModifyDate = GetDate() WHERE CompanyCode = @company" +
            "Code AND ItemNum = @itemNum \r\n\t\t\tSELECT @q = (@q + \', P3\')\r\n\t\tEND\r\n\t\tELSE IF @fieldN" +
            "ame = \'PriceLevel4\' \r\n\t\tBEGIN \r\n\t\t\tUPDATE Inventory SET PriceLevel4 = @price2, Mod" +
            "ifyDate = GetDate() WHERE CompanyCode = @companyCode AND ItemNum = @itemNum\r\n\t\t\tSELE" +
            "CT @q = (@q + \', P4\')\r\n\t\tEND\r\n\t\tELSE IF @fieldName = \'PriceLevel5\' \r\n\t\tBEGIN \r\n\t\t\tU" +
            "PDATE Inventory SET PriceLevel5 = @price2, ModifyDate = GetDate() WHERE CompanyCode =" +
            " @companyCode AND ItemNum = @itemNum \r\n\t\t\tSELECT @q = (@q + \', P5\')\r\n\t\tEND\r\n\t\tELSE" +
            " IF @fieldName = \'Price\' \r\n\t\tBEGIN \r\n\t\t\tUPDATE Inventory SET Price = @price2, Mod" +
            "ifyDate = GetDate() WHERE CompanyCode = @companyCode AND ItemNum = @itemNum \r\n\t\t\tSEL" +
            "ECT @q = (@q + \', P0\')\r\n\t\tEND\r\n\tEND\r\n\tIF @q <> \'\'\r\n\tBEGIN\r\n\t\tSET @oResult = N\'Ite" +
            "m Updated\'\r\n\tEND\r\n\tELSE \r\n\tBEGIN\r\n\t\tSET @oResult = N\'Item Not Updated\'\r\n\tEND\r\nEN" +
            "D")]
        public string procInvPriceUpdate {
            // Example with the returned text: @fieldName 'PriceLevel2', @price2 12.50 and a stored
            // PriceLevel2 of 10.00 write an audit row from 10.00 to 12.50, set PriceLevel2 and
            // ModifyDate, leave @q as ', P2' and return 'Item Updated'. A name other than Cost,
            // Price or PriceLevel1 to PriceLevel5 matches no UPDATE branch, so @q stays empty and
            // the result is 'Item Not Updated'. The audit row has still been inserted in that case
            // if an id came back.
            get {
                // The indexer finds the value by the key "procInvPriceUpdate", which must match
                // the property name, and returns object, hence the cast to string.
                return ((string)(this["procInvPriceUpdate"]));
            }
            set {
                // Writing through the indexer raises the SettingChanging and PropertyChanged
                // events; the value outlasts the process only once Save is called on the settings
                // object.
                this["procInvPriceUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] PROCEDURE [dbo].[procInvPrefMarginUpdate]
	-- Add the parameters for the stored procedure here
	@itemNum bigint = 0,
	@cType int = 0,
	@employeeId bigint = 0,
	@oResult varchar(4000) OUTPUT
AS
BEGIN
	-- SET NOCOUNT ON added to prevent extra result sets from
	-- interfering with SELECT statements.
	SET NOCOUNT ON;

    -- Insert statements for procedure here
	DECLARE @cost decimal(18,2)
	DECLARE @pMargin0 decimal(18,2), @pMargin1 decimal(18,2), @pMargin2 decimal(18,2), @pMargin3 decimal(18,2), @pMargin4 decimal(18,2), @pMargin5 decimal(18,2)
	--DECLARE @oldValue decimal(18,2)
	DECLARE @price0 decimal(18,2), @price1 decimal(18,2), @price2 decimal(18,2), @price3 decimal(18,2), @price4 decimal(18,2), @price5 decimal(18,2)
	DECLARE @q varchar(4000) = '', @id bigint, @companyCode bigint, @pMarginAsMarkup bit = 0

	DECLARE @pM0 decimal(18,4), @m0 decimal(18,4), @p0 decimal(18,2),
		@pM1 decimal(18,4), @m1 decimal(18,4), @p1 decimal(18,2),
		@pM2 decimal(18,4), @m2 decimal(18,4), @p2 decimal(18,2),
		@pM3 decimal(18,4), @m3 decimal(18,4), @p3 decimal(18,2),
		@pM4 decimal(18,4), @m4 decimal(18,4), @p4 decimal(18,2),
		@pM5 decimal(18,4), @m5 decimal(18,4), @p5 decimal(18,2)

	SELECT @cost = (CASE @cType WHEN 0 THEN inv.Cost
								WHEN 1 THEN inv.AvgCost
								WHEN 2 THEN inv.LastCost
								ELSE inv.Cost END)
			,@pMargin0 = inv.PMargin0 ,@pMargin1 = inv.PMargin1 ,@pMargin2 = inv.PMargin2 ,@pMargin3 = inv.PMargin3 ,@pMargin4 = inv.PMargin4 ,@pMargin5 = inv.PMargin5
			,@price0 = inv.Price ,@price1 = inv.PriceLevel1 ,@price2 = inv.PriceLevel2 ,@price3 = inv.PriceLevel3 ,@price4 = inv.PriceLevel4 ,@price5 = inv.PriceLevel5
			,@pMarginAsMarkup = inv.PMarginAsMarkup
			,@companyCode = inv.CompanyCode
	FROM Inventory inv
	WHERE inv.ItemNum = @itemNum
	IF @pMarginAsMarkup IS NULL SELECT @pMarginAsMarkup = 0
	IF @price0 IS NULL SELECT @price0 = 0
	IF @price1 IS NULL SELECT @price1 = 0
	IF @price2 IS NULL SELECT @price2 = 0
	IF @price3 IS NULL SELECT @price3 = 0
	IF @price4 IS NULL SELECT @price4 = 0
	IF @price5 IS NULL SELECT @price5 = 0
	IF @cost > 0 OR @cost IS NULL
	BEGIN
		IF @pMargin0 IS NOT NULL
		BEGIN
			SELECT @pM0 = (@pMargin0 / 100)
			IF @pMarginAsMarkup = 0
				SELECT @m0 = 1 - @pM0
			ELSE 
				SELECT @m0 = @pM0
			IF (@m0 <> 0)
			BEGIN
				IF @pMarginAsMarkup = 1
					SELECT @p0 = @cost + (@cost * @m0)
				ELSE
					SELECT @p0 = (@cost / @m0)
				IF @price0 <> @p0
				BEGIN
					EXECUTE dbo.procNextIdGet @pName = 'invchangehistory', @pOutput = @id OUTPUT
					IF @id IS NOT NULL
					BEGIN
						--InvChangeHistory Columns (Id, ItemNum, FieldName, OldValue, NewValue, EmployeeId, TimeStamp, ModifyDate, CompanyCode, ModifyDateSvr)
						INSERT INTO InvChangeHistory VALUES (@id, @itemNum, 'Price', @price0, @p0, @employeeId, GetDate(), GetDate(), @companyCode, null)
					END
					SELECT @q = (@q + ', Price = ' + CONVERT(varchar, @p0))
				END
			END
		END
		IF @pMargin1 IS NOT NULL
		BEGIN
			SELECT @pM1 = (@pMargin1 / 100)
			IF @pMarginAsMarkup = 0
				SELECT @m1 = 1 - @pM1
			ELSE 
				SELECT @m1 = @pM1
			IF (@m1 <> 0)
			BEGIN
				IF @pMarginAsMarkup = 1
					SELECT @p1 = @cost + (@cost * @m1)
				ELSE
					SELECT @p1 = (@cost / @m1)
				IF @price1 <> @p1
				BEGIN
					EXECUTE dbo.procNextIdGet @pName = 'invchangehistory', @pOutput = @id OUTPUT
					IF @id IS NOT NULL
					BEGIN
						INSERT INTO InvChangeHistory VALUES (@id, @itemNum, 'Price Level 1', @price1, @p1, @employeeId, GetDate(), GetDate(), @companyCode, null)
					END
					SELECT @q = (@q + ', PriceLevel1 = ' + CONVERT(varchar, @p1))
				END
			END
		END
		IF @pMargin2 IS NOT NULL
		BEGIN
			SELECT @pM2 = (@pMargin2 / 100)
			IF @pMarginAsMarkup = 0
				SELECT @m2 = 1 - @pM2
			ELSE 
				SELECT @m2 = @pM2
			IF (@m2 <> 0)
			BEGIN
				IF @pMarginAsMarkup = 1
					SELECT @p2 = @cost + (@cost * @m2)
				ELSE
					SELECT @p2 = (@cost / @m2)
				IF @price2 <> @p2
				BEGIN
					EXECUTE dbo.procNextIdGet @pName = 'invchangehistory', @pOutput = @id OUTPUT
					IF @id IS NOT NULL
					BEGIN
						INSERT INTO InvChangeHistory VALUES (@id, @itemNum, 'Price Level 2', @price2, @p2, @employeeId, GetDate(), GetDate(), @companyCode, null)
					END
					SELECT @q = (@q + ', PriceLevel2 = ' + CONVERT(varchar, @p2))
				END
			END
		END
		IF @pMargin3 IS NOT NULL
		BEGIN
			SELECT @pM3 = (@pMargin3 / 100)
			IF @pMarginAsMarkup = 0
				SELECT @m3 = 1 - @pM3
			ELSE 
				SELECT @m3 = @pM3
			IF (@m3 <> 0)
			BEGIN
				IF @pMarginAsMarkup = 1
					SELECT @p3 = @cost + (@cost * @m3)
				ELSE
					SELECT @p3 = (@cost / @m3)
				IF @price3 <> @p3
				BEGIN
					EXECUTE dbo.procNextIdGet @pName = 'invchangehistory', @pOutput = @id OUTPUT
					IF @id IS NOT NULL
					BEGIN
						INSERT INTO InvChangeHistory VALUES (@id, @itemNum, 'Price Level 3', @price3, @p3, @employeeId, GetDate(), GetDate(), @companyCode, null)
					END
					SELECT @q = (@q + ', PriceLevel3 = ' + CONVERT(varchar, @p3))
				END
			END
		END
		IF @pMargin4 IS NOT NULL
		BEGIN
			SELECT @pM4 = (@pMargin4 / 100)
			IF @pMarginAsMarkup = 0
				SELECT @m4 = 1 - @pM4
			ELSE 
				SELECT @m4 = @pM4
			IF (@m4 <> 0)
			BEGIN
				IF @pMarginAsMarkup = 1
					SELECT @p4 = @cost + (@cost * @m4)
				ELSE
					SELECT @p4 = (@cost / @m4)
				IF @price4 <> @p4
				BEGIN
					EXECUTE dbo.procNextIdGet @pName = 'invchangehistory', @pOutput = @id OUTPUT
					IF @id IS NOT NULL
					BEGIN
						INSERT INTO InvChangeHistory VALUES (@id, @itemNum, 'Price Level 4', @price4, @p4, @employeeId, GetDate(), GetDate(), @companyCode, null)
					END
					SELECT @q = (@q + ', PriceLevel4 = ' + CONVERT(varchar, @p4))
				END
			END
		END
		IF @pMargin5 IS NOT NULL
		BEGIN
			SELECT @pM5 = (@pMargin5 / 100)
			IF @pMarginAsMarkup = 0
				SELECT @m5 = 1 - @pM5
			ELSE 
				SELECT @m5 = @pM5
			IF (@m5 <> 0)
			BEGIN
				IF @pMarginAsMarkup = 1
					SELECT @p5 = @cost + (@cost * @m5)
				ELSE
					SELECT @p5 = (@cost / @m5)
				IF @price5 <> @p5
				BEGIN
					EXECUTE dbo.procNextIdGet @pName = 'invchangehistory', @pOutput = @id OUTPUT
					IF @id IS NOT NULL
					BEGIN
						INSERT INTO InvChangeHistory VALUES (@id, @itemNum, 'Price Level 5', @price5, @p5, @employeeId, GetDate(), GetDate(), @companyCode, null)
					END
					SELECT @q = (@q + ', PriceLevel5 = ' + CONVERT(varchar, @p5))
				END
			END
		END
	END
	DECLARE @qUpdate varchar(4000) = 'Update Inventory SET ModifyDate = GetDate()' + @q + ' WHERE ItemNum = ' + CONVERT(varchar, @itemNum)
	IF @q <> ''
	BEGIN
		DECLARE @sql nvarchar(4000);
		SET @sql = N'' + @qUpdate
		EXEC sp_executesql @sql
		SET @oResult = N'Item Updated'
	END
	ELSE 
	BEGIN
		SET @oResult = N'Item Not Updated'
	END
END")]
        public string procInvPrefMarginUpdate {
            // Formulas in the returned text: with PMarginAsMarkup 0 the margin is on price, so
            // price = cost / (1 - margin/100); with 1 it is a markup on cost, so price = cost +
            // cost * margin/100. Cost 10.00 and margin 25 give 10 / 0.75 = 13.33 once stored as
            // decimal(18,2), or 10 + 2.5 = 12.50 as a markup. A divisor of 0 (margin 100 in margin
            // mode, or 0 in markup mode) skips that level. A NULL cost makes every result NULL, so
            // under default ANSI_NULLS the comparison with the stored price is not true and
            // nothing changes.
            get {
                // Each level whose computed price differs from the stored one gets an
                // InvChangeHistory row when procNextIdGet returns an id, and a fragment such as ',
                // PriceLevel1 = 13.33' is added to @q. The field names written here, such as
                // 'Price Level 1', are spelled differently from the 'PriceLevel1' names that
                // procInvPriceUpdate records.
                return ((string)(this["procInvPrefMarginUpdate"]));
            }
            // After the six checks the fragments are joined into one statement, such as Update
            // Inventory SET ModifyDate = GetDate(), Price = 13.33 WHERE ItemNum = 42. It runs
            // through sp_executesql only when @q is not empty, so all changed levels are written
            // by a single UPDATE. A missing item leaves every value NULL, nothing is appended, and
            // the result is 'Item Not Updated'.
            set {
                this["procInvPrefMarginUpdate"] = value;
            }
        }
        
        /// <summary>
        /// POView text: one row per PODetail line with its header, store, employee and item fields.
        /// SCHEMABINDING is why every object is written as dbo.Name, and it blocks altering or
        /// dropping the referenced columns while the view exists. Header, detail, CompanyAddress,
        /// InvGroup and Employee are inner joins, so a line whose location or employee has no match
        /// is left out. The nested Vendor RIGHT JOIN Inventory block is left-joined on
        /// PODetail.ItemNum, so lines for unknown items stay with NULL item fields. VendorItemNum
        /// comes from InvVend, matched on ItemNum and VendorCode.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] VIEW [dbo].[POView]\r\nWITH SCHEMABINDING \r\nAS\r\nSELECT        dbo.PODetai" +
            "l.ID, dbo.POHeader.PONum, dbo.POHeader.LocationId, dbo.POHeader.OrderDateTime, dbo." +
            "POHeader.CancelDate, dbo.POHeader.POType, dbo.POHeader.Inactive, dbo.POHeader.Paid, " +
            "dbo.POHeader.ItemCost, \r\n                         dbo.POHeader.Freight, dbo.POHeader." +
            "Total, dbo.POHeader.Status, dbo.POHeader.WebOrderId, dbo.PODetail.ItemNum, dbo.PODet" +
            "ail.Quantity, dbo.PODetail.QtyFullfiled, dbo.PODetail.ExtCost, dbo.Inventory.Company" +
            "Code, \r\n                         dbo.Inventory.Sku, dbo.Inventory.CategoryCode, dbo.I" +
            "nventory.VendorCode, dbo.Inventory.Description, dbo.Inventory.Description2, dbo.Inve" +
            "ntory.Description3, dbo.Inventory.Description4, dbo.Inventory.Inactive AS InvInactiv" +
            "e, \r\n                         dbo.Inventory.Size, dbo.Inventory.Attribute, dbo.Inventor" +
            "y.Attribute2, dbo.Inventory.isWebOnly, dbo.Inventory.DepartmentCode, dbo.Inventory.UD" +
            "F1, dbo.Inventory.UDF2, dbo.Inventory.UDF3, dbo.Inventory.UDF4, \r\n                    " +
            "     dbo.Inventory.UDF5, dbo.Inventory.Brand, dbo.CompanyAddress.StoreNum, dbo.InvGroup." +
            "DisplayName AS StoreName, dbo.Departments.Description AS Department, dbo.Categories.D" +
            "escription AS Category, \r\n                         dbo.SubCategory.Description AS SubCa" +
            "tegory, dbo.Vendor.VendorAbvName, dbo.Vendor.Company AS Vendor, dbo.Employee.UserName" +
            ", dbo.Employee.FirstName, dbo.Employee.LastName, dbo.Inventory.Cost, \r\n              " +
            "           dbo.Inventory.Price, dbo.PODetail.Cost AS POCost, dbo.InvVend.VendorItemName AS" +
            " VendorItemNum\r\nFROM            dbo.POHeader INNER JOIN\r\n                         dbo" +
            ".PODetail ON dbo.POHeader.ID = dbo.PODetail.POId INNER JOIN\r\n                         " +
            "dbo.CompanyAddress ON dbo.POHeader.LocationId = dbo.CompanyAddress.LocationId INNER JO" +
            "IN\r\n                         dbo.InvGroup ON dbo.CompanyAddress.InvGroupId = dbo.InvGroup" +
            ".InvGroupId INNER JOIN\r\n                         dbo.Employee ON dbo.POHeader.Employee" +
            "Id = dbo.Employee.EmployeeId LEFT OUTER JOIN\r\n                         dbo.Vendor RIGHT" +
            " OUTER JOIN\r\n                         dbo.Inventory ON dbo.Vendor.VendorCode = dbo.Inv" +
            "entory.VendorCode LEFT OUTER JOIN\r\n                         dbo.InvVend ON dbo.Inventory.I" +
            "temNum = dbo.InvVend.ItemNum AND dbo.Inventory.VendorCode = dbo.InvVend.VendorCode LEFT O" +
            "UTER JOIN\r\n                         dbo.SubCategory ON dbo.Inventory.SubCategoryId = dbo." +
            "SubCategory.Id LEFT OUTER JOIN\r\n                         dbo.Departments ON dbo.Inventory" +
            ".DepartmentCode = dbo.Departments.DepartmentCode LEFT OUTER JOIN\r\n                   " +
            "      dbo.Categories ON dbo.Inventory.CategoryCode = dbo.Categories.CategoryCode ON dbo." +
            "PODetail.ItemNum = dbo.Inventory.ItemNum")]
        public string viewPO_base {
            // Differs from viewPO_Alter only by the InvVend join and the VendorItemNum column;
            // both texts define a view named POView.
            get {
                return ((string)(this["viewPO_base"]));
            }
            set {
                this["viewPO_base"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"[*TYPE*] PROCEDURE [dbo].[procRetrieveIndexes] 
	-- Add the parameters for the stored procedure here
	@p1 varchar(MAX) OUTPUT
AS
BEGIN
	-- SET NOCOUNT ON added to prevent extra result sets from
	-- interfering with SELECT statements.
	SET NOCOUNT ON;

    -- Insert statements for procedure here
		-- Get all existing indexes, but NOT the primary keys
	DECLARE cIX CURSOR FOR
		SELECT OBJECT_NAME(SI.Object_ID), SI.Object_ID, SI.Name, SI.Index_ID
			FROM Sys.Indexes SI 
				LEFT JOIN INFORMATION_SCHEMA.TABLE_CONSTRAINTS TC ON SI.Name = TC.CONSTRAINT_NAME AND OBJECT_NAME(SI.Object_ID) = TC.TABLE_NAME
			WHERE TC.CONSTRAINT_NAME IS NULL
				AND OBJECTPROPERTY(SI.Object_ID, 'IsUserTable') = 1
			ORDER BY OBJECT_NAME(SI.Object_ID), SI.Index_ID

	DECLARE @IxTable SYSNAME
	DECLARE @IxTableID INT
	DECLARE @IxName SYSNAME
	DECLARE @IxID INT
	DECLARE @output nvarchar(MAX) = ''

	-- Loop through all indexes
	OPEN cIX
	FETCH NEXT FROM cIX INTO @IxTable, @IxTableID, @IxName, @IxID
	WHILE (@@FETCH_STATUS = 0)
	BEGIN
		DECLARE @IXSQL NVARCHAR(4000) SET @IXSQL = ''
		SET @IXSQL = 'CREATE '

		-- Check if the index is unique
		IF (INDEXPROPERTY(@IxTableID, @IxName, 'IsUnique') = 1)
			SET @IXSQL = @IXSQL + 'UNIQUE '
		-- Check if the index is clustered
		IF (INDEXPROPERTY(@IxTableID, @IxName, 'IsClustered') = 1)
			SET @IXSQL = @IXSQL + 'CLUSTERED '

		SET @IXSQL = @IXSQL + 'INDEX ' + @IxName + ' ON ' + @IxTable + '('

		-- Get all columns of the index
		DECLARE cIxColumn CURSOR FOR 
			SELECT SC.Name
			FROM Sys.Index_Columns IC
				JOIN Sys.Columns SC ON IC.Object_ID = SC.Object_ID AND IC.Column_ID = SC.Column_ID
			WHERE IC.Object_ID = @IxTableID AND Index_ID = @IxID AND IC.is_included_column = 0
			ORDER BY IC.Index_Column_ID

		DECLARE @IxColumn SYSNAME
		DECLARE @IxFirstColumn BIT SET @IxFirstColumn = 1

		-- Loop throug all columns of the index and append them to the CREATE statement
		OPEN cIxColumn
		FETCH NEXT FROM cIxColumn INTO @IxColumn
		WHILE (@@FETCH_STATUS = 0)
		BEGIN
			IF (@IxFirstColumn = 1)
				SET @IxFirstColumn = 0
			ELSE
				SET @IXSQL = @IXSQL + ', '

			SET @IXSQL = @IXSQL + @IxColumn

			FETCH NEXT FROM cIxColumn INTO @IxColumn
		END
		CLOSE cIxColumn
		DEALLOCATE cIxColumn

		SET @IXSQL = @IXSQL + ')'
		DECLARE @IxInclude NVARCHAR(4000) SET @IxInclude = NULL
		SELECT @IxInclude = ISNULL(@IxInclude + ', ', '') + SC.Name
			FROM Sys.Index_Columns IC
				JOIN Sys.Columns SC ON IC.Object_ID = SC.Object_ID AND IC.Column_ID = SC.Column_ID
			WHERE IC.Object_ID = @IxTableID AND IC.Index_ID = @IxID AND IC.is_included_column = 1
			ORDER BY IC.Index_Column_ID
		IF @IxInclude IS NOT NULL SET @IXSQL = @IXSQL + ' INCLUDE (' + @IxInclude + ')'
		-- Print out the CREATE statement for the index
		IF @IXSQL != '' BEGIN SELECT @output = @output + ' ' + @IXSQL END

		FETCH NEXT FROM cIX INTO @IxTable, @IxTableID, @IxName, @IxID
	END

	CLOSE cIX
	DEALLOCATE cIX
	SELECT @p1 = @output
END")]
        public string procRetrieveIndexes {
            // Example of one appended piece: a unique nonclustered index IX_Sku on Inventory, with
            // key columns CompanyCode and Sku and included column Price, becomes ' CREATE UNIQUE
            // INDEX IX_Sku ON Inventory(CompanyCode, Sku) INCLUDE (Price)'. NONCLUSTERED is never
            // written because it is the default. Sort direction, filters, schema names and index
            // options are not read, so the output does not carry them.
            get {
                // @IxFirstColumn and @IxInclude are SET inside the loop because a T-SQL DECLARE in
                // a loop body does not reset the value on later passes. Without the SET, the
                // second index would start with a comma or inherit the first one's INCLUDE list. A
                // heap shows up in sys.indexes with a NULL name, which under default settings
                // makes the concatenated statement NULL, so the != '' test skips it.
                return ((string)(this["procRetrieveIndexes"]));
            }
            set {
                this["procRetrieveIndexes"] = value;
            }
        }
    }
}
