/*
 * A customer list control that loads every Customer entity, wraps each in a CustomerLookup held in
 * _customerList, and binds a filtered list, mCustomer, to a read-only grid. The Show Inactive box
 * decides whether mCustomer is the full list or only the active rows. Grid rows map back into
 * mCustomer through GetDataSourceRowIndex, so mCustomer must always be the list bound to
 * mCustomerBS. LoadForm has to be called after construction before any data appears. Adding or
 * editing a customer rebuilds the whole list, while UpdateCustomers merges only entities modified
 * since the last known date. Buttons and menu items raise MainFormTrigger events, open the edit
 * dialog, and start QuickBooks import, AR statement, export and AR-finance batch work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Model;
using Model.UnMappedModels;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using WindowsApplication2.Prompts;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Helper_Classes.ArFinance;
using IdeaBlade.Persistence.Rdb;
using ModelHelpers = WindowsApplication2.ModelHelpers;

namespace WindowsApplication2.User_Controls
{
	public partial class xCustomerList_UC : DevExpress.XtraEditors.XtraUserControl
	{

		/// <summary>
		/// Highest ModifyDate in _customerList, set by GetCustomers and UpdateCustomers;
		/// UpdateCustomers queries only customers modified after it. It is null when the list is
		/// empty.
		/// </summary>
		private Nullable<DateTime> modifyDate;
		/// <summary>
		/// Keyed by item number, holding the ModifyDate seen when a refresh was queued;
		/// timerRefresh_Tick compares it with a fresh read and drops the entry once a newer date
		/// appears.
		/// </summary>
		private System.Collections.Generic.Dictionary<long, DateTime> timerRefresh_Dict = new System.Collections.Generic.Dictionary<long, DateTime>();
		/// <summary>
		/// Full converted list, inactive customers included; LoadData derives mCustomer from it.
		/// </summary>
		private List<CustomerLookup> _customerList;
		ArrayList aRights = new ArrayList();

		public event MainFormTrigger MainFormTrigger = delegate { };

		private System.Windows.Forms.Timer timerRefresh;
		private PersistenceManager mPersMgr;

		/// <summary>
		/// The list bound to mCustomerBS; grid data-source indexes point into it, so replacing it
		/// requires rebinding, as LoadData does.
		/// </summary>
		private List<CustomerLookup> mCustomer;
		private EntityList<Addresses> mAddress;
		private EntityList<ZipCodes> mZipCode;
		private EntityList<CompanyLocation> mCompanyAddress;
		private long mCompanyCode;

		private Boolean mDialogResult;
		private Model.UnMappedModels.CustomerLookup _selectedCustomer = null;

		/// <summary>
		/// The saved layout is restored here because InitializeComponent has already created the
		/// columns; customers are loaded only by LoadForm.
		/// </summary>
		public xCustomerList_UC(PersistenceManager passedin)
		{
			InitializeComponent();
			mPersMgr = passedin;

			this.Text = CompanySettings.Default.ProgramName;
			this.Text = this.Text + " - Customers";

			InitializePersistanceManager();
			ConfigureBindingSources();
			cXtraForm.SetupControlMouseMove_Start(this);

			RestoreSavedLayout();
		}

		public void LoadForm()
		{
			DateTime startTime = DateTime.Now;

			// Reading .Value on the nullable CompanyCode throws InvalidOperationException when it
			// has no value.
			mCompanyCode = ((EmployeeDataRow)CommonUser.CurrentUser).CompanyCode.Value;

			// Must run before LoadData, which filters _customerList into mCustomer.
			GetCustomers();

			LoadData();

			LoadStores();

			CheckColumnNames();

			CheckPermissions();

			cDebug.log_CustomerList("CustomerList Load()", startTime);
		}

		
		private void GetCustomers()
		{
			ModelHelpers.cCustomer.getModifyDateGreaterThan();

			List<CustomerLookup> clist = new List<CustomerLookup>();

			DateTime startTime = DateTime.Now;
			var customers = xMainForm.mPersMgr.GetEntities<Customer>()?.ToList();
			startTime = cDebug.log_CustomerList(string.Format("Load Customers Count: {0}", customers?.Count), startTime);

			foreach (var item in customers)
			{
				var newItem = new CustomerLookup(item);
				if (newItem != null) clist.Add(newItem);
			}

			startTime = cDebug.log_CustomerList("Convert Customers", startTime);

			_customerList = clist;
			// The cast to DateTime? makes Max return null on an empty list instead of throwing;
			// dates of 1 Mar and 5 Mar yield 5 Mar.
			modifyDate = _customerList.Max(c => (DateTime?)c.ModifyDate);
			startTime = cDebug.log_CustomerList("Finalize Customers", startTime);
		}
		/// <summary>
		/// Reads only cached customers newer than modifyDate. Known codes are updated in place and
		/// their rows redrawn; unknown codes are appended to _customerList.
		/// </summary>
		public void UpdateCustomers()
		{
			// BeginUpdate and EndUpdate batch the grid repaints for the whole merge.
			gridView1.BeginUpdate();

            var query = new RdbQuery(typeof(Customer));
            query.AddClause(CustomerDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, modifyDate);
            var items = xMainForm.mPersMgr.GetEntities<Customer>(query, QueryStrategy.CacheOnly)?.ToList();
			foreach (var item in items)
			{
				var dataItem = _customerList.Find(c => c.CustomerCode == item.CustomerCode);
				if (dataItem != null)
				{
					int i = _customerList.IndexOf(dataItem);
					// When no grid row matches the index, the handle is negative and the row is
					// updated without a redraw.
					int rowHandle = gridView1.GetRowHandle(i);
					dataItem.Update(item);
					if (rowHandle > -1) gridView1.RefreshRow(rowHandle);
				}
				else
				{
					var newItem = new CustomerLookup(item);
					if (newItem != null) _customerList.Add(newItem);
				}
			}

			gridView1.EndUpdate();


			// Moves the watermark forward so the next call picks up only later changes.
			modifyDate = _customerList.Max(c => (DateTime?)c.ModifyDate);  
		}

		private void InitializePersistanceManager()
		{
		}

		private void ConfigureBindingSources()
		{

			// Each binding source gets an empty list before any load, so the grid has a typed
			// source from the start.
			mCustomer = new List<CustomerLookup>();
			mCustomerBS.DataSource = mCustomer;

			mAddress = new EntityList<Addresses>();
			mAddressBS.DataSource = mAddress;

			// Initialize the ZipCode entity list and binding source
			mZipCode = new EntityList<ZipCodes>();
			mZipCodeBS.DataSource = mZipCode;

			// Initialize the CompanyAddress entity list and binding source
			mCompanyAddress = new EntityList<CompanyLocation>();
			mCompanyAddressBS.DataSource = mCompanyAddress;
		}


		private void LoadData()
		{
			DateTime startTime = DateTime.Now;


			// When checked, mCustomer is the same list object as _customerList; otherwise it is a
			// new list. A null Inactive counts as active, because (null == true) is false.
			if (checkShowInactive.Checked)
			{
				mCustomer = _customerList;
			}
			else
			{
                mCustomer = _customerList?.Where(i => (i.Inactive == true) == false).ToList();
			}

			// ReplaceRange refills the existing EntityLists, so their binding sources keep the
			// same references.
			mAddress.ReplaceRange( mPersMgr.GetEntities<Addresses>() );
			mZipCode.ReplaceRange( mPersMgr.GetEntities<ZipCodes>() );

			PopulateAddressInfo();

			// Rebinds because mCustomer may now be a different list object.
			mCustomerBS.DataSource = mCustomer;
			gridControl1.DataSource = mCustomerBS;
			gridView1.RefreshData();

			cDebug.log_CustomerList("LoadData()", startTime);
		}

		private void LoadStores()
		{
			mCompanyAddress.ReplaceRange( WindowsApplication2.Helper_Classes.cPersistenceHelper.GetCompanyLocation_All(mPersMgr) );
		}

		private void CheckColumnNames()
		{
			// Column captions for the user-defined fields come from the company's configured
			// labels.
			colUDF1.Caption = cCompany.CustUDF1Label;
			colUDF2.Caption = cCompany.CustUDF2Label;
			colUDF3.Caption = cCompany.CustUDF3Label;
			colUDF4.Caption = cCompany.CustUDF4Label;
			colUDF5.Caption = cCompany.CustUDF5Label;
			colUDF6.Caption = cCompany.CustUDF6Label;
			colUDF7.Caption = cCompany.CustUDF7Label;
			colUDF8.Caption = cCompany.CustUDF8Label;
		}

		private void CheckPermissions()
		{
			this.aRights = CompanySettings.Default.UserPermissions;
			CheckPermissionsCustomer();
		}
		private void CheckPermissionsCustomer()
		{
			mAddButton.Enabled = cEmployee.Sec_CustomerAdd;
			mEditButton.Enabled = cEmployee.Sec_CustomerEdit;

			// When this security set is inactive, the QuickBooks and statement buttons keep their
			// designer state.
			if (cEmployee.SecurityUpdateSet1Active) //Customer batch statement sec
			{
				mQBImportButton.Enabled = cEmployee.Sec_QBCustomerImportAcctNums;
				mStatementBatchButton.Enabled = cEmployee.Sec_CustomerPrintARStatements;
			}
		}

		private void mCloseButton_Click(object sender, EventArgs e)
		{
			// Resets the auto-logoff timer, then tells the main form that the control is exiting;
			// the grid layout is saved afterwards.
			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.UserControlChange, eUserControlChange.ExitingCustomerListUC));

            SaveCurrentLayout();
		}


		/// <summary>
		/// Serializes the grid layout into a byte array in user settings; RestoreSavedLayout reads
		/// it back when the control is constructed.
		/// </summary>
		public void SaveCurrentLayout()
		{
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			gridView1.SaveLayoutToStream(stream);

			byte[] myByte = stream.ToArray();
			Settings.FormLayoutSettings.Default.CustomerListGridLayout = myByte;
			Settings.FormLayoutSettings.Default.Save();
		}
		private void RestoreSavedLayout()
		{
			try
			{
				// If the setting is null, the MemoryStream constructor throws, and the empty catch
				// leaves the designer layout in place.
				byte[] arrByte = Settings.FormLayoutSettings.Default.CustomerListGridLayout as byte[];
				System.IO.MemoryStream stream = new System.IO.MemoryStream(arrByte);

				if (stream.Length > 0)
				{
					// Columns start hidden so their visibility comes from the saved layout rather
					// than from the designer defaults.
					foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
					{
						column.Visible = false;
					}

					gridView1.RestoreLayoutFromStream(stream);

					// Filters stored with the layout are cleared, so the list always opens
					// unfiltered.
					foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
					{
						column.ClearFilter();
					}
				}
			}
			catch { }
		}

		private void mAddButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (cCompany.IsOffline_Notify(mPersMgr)) return;

				mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

				// Passes the current row's code through settings before the dialog opens; this is
				// skipped when the list is empty.
				if (mCustomer.Count > 0)
				{
					CompanySettings.Default.SelectedCustomer = ((CustomerLookup)mCustomerBS.Current).CustomerCode;
				}
				mDialogResult = show_CustomerEdit(mPersMgr, true);
				// The list is reloaded from the store and rebound after the dialog closes.
				GetCustomers();
				LoadData();
				this.Refresh();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message);
			}
		}

		private void mEditButton_Click(object sender, EventArgs e)
		{
			if (cCompany.IsOffline_Notify(mPersMgr)) return;

			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

			EditCustomer();
		}
		private void EditCustomer()
		{
			// _selectedCustomer is only assigned in gridView1_FocusedRowChanged. The customer is
			// reloaded with the company's query strategy before editing, and its code is passed
			// through CompanySettings as for Add (the screen loads its secondary addresses by it).
			if (mCustomer.Count > 0)
			{
				var item = ModelHelpers.cCustomer.getSingle( _selectedCustomer.CustomerCode, cCompany.StrategyVar(mPersMgr) );
				CompanySettings.Default.SelectedCustomer = item.CustomerCode;
				mDialogResult = show_CustomerEdit(mPersMgr, false, item);
				var reloadedItem = ModelHelpers.cCustomer.getSingle( item.CustomerCode, cCompany.StrategyVar(mPersMgr) );

				GetCustomers();
				LoadData();
				this.Refresh();
			}
			else
			{
				XtraMessageBox.Show("No Customers in the database");
			}
		}


		private void EditGridFilter()
		{
			// Opens the grid's filter editor with the phone column preselected.
			this.gridView1.ShowFilterEditor(this.colPhone);
		}
				

		private void PopulateAddressInfo()
		{
		}
	
		private void timerRefresh_Start()
		{
			// The timer is created once with a 500 ms interval; the tick handler stops it, so each
			// pass restarts it.
			if (timerRefresh == null)
			{
				timerRefresh = new System.Windows.Forms.Timer();
				timerRefresh.Interval = 500;
				timerRefresh.Tick += timerRefresh_Tick;
			}
			timerRefresh.Start();
		}
		private void timerRefresh_Start(Model.Inventory item)
		{
			long key = item.ItemNum;
			DateTime value;
			// A null ModifyDate is replaced by a fixed floor date, so the comparison in the tick
			// handler always has a value.
			value = (item.ModifyDate == null) ? new System.DateTime(2009, 1, 1) : item.ModifyDate.GetValueOrDefault();

			if (!timerRefresh_Dict.ContainsKey(key)) timerRefresh_Dict.Add(key, value);

			timerRefresh_Start();
		}

		private void timerRefresh_Tick(object sender, System.EventArgs e)
		{
			// Only the first queued entry is checked on each tick. The entry is removed and
			// LoadData runs once the stored customer's date is newer; otherwise it stays queued.
			// The timer restarts whenever entries existed when the tick began.
			timerRefresh.Stop();

			if (timerRefresh_Dict.Count > 0)
			{
				var item = timerRefresh_Dict.First();
				long key = item.Key;
				DateTime value = item.Value;
				Customer compare = ModelHelpers.cCustomer.getSingle(xMainForm.mPersMgr, key);
				if ( !ModelHelpers.cCustomer.isNullEntity(compare))
				{
					DateTime cMod = (compare.ModifyDate == null) ? new System.DateTime(2009, 1, 1) : compare.ModifyDate.GetValueOrDefault();
					if (cMod > value)
					{
						try
						{
							timerRefresh_Dict.Remove(key);
							LoadData();
						}
						catch { }
					}
				}
				timerRefresh.Start();
			}
		}

		private void mQBImportButton_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
			this.Refresh();

			var customers = new System.Collections.ArrayList();		//Each index is quickbooks data, and the key is the name in quickbooks
			var qbLink = new cQBLink();

			// Get the cusomtomers that need accounts.
			var cq = new cQBCustomer();
			// The first element is a placeholder with the account text "[No Account]", and
			// QuickBooks results follow it, so Count > 1 means at least one QuickBooks customer
			// came back.
			cq.AccountNumber = "[No Account]";
			customers.Add(cq);

			// Get the quickbooks customers.
			customers.AddRange(qbLink.DoCustomerQuery());
			this.Refresh();
			Cursor = Cursors.Default;

			// Show the user public pos customers, and quickbooks customers with give qb acct # to help with assigning qb acct. 
			if (customers.Count > 1)
			{
				xCustomerQBImport.Showform(mPersMgr, customers);
			}
		}
		private void viewCustomerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

			// The context-menu view follows the same edit right that enables the View button.
			if (!cEmployee.Sec_CustomerEdit) return;

			EditCustomer();
		}
		private void changeFilterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
			EditGridFilter();
		}


		private void mStatementBatchButton_Click(object sender, EventArgs e)
		{
			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
			cARReports arReports = new cARReports();
			// A test setting chooses between the two statement routines; buttonBatchPdf_Click
			// makes the same choice for PDF output.
			if (Settings.TestSettings.Default.ArStatementPrintAlt) arReports.CustomerStatementMulti_Audit2();
			else arReports.CustomerStatementMulti_Audit(xMainForm.mPersMgr);
		}
		private void ReprintReceipt()
		{
			try
			{
				// Treats the focused row of the focused view as a ReceiptHeader; any exception is
				// caught and only its message is kept.
				var focusedView = (DevExpress.XtraGrid.Views.Base.ColumnView)gridControl1.FocusedView;
				int rowHandle = focusedView.FocusedRowHandle;
				var receiptHeader = (Model.ReceiptHeader)focusedView.GetRow(rowHandle);
				cReprint printReceipt = new cReprint();
				printReceipt.ReprintReceipt(mPersMgr, receiptHeader);
			}
			catch (Exception ex)
			{
				var test = ex.Message;
			}
		}
		private void ReprintSo()
		{
			try
			{
				var focusedView = (DevExpress.XtraGrid.Views.Base.ColumnView)gridControl1.FocusedView;
				int rowHandle = focusedView.FocusedRowHandle;
				var soHeader = (Model.SOHeader)focusedView.GetRow(rowHandle);
				cSOPrint printso = new cSOPrint();
				printso.Print(mPersMgr, soHeader);
			}
			catch (Exception ex)
			{
				var test = ex.Message;
			}
		}

        private void xCustomerList_Shown(object sender, EventArgs e)
        {
            cDebug.log_CustomerList("CustomerLookup Shown", Settings.DebugSettings.Default.PerformTimeStart);
        }

		private void buttonExportExcel_Click(object sender, EventArgs e)
        {
			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

			// The printable link wraps gridControl1, so the export reflects the grid.
			cExport.Export_Run(printableComponentLink1);
        }

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			

		}

		private void buttonBatchPdf_Click(object sender, EventArgs e)
		{
			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

			if (Settings.TestSettings.Default.ArStatementPrintAlt)
			{
				var test = new cARReports();
				test.CustomerStatementMulti_Audit2_Pdf();
			}
			else cARReports.DateRange_MultiCustomer(mPersMgr);
		}

        private void checkShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Re-filters the already loaded _customerList; nothing is read from the store.
            LoadData();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as group rows or the auto-filter row, leave the selection
            // unchanged.
            if (e.FocusedRowHandle < 0) return;
            int i = gridView1.GetDataSourceRowIndex(e.FocusedRowHandle);

            if (i < 0) return;

            // The data-source index is used as an index into mCustomer, the list currently bound
            // to the grid.
            _selectedCustomer = mCustomer[i];
        }

        private void buttonCustHistory_Click(object sender, EventArgs e)
        {
			// Collects the rows currently shown, in grid order after filtering and sorting, and
			// looks each one up by code among cached Customer entities. If an exception occurs, it
			// is logged and the report still runs with the rows collected so far.
			EntityList<Customer> customerList = new EntityList<Customer>();
			try
			{
				var list = xMainForm.mPersMgr.GetEntities<Customer>(QueryStrategy.CacheOnly)?.ToList();
				for (int row = 0; row < gridView1.RowCount; row++)
				{
					var item = mCustomer[gridView1.GetDataSourceRowIndex(row)];
					customerList.Add(
						list.FirstOrDefault(h => h.CustomerCode == item.CustomerCode)
						
						);
				}
			}
			catch (Exception ex)
			{
				cDebug.log_ExMessage(ex, "run customer report");
			}

			Helper_Classes.cCustomerReport.RunReport(mPersMgr, customerList);        
		}

		private void setAllVisibleAllowARFinanceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Requires the AR-balance edit right. Walks the visible rows, gathers the non-empty
			// query fragments, and sends them in batches of 50. For example, 120 qualifying rows
			// go out as 50, 50, then 20.
			if (cEmployee.UserHasSecurityRight("BackOffice - Customer - Edit AR Balance"))
			{
				int rowsCount = gridView1.RowCount;
				if (rowsCount > 0)
				{
					cProgressBox.Show();
					try
					{
						string arFinanceSetQueryString = "";
						int arSetCount = 0;
						int arMaxSetBatch = 50;
						for (int i = 0; i < rowsCount; i++)
						{
							cProgressBox.UpdateProgress(i, rowsCount, "Updateing Customer");
							int dataIndex = gridView1.GetDataSourceRowIndex(i);
							// Skips row handles whose data-source index falls outside mCustomer.
							if (dataIndex >= 0 && dataIndex < mCustomer.Count)
							{
								var addCustomer = mCustomer[dataIndex];

								string setQueryItem = cArFinanceCustomer.ArFinanceAllowed_setQuery(addCustomer.CustomerCode, true);
								if (setQueryItem != "")
								{
									arFinanceSetQueryString += setQueryItem;
									arSetCount += 1;
								}
							}

							if (arSetCount >= arMaxSetBatch)
							{
								cArFinanceCustomer.ArFinanceAllowed_setBatch(arFinanceSetQueryString);
								arFinanceSetQueryString = "";
								arSetCount = 0;
							}
						}
						// Sends whatever fragments remain after the last full batch.
						if (arSetCount >= 0)
						{
							cArFinanceCustomer.ArFinanceAllowed_setBatch(arFinanceSetQueryString);
							arFinanceSetQueryString = "";
							arSetCount = 0;
						}

					}
					catch (Exception ex)
					{
						cDebug.log_ExMessage(ex, "setAllVisibleAllowARFinanceToolStripMenuItem_Click");
					}
					cProgressBox.Close();
				}
			}
		}

		/// <summary>
		/// Forwards events to the main form; the edit dialog's events are routed through here too.
		/// </summary>
		private void mainFormTrigger_Handler(evMainForm e)
		{
			MainFormTrigger?.Invoke(e);
		}
		/// <summary>
		/// Shows the edit dialog modally, subscribing to its MainFormTrigger only while it is open,
		/// then disposes it. The method returns true whatever the dialog result.
		/// </summary>
		public bool show_CustomerEdit(PersistenceManager passedin, Boolean AddItem)
		{
			xCustomerEdit customerEditform = new xCustomerEdit(passedin, AddItem);
			customerEditform.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
			DialogResult dr = customerEditform.ShowDialog();
			customerEditform.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
			customerEditform.Dispose();

			return true;
		}

		public bool show_CustomerEdit(PersistenceManager passedin, Boolean AddItem, Customer pCustomer)
		{
			xCustomerEdit customerEditform = new xCustomerEdit(passedin, AddItem);
			customerEditform.MainFormTrigger += new MainFormTrigger(mainFormTrigger_Handler);
			// This overload hands the customer to edit to the dialog before it is shown.
			customerEditform.bCustomer = pCustomer;
			DialogResult dr = customerEditform.ShowDialog();
			customerEditform.MainFormTrigger -= new MainFormTrigger(mainFormTrigger_Handler);
			customerEditform.Dispose();

			return true;
		}
	}
}
