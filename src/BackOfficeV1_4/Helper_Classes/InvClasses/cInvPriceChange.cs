/*
 * Queues price updates and sends them to the server in batches of up to 50 on one
 * BackgroundWorker. AddToQueue appends items under a lock and starts a worker when none is
 * referenced. DoWork copies the front of the queue and calls Inventory.UpdatePrice with the
 * current company code, or 0. It then reads the text reply and removes the batch only when the
 * reply reports no failures. RunWorkerCompleted starts the worker again while items remain after a
 * success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using BackOfficeV1_4.Prompts;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.Import.OpenXml;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Microsoft.Win32;
using Model;
using Model.ModelHelpers;
using Newtonsoft.Json;

namespace BackOfficeV1_4.Helper_Classes.InvClasses {
	public class cInvPriceChange {
		private static int _batchSize = 50;
		private static System.ComponentModel.BackgroundWorker _bgPriceChange;
		private static List<cInvPriceUpdateItem> _priceChanges;
		private static readonly object _priceChangesLock = new object();

		public static void AddToQueue(List<cInvPriceUpdateItem> items) {
			lock (_priceChangesLock) {
				if (_priceChanges == null) _priceChanges = new List<cInvPriceUpdateItem>();

				_priceChanges.AddRange(items);
			}

			if (_bgPriceChange == null) {
				_bgPriceChange = new System.ComponentModel.BackgroundWorker();
				_bgPriceChange.DoWork += _bgPriceChange_DoWork;
				_bgPriceChange.RunWorkerCompleted += _bgPriceChange_RunWorkerCompleted;

				_bgPriceChange.RunWorkerAsync();
			}
		}

		private static void _bgPriceChange_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
			bool result = true;

			List<cInvPriceUpdateItem> toProcess;
			// Copies without removing, so a batch judged failed stays at the front for the next
			// run.
			lock (_priceChangesLock) toProcess = _priceChanges.Take(_batchSize).ToList();
			if (toProcess.Count() > 0) {
				cInvPriceUpdate items = new cInvPriceUpdate(cCompany.CompanyCode ?? 0);
				foreach (var item in toProcess) {
					items.PriceUpdates.Add(item);
				}

				try {
					object resultObj = Form1.mPersMgr.InvokeServerMethod(Inventory.UpdatePrice, items);
					string val0 = (string)resultObj;

					// For a reply of "Success. 48, 2", the text after the comma yields 2, so the
					// batch counts as failed and stays queued. "Success. 50, 0" yields 0 and
					// succeeds. A null reply throws here and is treated as a failure.
					string val = val0.Replace("Success. ", "");
					string[] vals = val.Split(',');
					string val2 = vals.Length > 0 ? vals[0] : "";
					string val3 = vals.Length > 1 ? vals[1] : "";

					string val_a = cString.RemoveNonNumeric(val2);
					string val_b = cString.RemoveNonNumeric(val3);

					int val_1 = cConvert.ToInt(val_a);
					int val_2 = cConvert.ToInt(val_b);

					result = val_2 <= 0;
				} catch (Exception) {
					result = false;
				}

				if (result) {
					int batchSize = _batchSize;
					if (toProcess.Count() < _batchSize) batchSize = toProcess.Count();

					lock (_priceChangesLock) _priceChanges.RemoveRange(0, batchSize);
				}
			}

			e.Result = result;
		}

		/// <summary>
		/// The worker reference is cleared when the worker finishes without restarting, so the next
		/// AddToQueue creates a new worker.
		/// </summary>
		private static void _bgPriceChange_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
			if (e.Result != null) {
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
