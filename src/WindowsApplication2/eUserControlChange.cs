/*
 * Codes for switching to or leaving user-control views. Each is pinned to an explicit value from 0
 * to 22, so reordering members keeps the numbers stable, and NoChange is the default 0.
 */
namespace WindowsApplication2
{
	public enum eUserControlChange
	{
		NoChange = 0,
		ShowInventoryList = 1,
		CloseToInvOptions = 2,
		ShowEmployeeList = 3,
		ExitingEmployeeList = 4,
		ExitingReceivingForm = 5,
		ShowPurchaseOrderList = 6,
		ShowPurchaseOrderListStore = 7,
		ExitingPuchaseOrderList = 8,
		ShowReceivePO = 9,
		ShowReceivingList = 10,
		ShowRequestStockList = 11,
		ShowVendorList = 12,
		ExitVendorListUC = 13,
		ExitingReceiveListUC = 14,
		ExitingTransferList = 15,
		OpenTransferListUC = 16,
		ExitingCustomerListUC = 17,
		ShowCustomerList = 18,
		ShowReferalTypeList = 19,
		ExitToSetupOptionUC = 20,
		ShowEpsHistoryUC = 21,
		ShowReportListUC = 22
	}
}
