/*
 * Describes an inventory status and which operations it permits: normal purchase orders, sales,
 * sales orders, sales purchase orders, service orders and transfers. buildList returns four fixed
 * statuses, each with Id 0, followed by the active custom statuses. Any permission left unset on a
 * custom status defaults to allowed.
 */
using System.Collections.Generic;
using Model;

namespace BackOfficeV1_4.Helper_Classes.InvClasses {
	public class cInvStatus {
		public long Id;
		public bool AllowNormPo;
		public bool AllowSales;
		public bool AllowSalesOrder;
		public bool AllowSalesPo;
		public bool AllowServiceOrder;
		public bool AllowTransfer;
		public string Name;

		public cInvStatus(InvStateCustom item) {
			Id = item.Id;
			Name = item.Name;
			AllowNormPo = item.AllowNormPo ?? true;
			AllowSales = item.AllowSales ?? true;
			AllowSalesOrder = item.AllowSalesOrder ?? true;
			AllowSalesPo = item.AllowSalesPo ?? true;
			AllowServiceOrder = item.AllowServiceOrder ?? true;
			AllowTransfer = item.AllowTransfer ?? true;
		}

		public cInvStatus(long id, string name) {
			Id = id;
			Name = name;
			AllowNormPo = true;
			AllowSales = true;
			AllowSalesOrder = true;
			AllowSalesPo = true;
			AllowServiceOrder = true;
			AllowTransfer = true;
		}

		public cInvStatus(long id, string name, bool allowNormPo, bool allowSales, bool allowSalesOrder, bool allowSalesPo, bool allowServiceOrder, bool allowTransfer) {
			Id = id;
			Name = name;
			AllowNormPo = allowNormPo;
			AllowSales = allowSales;
			AllowSalesOrder = allowSalesOrder;
			AllowSalesPo = allowSalesPo;
			AllowServiceOrder = allowServiceOrder;
			AllowTransfer = allowTransfer;
		}

		public static List<cInvStatus> buildList() {
			List<cInvStatus> output = new List<cInvStatus>();
			// After the name, the flags are in this order: normal PO, sales, sales order, sales
			// PO, service order, transfer. So Special Order blocks normal POs and sales, and
			// Inactive blocks everything.
			output.Add(new cInvStatus(0, "Normal Sales", true, true, true, true, true, true));
			output.Add(new cInvStatus(0, "Special Order", false, false, true, true, true, true));
			output.Add(new cInvStatus(0, "Non-Orderable", false, true, true, false, true, true));
			output.Add(new cInvStatus(0, "Inactive", false, false, false, false, false, false));

			var list01 = cInvStateCustom.getActive();

			if (list01 != null) {
				foreach (var item in list01) {
					output.Add(new cInvStatus(item));
				}
			}

			return output;
		}
	}
}
