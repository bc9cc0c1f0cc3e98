/*
 * Shows web orders in a master-detail grid and lets staff assign them to a store, cancel them,
 * export them or open their details. LoadData fills the header list from cWebOrderHeader.getList
 * using the cancelled, assigned and shipped check boxes, reloads the active store groups and
 * flattens their store quantities, then applies the employee's assignment right. Assigning sums
 * item quantities over the chosen orders and shows per-store stock in xStoreQuantityView. Each
 * chosen order is then marked with the picked group and saved, and shortfalls are collected into
 * mNeededItems for a purchase or transfer prompt. A timer reloads everything on the chosen
 * interval while auto refresh is checked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

using Model;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Web_Order.WebOrder_Classes;
using DevExpress.XtraGrid.Views.Grid;

namespace BackOfficeV1_4.Web_Order.WebOrders {
	public partial class xWebOrderUC : DevExpress.XtraEditors.XtraUserControl {
		#region Members

		/// <summary>
		/// Persistence manager supplied by the owner; it is passed on to the credential lookup, the
		/// details form and the transfer form.
		/// </summary>
		PersistenceManager mPersMgr;

		/// <summary>
		/// Master list bound to the header grid through mWebOrderHeaderBS. Loads fill it with
		/// ReplaceRange, so the binding source keeps pointing at the same object.
		/// </summary>
		EntityList<WebOrderHeader> mWebOrderHeader;
		EntityList<WebOrderHeader> mWebOrderHeaderTemp = new EntityList<WebOrderHeader>();
		/// <summary>
		/// Orders in the current assignment that contain web-only items; when it is not empty,
		/// CheckPromptPO shows the drop ship notice.
		/// </summary>
		EntityList<WebOrderHeader> mWebOrderDropShip;

        EntityList<Model.InvWebField> mInvWebFields;
        EntityList<InvGroup> mInvGroup;
		EntityList<Addresses> mAddress;
		EntityList<ZipCodes> mZipCodes;

		/// <summary>
		/// Store quantity rows of every active group, so one item can appear once per store; it
		/// feeds the stock table shown before assigning.
		/// </summary>
		EntityList<InvStoreQuantity> mInvStoreQty;

		/// <summary>
		/// Shortfall tally. mNeededItemNums holds each item number at the same index as its
		/// cNeededItem in mNeededItems, so the two lists are added to and cleared together.
		/// </summary>
		List<cNeededItem> mNeededItems;
		ArrayList mNeededItemNums;

		ArrayList mNewWebItems = new ArrayList();
		ArrayList mNewWebItemsIds = new ArrayList();

		ArrayList mWebManufacturer = new ArrayList();
		ArrayList mWebManufacturerIds = new ArrayList();

		ArrayList mWebShippingMethod = new ArrayList();
		ArrayList mWebShippingMethodIds = new ArrayList();

		private bool showAssigned { get { return mShowAssigned_CE.Checked; } }
		private bool showShipped { get { return mShowShipped_CE.Checked; } }

		/// <summary>
		/// Holds the stock result of the last order checked in CheckStoreQtys.
		/// </summary>
		private bool storeChange = true;
		private string errorMsg = string.Empty;

		#endregion

		#region Constructor

		/// <summary>
		/// Binding sources are set up before the saved grid layout is restored. Auto refresh starts
		/// checked and the timer runs, so the first tick, 3000 ms later, loads the data.
		/// </summary>
		public xWebOrderUC(PersistenceManager persistenceManager) {
			InitializeComponent();
			
			mPersMgr = persistenceManager;

			ConfigureBindingSources();
			RestoreSavedLayout();

			chkAutoRefresh.Checked = true;
			timerDataRefresh.Start();
		}

		/// <summary>
		/// Creates the lists and binds them once; later loads replace their contents. The store
		/// lookup is preset to the company's current group id, which GetInvGroup later casts to
		/// long.
		/// </summary>
		private void ConfigureBindingSources() {
			mWebOrderHeader = new EntityList<WebOrderHeader>();
			mWebOrderHeaderBS.DataSource = mWebOrderHeader;

			mWebOrderDropShip = new EntityList<WebOrderHeader>();

			mInvGroup = new EntityList<InvGroup>();
			mInvGroupBS.DataSource = mInvGroup;
			mInvGroup_LE.EditValue = cCompany.currentInvGroupId;

			mNeededItems = new List<cNeededItem>();
			mNeededItemNums = new ArrayList();

			mInvStoreQty = new EntityList<InvStoreQuantity>();
		}

		#endregion

		#region Filling Data

		/// <summary>
		/// Order matters here: LoadWebOrders sets the assign buttons from the cancelled filter,
		/// then CheckSecurityGeneral narrows them by the employee right.
		/// </summary>
		public void LoadData() {
			LoadWebOrders();
			CheckSecurityGeneral();
            mWebOrderHeaders_GV.RefreshData();
        }

        public void RefreshControl()
        {
            LoadData();
        }

        private void LoadWebOrders() {
            DateTime startTime = DateTime.Now;
			// The three filter boxes are read on every load; for example, with only Show Shipped
			// checked, getList receives false, false, true.
			mWebOrderHeader.ReplaceRange(cWebOrderHeader.getList(showCancelled, showAssigned, showShipped));
			mInvGroup.ReplaceRange(cInvGroup.getActive(true));

			mInvStoreQty.ReplaceRange(mInvGroup.SelectMany(x => x.InvStoreQuantities));

			// Assign buttons are disabled while cancelled orders are shown; CheckSecurityGeneral
			// runs afterwards in LoadData and keeps them disabled.
			if (showCancelled) {
				mAssignAllButton.Enabled = false;
				mAssignSelectedButton.Enabled = false;
			} else {
				mAssignAllButton.Enabled = true;
				mAssignSelectedButton.Enabled = true;
			}

			// With the Api2Cart setting, the Locale column is relabelled and each blank locale is
			// filled from the credential whose StoreKey equals the order's OrderGUID. An order
			// with no matching credential keeps its blank locale.
			string api = BackOfficeV1_4.Settings.WebOrder.WebOrderSettings.Default.WebApiName;
			if (api == "Api2Cart") {
				colLocale.Caption = "Web Site";
				string store_key = "";
				EntityList<Api2CartCred> apiCred = new EntityList<Api2CartCred>();
				apiCred.ReplaceRange(cApi2CartCred.getList(mPersMgr));

				foreach (WebOrderHeader hItem in mWebOrderHeader.ToList()) {
					store_key = hItem.OrderGUID;
					if ((hItem.Locale == null) | (hItem.Locale == "")) {
						Api2CartCred sl = apiCred.FirstOrDefault(x => x.StoreKey == store_key);
						if (!cApi2CartCred.isNullEntity(sl)) {
							hItem.Locale = sl.Name;
						}
					}
				}
			}

			cDebug.log_WebOrder("Load WebOrders", startTime);
		}

		private void CheckSecurityGeneral() {
			if (cEmployee.hasRight(cEmployeeRights.General_AssignOrdersToStores)) {
				SetAllowAssignOtherStores(true);
			} else {
				SetAllowAssignOtherStores(false);
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Refuses whenever shipped orders are listed. After assigning, it reloads through
		/// LoadWebOrders alone.
		/// </summary>
		private void mAssignSelectedButton_Click(object sender, EventArgs e) {
            if (mShowAssigned_CE.Checked && mShowShipped_CE.Checked) {
                XtraMessageBox.Show("Shipped orders and assigned orders cannot be changed anymore.");
            } else if (mShowShipped_CE.Checked) {
                XtraMessageBox.Show("Orders that have been shipped cannot be changed anymore.");
            } else {
                AssignSelectedToStore();
                LoadWebOrders();
            }
		}

        private void mAssignAllButton_Click(object sender, EventArgs e)
        {
            // Refuses while either assigned or shipped orders are listed, so only unassigned,
            // unshipped lists can be bulk assigned.
            if (mShowAssigned_CE.Checked && mShowShipped_CE.Checked) {
                XtraMessageBox.Show("Shipped orders and assigned orders cannot be changed anymore.");
            } else if (mShowAssigned_CE.Checked) {
                XtraMessageBox.Show("Orders that have been assigned cannot be changed anymore.");
            } else if (mShowShipped_CE.Checked) {
                XtraMessageBox.Show("Orders that have been shipped cannot be changed anymore.");
            } else {
                AssignAllToStore();
                LoadWebOrders();
            }
        }

        private void mViewDetailsButton_Click(object sender, EventArgs e)
        {
            ViewDetails();
        }

		#endregion

		#region Assigning Web Order

		/// <summary>
		/// Gathers the detail lines of every highlighted order and drops lines without an item
		/// number. Quantities of the same item are merged into one cLineItem: the first line seeds
		/// the entry and each later line adds its Quantity, so lines of 2 and 3 for one item end at
		/// 5.
		/// </summary>
		private void AssignSelectedToStore() {
			EntityList<WebOrderDetail> itemList = new EntityList<WebOrderDetail>();

			int[] rowIndexes = mWebOrderHeaders_GV.GetSelectedRows();

			// Check if there are any preselected rows captured
			if (rowIndexes.Length == 0) {
				XtraMessageBox.Show("There is no order to be assigned.");
				return;
			}

			try {

				// Checking each row if there is/are preselected row/s, get first to load store qty form
				foreach (var item in rowIndexes) {
					// The selection holds view row handles; GetDataSourceRowIndex maps each one to
					// its index in mWebOrderHeader, which differs from the handle once the grid is
					// sorted or grouped.
					int rowIndex = mWebOrderHeaders_GV.GetDataSourceRowIndex(item);
					itemList.AddRange(mWebOrderHeader[rowIndex].WebOrderDetails.ToList());
				}

				Dictionary<long, cLineItem> itemTabel = new Dictionary<long, cLineItem>();
				// Get inventory items with ItemNum not equal to NULL
				var result = itemList.Where(x => x.ItemNum != null);
				if (result.Select(x => x.ItemNum).Count() <= 0) {
                    XtraMessageBox.Show("There are no matching inventory items on this Web Order");
					return;
				}

				foreach (WebOrderDetail dItem in result) {
					long itemNum = dItem.Inventory.ItemNum;
					if (!itemTabel.ContainsKey(itemNum)) {
						itemTabel.Add(itemNum, new cLineItem(dItem));
					} else {
						itemTabel[itemNum].Qty += (long)dItem.Quantity;
					}
				}

				// Builds one row per store that holds the item, with a missing on-hand quantity
				// shown as 0. xStoreQuantityView receives these rows together with the item
				// totals.
				List<cWebOrderAssigned> storeQtyTable = new List<cWebOrderAssigned>();
				foreach (var aItem in itemTabel.Values) {
					foreach (var bItem in mInvStoreQty.Where(x => x.ItemNum == aItem.ItemNum)) {
						cWebOrderAssigned newRecord = new cWebOrderAssigned();
						newRecord.StoreID = bItem.InvGroupId.Value;
						newRecord.StoreName = bItem.InvGroup.DisplayName;
						newRecord.ItemNum = aItem.ItemNum;
						newRecord.ItemName = aItem.ItemName;

						if (!bItem.LocationOHQty.HasValue)
							newRecord.ItemQty = 0;
						else
							newRecord.ItemQty = bItem.LocationOHQty.Value;

						storeQtyTable.Add(newRecord);
					}
				}

                // The refresh timer is paused while the store dialog is open, so no reload
                // replaces mWebOrderHeader under the captured row indexes. The finally block
                // restarts it only if auto refresh is still checked.
                timerDataRefresh.Stop();
                long liGroupId = 0;
                liGroupId = xStoreQuantityView.ShowForm(storeQtyTable, itemTabel.Values.ToList());

				// A returned id of 0 or less assigns nothing. The id is looked up in the bound
				// list to get the InvGroup entity.
				if (liGroupId > 0) {
					int gIndex = mInvGroupBS.Find("InvGroupId", liGroupId);
					if (gIndex >= 0) {
						InvGroup aInvGroup = mInvGroup[gIndex];
						// The fill prompt covers only the orders assigned now.
						mNeededItems.Clear();
						mNeededItemNums.Clear();
						mWebOrderDropShip.Clear();

						// Reuses the selection captured before the dialog, mapping each handle to
						// its data row again.
						foreach (int rItem in rowIndexes) {
							int rowIndex = mWebOrderHeaders_GV.GetDataSourceRowIndex(rItem);
							AssignWebOrderToStore(mWebOrderHeader[rowIndex], aInvGroup);
						}

						CheckPromptPO(aInvGroup);
					}
				}
			} catch (Exception ex) {
				// Any failure during the assignment shows the message and stack trace and stops
				// the remaining steps.
				XtraMessageBox.Show(ex.Message + "\n" + ex.StackTrace);
			} finally {
				if (chkAutoRefresh.Checked)
					timerDataRefresh.Start();
			}
		}

		/// <summary>
		/// Assigns every loaded order whose IsAssigned is false. Lines are not filtered by item
		/// number here, so a null ItemNum is merged under key 0.
		/// </summary>
		private void AssignAllToStore() {
			var result = mWebOrderHeader.Where(x => x.IsAssigned == false).ToList();
			EntityList<WebOrderDetail> itemList = new EntityList<WebOrderDetail>();
			if (result.Count() > 0) {
				itemList.AddRange(result.SelectMany(x => x.WebOrderDetails));

				Dictionary<long, cLineItem> itemTabel = new Dictionary<long, cLineItem>();
				foreach (WebOrderDetail dItem in itemList) {
					long itemNum = dItem.ItemNum ??0;
					if (!itemTabel.ContainsKey(itemNum)) {
						itemTabel.Add(itemNum, new cLineItem(dItem));
					} else {
						itemTabel[itemNum].Qty += (long)dItem.Quantity;
					}
				}

				List<cWebOrderAssigned> storeQtyTable = new List<cWebOrderAssigned>();
				foreach (var aItem in itemTabel.Values) {
					foreach (var bItem in mInvStoreQty.Where(x => x.ItemNum == aItem.ItemNum)) {
						cWebOrderAssigned newRecord = new cWebOrderAssigned();
						newRecord.StoreID = bItem.InvGroupId.Value;
						newRecord.StoreName = bItem.InvGroup.DisplayName;
						newRecord.ItemNum = aItem.ItemNum;
						newRecord.ItemName = aItem.ItemName;

						if (!bItem.LocationOHQty.HasValue)
							newRecord.ItemQty = 0;
						else
							newRecord.ItemQty = bItem.LocationOHQty.Value;

						storeQtyTable.Add(newRecord);
					}
				}

                long liGroupId = 0;
                liGroupId = xStoreQuantityView.ShowForm(storeQtyTable, itemTabel.Values.ToList());

				// Find returns -1 when the returned id matches no loaded group, and then no order
				// is assigned.
				int gIndex = mInvGroupBS.Find("InvGroupId", liGroupId);
				if (gIndex >= 0) {
					InvGroup aInvGroup = mInvGroup[gIndex];
					mNeededItems.Clear();
					mNeededItemNums.Clear();
					mWebOrderDropShip.Clear();

					foreach (WebOrderHeader vHeader in result) {
						AssignWebOrderToStore(vHeader, aInvGroup);
					}

					CheckPromptPO(aInvGroup);
				}
			} else {
				XtraMessageBox.Show("There is no order to be assigned.");
			}
		}

		/// <summary>
		/// Sets the group and the assigned flag, then sorts the order. Without web-only items, its
		/// stock is checked against the store; with any, it joins the drop ship list. The header is
		/// saved in either case.
		/// </summary>
		private void AssignWebOrderToStore(WebOrderHeader vHeader, InvGroup aInvGroup) {
			vHeader.InvGroupId = aInvGroup.InvGroupId;
			vHeader.IsAssigned = true;

			if (CheckDropShipItems(vHeader))
				CheckStockLevels(vHeader, aInvGroup);
			else
				mWebOrderDropShip.Add(vHeader);

			cPersMgr.SaveChanges_base(vHeader);
		}

		/// <summary>
		/// Opens the details form for the binding source's current row and reloads everything once
		/// the form returns. Nothing happens when no orders are loaded.
		/// </summary>
		private void ViewDetails() {
			if (mWebOrderHeader.Count > 0) {
				WebOrderHeader OrderHeader = (WebOrderHeader)(mWebOrderHeaderBS.Current);
                xWebOrderDetails.ShowForm(mPersMgr, OrderHeader);

				LoadData(); //reload after details form closes
				this.Refresh();
			}
		}

		/// <summary>
		/// Check if an order has drop ship fullfillment items
		/// </summary>
		/// <param name="vHeader"></param>
		/// <returns></returns>
		private bool CheckDropShipItems(WebOrderHeader vHeader) {
			// A line whose IsWebOnly is null or false counts as not web-only, so only an explicit
			// true makes this return false.
			return !vHeader.WebOrderDetails.Any(x => x.Inventory.IsWebOnly == true);
		}

		/// <summary>
		/// Check if we have enough inventory to fill the order
		/// </summary>
		/// <param name="vHeader"></param>
		/// <returns></returns>
		private bool CheckStockLevels(WebOrderHeader vHeader, InvGroup aInvGroup, bool deductShipped = true) {
			bool enoughStock = true;

			foreach (WebOrderDetail vDetail in vHeader.WebOrderDetails) {
				// Stock is deducted only for orders already flagged shipped, and only when the
				// order is assigned, not when the store lookup is checked; the deduction is the
				// negative of the line quantity, e.g. 4 units posts -4.
				if (deductShipped && vHeader.IsShipped == true) {
					UpdateQty(vDetail, aInvGroup, vHeader.OrderNumber);
				}

				// Every line is checked even after one falls short, so each shortfall reaches the
				// tally.
				if (!CheckInvQty(vDetail, aInvGroup))
					enoughStock = false;
			}

			return enoughStock;
		}

		/// <summary>
		/// Posts a stock adjustment tagged with the order number; lines without an item number are
		/// skipped.
		/// </summary>
		private void UpdateQty(WebOrderDetail vDetail, InvGroup aInvGroup, string orderNumber) {
			string tranIdent = "WebOrder: " + orderNumber;
			long? aItemNum = vDetail.ItemNum;
			long? aInvGroupId = aInvGroup.InvGroupId;
			if (aItemNum != null) {
				long adjustedQty = 0 - (cConvert.ToInt64(vDetail.Quantity));
				cQtyUpdate.UpdateQty(aItemNum, aInvGroupId, adjustedQty, tranIdent, "Web Order Details");
			}
		}

		/// <summary>
		/// Compares the line quantity with the store's on-hand quantity and tallies the difference:
		/// 5 ordered with 3 on hand adds 2. With no store quantity row, the whole quantity is
		/// needed and QtyOnHand is 0. The line's QtyOnHand is written in both cases.
		/// </summary>
		private bool CheckInvQty(WebOrderDetail vDetail, InvGroup aInvGroup) {
			bool enoughStock = true;
			var result = cInvStoreQuantity.getActive(vDetail.ItemNum, aInvGroup.InvGroupId);

			if (!result.IsNullEntity) {
				vDetail.QtyOnHand = cConvert.ToInt64(result.LocationOHQty);

				if (vDetail.Quantity > result.LocationOHQty) {
					// need to add to our running tally of inventory needed
					long tNeededQty = cConvert.ToInt64(vDetail.Quantity) - cConvert.ToInt64(result.LocationOHQty);
					UpdateNeededItems(vDetail, aInvGroup, tNeededQty);

					enoughStock = false;
				}
			} else {
				// need to add to our running tally of inventory needed
				UpdateNeededItems(vDetail, aInvGroup, cConvert.ToInt64(vDetail.Quantity));
				vDetail.QtyOnHand = 0;

				enoughStock = false;
			}

			return enoughStock;
		}

		/// <summary>
		/// Adds to the entry for the same item number or creates one. The index found in
		/// mNeededItemNums is used to read the matching cNeededItem.
		/// </summary>
		private void UpdateNeededItems(WebOrderDetail vDetail, InvGroup aInvGroup, long neededQty) {
			if (mNeededItemNums.Count > 0) {
				int index = mNeededItemNums.IndexOf(vDetail.ItemNum);
				if (index >= 0) {
					// found
					cNeededItem tempItem = mNeededItems[index];
					tempItem.Quantity += neededQty;
					// The copy is written back at the same index, so the sum is kept whether
					// cNeededItem is a class or a struct.
					mNeededItems[index] = tempItem;
				} else {
					// not found
					NewNeededItem(vDetail, aInvGroup, neededQty);
				}
			} else {
				// not found
				NewNeededItem(vDetail, aInvGroup, neededQty);
			}
		}

		/// <summary>
		/// Lines without an item number are not tallied, which keeps the two tally lists the same
		/// length.
		/// </summary>
		private void NewNeededItem(WebOrderDetail vDetail, InvGroup aInvGroup, long neededQty) {
			if (vDetail.ItemNum != null) {
				cNeededItem NewItem = new cNeededItem();

				NewItem.ItemNum = vDetail.ItemNum;
				NewItem.InvGroupId = aInvGroup.InvGroupId;
				NewItem.Quantity = neededQty;
				NewItem.VendorCode = vDetail.Inventory.VendorCode;

				mNeededItemNums.Add(vDetail.ItemNum);
				mNeededItems.Add(NewItem);
			}
		}

		/// <summary>
		/// Shows the drop ship notice when any assigned order had web-only items. If shortfalls
		/// were tallied, xWebFillPrompt chooses between purchase orders for the assigned store and
		/// the transfer form; any other result creates neither.
		/// </summary>
		private void CheckPromptPO(InvGroup assignedStore) {
			if (mWebOrderDropShip.Count > 0) {
				string dsMsg = "One or more Web Orders have Drop Ship items included.";
				dsMsg += System.Environment.NewLine + "POs will be created to fill these orders.";
				XtraMessageBox.Show(dsMsg, "Drop Ship Items", MessageBoxButtons.OKCancel);
			}

			// mNeededItems and mWebOrderDropShip are cleared before each assignment, so the prompt
			// covers the shortfalls of this assignment only.
			if (mNeededItems.Count > 0) {
				cWebFillResult orderResult = xWebFillPrompt.ShowForm();

				if (orderResult == cWebFillResult.Purchase) {
					cWebOrderPOs.CreatePurchaseOrders(mNeededItems, assignedStore);
				} else if (orderResult == cWebFillResult.Transfer) {
					xWeb_TO.ShowForm(mPersMgr, mNeededItems, assignedStore.InvGroupId);
				}
			}
		}

		#endregion

		#region Control Events

		/// <summary>
		/// Shows the Store Name column at position 7 while assigned orders are included. It then
		/// reloads, because the same flag is a getList filter.
		/// </summary>
		private void mShowAssigned_CE_CheckedChanged(object sender, EventArgs e) {
			colStoreAssigned.Visible = showAssigned;

			if (showAssigned) {
				colStoreAssigned.VisibleIndex = 7;
			} else {
				colStoreAssigned.VisibleIndex = -1;
			}

			LoadData();
			this.Refresh();
		}

		private void mInvGroup_LE_EditValueChanged(object sender, EventArgs e) {
			CheckStoreQtys();
		}

		/// <summary>
		/// Recomputes EnoughStock for every loaded order against the store picked in the lookup,
		/// without deducting any stock.
		/// </summary>
		private void CheckStoreQtys() {
			InvGroup storeGroup = GetInvGroup();

			foreach (WebOrderHeader aItem in mWebOrderHeader.ToList()) {
				// CheckStockLevels also adds to the needed-items tally; an assignment clears it
				// before it counts its own orders.
				storeChange = CheckStockLevels(aItem, storeGroup, false);
				aItem.EnoughStock = storeChange;
			}

			mWebOrderHeaders_GV.RefreshData();
			mWebOrderDetails_GV.RefreshData();
		}

		/// <summary>
		/// Matches on the lookup's EditValue cast to long; it returns null when no loaded group has
		/// that id.
		/// </summary>
		private InvGroup GetInvGroup() {
			return mInvGroup.FirstOrDefault(x => x.InvGroupId == (long)mInvGroup_LE.EditValue);
		}

		/// <summary>
		/// The store lookup and its label show only with the right. The assign buttons also stay
		/// disabled while cancelled orders are listed.
		/// </summary>
		private void SetAllowAssignOtherStores(bool state) {
			mInvGroup_LE.Enabled = state;
			mInvGroup_LE.Visible = state;
			lblSelectStore.Visible = state;
			mAssignAllButton.Enabled = state && !showCancelled;
			mAssignSelectedButton.Enabled = state && !showCancelled;
		}

		/// <summary>
		/// Groups the header grid by ship month while shipped orders are shown, then reloads with
		/// the new filter.
		/// </summary>
		private void mShowShipped_CE_CheckedChanged(object sender, EventArgs e) {
			colShippedOn.Visible = mShowShipped_CE.Checked;

			if (showShipped) {
				colShippedOn1.GroupIndex = 0;
			} else {
				colShippedOn1.GroupIndex = -1;
			}

			LoadData();
			this.Refresh();
		}

		/// <summary>
		/// Exports the header view to an .xlsx file. Export errors are logged, not shown, and the
		/// dialog is disposed either way.
		/// </summary>
		private void btnExport_Click(object sender, EventArgs e) {
			string strExportFilename = string.Empty;
			SaveFileDialog saveDlg = new SaveFileDialog();
			saveDlg.Filter = "Excel files (*.xlsx)|*.xlsx";
			saveDlg.CreatePrompt = true;
			saveDlg.Title = "Export Excel File To";
			try {
				if (saveDlg.ShowDialog() == DialogResult.OK) {
					mWebOrder_GC.Views[0].ExportToXlsx(saveDlg.FileName);
				}
			} catch (Exception ex) {
                cDebug.log_Exception(ex);
			} finally {
				saveDlg.Dispose();
			}
		}

		/// <summary>
		/// Cancels the focused order only when ShippedVia is empty or null, by storing the
		/// cancelled marker there and saving. The marker, or any other value, blocks it with a
		/// message. Exceptions inside are swallowed.
		/// </summary>
		private void buttonCancelOrder_Click(object sender, EventArgs e) {
			if ((mWebOrderHeader.Count > 0) & (mWebOrderHeaders_GV.RowCount > 0)) {
				try {
					var OrderHeader = mWebOrderHeader[mWebOrderHeaders_GV.GetDataSourceRowIndex(mWebOrderHeaders_GV.FocusedRowHandle)];

					if ((OrderHeader.ShippedVia == "") || (OrderHeader.ShippedVia == null)) {
						DialogResult result;
						result = XtraMessageBox.Show(cWebOrderHelper.CancelOrderPrompt, "Warning", MessageBoxButtons.YesNo);
						if (result == DialogResult.Yes) {
							OrderHeader.ShippedVia = cWebOrderHelper.CancelledOrder;
							cPersMgr.SaveAllChanges_General(new List<WebOrderHeader> { OrderHeader }, 5);
						}
					}
					else if (OrderHeader.ShippedVia == cWebOrderHelper.CancelledOrder) {
						XtraMessageBox.Show("Cannot cancel an already cancelled order.");
					}
					else {
						XtraMessageBox.Show("Cannot cancel a shipped order.");
					}
				} catch { }
			}
		}

		private void checkShowCancelled_CheckedChanged(object sender, EventArgs e) {
			LoadData();
		}

		private bool showCancelled { get { return checkShowCancelled.Checked; } }

		/// <summary>
		/// Filters are cleared before saving, so the stored layout reopens unfiltered. The bytes go
		/// to the settings that RestoreSavedLayout reads.
		/// </summary>
		public void SaveCurrentLayout() {
			foreach (GridColumn theColumn in this.mWebOrderHeaders_GV.Columns) {
				theColumn.ClearFilter();
			}

			var gridLayout = new System.IO.MemoryStream();
			mWebOrderHeaders_GV.SaveLayoutToStream(gridLayout);

			var layout = gridLayout.ToArray();
			Settings.FormLayoutSettings.Default.WebOrderList = layout;
			Settings.FormLayoutSettings.Default.Save();
		}

		/// <summary>
		/// All columns are hidden first, so only the columns the saved layout marks visible appear.
		/// A missing or empty layout keeps the designer layout, and read errors are ignored.
		/// </summary>
		private void RestoreSavedLayout() {
			DateTime startTime = DateTime.Now;
			try {
				byte[] gridLayout = Settings.FormLayoutSettings.Default.WebOrderList as byte[];
				if (gridLayout != null) {
					System.IO.MemoryStream layout = new System.IO.MemoryStream(gridLayout);
					if (layout.Length > 0) {
						foreach (GridColumn theColumn in this.mWebOrderHeaders_GV.Columns) {
							theColumn.Visible = false;
						}
						mWebOrderHeaders_GV.RestoreLayoutFromStream(layout);
					}
				}
			} catch { }
			cDebug.log_WebOrder("WebOrder List Restore Layout", startTime);
		}

		#endregion

		/// <summary>
		/// Fetches nothing itself; it only sets the Form1 flags for getting orders from the site
		/// and pushing orders to it.
		/// </summary>
		private void buttonGetNewOrders_Click(object sender, EventArgs e) {
			Form1.GetOrdersFromSite = true;
			Form1.PushOrdersToSite = true;
		}
        /// <summary>
        /// Milliseconds applied at the next timer tick. The starting 3000 matches the designer
        /// interval and the third combo entry.
        /// </summary>
        private int _refreshInterval = 3000;

        /// <summary>
        /// Maps each combo text to milliseconds, so "Every 5 Seconds" gives 5000. Any other text
        /// keeps the previous value.
        /// </summary>
        private void cboxRefreshFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboxRefreshFrequency.Text)
            {
                case "Every Second":
                    _refreshInterval = 1000;
                    break;
                case "Every 2 Seconds":
                    _refreshInterval = 2000;
                    break;
                case "Every 3 Seconds":
                    _refreshInterval = 3000;
                    break;
                case "Every 5 Seconds":
                    _refreshInterval = 5000;
                    break;
                case "Every 7 Seconds":
                    _refreshInterval = 7000;
                    break;
                case "Once a Minute":
                    _refreshInterval = 60000;
                    break;
            }
        }

        /// <summary>
        /// Stops the timer before the reload and starts it again afterwards, so the next interval
        /// counts from the end of the load. If auto refresh is unchecked, the timer stays stopped.
        /// A changed frequency takes effect from the next cycle.
        /// </summary>
        private void timerDataRefresh_Tick(object sender, EventArgs e)
        {
            timerDataRefresh.Stop();
            if (chkAutoRefresh.Checked)
            {
                timerDataRefresh.Interval = _refreshInterval;
                // Binding source and detail view are refreshed before LoadData replaces the list
                // contents.
                mWebOrderHeaderBS.DataSource = mWebOrderHeader;
                mWebOrderDetails_GV.RefreshData();
                LoadData();
                timerDataRefresh.Start();
            }
        }

        /// <summary>
        /// Starts the timer again and selects the third entry, "Every 3 Seconds".
        /// </summary>
        private void xWebOrderUC_Load(object sender, EventArgs e)
        {
            timerDataRefresh.Start();
            cboxRefreshFrequency.Text = cboxRefreshFrequency.Properties.Items[2].ToString();
        }

        /// <summary>
        /// Hides the frequency box when unchecked. Unchecking does not stop the timer here; the
        /// next tick leaves it stopped.
        /// </summary>
        private void chkAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            cboxRefreshFrequency.Visible = chkAutoRefresh.Checked;
            if (chkAutoRefresh.Checked)
            {
                timerDataRefresh.Start();
            }
        }

        private void timer1_Tick(object sender, EventArgs e) {
		}
    }
}
