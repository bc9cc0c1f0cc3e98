/*
 * Keeps the InvBrand table of brand names per company. CreateTable makes the table when it is
 * missing, getList reads the current company's brands, and SaveList writes edits back. Each step
 * sends raw SQL through cDynamicEntity.GetEntities and reads result columns by position through
 * cItemArray. SaveList relies on each item's GUID, markDelete flag and Brand_Orig, as set by
 * cInvBrandItem, to choose between INSERT, DELETE and UPDATE. CreateTable and getList log and
 * swallow exceptions, while SaveList lets them reach the caller.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Helper_Classes.InvClasses {
	public static class cInvBrand {
		/// <summary>
		/// Returns one row whose res is 1 when a base table named InvBrand exists and 0 otherwise.
		/// </summary>
		private const string _scriptCheckTableExists = @"IF EXISTS (
	SELECT 1 FROM INFORMATION_SCHEMA.TABLES
		WHERE TABLE_TYPE='BASE TABLE'
		AND TABLE_NAME='InvBrand')
	SELECT 1 AS res ELSE SELECT 0 AS res;";

		/// <summary>
		/// GUID gets a newid() default, so the INSERTs built in SaveList can leave it out.
		/// </summary>
		private const string _scriptCreateTable = @"/****** Object:  Table [dbo].[InvBrand]    Script Date: 10/1/2020 10:33:49 AM ******/
SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
CREATE TABLE [dbo].[InvBrand](
	[GUID] [uniqueidentifier] NOT NULL,
	[CompanyCode] [bigint] NOT NULL,
	[Brand] [varchar](100) NOT NULL,
 CONSTRAINT [PK_InvBrand] PRIMARY KEY CLUSTERED 
(
	[GUID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[InvBrand] ADD  DEFAULT (newid()) FOR [GUID]";

		public static void CreateTable() {
			// Stays 0 when the check returns no rows, and that also leads to a create attempt.
			int tableExists = 0;
			try {
				string script = _scriptCheckTableExists;
				EntityList<DynamicEntity> list01 = cDynamicEntity.GetEntities(script, "InvBrand_checkTableExists", true);
				if (list01 != null) {
					if (list01.Count > 0) {
						tableExists = cConvert.ToInt(cItemArray.getItem(list01[0], 0));
					}
				}

				if (tableExists == 0) {
					string script2 = _scriptCreateTable;
					EntityList<DynamicEntity> list02 = cDynamicEntity.GetEntities(script2, "InvBrand_createTable", true);
				}
			}
			catch (Exception ex) {
				cDebug.log_Exception(ex);
			}
		}

		/// <summary>
		/// On a query error the exception is logged and the rows read so far are returned, often
		/// none.
		/// </summary>
		public static List<cInvBrandItem> getList() {
			List<cInvBrandItem> output = new List<cInvBrandItem>();

			try {
				string script = @"SELECT ib.GUID, ib.CompanyCode, ib.Brand FROM InvBrand ib "
					+ "WHERE ib.CompanyCode = " + cCompany.CompanyCode + " "
					+ "ORDER BY ib.Brand ASC ";
				EntityList<DynamicEntity> list01 = cDynamicEntity.GetEntities(script, "InvBrand_getList", true);
				if (list01 != null) {
					if (list01.Count > 0) {
						foreach (DynamicEntity entity in list01) {
							// Positions 0, 1 and 2 must follow the SELECT order: GUID,
							// CompanyCode, Brand.
							string guid = cConvert.ToString(cItemArray.getItem(entity, 0));
							long companyCode = cConvert.ToInt64(cItemArray.getItem(entity, 1));
							string brand = cConvert.ToString(cItemArray.getItem(entity, 2));

							cInvBrandItem item = new cInvBrandItem(guid, brand, companyCode) {
							};

							output.Add(item);
						}
					}
				}
			}
			catch (Exception ex) {
				cDebug.log_Exception(ex);
			}


			return output;
		}

		/// <summary>
		/// Doubles single quotes so the value can sit inside a SQL string literal, turning Dad's
		/// into Dad''s; null stays null.
		/// </summary>
		private static string sqlText(string value) {
			return value?.Replace("'", "''");
		}

		/// <summary>
		/// Picks at most one statement per item, in priority order. An empty GUID means insert,
		/// even when the item is also marked for delete. Otherwise markDelete means delete, and a
		/// Brand that differs from Brand_Orig means update. Unchanged items add nothing. Statements
		/// are concatenated and sent in groups. With 45 changed items, the sends happen at 20, 40
		/// and a final 5 after the loop.
		/// </summary>
		public static void SaveList(List<cInvBrandItem> list01) {
			string script = "";
			int count = 0;
			int batchSize = 20;

			foreach (cInvBrandItem item in list01) {
				if (item.GUID == "") {
					string temp = $"INSERT INTO InvBrand (CompanyCode, Brand) VALUES ({item.CompanyCode}, '{sqlText(item.Brand)}') ";
					script += temp;

					count++;
				} else if (item.markDelete && item.GUID != "") {
					string temp = "DELETE FROM InvBrand WHERE GUID = '" + sqlText(item.GUID) + "' ";
					script += temp;

					count++;
				} else if (item.Brand != item.Brand_Orig && item.GUID != "") {
					string temp = "UPDATE InvBrand SET Brand = '" + sqlText(item.Brand) + "' WHERE GUID = '" + sqlText(item.GUID) + "' ";
					script += temp;

					count++;
				}

				// count only rises for items that produced a statement, so each full send holds
				// exactly 20 statements.
				if (count >= batchSize) {
					EntityList<DynamicEntity> result = cDynamicEntity.GetEntities(script, "InvBrand_SaveList_Batch", true);

					count = 0;
					script = "";
				}
			}

			if (script != "") {
				EntityList<DynamicEntity> result = cDynamicEntity.GetEntities(script, "InvBrand_SaveList_Batch", true);

				count = 0;
				script = "";
			}
		}
	}
}
