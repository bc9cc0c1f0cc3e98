using System;
using System.Collections.Generic;
using System.Linq;

using WindowsApplication2.Settings;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;


namespace WindowsApplication2.Helper_Classes
{
	public class cChangeScript
	{
		/// <summary>
		/// Passed as the token id for the async constraint query, so its request token reads
		/// "cDynamicEntity_enableConstraints_" followed by a running count.
		/// </summary>
		public const string _enableConstraints = "_enableConstraints_";


		/// <summary>
		/// Logs any disabled check constraints first, so the log shows the state before
		/// re-checking, then turns EnforceConstraints on and queues a re-check of every table.
		/// Errors are logged and never thrown to the caller.
		/// </summary>
		public static void EnableAllConstraints(PersistenceManager mPersMgr)
		{
			DateTime dt = DateTime.Now;

			try
			{
				// Runs synchronously and only writes to the log; its result does not change what
				// follows.
				getDisabledConstraints(mPersMgr);

				cDebug.log_General(String.Format("mPersMgr.EnforceConstraints: {0}", mPersMgr.EnforceConstraints));

				try
				{
					// Only sets the flag when it is off. A failure while setting it is swallowed,
					// so the table re-check below still gets queued.
					if (!mPersMgr.EnforceConstraints)
					{
						try
						{
							// 2018-01-04 33333 Make sure these are enabled
							mPersMgr.EnforceConstraints = true;

							cDebug.log_SavingDebug("Re-enabling EnforceConstraints.");
						}
						catch { }
					}
				}
				catch { }

				// Fire-and-forget through sp_msforeachtable, which replaces "?" with each table
				// name. The method returns before the server finishes, so the closing timing log
				// covers only the queueing.
				cDynamicEntity.GetEntitiesAsync(mPersMgr, "EnableAllContraints", "EXEC sp_msforeachtable 'ALTER TABLE ? WITH CHECK CHECK CONSTRAINT all'", _enableConstraints);
			}
			catch (Exception ex)
			{
				cDebug.log_ExMessage(ex, "EnableAllConstraints");
			}

			// Logs the elapsed time measured from dt.
			cDebug.log_General("EnableAllConstraints", dt);
		}


		// 2020-07-13 SRJOS-178 Newer DB does not disable constraints.
		// Table disable constraints are fixed in DB_Upgrade.UpdateSchema and SplashScreen.CreateDatabaseDef.
		public static void EnableAllConstraints2(PersistenceManager mPersMgr)
		{
			DateTime dt = DateTime.Now;

			try
			{
				// The table list comes from the persisted type order, so the generated statements
				// follow that same order.
				List<Type> supplierTypes = cPersistenceHelper.FixPersistenceOrder();


				string scr = "";
				foreach (Type inpType in supplierTypes)
				{
					string s = inpType.Name;
					// These three types map to tables whose names differ from the type name. The
					// zip code table name has a space, so it must stay bracketed to be valid SQL.
					if (s == "CompanyLocation") s = "CompanyAddress";
					if (s == "DiscountLevel") s = "DiscountLevels";
					if (s == "ZipCodes") s = "[Zip Codes]";

					// Statements are joined with a space into one batch. With types A and B the
					// batch reads "ALTER TABLE A WITH CHECK CHECK CONSTRAINT all ALTER TABLE B
					// WITH CHECK CHECK CONSTRAINT all".
					if (scr != "") scr += " ";
					scr += "ALTER TABLE ";
					scr += s;
					scr += " WITH CHECK CHECK CONSTRAINT all";
				}

				// An empty type list sends nothing to the server.
				if (scr != "")
				{
					RpcCallAsync(mPersMgr, scr);
				}
			}
			catch (Exception ex)
			{
				cDebug.log_ExMessage(ex, "EnableAllConstraints");
			}

			cDebug.log_General("EnableAllConstraints", dt);
		}


