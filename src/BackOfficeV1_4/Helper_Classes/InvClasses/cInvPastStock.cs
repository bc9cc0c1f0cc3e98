/*
 * Builds an opening-stock listing. For each requested store group, one SQL query returns every
 * item's opening quantity together with its details, and each row becomes a cInvPastStock. The
 * extended properties multiply a unit value by that opening quantity. The constructor reads
 * columns by position, so its order must match the query's SELECT list. Any failure is logged, and
 * the rows gathered before it are returned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace BackOfficeV1_4.Helper_Classes.InvClasses {
	public class cInvPastStock {
		/// <summary>
		/// Size, Attribute, Department, Category, Vendor and Description2 to Description4 stay null
		/// here, while Description, Sku and StoreName start empty.
		/// </summary>
		public cInvPastStock() {
			BeginQty = 0;
			Description = "";
			ItemNum = 0;
			Sku = "";
			StoreName = "";
		}
		/// <summary>
		/// Columns 0 to 15 are, in order: item number, opening quantity, SKU, description, store
		/// display name, size, attribute, department, category, vendor company, three further
		/// descriptions, cost, average cost and price.
		/// </summary>
		public cInvPastStock(DynamicEntity entity) {
			ItemNum = cConvert.ToInt64(cItemArray.getItem(entity, 0));
			BeginQty = cConvert.ToInt64(cItemArray.getItem(entity, 1));
			Sku = cConvert.ToString(cItemArray.getItem(entity, 2));
			Description = cConvert.ToString(cItemArray.getItem(entity, 3));
			StoreName = cConvert.ToString(cItemArray.getItem(entity, 4));
			Size = cConvert.ToString(cItemArray.getItem(entity, 5));
			Attribute = cConvert.ToString(cItemArray.getItem(entity, 6));
			Department = cConvert.ToString(cItemArray.getItem(entity, 7));
			Category = cConvert.ToString(cItemArray.getItem(entity, 8));
			Vendor = cConvert.ToString(cItemArray.getItem(entity, 9));
			Description2 = cConvert.ToString(cItemArray.getItem(entity, 10));
			Description3 = cConvert.ToString(cItemArray.getItem(entity, 11));
			Description4 = cConvert.ToString(cItemArray.getItem(entity, 12));
			Cost = cConvert.ToDecimal(cItemArray.getItem(entity, 13));
			AvgCost = cConvert.ToDecimal(cItemArray.getItem(entity, 14));
			Price = cConvert.ToDecimal(cItemArray.getItem(entity, 15));
		}

		public string Attribute { get; set; }

		public decimal AvgCost { get; set; }

		public long BeginQty { get; set; }
		public string Category { get; set; }

		public decimal Cost { get; set; }

		public string Department { get; set; }

		public string Description { get; set; }

		public string Description2 { get; set; }

		public string Description3 { get; set; }

		public string Description4 { get; set; }

		/// <summary>
		/// For example, AvgCost 2.50 with BeginQty 4 gives 10.00; a negative opening quantity gives
		/// a negative amount.
		/// </summary>
		public decimal ExtAvgCost {
			get {
				return AvgCost * BeginQty;
			}
		}

		public decimal ExtCost {
			get {
				return Cost * BeginQty;
			}
		}

		public decimal ExtPrice {
			get {
				return Price * BeginQty;
			}
		}

		/// <summary>
		/// Runs one query per group id, in list order, and appends its rows; an empty id list
		/// returns an empty list without querying. All queries share the one dynamic result type
		/// created below.
		/// </summary>
		public static List<cInvPastStock> getList(List<long> invGroupIds, DateTime startDate) {
			List<cInvPastStock> output = new List<cInvPastStock>();

			try {

				Type tType = cDynamicEntity.CreateType("getInvPastStock");

				foreach(long id in invGroupIds) {

					// startDate is embedded as culture-invariant ISO 8601 text, so the server
					// parses that text as a date regardless of its settings.
					string script = $"DECLARE @start DateTime = '{startDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)}'";
					// The opening quantity is QtyOld from the earliest audit row stamped after the
					// first of startDate's month; a startDate of 15 March gives a 1 March cutoff. With
					// no such row, the current LocationOHQty is used.
					script += @" SELECT isq.ItemNum, ISNULL((SELECT TOP(1) ia.QtyOld FROM InvQtyAudit ia WHERE ia.InvQtyId = isq.ID AND ia.TimeStamp > DATEFROMPARTS(DATEPART(YEAR, @start), DATEPART(MONTH, @start), 1) ORDER BY ia.TimeStamp ASC), isq.LocationOHQty) AS BeginOhHand, inv.Sku, inv.Description, ig.DisplayName, inv.Size, inv.Attribute, dp.Description, ct.Description, vn.Company, inv.Description2, inv.Description3, inv.Description4, inv.Cost, inv.AvgCost, inv.Price FROM InvStoreQuantity isq INNER JOIN Inventory inv ON inv.ItemNum = isq.ItemNum INNER JOIN InvGroup ig ON ig.InvGroupId = isq.InvGroupId LEFT OUTER JOIN Departments dp ON dp.DepartmentCode = inv.DepartmentCode LEFT OUTER JOIN Categories ct ON ct.CategoryCode = inv.CategoryCode LEFT OUTER JOIN Vendor vn ON vn.VendorCode = inv.VendorCode"
						+ $" WHERE isq.InvGroupId = {id}";

					// Rows are fetched through Form1.mPersMgr with the dynamic type created above,
					// instead of through cDynamicEntity.GetEntities.
					IEntityQuery qry = new PassthruRdbQuery(tType, script);
					var list01 = Form1.mPersMgr.GetEntities<DynamicEntity>(qry);

					if (list01 != null) {
						if (list01.Count > 0) {
							foreach (DynamicEntity entity in list01) {

								cInvPastStock item = new cInvPastStock(entity);

								output.Add(item);
							}
						}
					}
				}
			} catch (Exception ex) {
				cDebug.log_Exception(ex);
			}

			return output;
		}

		public long ItemNum { get; set; }

		public decimal Price { get; set; }
		public string Size { get; set; }

		public string Sku { get; set; }

		public string StoreName { get; set; }

		public string Vendor { get; set; }
	}
}
