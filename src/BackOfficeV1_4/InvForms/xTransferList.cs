/*
 * Lists store-to-store transfers in a master-detail grid, with transfer details shown beneath each
 * header. LoadData picks a query from the filter combo text, refills the entity list, and binds
 * either that list or a wrapper list built from it, depending on testSwitch. After an edit, a
 * one-second timer polls the first transfer id in a static dictionary of ids and last-known
 * statuses, and refreshes that row once its status differs. The grid layout is restored from
 * settings in the constructor and written back by SaveLayout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;
using BackOfficeV1_4.Helper_Classes;
using DevExpress.XtraGrid.Views.Base;

namespace BackOfficeV1_4.InvForms
{
	public partial class xTransferList : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Bound to the grid when testSwitch is false; LoadData replaces its contents rather than
		/// the instance, so the binding keeps pointing at it.
		/// </summary>
		EntityList<TransferHeader> mTransferHeader;
		/// <summary>
		/// LoadData compares the combo text against these captions, so renaming one changes which
		/// query runs; any text matching none of them falls through to the not-received query.
		/// </summary>
		private const string loadReceived = "Received";
		private const string loadRequested = "Requested";
		private const string loadRequestedShipped = "Requested and Shipped";
		private const string loadShipped = "Shipped";
		/// <summary>
		/// Static, so it is shared by every instance; keys are transfer ids and values are the
		/// status last seen for them.
		/// </summary>
		public static Dictionary<long, string> timerRefresh_list = new Dictionary<long, string>();
		/// <summary>
		/// Bound instead of mTransferHeader when testSwitch is true; edit and tick code index it by
		/// grid data-source row index, so it must be the list currently bound.
		/// </summary>
		List<TransferHeader_s> tempList = new List<TransferHeader_s>();
		public bool testSwitch = false;
		/// <summary>
		/// Created lazily by timerRefresh_Start.
		/// </summary>
		System.Windows.Forms.Timer timerRefresh;

		public xTransferList()
		{
			InitializeComponent();

			#region init objects

			mTransferHeader = new EntityList<TransferHeader>();
			// Replaces the designer's type-only binding with the live list.
			mTransferHeaderBS.DataSource = mTransferHeader;

			#endregion

			comboLoadFilter.Properties.Items.Add(loadRequestedShipped);
			comboLoadFilter.Properties.Items.Add(loadRequested);
			comboLoadFilter.Properties.Items.Add(loadShipped);
			comboLoadFilter.Properties.Items.Add(loadReceived);
			comboLoadFilter.Text = loadRequestedShipped;

			// Runs after InitializeComponent, because it needs the grid's columns; any failure
			// inside it is swallowed.
			this.RestoreLayout();
		}

		#region Public functions

		/// <summary>
		/// showCancelled is passed unchanged to whichever query the filter selects.
		/// </summary>
		public void LoadData(bool showCancelled = false)
		{
			DateTime start = DateTime.Now;
			cTransferHeader.query_UseRemote = true;
			string mode = comboLoadFilter.Text;
			if (mode == loadReceived)
				mTransferHeader.ReplaceRange(cTransferHeader.getList_Received(showCancelled));
			else if (mode == loadRequested)
				mTransferHeader.ReplaceRange(cTransferHeader.getList_Requested(showCancelled));
			else if (mode == loadShipped)
				mTransferHeader.ReplaceRange(cTransferHeader.getList_Shipped(showCancelled));
			else
				mTransferHeader.ReplaceRange(cTransferHeader.getList_NotReceived(showCancelled));

			if (testSwitch)
			{
				// Wrappers are rebuilt from the freshly loaded entities, so earlier wrapper
				// objects are no longer in tempList.
				tempList = TransferHeader_s.buildList(mTransferHeader);
				mTransferHeaderBS.DataSource = tempList;
			}
			else
			{
				mTransferHeaderBS.DataSource = mTransferHeader;
			}
			cTransferHeader.query_UseRemote = false;
			// Logs the time elapsed since start.
			cDebug.log_General("LoadData", start);
		}

		#endregion

		#region Private functions

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			try
			{

				// Without this right the click does nothing and shows nothing.
				if (cEmployee.hasRight("BackOffice - Inventory - Create Transfers"))
				{
					using (xTransferEdit frm = new xTransferEdit())
					{
						if (frm.ShowDialog() == DialogResult.OK)
						{
							LoadData();
							mTransferHeaderGV.RefreshData();
						}
					}
				}
			}
			catch (Exception ex)
			{
				cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
			}
		}
		
		private void buttonEdit_Click(object sender, EventArgs e)
		{
			try
			{

				if (cEmployee.hasRight("BackOffice - Inventory - View Transfers"))
				{
					// The focused handle is a view position; GetDataSourceRowIndex maps it to the
					// bound list's index, which differs from it once the grid is sorted or
					// grouped.
					int rowHandle = mTransferHeaderGV.FocusedRowHandle;
					if (this.testSwitch)
					{
						int index = mTransferHeaderGV.GetDataSourceRowIndex(rowHandle);
						TransferHeader_s value = tempList[index];
						if (!cTransferHeader.isNullEntity(value.TransferHeader))
						{

							// A fresh copy is fetched by id, and the wrapper at the same index is
							// replaced so that list and grid show it.
							TransferHeader dTransferHeader = cTransferHeader.getSingle(value.TransferId);
							value = new TransferHeader_s(dTransferHeader);
							tempList[index] = value;


							using (xTransferEdit frm = new xTransferEdit(dTransferHeader))
							{
								if (frm.ShowDialog() == DialogResult.OK)
								{
									LoadData();

									// Focus only moves when the lookup yields a handle of zero or
									// more.
									index = tempList.IndexOf(value);
									rowHandle = mTransferHeaderGV.GetRowHandle(index);
									if (rowHandle > -1)
										mTransferHeaderGV.FocusedRowHandle = rowHandle;

									mTransferHeaderGV.RefreshRow(rowHandle);
								}
							}
							// Runs whatever the dialog result; the timer only starts if some id is
							// waiting in timerRefresh_list.
							this.timerRefresh_Start();
						}
					}
					else
					{
						//  RE-QUERY AND REFRESH THE DETAILS (since we have to get stock amounts...)
						TransferHeader dTransferHeader = mTransferHeader[mTransferHeaderGV.GetDataSourceRowIndex(rowHandle)];

						dTransferHeader = cTransferHeader.getSingle(dTransferHeader.TransferId);
						using (xTransferEdit frm = new xTransferEdit(dTransferHeader))
						{
							if (frm.ShowDialog() == DialogResult.OK)
							{
								LoadData();
							}
						}
						this.timerRefresh_Start();
					}



					
				}
			}
			catch (Exception ex)
			{
				cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
			}
		}

		private void buttonGroupSource_Click(object sender, EventArgs e)
		{
			// Existing grouping is cleared first, so only one column groups at a time.
			buttonGroupClear_Click(new object(), new EventArgs());
			colStoreNameSource.GroupIndex = 0;
		}

		private void buttonGroupDest_Click(object sender, EventArgs e)
		{
			buttonGroupClear_Click(new object(), new EventArgs());
			colStoreNameDestination.GroupIndex = 0;
		}

		private void buttonGroupClear_Click(object sender, EventArgs e)
		{
			foreach (DevExpress.XtraGrid.Columns.GridColumn c in mTransferHeaderGV.Columns)
			{
				// A GroupIndex of -1 removes the column from grouping.
				c.GroupIndex = -1;
			}
		}

		private void btnChangeFilter_Click(object sender, EventArgs e)
		{
			mTransferHeaderGV.ShowFilterEditor(colTransferNum);
		}

		private void chkShowInactive_CheckedChanged(object sender, EventArgs e)
		{
			if (chkShowInactive.Checked == true)
				LoadData(true);
			else
				LoadData();
		}
		#endregion

		private void xTransferList_Load(object sender, EventArgs e)
		{
			// The line break lets the caption wrap inside the 75-pixel-wide check box.
			chkShowInactive.Text = "Show" + Environment.NewLine + "Cancelled";
		}

		private void comboLoadFilter_EditValueChanged(object sender, EventArgs e)
		{
			if (chkShowInactive.Checked == true)
				LoadData(true);
			else
				LoadData();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// Only sets static flags on Form1; this control does nothing else on close.
			Form1.showInvOptions = true;
			Form1.changeTabPage = true;
		}

		#region Layout Save/Restore

		public void SaveLayout()
		{
			// The whole view layout is serialised into the byte-array setting in memory.
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			mTransferHeaderGV.SaveLayoutToStream(stream);
			byte[] myByteArray = stream.ToArray();
			Settings.FormLayoutSettings.Default.TransferListLayout = myByteArray;
		}

		private void RestoreLayout()
		{
			try
			{
				// A missing or non-byte-array setting gives null, the MemoryStream constructor
				// then throws, and the catch keeps the designer layout.
				byte[] byteArray = Settings.FormLayoutSettings.Default.TransferListLayout as byte[];
				System.IO.MemoryStream stream = new System.IO.MemoryStream(byteArray);
				if (stream.Length > 0)
				{
					// Every column is hidden first, so only the columns the saved layout marks
					// visible end up shown.
					foreach (DevExpress.XtraGrid.Columns.GridColumn c in mTransferHeaderGV.Columns)
					{
						c.Visible = false;
					}
					mTransferHeaderGV.RestoreLayoutFromStream(stream);
				}
				// Filters are cleared even when no layout was saved, so a saved filter cannot hide
				// rows on opening.
				foreach (DevExpress.XtraGrid.Columns.GridColumn c in mTransferHeaderGV.Columns)
				{
					c.ClearFilter();
				}
			}
			catch
			{
			}
		}
		#endregion

		private void mTransferHeaderGV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				cDebug.log(false, ex.Message);
			}
		}

		/// <summary>
		/// A duplicate key is ignored, so the first status recorded for a transfer stays.
		/// </summary>
		public static void timerRefresh_list_Add(long key, string value)
		{
			if (!timerRefresh_list.ContainsKey(key))
				timerRefresh_list.Add(key, value);
		}

		private void timerRefresh_Start()
		{
			// Built once, so the Tick handler is attached only once.
			if (this.timerRefresh == null)
			{
				this.timerRefresh = new System.Windows.Forms.Timer();
				this.timerRefresh.Interval = 1000;
				this.timerRefresh.Tick += TimerRefresh_Tick;
			}
			// The timer starts only when at least one id is waiting.
			if (timerRefresh_list.Count > 0)
			{
				this.timerRefresh.Start();
			}
		}

		private void TimerRefresh_Tick(object sender, EventArgs e)
		{
			// Stopping first keeps ticks from overlapping while the query runs; the restart flag
			// decides whether it starts again.
			this.timerRefresh.Stop();
			bool restart = true;
			try
			{
				if (timerRefresh_list.Count <= 0)
				{
					restart = false;
				}
				else
				{
					// Only one entry is handled per tick; any removal sets restart false, so the
					// remaining keys wait for the next timerRefresh_Start.
					KeyValuePair<long, string> firstItemInList = timerRefresh_list.First();

					long key = firstItemInList.Key;
					string lastStatus = firstItemInList.Value;

					if (this.testSwitch)
					{
						TransferHeader_s value = tempList.Find(x => x.TransferId == key);
						int index = tempList.IndexOf(value);

						if (value == null)
						{
							restart = false;
							timerRefresh_list.Remove(key);
						}
						else if (!cTransferHeader.isNullEntity(value.TransferHeader))
						{
							TransferHeader dTransferHeader = cTransferHeader.getSingle(value.TransferId);
							string newStatus = dTransferHeader.CurrentStatus;
							// An unchanged status leaves restart true, so the same id is polled
							// again a second later.
							if (lastStatus != newStatus)
							{
								restart = false;
								timerRefresh_list.Remove(key);

								value = new TransferHeader_s(dTransferHeader);
								tempList[index] = value;

								int rowHandle = mTransferHeaderGV.GetRowHandle(index);
								if (rowHandle > -1)
									mTransferHeaderGV.FocusedRowHandle = rowHandle;

								mTransferHeaderGV.RefreshRow(rowHandle);
							}

						}


					}
					else
					{
						// Here a missing entity, an index of -1 or a row handle of -1 each drop
						// the key and stop the timer.
						TransferHeader find = mTransferHeader.Find(x => x.TransferId == key);
						if (!cTransferHeader.isNullEntity(find))
						{
							int index = mTransferHeader.IndexOf(find);
							if (index > -1)
							{
								int rowHandle = mTransferHeaderGV.GetRowHandle(index);
								if (rowHandle > -1)
								{
									find = cTransferHeader.getSingle_local(key);
									string newStatus = find.CurrentStatus;
									if (lastStatus != newStatus)
									{
										restart = false;
										timerRefresh_list.Remove(key);
										mTransferHeader.RemoveAt(index);
										// The refreshed entity is appended, so the transfer moves
										// to the end of the list.
										mTransferHeader.Add(find); //insert back in to update rowhandles
									}
								}
								else
								{
									restart = false;
									timerRefresh_list.Remove(key);
								}
							}
							else
							{
								restart = false;
								timerRefresh_list.Remove(key);
							}
						}
						else
						{
							restart = false;
							timerRefresh_list.Remove(key);
						}
					}

				}
			}
			catch
			{
			}

			// restart begins as true, so an exception thrown before it is cleared, such as a
			// failing query, retries the same id every second.
			if (restart)
				timerRefresh.Start();
		}
	}
}