		/// <summary>
		/// Writes the names of disabled check constraints to the log. Nothing is logged when none
		/// are found or the query fails.
		/// </summary>
		public static void getDisabledConstraints(PersistenceManager mPersMgr)
		{
			int disabledConstraints = 0;
			string msg = "Disabled Constraints:";

			try
			{
				// Only rows with is_disabled = 1 are returned, so every row counts as one disabled
				// constraint. Column 5 is constraint_name.
				string queryString = @"SELECT schema_name(t.schema_id) + '.' + t.[name] as [table], 
  col.column_id, 
  col.[name] as column_name, 
  con.[definition], 
  case when con.is_disabled = 0 
      then 'Active' 
      else 'Disabled' 
      end as [status], 
  con.[name] as constraint_name
from sys.check_constraints con 
  left outer join sys.objects t 
      on con.parent_object_id = t.object_id 
  left outer join sys.all_columns col 
      on con.parent_column_id = col.column_id 
      and con.parent_object_id = col.object_id
WHERE con.is_disabled = 1
order by schema_name(t.schema_id) + '.' + t.[name], 
  col.column_id";


				EntityList<DynamicEntity> ents = cDynamicEntity.GetEntities(mPersMgr, "getDisabledConstraints", queryString);

				if (ents != null)
				{
					if (ents.Count > 0)
					{
						foreach (DynamicEntity ent in ents)
						{
							// Only v5 goes into the message. v0 and v4 are read but not used.
							string v0 = cConvert.ToString(ent.getItem(0));
							string v4 = cConvert.ToString(ent.getItem(4));
							string v5 = cConvert.ToString(ent.getItem(5));

							disabledConstraints++;
							msg += Environment.NewLine + v5;
						}
					}
				}

			}
			catch (Exception ex)
			{
				cDebug.log_ExMessage(ex, "getDisabledConstraints");
			}


			if (disabledConstraints > 0)
			{
				cDebug.log_General(msg);
			}
		}


		/// <summary>
		/// Treats "Success", or an error saying the column or object already exists, as done. This
		/// lets a script that was partly applied before still be marked as run. A null result
		/// throws at Contains, and the caller's catch logs it.
		/// </summary>
		private static bool isValidResponse(string aResult)
		{
			if (aResult == "Success") return true;
			else if (aResult.Contains("Column names in each table must be unique.")) return true;
			else if (aResult.Contains("There is already an object named "))
			{
				return true;
			}
			else return false;
		}


		/// <summary>
		/// Runs the script synchronously on the server and returns the server's reply as a string,
		/// or null when the reply is not a string.
		/// </summary>
		private static string RpcCall(PersistenceManager mPersMgr, string script)
		{
			string result = mPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, script) as string;

			return result;
		}


		private static void RpcCallAsync(PersistenceManager mPersMgr, string script)
		{
			mPersMgr.InvokeServerMethodAsync(DB_Upgrade.UpdateSchema, script);
		}


		/// <summary>
		/// Runs the script stored under scriptName in ChangeScripts settings, if the stored text is
		/// not empty. It returns a newline plus the name whenever the call does not throw, even
		/// when the script is not cleared.
		/// </summary>
		private static string RunScript(PersistenceManager mPersMgr, string scriptName)
		{

			string log = "";

			string script = cConvert.ToString(ChangeScripts.Default[scriptName]);

			if (script != "")
			{
				try
				{
					string result = RpcCall(mPersMgr, script);

					// Clearing the setting marks the script as done, so later runs skip it. The
					// cleared value is kept only when RunScripts calls Save.
					if (isValidResponse(result)) ChangeScripts.Default[scriptName] = "";

					log += Environment.NewLine + scriptName;
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, scriptName);
				}
			}

