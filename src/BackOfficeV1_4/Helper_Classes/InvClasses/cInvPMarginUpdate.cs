/*
 * Queues preferred-margin recalculations for inventory items and sends them to the server in
 * batches of up to 50 on a BackgroundWorker. AddToQueue appends items under a lock and starts a
 * worker when none is referenced. DoWork copies the front of the queue, calls
 * Inventory.UpdatePrefMargins, and drops those items once the call returns without throwing.
 * UpdateAll gathers inventory rows page by page, asks for a cost type, and queues the items with a
 * positive PMargin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BackOfficeV1_4.Prompts;
using BackOfficeV1_4.ViewModel;
using Model;
using Model.ModelHelpers;

namespace BackOfficeV1_4.Helper_Classes.InvClasses {
	public class cInvPMarginUpdate {
		private static BackgroundWorker _bgPriceChange;
		private static List<cInvPrefMarginUpdate> _priceChanges;
		private static readonly object _priceChangesLock = new object();

		private static int _batchSize = 50;


		public static void AddToQueue(List<cInvPrefMarginUpdate> items) {
			lock (_priceChangesLock) {
				if (_priceChanges == null) _priceChanges = new List<cInvPrefMarginUpdate>();

				_priceChanges.AddRange(items);
			}

			cDebug.log_InvPMargin($"{items.Count} items added to queue");

			// While a worker is referenced, new items are only appended to the shared list, and
			// later batches pick them up.
			if (_bgPriceChange == null) {
				cDebug.log_InvPMargin($"Starting BackgroundWorker");

				_bgPriceChange = new BackgroundWorker();
				_bgPriceChange.DoWork += _bgPriceChange_DoWork;
				_bgPriceChange.RunWorkerCompleted += _bgPriceChange_RunWorkerCompleted;

				_bgPriceChange.RunWorkerAsync();
			} else {
				cDebug.log_InvPMargin($"BackgroundWorker not null. Cannot initialize and start.");				
			}
		}

		/// <summary>
		/// Each GetList call starts from the last ItemNum of the previous page. Paging stops at the
		/// first empty page, and Union merges pages while skipping rows that InvSearchView's
		/// equality treats as duplicates. If nothing is found, no cost-type prompt is shown.
		/// </summary>
		public static void UpdateAll() {
			InventorySearchViewModel vm = new InventorySearchViewModel(cPersMgr.mPersMgr);

			List<InvSearchView> list01 = new List<InvSearchView>();
			List<InvSearchView> list02 = new List<InvSearchView>();

			long? minItemNum = null;

			do {
				list02 = vm.GetList(false, minItemNum);

				if (list02.Count > 0) {
					minItemNum = list02.LastOrDefault().ItemNum;

					list01 = list01.Union(list02).ToList();
				}
			}
			while (list02.Count > 0);


			if (list01.Count > 0) {
				UpdateAll(list01);
			}
		}

		/// <summary>
		/// A negative result from the cost-type prompt cancels the update. Each remaining item is
		/// tagged with the cost type and the current employee id, or 0 when none is set.
		/// </summary>
		public static void UpdateAll(List<InvSearchView> list01) {
			int cType = xSelectCostType.ShowForm();

			if (cType >= 0) {
				cDebug.log_InvPMargin($"Starting Update PMargin All. Cost Type Enum: {cType}");
				
				List<InvSearchView> list02 = list01.FindAll(x => x.PMargin > 0);

				List<cInvPrefMarginUpdate> list03 = list02.Select(x => new cInvPrefMarginUpdate(x.ItemNum, cType, cEmployee.EmployeeId ?? 0)).ToList();
				cDebug.log_InvPMargin($"Item to add to queue count: {list03.Count}");

				if (list03.Count > 0) {
					AddToQueue(list03);
				}
			}
		}

		private static void _bgPriceChange_DoWork(object sender, DoWorkEventArgs e) {
			bool result = true;

			List<cInvPrefMarginUpdate> toProcess;
			// Takes up to the first 50 items without removing them, so items queued meanwhile stay
			// behind them and a failed call leaves the batch queued.
			lock (_priceChangesLock) toProcess = _priceChanges.Take(_batchSize).ToList();
			cDebug.log_InvPMargin($"Pulling items from queue. Item pull count: {toProcess.Count()}");
			
			if (toProcess.Count() > 0) {
				cInvPrefMargin items = new cInvPrefMargin();

				string tempLog = "";
				foreach (var item in toProcess) {
					items.Updates.Add(item);
					tempLog += $"\r\nItemNum: {item.ItemNum}, cType: {item.cType}";
				}

				try {
					cDebug.log_InvPMargin($"Attempting StoredProc Call. Items in Call Count: {items.Updates.Count} {tempLog}");
					object resultObj = Form1.mPersMgr.InvokeServerMethod(Inventory.UpdatePrefMargins, items);
					// The reply is only logged; success depends solely on the call not throwing.
					string val = (string)resultObj;
					cDebug.log_InvPMargin($"StoredProc Call Result: {val}");
				} catch (Exception ex) {
					result = false;

					cDebug.log_Exception(ex);
					cDebug.log_InvPMargin($"Exception running StoredProc. Message: {ex.Message}");
				}

				if (result) {
					// Removes exactly the number taken: with 12 queued, 12 are removed and
					// anything appended afterwards remains.
					int batchSize = _batchSize;
					if (toProcess.Count() < _batchSize) batchSize = toProcess.Count();

					lock (_priceChangesLock) _priceChanges.RemoveRange(0, batchSize);
				}
			}

			cDebug.log_InvPMargin($"e.Result: {result}");
			e.Result = result;
		}

		/// <summary>
		/// The worker is restarted only after a successful batch with items still queued. The
		/// reference is dropped whenever it is not restarted, so the next AddToQueue starts a new
		/// worker (a failed batch stays at the front and is sent again then).
		/// </summary>
		private static void _bgPriceChange_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			if (e.Error == null && e.Result != null) {
				bool result = (bool)e.Result;

				if (result) {
					if (_priceChanges.Count > 0) {
						_bgPriceChange.RunWorkerAsync();
						return;
					}
				}
			}

			_bgPriceChange = null;
		}
	}
}
