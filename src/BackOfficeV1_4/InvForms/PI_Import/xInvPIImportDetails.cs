/*
 * Shows a grid of physical-inventory count rows from the caller, lets the user tick the rows to
 * import, and on save runs the import on a background worker while a timer polls shared counters
 * to drive a progress bar. The worker first creates any missing store-quantity records in batches,
 * then adjusts each ticked item through cQtyUpdate, and, when the set-to-zero box is checked, puts
 * the remaining inventory items through the same update path. mInventory is the shared working
 * set: items are removed from it as they are handled, so whatever remains is what the zero pass
 * visits. The completion handler stops the timer and switches the form to its done state with the
 * OK button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using static BackOfficeV1_4.Helper_Classes.cWkst;


namespace BackOfficeV1_4.InvForms.PI_Import
{
	public class xInvPIImportDetails : XtraForm
	{
		private PersistenceManager mPersMgr;
		private List<cInvPiData> mInvPiData;

		/// <summary>
		/// Written by the worker thread and read by the timer tick on the UI thread to show "Record
		/// x of y" and the percentage.
		/// </summary>
		private int aCount = 0;
		private int aCountTotal = 0;
		private List<cInvPiData> mImportItems;
		private EntityList<InvStoreQuantity> mInvQty;
		private EntityList<InvQtyAudit> mInvAudit;
		/// <summary>
		/// Full inventory list reloaded at each import; entries are removed as items are processed,
		/// so the leftovers drive the set-to-zero pass.
		/// </summary>
		private EntityList<Inventory> mInventory;
		/// <summary>
		/// Filled only by the overload that takes not-found data; otherwise it stays an empty list,
		/// and the not-found button shows that.
		/// </summary>
		private List<cImportedData> ImportNotFound;
		/// <summary>
		/// Active store-quantity rows for the group, used by the zero pass to find an item's record
		/// by ItemNum.
		/// </summary>
		private EntityList<InvStoreQuantity> mInvQtyAll;
		private long mInvGroupId;

		/// <summary>
		/// Newline-separated SKUs of ticked rows whose inventory item could not be found, appended
		/// by the worker.
		/// </summary>
		private string itemsNotImported;
		private int itemsCreated;
		private int SaveAttemptsLeft = 5;

		private BindingSource mInvPiDataBS;
		private GridColumn colImport;
		private GridColumn colQtySold;
		private LabelControl lblImportDone;
		private SimpleButton btnOK;
		private LabelControl labelWaitStatus;
		private LabelControl lblProcessing;
		private ProgressBarControl progressWait;
		private GridColumn colQtyDifference;
		private GridColumn colQtyOnHand;
		private GridColumn colQtyScanned;
		private CheckEdit checkImportSetToZero;
		private SimpleButton mSelectNoneButton;
		private SimpleButton mSelectAllButton;
		private SimpleButton mCancelButton;
		private GridColumn colAttribute;
		private GridColumn colSize;
		private GridColumn colDescription;
		private SimpleButton mSaveButton;
		private GridView gridView1;
		private GridColumn colSku;
		private GridColumn colQtyNew;
		private GridControl gridControl1;
		private System.Windows.Forms.Timer timerRefresh;
		private SimpleButton buttonScanNotFound;
		private IContainer components = null;

		public xInvPIImportDetails(PersistenceManager pPersMgr, List<cInvPiData> pImportData, long? pInvGroupId)
		{
			InitializeComponent();

			Text = CompanySettings.Default.ProgramName;

			mPersMgr = pPersMgr;

			mInvPiData = pImportData;

			mInvGroupId = pInvGroupId.ToInt64();

			ImportNotFound = new List<cImportedData>();
			cXtraForm.SetupControlMouseMove_Start(this);
		}

		/// <summary>
		/// Modeless overload: Show returns at once, so disposal is left to the OK and Cancel
		/// handlers.
		/// </summary>
		public static void ShowForm(PersistenceManager pPersMgr, List<cInvPiData> pImportData, long? pInvGroupId)
		{
			xInvPIImportDetails aForm = new xInvPIImportDetails(pPersMgr, pImportData, pInvGroupId);
			aForm.itemsNotImported = "";
			aForm.Show();
		}

		/// <summary>
		/// Modal overloads dispose the form themselves once ShowDialog returns.
		/// </summary>
		public static void ShowForm(PersistenceManager pPersMgr, List<cInvPiData> pImportData, long? pInvGroupId, string pItemsNotImported)
		{
			xInvPIImportDetails aForm = new xInvPIImportDetails(pPersMgr, pImportData, pInvGroupId);
			aForm.itemsNotImported = pItemsNotImported;
			aForm.ShowDialog();
			aForm.Dispose();
		}

		public static void ShowForm(PersistenceManager pPersMgr, List<cInvPiData> pImportData, long? pInvGroupId, List<cImportedData> notFoundData)
		{
			xInvPIImportDetails aForm = new xInvPIImportDetails(pPersMgr, pImportData, pInvGroupId);
			aForm.ImportNotFound = notFoundData;
			aForm.ShowDialog();
			aForm.Dispose();
		}

		private void xInvPIImportDetails_Load(object sender, EventArgs e)
		{
			ConfigureBindingSources();
		}

		/// <summary>
		/// The working lists are created on Load; the worker assumes they exist, which holds
		/// because Save is only reachable once the form is shown.
		/// </summary>
		private void ConfigureBindingSources()
		{
			mInvPiDataBS.DataSource = mInvPiData;
			mImportItems = new List<cInvPiData>();
			mInvQty = new EntityList<InvStoreQuantity>();
			mInvAudit = new EntityList<InvQtyAudit>();
			mInventory = new EntityList<Inventory>();
			mInvQtyAll = new EntityList<InvStoreQuantity>();
		}

		private void mSelectAllButton_Click(object sender, EventArgs e)
		{
			foreach (cInvPiData item in mInvPiData)
			{
				item.Import = true;
			}
			gridControl1.RefreshDataSource();
		}

		private void mSelectNoneButton_Click(object sender, EventArgs e)
		{
			foreach (cInvPiData item in mInvPiData)
			{
				item.Import = false;
			}
			gridControl1.RefreshDataSource();
		}

		/// <summary>
		/// The FormClosing handler also clears this flag, so it is cleared on every close path.
		/// </summary>
		private void mCancelButton_Click(object sender, EventArgs e)
		{
			Close();
			Dispose();
			GC.Collect();
			Form1.isFormShowingImportPI = false;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Close();
			Dispose();
			GC.Collect();
			Form1.isFormShowingImportPI = false;

		}

		/// <summary>
		/// The offline check returns before any control is disabled; after that the selection
		/// controls stay locked and only the OK button is offered at the end.
		/// </summary>
		private void mSaveButton_Click(object sender, EventArgs e)
		{
			if (cCompany.IsOffline_Notify(mPersMgr)) return;

			UpdateButtonsEnabled(false);

			BackgroundWorker ImportPIWorker = new BackgroundWorker();
			ImportPIWorker.DoWork += ImportPIWorker_DoWork;
			ImportPIWorker.RunWorkerCompleted += ImportPIWorker_RunWorkerCompleted;
			// The timer starts before the worker so progress is shown from the first record.
			timerRefresh.Start();
			ImportPIWorker.RunWorkerAsync();
		}


		#region background workers

		private void ImportPIWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// Fresh inventory and active quantities are loaded on each run so the zero pass sees
			// current data.
			mInventory.ReplaceRange(cInventory.getList(mPersMgr));
			mInvQtyAll.ReplaceRange(cInvStoreQuantity.getActive(mPersMgr, mInvGroupId));
			itemsCreated = 0;
			List<cInvPiData> aList = mInvPiData.FindAll(x => x.Import == true);

			DialogResult aresult = DialogResult.Yes;
			// With nothing ticked and the zero box checked, the import would only zero stock, so
			// the user must confirm; answering No skips all work.
			if (aList.Count == 0 & checkImportSetToZero.Checked == true)
			{
				string message = "You have not choosen to import any records.";
				message = message + Environment.NewLine + "With the current settings, this import will ";
				message = message + Environment.NewLine + "set your ENTIRE inventory to ZERO.";
				message = message + Environment.NewLine;
				message = message + Environment.NewLine + "Do you want to set your entire inventory to zero?";

				aresult = XtraMessageBox.Show(message ,"Continue?", MessageBoxButtons.YesNo);
			}

			if (aresult == DialogResult.Yes)
			{
				aCount = 0; aCountTotal =  aList.Count;
				// When zeroing, the first pass reports against the whole inventory count instead
				// of the ticked count.
				if (checkImportSetToZero.Checked == true) aCountTotal = mInventory.Count;

				EntityList<Entity> aList1 = new EntityList<Entity>();
				EntityList<InvStoreQuantity> aList2 = new EntityList<InvStoreQuantity>();

				foreach (cInvPiData item in aList)
				{
					aCount = aCount + 1;
					// create inv qty records for items that do not exist -- otherwise does the actions will not do anything
					if (CheckInventoryItemExists(item) == true)
					{
						item.InvGroupId = mInvGroupId;
						if (CheckInvStoreQuantityExists(item) == false)
						{
							// The new record starts at zero quantity so the later quantity update
							// has a row for this location and group to adjust.
							InvStoreQuantity aRec1 = InvStoreQuantity.Create(Form1.mPersMgr,
								cWkst.LocationId, mInvGroupId,
								item.ItemNum ?? 0, 0, cCompany.CompanyCode ?? 0, 0, 0, false);
							aList2.Add(aRec1);
						}
					}

					// Records are saved in batches of 1000; the batch is cleared only when the
					// save succeeds, so a failed batch stays pending and goes out with the next
					// save.
					if (aList2.Count > 999)
					{
						SaveResult res2 = cPersMgr.SaveChanges_base(aList2);
						if (res2.Ok) aList2.Clear();
					}
				}

				// Saves the final partial batch, for example 250 rows after one full batch of 1000
				// from 1250 missing records.
				if (aList2.Count > 0)
				{
					SaveResult res3 = cPersMgr.SaveChanges_base(aList2);
				}

				// The second pass restarts the counter over the ticked rows only.
				aCount = 0;
				aCountTotal = aList.Count;


				// Iterates a copy of the ticked rows.
				foreach (cInvPiData item in aList.ToList()) //Import is set
				{
					aCount = aCount + 1;
					if (CheckInventoryItemExists(item) == true)
					{
						UpdateInvQtyRecord2(item);
					}
					else
					{
						// Example: unknown SKUs "A1" then "B2" yield "A1", a newline, then "B2".
						if (itemsNotImported != "") itemsNotImported = itemsNotImported + Environment.NewLine;
						itemsNotImported = itemsNotImported + item.Sku;
					}

					if (aList1.Count >= 1000)
					{
						cPersMgr.SaveAllChanges_General(aList1.Take(1000));
					}
				}

				if (checkImportSetToZero.Checked == true)
				{
					int aNum = 0;
					// Takes items from the front until the list is empty; each item is removed
					// before any other work so an exception cannot make the loop revisit it, and
					// failures are logged per item while the loop continues.
					while (mInventory.Count > 0)
					{
						aNum = aNum + 1;
						aCount = aCount + 1;
						try
						{
							Inventory aItem = mInventory[0];
							mInventory.Remove(aItem);

							// Items without an active record for this group are only removed, with
							// no quantity change.
							InvStoreQuantity aInvQty = mInvQtyAll.FirstOrDefault(x => x.ItemNum == aItem.ItemNum);
							if (aInvQty != null)
							{
								cInvPiData aData = new cInvPiData(aInvQty, 0, 0, DateTime.Now);
								UpdateInvQtyRecord2(aData);
							}

							if (aList1.Count >= 1000)
							{
								cPersMgr.SaveAllChanges_General();
							}
						}
						catch (Exception ex)
						{
							cDebug.DefaultExceptionLogging(ex);
						}
					}
				}

				// save all here and not just when count if more
				cPersMgr.SaveAllChanges_General(aList1);
			}

		}

		/// <summary>
		/// Stops the refresh timer and shows the done state with the final counts, or the error when
		/// the import stopped early. The OK button only appears here.
		/// </summary>
		private void ImportPIWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			timerRefresh.Stop();
			UpdateProgress(true);
			// On a worker exception the done label is hidden again and the error is logged and
			// shown; the OK button still appears.
			if (e.Error != null)
			{
				lblImportDone.Visible = false;
				cDebug.DefaultExceptionLogging(e.Error);
				XtraMessageBox.Show("The import stopped before it finished." + Environment.NewLine + e.Error.Message, "Import");
			}
		}


		#endregion


		#region import, qty, audit

		/// <summary>
		/// Builds, but does not save, the entities for one row: an audit plus the existing record
		/// with its location on-hand set to QtyNew, after the average cost update; the caller must
		/// save the returned list.
		/// </summary>
		private EntityList<Entity> UpdateInvQtyRecord(cInvPiData pData)
		{
			EntityList<Entity> aAList = new EntityList<Entity>();

			RdbQuery aQry = new RdbQuery(typeof(InvStoreQuantity));
			aQry.AddClause(InvStoreQuantity.IdEntityColumn, EntityQueryOp.EQ, pData.InvStoreQtyId);
			PagedRdbQuery page = new PagedRdbQuery(aQry) { PageSize = 1 }; // need to page  since it will include any re-purpose items

			InvStoreQuantity aRec = mPersMgr.GetEntity<InvStoreQuantity>(aQry);
			if (aRec.IsNullEntity == false)
			{
				aAList.Add(CreateAuditRecord(pData));
				aAList.Add(aRec);
				cAvgCost.UpdateAvgCost(mPersMgr,pData);

				cInvStoreQuantity.Set_LocationOHQty(aRec, pData.QtyNew);

				// When zeroing, the item is dropped from mInventory so the zero pass skips it; a
				// failed removal is only logged.
				if (checkImportSetToZero.Checked == true) //ImportNotFoundAsZero
				{
					// Remove from Inventory list
					try
					{
						mInventory.Remove(aRec.Inventory);
					}
					catch (Exception ex)
					{
						cDebug.DefaultExceptionLogging(ex);
					}
				}
			}
			else
			{
				if (CheckInventoryItemExists(pData) == false)
					aAList.AddRange(CreateInvQtyRecord(pData));
			}

			return aAList;
		}

		/// <summary>
		/// Applies the row's QtyDifference through cQtyUpdate with fixed source labels, then
		/// removes the item from mInventory so the zero pass does not handle it a second time.
		/// </summary>
		private void UpdateInvQtyRecord2(cInvPiData pData)
		{
			cQtyUpdate.UpdateQty(pData.ItemNum,pData.InvGroupId, pData.QtyDifference,"PI Import", "HO Phys Count");
			var aItem = mInventory.Find(x => x.ItemNum == pData.ItemNum);
			if (!cInventory.isNullEntity(aItem))
			{
				mInventory.Remove(aItem);
			}
		}

		private void ShowProcessingInfo(bool status)
		{
			lblProcessing.Visible = status;
			progressWait.Visible = status;
			labelWaitStatus.Visible = status;
		}

		/// <summary>
		/// Runs on each timer tick and once with isDone from the completion handler.
		/// </summary>
		private void UpdateProgress(bool isDone = false)
		{
			lblProcessing.Visible = true;
			progressWait.Visible = true;
			labelWaitStatus.Visible = true;

			string aStatus = "Record " + aCount.ToString() + " of " + aCountTotal.ToString();
			labelWaitStatus.Text = aStatus;

			// Integer percentage, e.g. 37 of 120 gives 3700 / 120 = 30; a zero total shows 0 so
			// that nothing is divided by zero.
			int aPct = aCountTotal == 0 ? 0 : (aCount * 100 / aCountTotal);
			progressWait.Position = aPct;
			progressWait.Properties.Maximum = 100;

			if (isDone)
			{
				btnOK.Visible = true;
				lblImportDone.Visible = true;
				lblProcessing.Visible = false;
				progressWait.Visible = false;
				labelWaitStatus.Visible = false;

				this.Focus();
			}
		}

		private void UpdateButtonsEnabled(bool status)
		{
			mSaveButton.Enabled = status;
			mCancelButton.Enabled = status;
			mSelectAllButton.Enabled = status;
			mSelectNoneButton.Enabled = status;

			checkImportSetToZero.Enabled = status;
		}

		/// <summary>
		/// Create IDB InvQuantity Record. 
		/// </summary>
		/// <param name="pData"></param>
		/// <returns></returns>
		private EntityList<Entity> CreateInvQtyRecord(cInvPiData pData)
		{
			// Returns the new record followed by its audit, unsaved; itemsCreated rises by one
			// here and by one more in the audit creator, so each call adds 2.
			EntityList<Entity> aAList = new EntityList<Entity>();

			cAvgCost.UpdateAvgCost(mPersMgr, pData);
			
			InvStoreQuantity aRec = InvStoreQuantity.Create(Form1.mPersMgr,
				CompanySettings.Default.CurrentStoreNum, pData.ItemNum.ToInt64(),
				pData.InvGroupId.ToInt64(), pData.QtyScanned, cCompany.CompanyCode.ToInt64(), 0, 0, false);
			aAList.Add(aRec);
			cInvStoreQuantity.CheckLocationIdIsSet(mPersMgr, aRec);

			itemsCreated = itemsCreated + 1;
			try
			{
				// add Min and Max to new InvStoreQuantity with values from Inventory, otherwise it is null
				aRec.Min = aRec.Inventory.Min;
				// Min and Max are copied from the related inventory item; if that fails, the error
				// is logged and the record is still kept.
				aRec.Max = aRec.Inventory.Max;

			}
			catch (Exception ex)
			{
				cDebug.DefaultExceptionLogging(ex);
			}

			mInvQty.Add(aRec);
			aAList.Add(CreateAuditRecord(pData, aRec));
			
			// Remove from Inventory list
			if (checkImportSetToZero.Checked == true) //ImportNotFoundAsZero
			{
				try
				{
					mInventory.Remove(aRec.Inventory);
				}
				catch (Exception ex)
				{
					cDebug.DefaultExceptionLogging(ex);
				}
			}
			return aAList;
		}

		/// <summary>
		/// Create audit for PI Import
		/// </summary>
		/// <param name="pData"></param>
		/// <returns></returns>
		private InvQtyAudit CreateAuditRecord(cInvPiData pData)
		{
			// Audit against the row's existing store-quantity id with its on-hand and difference;
			// each audit overload gets a fresh unique key and its own CreationPointId, "ImportPI
			// 1" to "ImportPI 3", to show where it came from.
			InvQtyAudit aRec = InvQtyAudit.CreateImportPIAudit(mPersMgr,
				(long?)cEmployee.currentUser.EmployeeId,
				cCompany.CompanyCode,
				pData.InvStoreQtyId.ToInt64(),
				pData.QtyOnHand,
				pData.QtyDifference);
			aRec.Source = "ImportPI";
			aRec.DocumentNumFull = "ImportPI";
			aRec.LocationId = cWkst.LocationId;
			aRec.CreationPointId = "ImportPI 2";
			aRec.UniqueKey = cCompany.GetUniqueKey();
			itemsCreated = itemsCreated + 1;

			return aRec;
		}

		private InvQtyAudit CreateAuditRecord(InvStoreQuantity pData)
		{
			long aOHQty = cInvStoreQuantity.Get_LocationOHQty(pData);
			// The audit records a drop to zero: 12 on hand gives a change of -12.
			long aQty = 0 - aOHQty;
			InvQtyAudit aRec = InvQtyAudit.CreateImportPIAudit(mPersMgr,
				cEmployee.EmployeeId,
				cCompany.CompanyCode,
				cConvert.ToInt64(pData.Id),
				aOHQty,
				aQty);
			itemsCreated = itemsCreated + 1;
			aRec.Source = "ImportPI";
			aRec.DocumentNumFull = "ImportPI";
			aRec.LocationId = cWkst.LocationId;
			aRec.CreationPointId = "ImportPI 3";
			aRec.UniqueKey = cCompany.GetUniqueKey();

			return aRec;
		}

		/// <summary>
		/// Create audit for PI Import of a newly created InvStoreQuantity.
		/// </summary>
		/// <param name="pData"></param>
		/// <param name="pInvQty"></param>
		/// <returns></returns>
		private InvQtyAudit CreateAuditRecord(cInvPiData pData, InvStoreQuantity pInvQty)
		{
			InvQtyAudit aRec = InvQtyAudit.CreateImportPIAudit(mPersMgr,
				cEmployee.EmployeeId, cCompany.CompanyCode,
				pInvQty.Id,
				pData.QtyOnHand,
				pData.QtyDifference);
			aRec.Source = "Import PI";
			aRec.DocumentNumFull = "ImportPI";
			aRec.LocationId = cWkst.LocationId;
			aRec.CreationPointId = "ImportPI 1";
			aRec.UniqueKey = cCompany.GetUniqueKey();
			itemsCreated = itemsCreated + 1;

			return aRec;
		}

		#endregion

		private bool CheckInventoryItemExists(cInvPiData pData)
		{
			// Null from the lookup means the item number is not in inventory.
			Inventory aRec = cInventory.getItemByNum(pData.ItemNum);
			return (aRec != null);
		}

		private bool CheckInvStoreQuantityExists(cInvPiData pData)
		{
			// Checks for a record for this item within the row's inventory group.
			InvStoreQuantity aRec = cInvStoreQuantity.getQtyOfItemAtStore(mPersMgr, pData.ItemNum, pData.InvGroupId);
			return (aRec != null);
		}


		private void timerRefresh_Tick(object sender, EventArgs e)
		{
			// Runs on the UI thread while the worker updates the counters.
			UpdateProgress();
		}

		private void buttonScanNotFound_Click(object sender, EventArgs e)
		{
			// Opens the not-found rows passed to the third ShowForm overload, or an empty list.
			xInvPiNotFound.ShowForm(ImportNotFound);
		}

		private void xInvPIImportDetails_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Clears the flag however the form is closed.
			Form1.isFormShowingImportPI= false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the grid binds through mInvPiDataBS, the Import and QtyScanned columns
		/// are the only ones that leave editing on, and the OK button and done label start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			mInvPiDataBS = new BindingSource();
			colImport = new GridColumn();
			colQtySold = new GridColumn();
			lblImportDone = new LabelControl();
			btnOK = new SimpleButton();
			labelWaitStatus = new LabelControl();
			lblProcessing = new LabelControl();
			progressWait = new ProgressBarControl();
			colQtyDifference = new GridColumn();
			colQtyOnHand = new GridColumn();
			colQtyScanned = new GridColumn();
			checkImportSetToZero = new CheckEdit();
			mSelectNoneButton = new SimpleButton();
			mSelectAllButton = new SimpleButton();
			mCancelButton = new SimpleButton();
			colAttribute = new GridColumn();
			colSize = new GridColumn();
			colDescription = new GridColumn();
			mSaveButton = new SimpleButton();
			gridView1 = new GridView();
			colSku = new GridColumn();
			colQtyNew = new GridColumn();
			gridControl1 = new GridControl();
			timerRefresh = new System.Windows.Forms.Timer();
			buttonScanNotFound = new SimpleButton();
			((ISupportInitialize)mInvPiDataBS).BeginInit();
			((ISupportInitialize)progressWait.Properties).BeginInit();
			((ISupportInitialize)checkImportSetToZero.Properties).BeginInit();
			((ISupportInitialize)gridView1).BeginInit();
			((ISupportInitialize)gridControl1).BeginInit();
			SuspendLayout();
			// 
			// colImport
			// 
			colImport.FieldName = "Import";
			colImport.Name = "colImport";
			colImport.Visible = true;
			colImport.VisibleIndex = 9;
			colImport.Width = 57;
			// 
			// colQtySold
			// 
			colQtySold.FieldName = "QtySold";
			colQtySold.Name = "colQtySold";
			colQtySold.OptionsColumn.AllowEdit = false;
			colQtySold.Visible = true;
			colQtySold.VisibleIndex = 7;
			colQtySold.Width = 73;
			// 
			// lblImportDone
			// 
			lblImportDone.Location = new Point(634, 17);
			lblImportDone.Name = "lblImportDone";
			lblImportDone.Size = new Size(92, 13);
			lblImportDone.TabIndex = 3;
			lblImportDone.Text = "The import is done!";
			lblImportDone.Visible = false;
			// 
			// btnOK
			// 
			btnOK.Location = new Point(732, 12);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(75, 23);
			btnOK.TabIndex = 0;
			btnOK.Text = "OK";
			btnOK.Visible = false;
			btnOK.Click += btnOK_Click;
			// 
			// labelWaitStatus
			// 
			labelWaitStatus.Location = new Point(297, 12);
			labelWaitStatus.Name = "labelWaitStatus";
			labelWaitStatus.Size = new Size(65, 13);
			labelWaitStatus.TabIndex = 2;
			labelWaitStatus.Text = "Record x of x";
			labelWaitStatus.Visible = false;
			// 
			// lblProcessing
			// 
			lblProcessing.Location = new Point(12, 12);
			lblProcessing.Name = "lblProcessing";
			lblProcessing.Size = new Size(83, 13);
			lblProcessing.TabIndex = 1;
			lblProcessing.Text = "Processing........";
			lblProcessing.Visible = false;
			// 
			// progressWait
			// 
			progressWait.Location = new Point(101, 12);
			progressWait.Name = "progressWait";
			progressWait.Size = new Size(190, 18);
			progressWait.TabIndex = 0;
			progressWait.Visible = false;
			// 
			// colQtyDifference
			// 
			colQtyDifference.Caption = "Qty Diff";
			colQtyDifference.FieldName = "QtyDifference";
			colQtyDifference.Name = "colQtyDifference";
			colQtyDifference.OptionsColumn.AllowEdit = false;
			colQtyDifference.OptionsColumn.ReadOnly = true;
			colQtyDifference.Visible = true;
			colQtyDifference.VisibleIndex = 6;
			colQtyDifference.Width = 73;
			// 
			// colQtyOnHand
			// 
			colQtyOnHand.Caption = "Qty OH";
			colQtyOnHand.FieldName = "QtyOnHand";
			colQtyOnHand.Name = "colQtyOnHand";
			colQtyOnHand.OptionsColumn.AllowEdit = false;
			colQtyOnHand.Visible = true;
			colQtyOnHand.VisibleIndex = 5;
			colQtyOnHand.Width = 73;
			// 
			// colQtyScanned
			// 
			colQtyScanned.FieldName = "QtyScanned";
			colQtyScanned.Name = "colQtyScanned";
			colQtyScanned.Visible = true;
			colQtyScanned.VisibleIndex = 4;
			colQtyScanned.Width = 78;
			// 
			// checkImportSetToZero
			// 
			checkImportSetToZero.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			checkImportSetToZero.Location = new Point(813, 248);
			checkImportSetToZero.Name = "checkImportSetToZero";
			checkImportSetToZero.Properties.Appearance.Options.UseTextOptions = true;
			checkImportSetToZero.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			checkImportSetToZero.Properties.Caption = "Items not imported set to 0 Quantity";
			checkImportSetToZero.Size = new Size(75, 56);
			checkImportSetToZero.TabIndex = 19;
			// 
			// mSelectNoneButton
			// 
			mSelectNoneButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			mSelectNoneButton.Location = new Point(813, 193);
			mSelectNoneButton.Name = "mSelectNoneButton";
			mSelectNoneButton.Size = new Size(75, 49);
			mSelectNoneButton.TabIndex = 18;
			mSelectNoneButton.Text = "Select None";
			mSelectNoneButton.Click += mSelectNoneButton_Click;
			// 
			// mSelectAllButton
			// 
			mSelectAllButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			mSelectAllButton.Location = new Point(813, 138);
			mSelectAllButton.Name = "mSelectAllButton";
			mSelectAllButton.Size = new Size(75, 49);
			mSelectAllButton.TabIndex = 17;
			mSelectAllButton.Text = "Select All";
			mSelectAllButton.Click += mSelectAllButton_Click;
			// 
			// mCancelButton
			// 
			mCancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			mCancelButton.Appearance.Options.UseTextOptions = true;
			mCancelButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			mCancelButton.Location = new Point(813, 67);
			mCancelButton.Name = "mCancelButton";
			mCancelButton.Size = new Size(75, 49);
			mCancelButton.TabIndex = 16;
			mCancelButton.Text = "Cancel Import";
			mCancelButton.Click += mCancelButton_Click;
			// 
			// colAttribute
			// 
			colAttribute.FieldName = "Attribute";
			colAttribute.Name = "colAttribute";
			colAttribute.OptionsColumn.AllowEdit = false;
			colAttribute.Visible = true;
			colAttribute.VisibleIndex = 3;
			colAttribute.Width = 77;
			// 
			// colSize
			// 
			colSize.FieldName = "Size";
			colSize.Name = "colSize";
			colSize.OptionsColumn.AllowEdit = false;
			colSize.Visible = true;
			colSize.VisibleIndex = 2;
			colSize.Width = 77;
			// 
			// colDescription
			// 
			colDescription.FieldName = "Description";
			colDescription.Name = "colDescription";
			colDescription.OptionsColumn.AllowEdit = false;
			colDescription.Visible = true;
			colDescription.VisibleIndex = 1;
			colDescription.Width = 164;
			// 
			// mSaveButton
			// 
			mSaveButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			mSaveButton.Location = new Point(813, 12);
			mSaveButton.Name = "mSaveButton";
			mSaveButton.Size = new Size(75, 49);
			mSaveButton.TabIndex = 15;
			mSaveButton.Text = "Save Import";
			mSaveButton.Click += mSaveButton_Click;
			// 
			// gridView1
			// 
			gridView1.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(104, 184, 251);
			gridView1.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(104, 184, 251);
			gridView1.Appearance.ColumnFilterButton.ForeColor = Color.White;
			gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			gridView1.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(170, 216, 254);
			gridView1.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(170, 216, 254);
			gridView1.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
			gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			gridView1.Appearance.Empty.BackColor = Color.FromArgb(236, 246, 255);
			gridView1.Appearance.Empty.BackColor2 = Color.White;
			gridView1.Appearance.Empty.Options.UseBackColor = true;
			gridView1.Appearance.EvenRow.BackColor = Color.FromArgb(247, 251, 255);
			gridView1.Appearance.EvenRow.BorderColor = Color.FromArgb(247, 251, 255);
			gridView1.Appearance.EvenRow.ForeColor = Color.Black;
			gridView1.Appearance.EvenRow.Options.UseBackColor = true;
			gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
			gridView1.Appearance.EvenRow.Options.UseForeColor = true;
			gridView1.Appearance.FilterCloseButton.BackColor = Color.FromArgb(104, 184, 251);
			gridView1.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(104, 184, 251);
			gridView1.Appearance.FilterCloseButton.ForeColor = Color.White;
			gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
			gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
			gridView1.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 246, 255);
			gridView1.Appearance.FilterPanel.BackColor2 = Color.White;
			gridView1.Appearance.FilterPanel.ForeColor = Color.Black;
			gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
			gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
			gridView1.Appearance.FixedLine.BackColor = Color.FromArgb(59, 133, 195);
			gridView1.Appearance.FixedLine.Options.UseBackColor = true;
			gridView1.Appearance.FocusedCell.BackColor = Color.White;
			gridView1.Appearance.FocusedCell.ForeColor = Color.Black;
			gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
			gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
			gridView1.Appearance.FocusedRow.BackColor = Color.FromArgb(38, 109, 189);
			gridView1.Appearance.FocusedRow.BorderColor = Color.FromArgb(59, 139, 206);
			gridView1.Appearance.FocusedRow.ForeColor = Color.White;
			gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
			gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
			gridView1.Appearance.FooterPanel.BackColor = Color.FromArgb(104, 184, 251);
			gridView1.Appearance.FooterPanel.BorderColor = Color.FromArgb(104, 184, 251);
			gridView1.Appearance.FooterPanel.ForeColor = Color.Black;
			gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
			gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
			gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
			gridView1.Appearance.GroupButton.BackColor = Color.FromArgb(104, 184, 251);
			gridView1.Appearance.GroupButton.BorderColor = Color.FromArgb(104, 184, 251);
			gridView1.Appearance.GroupButton.Options.UseBackColor = true;
			gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
			gridView1.Appearance.GroupFooter.BackColor = Color.FromArgb(170, 216, 254);
			gridView1.Appearance.GroupFooter.BorderColor = Color.FromArgb(170, 216, 254);
			gridView1.Appearance.GroupFooter.ForeColor = Color.Black;
			gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
			gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
			gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
			gridView1.Appearance.GroupPanel.BackColor = Color.FromArgb(236, 246, 255);
			gridView1.Appearance.GroupPanel.BackColor2 = Color.White;
			gridView1.Appearance.GroupPanel.ForeColor = Color.Black;
			gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
			gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
			gridView1.Appearance.GroupRow.BackColor = Color.FromArgb(170, 216, 254);
			gridView1.Appearance.GroupRow.BorderColor = Color.FromArgb(170, 216, 254);
			gridView1.Appearance.GroupRow.ForeColor = Color.Black;
			gridView1.Appearance.GroupRow.Options.UseBackColor = true;
			gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
			gridView1.Appearance.GroupRow.Options.UseForeColor = true;
			gridView1.Appearance.HeaderPanel.BackColor = Color.FromArgb(139, 201, 254);
			gridView1.Appearance.HeaderPanel.BorderColor = Color.FromArgb(139, 201, 254);
			gridView1.Appearance.HeaderPanel.ForeColor = Color.Black;
			gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
			gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
			gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
			gridView1.Appearance.HideSelectionRow.BackColor = Color.FromArgb(105, 170, 225);
			gridView1.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(83, 155, 215);
			gridView1.Appearance.HideSelectionRow.ForeColor = Color.FromArgb(236, 246, 255);
			gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
			gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
			gridView1.Appearance.HorzLine.BackColor = Color.FromArgb(104, 184, 251);
			gridView1.Appearance.HorzLine.Options.UseBackColor = true;
			gridView1.Appearance.OddRow.BackColor = Color.FromArgb(236, 246, 255);
			gridView1.Appearance.OddRow.BorderColor = Color.FromArgb(236, 246, 255);
			gridView1.Appearance.OddRow.ForeColor = Color.Black;
			gridView1.Appearance.OddRow.Options.UseBackColor = true;
			gridView1.Appearance.OddRow.Options.UseBorderColor = true;
			gridView1.Appearance.OddRow.Options.UseForeColor = true;
			gridView1.Appearance.Preview.Font = new Font("Verdana", 7.5f);
			gridView1.Appearance.Preview.ForeColor = Color.FromArgb(83, 155, 215);
			gridView1.Appearance.Preview.Options.UseFont = true;
			gridView1.Appearance.Preview.Options.UseForeColor = true;
			gridView1.Appearance.Row.BackColor = Color.FromArgb(247, 251, 255);
			gridView1.Appearance.Row.ForeColor = Color.Black;
			gridView1.Appearance.Row.Options.UseBackColor = true;
			gridView1.Appearance.Row.Options.UseForeColor = true;
			gridView1.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 246, 255);
			gridView1.Appearance.RowSeparator.BackColor2 = Color.White;
			gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
			gridView1.Appearance.SelectedRow.BackColor = Color.FromArgb(83, 155, 215);
			gridView1.Appearance.SelectedRow.ForeColor = Color.White;
			gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
			gridView1.Appearance.TopNewRow.BackColor = Color.White;
			gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
			gridView1.Appearance.VertLine.BackColor = Color.FromArgb(104, 184, 251);
			gridView1.Appearance.VertLine.Options.UseBackColor = true;
			gridView1.Columns.AddRange(new GridColumn[] {
				colSku,
				colDescription,
				colSize,
				colAttribute,
				colQtyScanned,
				colQtyOnHand,
				colQtyDifference,
				colQtySold,
				colImport,
				colQtyNew});
			gridView1.GridControl = gridControl1;
			gridView1.Name = "gridView1";
			gridView1.OptionsView.EnableAppearanceEvenRow = true;
			gridView1.OptionsView.EnableAppearanceOddRow = true;
			gridView1.OptionsView.ShowDetailButtons = false;
			gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colSku
			// 
			colSku.FieldName = "Sku";
			colSku.Name = "colSku";
			colSku.OptionsColumn.AllowEdit = false;
			colSku.Visible = true;
			colSku.VisibleIndex = 0;
			colSku.Width = 119;
			// 
			// colQtyNew
			// 
			colQtyNew.FieldName = "QtyNew";
			colQtyNew.Name = "colQtyNew";
			colQtyNew.OptionsColumn.AllowEdit = false;
			colQtyNew.Visible = true;
			colQtyNew.VisibleIndex = 8;
			// 
			// gridControl1
			// 
			gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			gridControl1.DataSource = mInvPiDataBS;
			gridControl1.Location = new Point(12, 56);
			gridControl1.MainView = gridView1;
			gridControl1.Name = "gridControl1";
			gridControl1.Size = new Size(795, 478);
			gridControl1.TabIndex = 14;
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				gridView1});
			// 
			// timerRefresh
			// 
			timerRefresh.Tick += timerRefresh_Tick;
			// 
			// buttonScanNotFound
			// 
			buttonScanNotFound.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonScanNotFound.Appearance.Options.UseTextOptions = true;
			buttonScanNotFound.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			buttonScanNotFound.Location = new Point(813, 485);
			buttonScanNotFound.Name = "buttonScanNotFound";
			buttonScanNotFound.Size = new Size(75, 49);
			buttonScanNotFound.TabIndex = 20;
			buttonScanNotFound.Text = "Scanned Items Not Found";
			buttonScanNotFound.Click += buttonScanNotFound_Click;
			// 
			// xInvPIImportDetails
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(900, 546);
			ControlBox = false;
			Controls.Add(buttonScanNotFound);
			Controls.Add(mSelectNoneButton);
			Controls.Add(btnOK);
			Controls.Add(lblImportDone);
			Controls.Add(checkImportSetToZero);
			Controls.Add(labelWaitStatus);
			Controls.Add(progressWait);
			Controls.Add(lblProcessing);
			Controls.Add(mSelectAllButton);
			Controls.Add(mCancelButton);
			Controls.Add(mSaveButton);
			Controls.Add(gridControl1);
			MinimumSize = new Size(916, 585);
			Name = "xInvPIImportDetails";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "xInvPIImportDetails";
			FormClosing += xInvPIImportDetails_FormClosing;
			Load += xInvPIImportDetails_Load;
			((ISupportInitialize)mInvPiDataBS).EndInit();
			((ISupportInitialize)progressWait.Properties).EndInit();
			((ISupportInitialize)checkImportSetToZero.Properties).EndInit();
			((ISupportInitialize)gridView1).EndInit();
			((ISupportInitialize)gridControl1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