			return log;
		}


		/// <summary>
		/// Runs each pending change script once, in the order listed here, and clears its setting
		/// to mark it done. A failure in one script is logged and the next script still runs.
		/// </summary>
		public static void RunScripts(PersistenceManager mPersMgr)
		{
			string header = "The following change scripts were run on this database:";
			// Used as "name, Result: reply" for scripts whose server reply is added to the log.
			string naming = "{0}, Result: {1}";
			string msg = header;



			// An empty setting means the script has already run and is skipped.
			if (ChangeScripts.Default.db2017_11_01_Customer != "")
			{
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2017_11_01_Customer);

					if (isValidResponse(result)) ChangeScripts.Default.db2017_11_01_Customer = "";

					msg += Environment.NewLine + "db2017_11_01_Customer";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2017_11_01_Customer");
				}
			}


			if (ChangeScripts.Default.db2018_02_27_TaxCategory != "")
			{
				try
				{
					string result = mPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, ChangeScripts.Default.db2018_02_27_TaxCategory) as string;
					// These scripts are cleared without checking the reply, so a script the server
					// rejected is still marked as done.
					ChangeScripts.Default.db2018_02_27_TaxCategory = "";

					msg += Environment.NewLine + "db2018_02_27_TaxCategory";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_02_27_TaxCategory");
				}
			}


			if (ChangeScripts.Default.db2018_02_27_TaxDepartment != "")
			{
				try
				{
					string result = mPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, ChangeScripts.Default.db2018_02_27_TaxDepartment) as string;
					ChangeScripts.Default.db2018_02_27_TaxDepartment = "";

					msg += Environment.NewLine + "db2018_02_27_TaxDepartment";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_02_27_TaxDepartment");
				}
			}


			if (ChangeScripts.Default.db2018_02_27_TaxGroupItems != "")
			{
				try
				{
					string result = mPersMgr.InvokeServerMethod(DB_Upgrade.UpdateSchema, ChangeScripts.Default.db2018_02_27_TaxGroupItems) as string;
					ChangeScripts.Default.db2018_02_27_TaxGroupItems = "";

					msg += Environment.NewLine + "db2018_02_27_TaxGroupItems";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_02_27_TaxGroupItems");
				}
			}


			// These branches are empty. Their settings are never cleared, so the checks do nothing
			// on every run.
			if (ChangeScripts.Default.db2018_03_20_viewInventory != "")
			{
				// Moved into DB_Upgrade.UpdateSchema, always run each time DB changes.
			}


			if (ChangeScripts.Default.db2018_03_26_viewEmployee != "")
			{
			}


			if (ChangeScripts.Default.db2018_03_28_viewInventory !="")
			{
			}


			if (ChangeScripts.Default.db2018_03_30_ReceiptHeader != "")
			{
				try
				{
					// 2018-09-07 Prevent from running after it is run once.
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2018_03_30_ReceiptHeader);
					ChangeScripts.Default.db2018_03_30_ReceiptHeader = "";

					msg += Environment.NewLine + "db2018_03_30_ReceiptHeader";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_03_30_ReceiptHeader");
				}
			}


			if (ChangeScripts.Default.db2018_04_10_viewPurchasing !="")
			{
			}


			if (ChangeScripts.Default.db2018_04_11_viewPO != "")
			{
			}


			if (ChangeScripts.Default.db2018_04_11_viewRcvd != "")
			{
			}


			if (ChangeScripts.Default.db2018_04_19_viewRcvd != "")
			{
				try
				{
					// 2018-12-10 CRM 14464 - drop view viewPORcvd masks viewRcvd from running.
					string result = RpcCall(mPersMgr, ChangeScripts.Default.viewPoRcvd_drop);
					// The drops must run first, because viewPORcvd blocks viewRcvd from being
					// recreated. Only the last reply is checked, so a failed drop that is followed
					// by a successful create still clears the script.
					result = RpcCall(mPersMgr, ChangeScripts.Default.viewRcvd_drop);
					result = RpcCall(mPersMgr, ChangeScripts.Default.db2018_04_19_viewRcvd);

					// Requires an exact "Success". The already-exists replies that isValidResponse
					// accepts leave this script pending for the next run.
					if (result == "Success") ChangeScripts.Default.db2018_04_19_viewRcvd = "";

					msg += Environment.NewLine + string.Format(naming, "db2018_04_19_viewRcvd", result);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_04_19_viewRcvd");
				}
			}


			if (ChangeScripts.Default.db2018_04_11_viewPORcvd!="")
			{
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2018_04_11_viewPORcvd);

					if (result == "Success") ChangeScripts.Default.db2018_04_11_viewPORcvd = "";

					msg += Environment.NewLine + string.Format(naming, "db2018_04_11_viewPORcvd", result);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_04_11_viewPORcvd");
				}
			}


			if (ChangeScripts.Default.db2018_05_03_viewRcvd != "")
			{
				// Moved into DB_Upgrade.UpdateSchema, always run each time DB changes. 
			}


			if (ChangeScripts.Default.db2018_05_14_CompanyInfo != "")
			{
				// 2019-06-12 CRM 14970 Needed to use stored procedures for dynamic column names.
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2018_05_14_CompanyInfo);

					if (isValidResponse(result)) ChangeScripts.Default.db2018_05_14_CompanyInfo = "";

					msg += Environment.NewLine + "db2018_05_14_CompanyInfo";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_05_14_CompanyInfo");
				}
			}


			if (ChangeScripts.Default.db2018_05_31_Inventory != "")
			{
				// 2019-06-12 CRM 14971 Needed to use stored procedures for dynamic column names.
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2018_05_31_Inventory);

					if (isValidResponse(result)) ChangeScripts.Default.db2018_05_31_Inventory = "";

					msg += Environment.NewLine + "db2018_05_31_Inventory";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_05_31_Inventory");
				}
			}


			if (ChangeScripts.Default.db2018_07_16_viewInventory_1 != "")
			{
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2018_07_16_viewInventory_1);

					if (result == "Success") ChangeScripts.Default.db2018_07_16_viewInventory_1 = "";

					msg += Environment.NewLine + string.Format(naming, "db2018_07_16_viewInventory_1", result);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_07_16_viewInventory_1");
				}
			}


			if (ChangeScripts.Default.db2018_08_22_InvWebField != "")
			{
				// 2019-06-12 CRM 14382 Needed to use stored procedures for dynamic column names in DB_Upgrade.UpdateSchema.
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2018_08_22_InvWebField);

					if (isValidResponse(result)) ChangeScripts.Default.db2018_08_22_InvWebField = "";

					msg += Environment.NewLine + "db2018_08_22_InvWebField";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_08_22_InvWebField");
				}
			}


			if (ChangeScripts.Default.db2018_09_07_InvGroup != "")
			{
				// 2019-06-12 CRM 14979 Needed to use stored procedures for dynamic column names.
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2018_09_07_InvGroup);

					if (isValidResponse(result)) ChangeScripts.Default.db2018_09_07_InvGroup = "";

					msg += Environment.NewLine + "db2018_09_07_InvGroup";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_09_07_InvGroup");
				}
			}


			if (ChangeScripts.Default.db2018_12_10_viewRcvd != "")
			{
				try
				{
					// 2018-12-10 CRM 14464 - drop view viewPORcvd masks viewRcvd from running.
					string result = RpcCall(mPersMgr, ChangeScripts.Default.viewPoRcvd_drop);
					// viewPoRcvd_drop runs again here for the same reason as in the
					// db2018_04_19_viewRcvd step.
					result = RpcCall(mPersMgr, ChangeScripts.Default.db2018_12_10_viewRcvd);

					if (result == "Success") ChangeScripts.Default.db2018_12_10_viewRcvd = "";

					msg += Environment.NewLine + string.Format(naming, "db2018_12_10_viewRcvd", result);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2018_12_10_viewRcvd");
				}
			}


			if (ChangeScripts.Default.db2019_01_16_InvQtyAudit != "")
			{
				// 2019-02-19 Inventory paging using offsets requires indexes on InventoryQtyAudits.ItemNo ASC, InventoryQtyAudits.Qty ASC, InventoryQtyAudits.LocID ASC)
				// Added to db2019_01_16_InvQtyAudit and DB_Upgrade.UpdateSchema.
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_01_16_InvQtyAudit);

					if (result == "Success") ChangeScripts.Default.db2019_01_16_InvQtyAudit = "";

					msg += Environment.NewLine + string.Format(naming, "db2019_01_16_InvQtyAudit", result);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_01_16_InvQtyAudit");
				}
			}


			if (ChangeScripts.Default.db2019_03_29_viewPO != "")
			{
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_03_29_viewPO);

					if (result == "Success") ChangeScripts.Default.db2019_03_29_viewPO = "";

					msg += Environment.NewLine + string.Format(naming, "db2019_03_29_viewPO", result);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_03_29_viewPO");
				}
			}


			if (ChangeScripts.Default.db2019_06_13_Inventory != "")
			{
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_06_13_Inventory);

					if (result == "Success") ChangeScripts.Default.db2019_06_13_Inventory = "";

					msg += Environment.NewLine + string.Format(naming, "db2019_06_13_Inventory", result);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_06_13_Inventory");
				}
			}


			if (ChangeScripts.Default.db2019_06_17_Inventory != "")
			{
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_06_17_Inventory);

					if (result == "Success") ChangeScripts.Default.db2019_06_17_Inventory = "";

					msg += Environment.NewLine + string.Format(naming, "db2019_06_17_Inventory", result);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_06_17_Inventory");
				}
			}


			if (ChangeScripts.Default.db2019_09_03_CompanyInfo != "")
			{
				// 2019-09-04 CRM 16406 Transaction Signatures. Disable the invoiceSig field. Not used.
				// Added to db2019_09_03_CompanyInfo and DB_Upgrade.UpdateSchema.
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_09_03_CompanyInfo);

					if (result == "Success") ChangeScripts.Default.db2019_09_03_CompanyInfo = "";

					msg += Environment.NewLine + string.Format(naming, "db2019_09_03_CompanyInfo", result);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_09_03_CompanyInfo");
				}
			}


			if (ChangeScripts.Default.db2019_09_18_CompanyAddress != "")
			{
				// 2019-09-18 CRM 16674 Rename CompanyAdd to CompanyAddress.
				// Added to db2019_09_18_CompanyAddress and DB_Upgrade.UpdateSchema.
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_09_18_CompanyAddress);

					if (result == "Success") ChangeScripts.Default.db2019_09_18_CompanyAddress = "";

					msg += Environment.NewLine + string.Format(naming, "db2019_09_18_CompanyAddress", result);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_09_18_CompanyAddress");
				}
			}


			if (ChangeScripts.Default.db2019_09_25_CompanyInfo != "")
			{
				// 2019-09-25 CRM 16831 OldestSale
				// Added to db2019_09_25_CompanyInfo and DB_Upgrade.UpdateSchema.
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_09_25_CompanyInfo);

					if (isValidResponse(result)) ChangeScripts.Default.db2019_09_25_CompanyInfo = "";

					msg += Environment.NewLine + "db2019_09_25_CompanyInfo";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_09_25_CompanyInfo");
				}
			}


			if (ChangeScripts.Default.db2019_10_31_ReceiptHeader != "")
			{
				// 2019-11-23 CRM 17582 Cancel returns table for SO_Return and Service_Return
				// 2019-11-09 CRM 17578 Prices including tax
				// 2019-10-31 CRM 17427 Moved this to UpdateSchema with other Sale changes (due to SO_ONLINE_1001_2019_11_01_SchemaUpgrade.dll that does not use UpdateSchema in DB_Upgrade.UpdateSchema)
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_10_31_ReceiptHeader);

					if (isValidResponse(result)) ChangeScripts.Default.db2019_10_31_ReceiptHeader = "";

					msg += Environment.NewLine + "db2019_10_31_ReceiptHeader";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_ReceiptHeader");
				}
			}


			if (ChangeScripts.Default.db2019_10_31_ReceiptDetail != "")
			{
				// 2019-11-23 CRM 17582 Cancel returns table for SO_Return and Service_Return
				// 2019-11-09 CRM 17578 Prices including tax
				// 2019-10-31 CRM 17427 Moved this to UpdateSchema with other Sale changes (due to SO_ONLINE_1001_2019_11_01_SchemaUpgrade.dll that does not use UpdateSchema in DB_Upgrade.UpdateSchema)
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_10_31_ReceiptDetail);

					if (isValidResponse(result)) ChangeScripts.Default.db2019_10_31_ReceiptDetail = "";

					msg += Environment.NewLine + "db2019_10_31_ReceiptDetail";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_ReceiptDetail");
				}
			}



			if (ChangeScripts.Default.db2019_10_31_TaxDepartment != "")
			{
				// 2019-11-09 CRM 17578 Prices including tax
				// 2019-10-31 CRM 17427 Moved this to UpdateSchema with other Sale changes (due to SO_ONLINE_1001_2019_11_01_SchemaUpgrade.dll that does not use UpdateSchema in DB_Upgrade.UpdateSchema)
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_10_31_TaxDepartment);

					if (isValidResponse(result)) ChangeScripts.Default.db2019_10_31_TaxDepartment = "";

					msg += Environment.NewLine + "db2019_10_31_TaxDepartment";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_TaxDepartment");
				}
			}


			if (ChangeScripts.Default.db2019_10_31_TaxCategory != "")
			{
				// 2019-11-09 CRM 17578 Prices including tax
				// 2019-10-31 CRM 17427 Moved this to UpdateSchema with other Sale changes (due to SO_ONLINE_1001_2019_11_01_SchemaUpgrade.dll that does not use UpdateSchema in DB_Upgrade.UpdateSchema)
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_10_31_TaxCategory);

					if (isValidResponse(result)) ChangeScripts.Default.db2019_10_31_TaxCategory = "";

					msg += Environment.NewLine + "db2019_10_31_TaxCategory";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_TaxCategory");
				}
			}


			if (ChangeScripts.Default.db2019_10_31_SOHeader != "")
			{
				// 2019-11-23 CRM 17582 Cancel returns table for SO_Return and Service_Return
				// 2019-11-09 CRM 17578 Prices including tax
				// 2019-10-31 CRM 17427 Moved this to UpdateSchema with other Sale changes (due to SO_ONLINE_1001_2019_11_01_SchemaUpgrade.dll that does not use UpdateSchema in DB_Upgrade.UpdateSchema)
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_10_31_SOHeader);

					if (isValidResponse(result)) ChangeScripts.Default.db2019_10_31_SOHeader = "";

					msg += Environment.NewLine + "db2019_10_31_SOHeader";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_SOHeader");
				}
			}


			if (ChangeScripts.Default.db2019_10_31_SODetail != "")
			{
				// 2019-11-23 CRM 17582 Cancel returns table for SO_Return and Service_Return
				// 2019-11-09 CRM 17578 Prices including tax
				// 2019-10-31 CRM 17427 Moved this to UpdateSchema with other Sale changes (due to SO_ONLINE_1001_2019_11_01_SchemaUpgrade.dll that does not use UpdateSchema in DB_Upgrade.UpdateSchema)
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_10_31_SODetail);

					if (isValidResponse(result)) ChangeScripts.Default.db2019_10_31_SODetail = "";

					msg += Environment.NewLine + "db2019_10_31_SODetail";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_SODetail");
				}
			}


			if (ChangeScripts.Default.db2019_10_31_ServiceHeader != "")
			{
				// 2019-11-09 CRM 17578 Prices including tax
				// 2019-10-31 CRM 17427 Moved this to UpdateSchema with other Sale changes (due to SO_ONLINE_1001_2019_11_01_SchemaUpgrade.dll that does not use UpdateSchema in DB_Upgrade.UpdateSchema)
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_10_31_ServiceHeader);

					if (isValidResponse(result)) ChangeScripts.Default.db2019_10_31_ServiceHeader = "";

					msg += Environment.NewLine + "db2019_10_31_ServiceHeader";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_ServiceHeader");
				}
			}


			if (ChangeScripts.Default.db2019_10_31_ServiceDetail != "")
			{
				// 2019-11-09 CRM 17578 Prices including tax
				// 2019-10-31 CRM 17427 Moved this to UpdateSchema with other Sale changes (due to SO_ONLINE_1001_2019_11_01_SchemaUpgrade.dll that does not use UpdateSchema in DB_Upgrade.UpdateSchema)
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_10_31_ServiceDetail);

					if (isValidResponse(result)) ChangeScripts.Default.db2019_10_31_ServiceDetail = "";

					msg += Environment.NewLine + "db2019_10_31_ServiceDetail";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_ServiceDetail");
				}
			}


			if (ChangeScripts.Default.db2019_10_31_TaxGroupItems != "")
			{
				// 2019-11-09 CRM 17578 Prices including tax
				// Note: If these changes run from SplashScreen, the TaxIncl field will fail to fill because in Model dll.
				// Fixed in ReceiptDetail.


				// 2019-10-31 CRM 17427 Moved this to UpdateSchema with other Sale changes (due to SO_ONLINE_1001_2019_11_01_SchemaUpgrade.dll that does not use UpdateSchema in DB_Upgrade.UpdateSchema)
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_10_31_TaxGroupItems);

					if (isValidResponse(result)) ChangeScripts.Default.db2019_10_31_TaxGroupItems = "";

					msg += Environment.NewLine + "db2019_10_31_TaxGroupItems";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_10_31_TaxGroupItems");
				}
			}


			if (ChangeScripts.Default.db2019_11_04_TaxGroupItems != "")
			{
				// 2019-11-09 CRM 17578 Prices including tax
				// 2019-11-04 CRM 17537 Rounding on SO Discounts conform to 8 decimal places.
				try
				{
					string result = RpcCall(mPersMgr, ChangeScripts.Default.db2019_11_04_TaxGroupItems);

					if (isValidResponse(result)) ChangeScripts.Default.db2019_11_04_TaxGroupItems = "";

					msg += Environment.NewLine + "db2019_11_04_TaxGroupItems";
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "db2019_11_04_TaxGroupItems");
				}
			}


			// 2020-01-15 CRM 18265 Supporting Item Alerts. 18807 App version 1067 to support alerts.
			msg += RunScript(mPersMgr, "db2020_01_13_Inventory");


			// RunScript handles the settings lookup, the empty check and clearing, and it adds the
			// name to the log.
			msg += RunScript(mPersMgr, "db2020_01_13_SaleCouponFilter");
			msg += RunScript(mPersMgr, "db2020_01_13_CompanyInfo");
			msg += RunScript(mPersMgr, "db2020_01_13_Inventory_2");
			msg += RunScript(mPersMgr, "db2020_01_13_TransferDetail");
			msg += RunScript(mPersMgr, "db2020_01_13_TransferHeader");
			msg += RunScript(mPersMgr, "db2020_01_13_InvWebField");
			msg += RunScript(mPersMgr, "db2020_01_13_InvStateCustom");


			// 2020-01-14 CRM 18579 Audit info in Inventory table
			msg += RunScript(mPersMgr, "db2020_01_13_Inventory_3");
			msg += RunScript(mPersMgr, "db2020_01_13_AutoAction");
			msg += RunScript(mPersMgr, "db2020_01_13_AutoActionAudit");


			// 2020-01-17 CRM 18592 Reset Sale register is case sensitive - Signoff
			// 2020-01-20 CRM 10826 Date cannot insert on Service Completed date
			msg += RunScript(mPersMgr, "db2020_01_20_ServiceHeader");
			msg += RunScript(mPersMgr, "db2020_01_20_POHeader");
			msg += RunScript(mPersMgr, "db2020_01_20_TransferHeader");


			// 2020-03-25 CRM 19495 CBD Product Feature fields
			msg += RunScript(mPersMgr, "db2020_03_27_Inventory");


			// 2020-07-30 Dynamically creates SQLEntityLogTable (requires DC admin install and NWind be log enabled to activate)
			msg += RunScript(mPersMgr, "db2020_07_30_SqlEntityHistory");


			// 2020-09-04 PRM 20149  Sales Manager price level required POS, ECOM, eBay.  Creates TaxLocID and ExchangeRateCode fields  if not existing and then populates
			msg += RunScript(mPersMgr, "db2020_09_04_CompanyInfo");
			msg += RunScript(mPersMgr, "db2020_09_04_Customer");


			// 2020-09-08 SRJOS-174 Handed in SP_PostActivateDynamic.
			// 2020-09-08 Corrected and finalized version.
			msg += RunScript(mPersMgr, "db2020_09_08_Customer");


			// 2020-11-20 PRM-20501-2020-11-20_SchemaGlobalTransferScriptUpdate script removes the qty=1 restriction from InventoryAvailTransfers
			msg += RunScript(mPersMgr, "db2020_11_20_CompanyInfo");


			// 2020-11-20 PRM-20501-2020-11-27_SchemaGlobalTransferScriptUpdate script that removes the JobNumber restriction, that prevents copied but unedited Transfers from being uploaded to the server.
			// Also repeats the 2020-11-20 changes, for Release 5 Stage qty options.
			msg += RunScript(mPersMgr, "db2020_11_27_CompanyInfo");


			// 2021-04-16 Part of CRM 21313 issue with Bill.com
			msg += RunScript(mPersMgr, "db2021_04_16_ArPaymentInfo");


			// Settings are saved only when at least one script was attempted, so cleared entries
			// are kept. Clearings that happen without any log entry are not saved.
			if (msg != header)
			{
				ChangeScripts.Default.Save();

				cDebug.log_True(msg);
			}
		}
	}
}
