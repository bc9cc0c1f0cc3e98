// Settings group "StoredProc": the SQL of the stored procedures the start creates on the data server
// ("[*TYPE*]" stands for CREATE or ALTER). The same texts as the head-office program's StoredProc settings.
namespace WindowsApplication2.Settings {

    public sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// One shared settings object, wrapped by ApplicationSettingsBase.Synchronized so that
        /// threads share one lock; Default returns it, and every read of a procedure text goes
        /// through it.
        /// </summary>
        private static StoredProc defaultInstance = ((StoredProc)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new StoredProc())));

        public static StoredProc Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE [dbo].[procNextIdGet]\r\n\t-- Add the parameters for the stored procedure here\r\n\t@pName nvarchar(50) = null, \r\n\t@pOutput bigint OUTPUT\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @newId bigint\r\n\tDECLARE @name nvarchar(50) = @pName\r\n\tSELECT @newId = NextId FROM NextId WHERE Name = @name;\r\n\tIF @newId IS NULL\r\n\tSELECT @name = 'GLOBAL'\r\n\tIF @newId IS NULL\r\n\tSELECT @newId = NextId FROM NextId WHERE Name = @name;\r\n\tBEGIN TRAN\r\n\tUPDATE NextId SET NextId = NextId + 1 WHERE Name = @name;\r\n\tSELECT @newId = NextId - 1 FROM NextId WHERE Name = @name;\r\n\tCOMMIT\r\n\tSELECT @pOutput = @newId\r\nEND")]
        public string procNextIdGet {
            // The getter returns the text saved in the user's settings if there is one, and
            // otherwise the attribute default; the setter changes the value in memory until Save()
            // is called.
            get {
                return ((string)(this["procNextIdGet"]));
            }
            set {
                this["procNextIdGet"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE procInvGroupLocationId \r\n\t-- Add the parameters for the sto" +
            "red procedure here\r\n\t@pInvGroupId bigint = 0, \r\n\t@pOutput nchar(10) OUTPUT\r\nAS\r\nB" +
            "EGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interferin" +
            "g with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for proce" +
            "dure here\r\n\tDECLARE @pLocationId nchar(10)\r\n\tSELECT TOP 1 @pLocationId = LocationId" +
            " FROM CompanyAddress WHERE InvGroupId = @pInvGroupId;\r\n\tSELECT @pOutput = @pLocatio" +
            "nId\r\nEND")]
        public string procInvGroupLocationId {
            get {
                return ((string)(this["procInvGroupLocationId"]));
            }
            set {
                this["procInvGroupLocationId"] = value;
            }
        }

        /// <summary>
        /// Builds a numeric key: it casts a fresh NEWID() to binary, reads that as an int, takes
        /// the absolute value and returns the digits as text of up to 30 characters.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE procUniqueKey \r\n\t-- Add the parameters for the stored pr" +
            "ocedure here\r\n\t@pReturnKey nvarchar(30) OUTPUT \r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON a" +
            "dded to prevent extra result sets from\r\n\t-- interfering with SELECT statements.\r" +
            "\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @pUniqu" +
            "eKey nvarchar(30)\r\n\tSELECT @pUniqueKey = CAST(ABS(CAST(CAST(NEWID() AS VARBINARY) A" +
            "S INT)) AS nvarchar(30))\r\n\tSELECT @pReturnKey = @pUniqueKey\r\nEND")]
        public string procUniqueKey {
            get {
                return ((string)(this["procUniqueKey"]));
            }
            set {
                this["procUniqueKey"] = value;
            }
        }

        /// <summary>
        /// Writes one InvQtyAudit row. It gets a key from procUniqueKey and an Id from the
        /// 'invqtyaudit' counter, then inserts a positional VALUES list of 17 items, so the table's
        /// column order must match that list exactly. 'Stored Proc' is recorded as the create
        /// point, GetDate() fills three timestamp slots, and the two literal 0 slots are fixed.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE procInvQtyAuditCreate \r\n\t-- Add the parameters for the stored" +
            " procedure here\r\n\t@pInvQtyId bigint = 0,\r\n\t@pValueOld bigint = 0,\r\n\t@pValueDel" +
            "ta bigint = 0,\r\n\t@pModBy bigint = null,\r\n\t@pCompany bigint = 0,\r\n\t@pSource nvar" +
            "char(50),\r\n\t@progName nvarchar(30),\r\n\t@pDocNum nvarchar(100),\r\n\t@pLocationId nc" +
            "har(10)\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t" +
            "-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statemen" +
            "ts for procedure here\r\n\tDECLARE @id bigint\r\n\tDECLARE @createPoint nvarchar(20)\r\n\tSE" +
            "LECT @createPoint = \'Stored Proc\'\r\n\tDECLARE @pUniqueKey nvarchar(30)\r\n\tEXECUTE dbo" +
            ".procUniqueKey @pReturnKey = @pUniqueKey OUTPUT\r\n\tEXECUTE dbo.procNextIdGet @pName " +
            "= \'invqtyaudit\', @pOutput = @id OUTPUT\r\n\tINSERT INTO InvQtyAudit\r\n\tVALUES (@id, @p" +
            "InvQtyId, @pValueOld, @pValueDelta, @pModBy, GetDate(), @pCompany, 0, @pSource, 0, Get" +
            "Date(), @progName, @pDocNum, @pLocationId, @createPoint, @pUniqueKey, GetDate());\r\nEN" +
            "D")]
        public string procInvQtyAuditCreate {
            get {
                return ((string)(this["procInvQtyAuditCreate"]));
            }
            set {
                this["procInvQtyAuditCreate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE procInvStoreQtyCreate \r\n\t-- Add the parameters for the stored" +
            " procedure here\r\n\t@pCompanyId bigint = 0,\r\n\t@pItemNum bigint = 0, \r\n\t@pInvGroupId" +
            " bigint = 0,\r\n\t@pLocationId nchar(10) = \'\',\r\n\t@pReturn bigint OUTPUT\r\nAS\r\nBEGIN\r" +
            "\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with S" +
            "ELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here" +
            "\r\n\tDECLARE @id bigint\r\n\tEXECUTE dbo.procNextIdGet @pName = \'invstorequantity\', @pOutpu" +
            "t = @id OUTPUT\r\n\tINSERT INTO InvStoreQuantity (Id, CompanyCode, CreateDate, ModifyD" +
            "ate, Inactive, ItemNum, InvGroupId, LocationOHQty, LocationId)\r\n\tVALUES (@id, @pComp" +
            "anyId, GetDate(), GetDate(), 0, @pItemNum, @pInvGroupId, 0, @pLocationId);\r\n\tSELECT @p" +
            "Return = @id\r\nEND")]
        public string procInvStoreQtyCreate {
            get {
                return ((string)(this["procInvStoreQtyCreate"]));
            }
            set {
                this["procInvStoreQtyCreate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE [dbo].[procInvStoreQtyOnHandUpdate] \r\n\t-- Add the paramete" +
            "rs for the stored procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pValueChange bigi" +
            "nt = 0,\r\n\t@pItemN bigint = null,\r\n\t@pInvGroup bigint = null,\r\n\t@locId nchar(10) =" +
            " \'\',\r\n\t@pUserId bigint = null,\r\n\t@source nvarchar(50) = \'\',\r\n\t@pProgName nvarch" +
            "ar(30) = \'\',\r\n\t@docNum nvarchar(100) = \'\'\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added" +
            " to prevent extra result sets from\r\n\t-- interfering with SELECT statements.\r\n\tSET" +
            " NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @invQtyId big" +
            "int\r\n\tDECLARE @pOnHand bigint\r\n\tSELECT @invQtyId = Id, @pOnHand = LocationOHQty FRO" +
            "M InvStoreQuantity WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tIF @invQty" +
            "Id IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocationId nchar(10)\r\n\t\tEXECUTE dbo.procInvGroupLoca" +
            "tionId @pInvGroupId = @pInvGroup, @pOutput = @pLocationId OUTPUT\r\n\t\tEXECUTE dbo.pro" +
            "cInvStoreQtyCreate @pCompanyId = @pCompanyCode, @pItemNum = @pItemN, @pInvGroupId= @p" +
            "InvGroup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHand = 0\r\n\tEND\r\n\tEXECUTE dbo.pr" +
            "ocInvQtyAuditCreate @pInvQtyId = @invQtyId, @pValueOld = @pOnHand, @pValueDelta = @pV" +
            "alueChange, @pModBy = @pUserId, \r\n\t\t@pCompany = @pCompanyCode, @pSource = @source," +
            " @progName = @pProgName, @pDocNum = @docNum, @pLocationId = @locId\r\n\tDECLARE @value" +
            "New bigint\r\n\tSELECT @valueNew = @pOnHand + @pValueChange;\r\n\tIF @source LIKE \'%Receive" +
            "%\'\r\n\tBEGIN\r\n\t\tUPDATE InvStoreQuantity \r\n\t\tSET LocationOHQty = @valueNew, LastRcv" +
            "d = GetDate(), LastRcvdQty = @pValueChange, ModifyDate = GetDate() \r\n\t\tWHERE ItemNum" +
            " = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE IF @source LIKE \'%Receiving%" +
            "\'\r\n\tBEGIN\r\n\t\tUPDATE InvStoreQuantity \r\n\t\tSET LocationOHQty = @valueNew, LastRcvd" +
            " = GetDate(), LastRcvdQty = @pValueChange, ModifyDate = GetDate() \r\n\t\tWHERE ItemNum =" +
            " @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE IF @source = \'POS Sales\'\r\n\tBEG" +
            "IN\r\n\t\tUPDATE InvStoreQuantity\r\n\t\tSET LocationOHQty = @valueNew, LastSold = GetDate" +
            "(), ModifyDate = GetDate() \r\n\t\tWHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r" +
            "\n\tEND\r\n\tELSE \r\n\tBEGIN\r\n\t\tUPDATE InvStoreQuantity SET LocationOHQty = @valueNew, Mo" +
            "difyDate = GetDate() WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\nEND\r" +
            "\n")]
        public string procInvStoreQtyOnHandUpdate {
            // In the procedure read here, the branch depends on @source. Any source containing
            // 'Receive' also sets LastRcvd to now and LastRcvdQty to the change. Exactly 'POS
            // Sales' also sets LastSold. Every other source updates only LocationOHQty and
            // ModifyDate.
            get {
                return ((string)(this["procInvStoreQtyOnHandUpdate"]));
            }
            set {
                this["procInvStoreQtyOnHandUpdate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE procInvStoreQtySetFieldM\r\n\t-- Add the parameters for the st" +
            "ored procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pFieldChanges nvarchar(3000) = " +
            "\'\',\r\n\t@pItemN bigint = null,\r\n\t@pInvGroup bigint = null\r\nAS\r\nBEGIN\r\n\t-- SET NO" +
            "COUNT ON added to prevent extra result sets from\r\n\t-- interfering with SELECT state" +
            "ments.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @i" +
            "nvQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tSELECT @invQtyId = Id, @pOnHand = Locatio" +
            "nOHQty FROM InvStoreQuantity WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tI" +
            "F @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocationId nchar(10)\r\n\t\tEXECUTE dbo.procInvGr" +
            "oupLocationId @pInvGroupId = @pInvGroup, @pOutput = @pLocationId OUTPUT\r\n\t\tEXECUTE d" +
            "bo.procInvStoreQtyCreate @pCompanyId = @pCompanyCode, @pItemNum = @pItemN, @pInvGroupI" +
            "d= @pInvGroup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHand = 0\r\n\tEND\r\n\tDECLARE @" +
            "sql nvarchar(4000);\r\n\tDECLARE @itemNum nvarchar(50);\r\n\tSELECT @itemNum = CAST(@pItem" +
            "N AS nvarchar(50));\r\n\tDECLARE @invGroup nvarchar(50);\r\n\tSELECT @invGroup = CAST(@pInv" +
            "Group AS nvarchar(50));\r\n\tSET @sql = N\'UPDATE InvStoreQuantity SET \' + @pFieldChanges " +
            "+ \'ModifyDate = GetDate() WHERE ItemNum = \' + @itemNum + \' AND InvGroupId = \' + @invGr" +
            "oup;\r\n\tEXEC sp_executesql @sql;\r\nEND")]
        public string procInvStoreQtySetFieldM {
            get {
                return ((string)(this["procInvStoreQtySetFieldM"]));
            }
            set {
                this["procInvStoreQtySetFieldM"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[*TYPE*] PROCEDURE [dbo].[procCheckRHTotalQty] \r\n\t@returnValue nvarchar(50) OUTPUT\r\nAS\r\nB" +
            "EGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering wi" +
            "th SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure h" +
            "ere\r\n\tDECLARE @id bigint\r\n\tDECLARE @locId char(10)\r\n\tDECLARE @recNum bigint\r\n\tDECL" +
            "ARE @totalRecQty decimal(18, 2)\r\n\t\r\n\tSELECT @id = ID, @locId = LocationId, @recNum = " +
            "ReceiptNum\r\n\tFROM dbo.ReceiptHeader\r\n\tWHERE TotalRecQty IS NULL\r\n\tSET @returnValue =" +
            " \'Incomplete\'\r\n\tIF @id IS NOT NULL\r\n\tBEGIN\r\n\t\tDECLARE @tempQty decimal(18, 2)\r\n" +
            "\t\tSELECT @tempQty = SUM(Quantity)\r\n\t\tFROM ReceiptDetail\r\n\t\tWHERE LocationId = @locI" +
            "d AND ReceiptNum = @recNum\r\n\t\tUPDATE ReceiptHeader\r\n\t\tSET TotalRecQty = @tempQty\r\n\t\t" +
            "WHERE Id = @id\r\n\t\tSET @returnValue = \'Completed\'\r\n\tEND\r\n\t\r\n\t\r\nEND\r\n")]
        public string procCheckRHTotalQty {
            get {
                return ((string)(this["procCheckRHTotalQty"]));
            }
            set {
                this["procCheckRHTotalQty"] = value;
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
            // In the procedure read here, each level whose new price differs from the stored one
            // (a NULL stored price counts as 0) gets an InvChangeHistory row, with an Id from the
            // 'invchangehistory' counter, the old and new values and the employee. It also adds a
            // ", Price = x" or ", PriceLevelN = x" term to @q. The single UPDATE runs only when @q
            // is not empty and then returns 'Item Updated'; otherwise the item is left as it was
            // and the result is 'Item Not Updated'.
            get {
                return ((string)(this["procInvPrefMarginUpdate"]));
            }
            set {
                this["procInvPrefMarginUpdate"] = value;
            }
        }
        /// <summary>
        /// A user-scoped bool that stays false until something sets it to true and the settings are
        /// saved; after that, it keeps its value across runs.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool procInvStoreQtyOnHandUpdateAlter3Done {
            get { return ((bool)(this["procInvStoreQtyOnHandUpdateAlter3Done"])); }
            set { this["procInvStoreQtyOnHandUpdateAlter3Done"] = value; }
        }

        /// <summary>
        /// A user-scoped DateTime that the settings base parses from the attribute string when no
        /// saved value exists; the value given to the setter is kept only once Save() runs.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime ViewScriptsRunSince {
            get { return ((global::System.DateTime)(this["ViewScriptsRunSince"])); }
            set { this["ViewScriptsRunSince"] = value; }
        }
    }
}
