/*
 * Lets a user receive goods against a purchase order. The caller sets the public poHeader field
 * before the form loads, because the Load handler reads it to fill the read-only header fields and
 * to fetch the PO's detail lines. Those lines are wrapped in ReceivingEditDetailViewModel objects
 * and bound to the grid. Each line's QtyReceiveTemp is reset to zero, and a checkpoint is begun on
 * the shared xMainForm.mPersMgr. Accept reloads the details and saves a receiving only when at
 * least one line has a positive QtyReceiveTemp. Close, or any exception during Accept, rolls back
 * the receiving, PO and extra tracked entities instead.
 */
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using WindowsApplication2.Helper_Classes;
using System;
using System.Data;
using System.Windows.Forms;
using WindowsApplication2.Prompts;
using System.Collections.Generic;
using Model;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using WindowsApplication2.Reports;
using System.Collections;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraGrid.Columns;
using WindowsApplication2.Settings;
using DevExpress.XtraBars;
using System.Transactions;
using WindowsApplication2.ViewModels;
using DevExpress.XtraGrid.Menu;

namespace WindowsApplication2 {
	public partial class xReceivingEditForm : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// Static, so it is shared by every instance of this form; the constructor sets it back to
		/// false each time a form is created.
		/// </summary>
		private static bool isClosed = false;
		EntityList<POHeader> mPOHeader;
		EntityList<PODetail> mPODetail;
		EntityList<ReceivingHeader> mReceiveHeader;
		EntityList<ReceivingDetail> mReceiveDetail;
		EntityList<InvStoreQuantity> mInvStoreQty;
		EntityList<Vendor> mVendor;
		EntityList<CompanyLocation> mCompanyLocation;
		EntityList<SODetail> mSODetail;
		EntityList<InvSN> mInvSn;
		EntityList<InvAvgCost> mInvAvgCost;
		EntityList<InvQtyAudit> mInvQtyAudit;
		EntityList<Barcodes> barcodeList;
		/// <summary>
		/// Must be assigned by the caller before Load runs; LoadData, LoadHeaderInfo and the Accept
		/// handler all read it without a null check.
		/// </summary>
		public POHeader poHeader;
		/// <summary>
		/// Read by the Accept handler after SaveReceiving returns, so it must refer to a receiving
		/// header by that point.
		/// </summary>
		ReceivingHeader mHeader;
		ReceivingDetail mDetail;
		List<cInvStyle> mInvStyle;
		decimal aTotalCost = 0;
		ArrayList aTempSNs;
		int mCompanyCode = 0;
		long mItemNum = 0;

		long invGroupId;
		decimal mCost = 0;
		string mNotes;
		bool isFinalizePo = false;
		decimal mQty;
		string ItemDescription;
		DataSourceKeyStatus mDataSourceKeyStatus;
		DateTime mFallback;
		/// <summary>
		/// Set to true only when the loaded PO carries a sales-order id; useReserved and
		/// useDropShip stay false unless LoadSODetails reads them successfully.
		/// </summary>
		List<Entity> tempItemList = new List<Entity>();
		public event MainFormTrigger MainFormTrigger = (evMainForm a) => { };
		Dictionary<long, decimal> receiveQtysDict = new Dictionary<long, decimal>();
		private bool processQtys = true;
		private bool isSO = false;
		private bool useReserved = false;
		private bool useDropShip = false;
		private System.ComponentModel.IContainer components = null;
		private BindingSource mPOHeaderBS;
		private BindingSource mPODetailBS;
		private BindingSource mReceiveHeaderBS;
		private BindingSource mReceivingHeaderBS;
		private BindingSource mReceiveDetailBS;
		private BindingSource mInvStoreQtyBS;
		private BindingSource mLocationBS;
		private BindingSource mVendorBS;
		private DevExpress.XtraEditors.TextEdit mCompanyAddressStoreNumTextEdit;
		private DevExpress.XtraEditors.TextEdit mPONumTextEdit;
		private DevExpress.XtraEditors.LookUpEdit mVendorLookUpEdit;
		private DevExpress.XtraEditors.LabelControl mCompanyAddressStoreNumLabelControl;
		private DevExpress.XtraEditors.LabelControl mPONumLabelControl;
		private DevExpress.XtraEditors.LabelControl mVendorLabelControl;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.TextEdit mAddressesAddress1TextEdit;
		private DevExpress.XtraEditors.TextEdit mAddressesAddress2TextEdit;
		private DevExpress.XtraEditors.TextEdit mAddressesZipCodesCityTextEdit;
		private DevExpress.XtraEditors.TextEdit mAddressesZipCodesStateTextEdit;
		private DevExpress.XtraEditors.TextEdit mAddressesZipCodesZipTextEdit;
		private DevExpress.XtraEditors.LabelControl mAddressesAddress1LabelControl;
		private DevExpress.XtraEditors.LabelControl mAddressesAddress2LabelControl;
		private DevExpress.XtraEditors.LabelControl mAddressesZipCodesCityLabelControl;
		private DevExpress.XtraEditors.LabelControl mAddressesZipCodesStateLabelControl;
		private DevExpress.XtraEditors.LabelControl mAddressesZipCodesZipLabelControl;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colCost;
		private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
		private DevExpress.XtraGrid.Columns.GridColumn colQtyFullfiled;
		private DevExpress.XtraEditors.SimpleButton mAcceptButton;
		private DevExpress.XtraEditors.SimpleButton mSaveCloseButton;
		private DevExpress.XtraEditors.SimpleButton mCloseButton;
		private DevExpress.XtraEditors.TextEdit mLocationIdTB;
		private DevExpress.XtraEditors.TextEdit mPONumTB;
		private DevExpress.XtraEditors.TextEdit mVendorCodeTB;
		private DevExpress.XtraEditors.TextEdit mAddressIdTB;
		private DevExpress.XtraEditors.CheckEdit mInactiveCheckEdit;
		private DevExpress.XtraEditors.CheckEdit mIsLockedCheckEdit;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colInvTaxId;
		private DevExpress.XtraEditors.SimpleButton mReceiveDueButton;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.BindingSource mSODetailBS;

		private DevExpress.XtraGrid.Columns.GridColumn colReceiveNotes;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryNotesME;
		private DevExpress.XtraEditors.CheckEdit mPrintLablesOnReceive_CE;
		private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colItemSize;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute;
		private DevExpress.XtraEditors.CheckEdit checkPrintDocOnReceive;
		private DevExpress.XtraEditors.SimpleButton mImportCountsButton;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ComboBoxEdit comboPriceOnPo;
		/// <summary>
		/// One view model per PODetail, built in the same order as mPODetail; this list, not the
		/// entity list, is what the grid is bound to.
		/// </summary>
		private List<ReceivingEditDetailViewModel> _vmDetails;
		private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colInventory;
		private DevExpress.XtraGrid.Columns.GridColumn colInventory1;
		private DevExpress.XtraGrid.Columns.GridColumn colInventory2;
		private DevExpress.XtraGrid.Columns.GridColumn colInventory3;
		private DevExpress.XtraEditors.TextEdit textTotalItemCount;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit textTotalLineItems;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit textTotalReceiveCount;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit textInvoiceNum;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private TextEdit mTotalFreightTextEdit;
		private LabelControl mTotalFreightLabelControl;
		private DevExpress.XtraEditors.TextEdit textTotalPoCost;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit textTotalReceiveCost;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;

		private short NumCopies = 1;
		private int mWidth = 0;
		private int mHeight = 0;
		private int mX = 0;
		private int mY = 0;
		private int tempIdCount = 0;
		private DevExpress.XtraEditors.CheckEdit checkPickTicket;
		private DevExpress.XtraEditors.GroupControl groupScanItem;
		private DevExpress.XtraEditors.SimpleButton buttonScanItem;
		private DevExpress.XtraEditors.TextEdit textScanItem;
		private DevExpress.XtraEditors.LabelControl labelScanItem;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private BarButtonItem scTechnician;
		private DevExpress.XtraEditors.GroupControl groupGenDiscount;
		private DevExpress.XtraEditors.SimpleButton buttonAddDiscount;
		private DevExpress.XtraEditors.SpinEdit spinGenDiscount;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolResetCostToInvCost;
		private System.Windows.Forms.ToolStripMenuItem toolResetCostToInvCostAll;
		GridViewMenu gridViewMenu;
		private System.Windows.Forms.ToolStripMenuItem toolResetCostToAvgCost;
		private System.Windows.Forms.ToolStripMenuItem toolResetCostToAvgCostAll;
		private System.Windows.Forms.ToolStripMenuItem toolResetCostToSavedCost;
		private System.Windows.Forms.ToolStripMenuItem toolResetCostToSavedCostAll;
		private DevExpress.XtraGrid.Columns.GridColumn colEffectiveMarginPerc;
		private DevExpress.XtraGrid.Columns.GridColumn colPreferedMarginPerc;
		private DevExpress.XtraGrid.Columns.GridColumn colPreferedPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colNewPrice;
		/// <summary>
		/// Extra entities that both rollback paths add to the list passed to
		/// cEntity.RollbackChanges, after the header and detail lists.
		/// </summary>
		private EntityList<Entity> _eList = new EntityList<Entity>();
		private bool mConnectedToPersistenceServer = false;
		private bool mConnectedToDatabase = false;

		/// <summary>
		/// The title set here is replaced in the Load handler by the program name plus a receiving
		/// suffix.
		/// </summary>
		public xReceivingEditForm(PersistenceManager passedin) {
			InitializeComponent();

			isClosed = false;
			this.Text = CompanySettings.Default.ProgramName;
			// Appends the Program Version Name to the Program Name.
			this.Text += CompanySettings.Default.ProgramVersionName;
		}

		protected override void WndProc(ref System.Windows.Forms.Message msg) {
			// WM_NCDESTROY
			if (msg.Msg == 0x82) {
				// The taskbar icon is reset before the base handler processes the final destroy
				// message.
				TaskbarIconHelper.ResetTaskbarIcon(this);
			}
			base.WndProc(ref msg);
		}

		/// <summary>
		/// Load order matters: the entity lists are created in ConfigureBindingSources before
		/// LoadData fills them, and DefaultQtyReceived runs after LoadData so it iterates the
		/// freshly loaded PO details.
		/// </summary>
		private void xReceivingEditForm_Load(object sender, EventArgs e) {
			this.Text = CompanySettings.Default.ProgramName;
			this.Text = this.Text + " - Receive with Purchase Order";

			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

			tempIdCount = 0;
			// Example: with a remote persistence service the store-number caption reads "Station
			// Name"; otherwise it reads "Workstation".
			if (xMainForm.mPersMgr.UsesRemotePersistenceService) {
				mCompanyAddressStoreNumLabelControl.Text = "Station Name";
			}
			else {
				mCompanyAddressStoreNumLabelControl.Text = "Workstation";
			}
			InitializePersistanceManager();
			SetFormSizeAndLocation();
			// Requires a current user with a company code, since reading Value on an empty
			// nullable throws.
			mCompanyCode = (int)CommonUser.CurrentUser.CompanyCode.Value;
			ConfigureBindingSources();
			LoadData();
			LoadHeaderInfo(); 

			DefaultQtyReceived(); 

			aTempSNs = new ArrayList();

			mFallback = DateTime.Now;

			// Begun after the data is loaded and the receive quantities are zeroed, so those
			// initial changes come before the checkpoint.
			cPersistenceHelper.BeginCheckpoint(xMainForm.mPersMgr);

			RestoreSavedLayout();
			SetShowPriceComboBox();
			SetFieldNames();
			GetTotalQuantity();

			isFinalizePo = false;
			gridView1.OptionsFind.AllowFindPanel = false;
			GridViewMenu m = new GridViewMenu(gridView1);

			cXtraForm.SetupControlMouseMove_Start(this);

			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
		}

		private void InitializePersistanceManager() {
		}

		/// <summary>
		/// Creates a new empty list for every entity collection and attaches the header, detail,
		/// store-quantity, vendor and sales-order lists to their binding sources. The PO detail
		/// source is left unset here because LoadData binds it to view models.
		/// </summary>
		private void ConfigureBindingSources() {
			mPOHeader = new EntityList<POHeader>();
			mReceiveHeader = new EntityList<ReceivingHeader>();
			mReceiveHeaderBS.DataSource = mReceiveHeader;
			mReceiveDetail = new EntityList<ReceivingDetail>();
			mReceiveDetailBS.DataSource = mReceiveDetail;
			mInvStoreQty = new EntityList<InvStoreQuantity>();
			mInvStoreQtyBS.DataSource = mInvStoreQty;
			mVendor = new EntityList<Vendor>();
			mVendorBS.DataSource = mVendor;
			mPODetail = new EntityList<PODetail>();
			mCompanyLocation = new EntityList<CompanyLocation>();
			mSODetail = new EntityList<SODetail>();
			mSODetailBS.DataSource = mSODetail;
			mInvSn = new EntityList<InvSN>();
			mInvStyle = new List<cInvStyle>();
			mInvAvgCost = new EntityList<InvAvgCost>();
			mInvQtyAudit = new EntityList<InvQtyAudit>();
		}

		private void LoadData() {
			var recHeaderQuery = new RdbQuery(typeof(ReceivingHeader));
			// Only receiving headers whose LocationId equals the selected PO location are loaded;
			// the location is compared as a string.
			recHeaderQuery.AddClause("LocationId", EntityQueryOp.EQ, CompanySettings.Default.mSelectedPOLocation.ToString());
			mReceiveHeader.ReplaceRange(xMainForm.mPersMgr.GetEntities<ReceivingHeader>(recHeaderQuery));

			if (mPODetail == null) mPODetail = new EntityList<PODetail>();
			// ReplaceRange swaps the list contents, so calling LoadData again replaces rather than
			// appends.
			mPODetail.ReplaceRange(cPODetail.getByHeader(poHeader));

			_vmDetails = new List<ReceivingEditDetailViewModel>();
			foreach (var detail in mPODetail) {
				_vmDetails.Add(new ReceivingEditDetailViewModel(detail));
			}
			// The grid sees only the view-model wrappers, so column bindings resolve against
			// ReceivingEditDetailViewModel members.
			mPODetailBS.DataSource = _vmDetails;
			gridControl1.DataSource = mPODetailBS;

			// Store quantities come from the configured inventory group in settings, not from the
			// PO header's group computed in LoadHeaderInfo.
			mInvStoreQty.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_Store(CompanySettings.Default.InvGroupId));
			mVendor.ReplaceRange(cVendor.getAll(xMainForm.mPersMgr));
			//used for the workstation info
			mCompanyLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation_Wkst(xMainForm.mPersMgr, CompanySettings.Default.mSelectedPOLocation.ToString()));
		}

		/// <summary>
		/// Copies the PO header into the read-only header controls and disables each one, including
		/// the vendor lookup, so only the grid lines are editable. Address city, state and zip come
		/// from the Addresses navigation, so the header needs a linked address.
		/// </summary>
		private void LoadHeaderInfo() {
			mLocationIdTB.Text = poHeader.LocationId;
			invGroupId = cConvert.ToInt64(cPoHelper.GetInvGroupId(poHeader));

			mPONumTB.Text = poHeader.PONum.ToString();

			mVendorCodeTB.Text = poHeader.VendorCode;
			mVendorLookUpEdit.EditValue = poHeader.VendorCode;
			mVendorLookUpEdit.Enabled = false;
			mAddressIdTB.Text = poHeader.AddressId.ToString();

			// A PO created from a sales order also loads that order's lines and its reserved and
			// drop-ship flags.
			if (poHeader.SOId != null) {
				isSO = true;
				LoadSODetails(poHeader);
			}

			checkPrintDocOnReceive.Checked = WkstSettings.Default.PrintOnReceive;
			mTotalFreightTextEdit.Text = cConvert.ToString(poHeader.Freight);

			mCompanyAddressStoreNumTextEdit.Text = poHeader.StoreName;
			mCompanyAddressStoreNumTextEdit.Enabled = false;
			mPONumTextEdit.Text = cConvert.ToString(poHeader.PONum);
			mPONumTextEdit.Enabled = false;
			mAddressesAddress1TextEdit.Text = poHeader.Address1;
			mAddressesAddress1TextEdit.Enabled = false;
			mAddressesAddress2TextEdit.Text = poHeader.Address2;
			mAddressesAddress2TextEdit.Enabled = false;
			mAddressesZipCodesCityTextEdit.Text = poHeader.Addresses.City;
			mAddressesZipCodesCityTextEdit.Enabled = false;
			mAddressesZipCodesStateTextEdit.Text = poHeader.Addresses.State;
			mAddressesZipCodesStateTextEdit.Enabled = false;
			mAddressesZipCodesZipTextEdit.Text = poHeader.Addresses.Zip;
			mAddressesZipCodesZipTextEdit.Enabled = false;
		}

		/// <summary>
		/// Builds a query for store quantities in the PO location's inventory group, restricted
		/// through a subquery chain to inventory items that appear on a PODetail belonging to this
		/// PO's header id. The result is kept in the local invCQ list.
		/// </summary>
		private void LoadInvStoreQuantities() {
			var poHeader = this.poHeader;
			var whereClause = cInvStoreQuantity.newRdbQuery(true);
			whereClause.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.EQ, poHeader.CompanyLocation.InvGroupId);
			var isInvItemPOitemSub = whereClause.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
			// Each AddSubquery walks one relation: store quantity to inventory, inventory to PO
			// detail, then PO detail to PO header, where the header id clause is applied.
			var PoDetailPOHeaderSub = isInvItemPOitemSub.AddSubquery(EntityRelations.Inventory_PODetail).AddSubquery(EntityRelations.POHeader_PODetail);
			PoDetailPOHeaderSub.AddClause(POHeader.IdEntityColumn, EntityQueryOp.EQ, poHeader.Id);

            var invCQ = new EntityList<InvStoreQuantity>();
			invCQ.ReplaceRange(xMainForm.mPersMgr.GetEntities<InvStoreQuantity>(whereClause, QueryStrategy.Normal));
        }

		/// <summary>
		/// Grid column captions follow the company's configured description and attribute labels,
		/// so the headings match whatever names the company uses.
		/// </summary>
		private void SetFieldNames() {
			colInventory.Caption = cCompany.Description2Label;
			colInventory1.Caption = cCompany.Description3Label;
			colInventory2.Caption = cCompany.Description4Label;
			colAttribute2.Caption = cCompany.Attribute2Label;
		}

		/// <summary>
		/// Appends every line of the linked sales order to mSODetail, which is bound through
		/// mSODetailBS.
		/// </summary>
		private void LoadSODetails(POHeader aHeader) {
			for (int i = 0; i < aHeader.SOHeader.SODetails.Count; i++) {
				mSODetail.Add(aHeader.SOHeader.SODetails[i]);
			}
			// Any failure reading the sales-order flags is swallowed, leaving useReserved and
			// useDropShip at their previous values, false by default.
			try {
				useReserved = cConvert.ToBool(cSoHeader.UseReserved(poHeader.SOHeader));
				useDropShip = cConvert.ToBool(cSoHeader.DropShip(poHeader.SOHeader));
			} catch { }
		}

		/// <summary>
		/// Moves the detail binding source to its first row, then zeroes each line's pending
		/// receive quantity. Example: a line ordered at 10 starts at 0 received, so nothing is
		/// received unless the user enters a quantity.
		/// </summary>
		private void DefaultQtyReceived() {
			var index = mPODetailBS.Position;
			mPODetailBS.MoveFirst();

			foreach (var podDetail in mPODetail) {
				podDetail.QtyReceiveTemp = 0;

				//We need to load up the notes
				podDetail.ReceiveNotes = podDetail.Notes;
			}
		}

		#region Data_Access

		/// <summary>
		/// Discards pending edits and closes. Both try blocks have empty catches, so a failed
		/// rollback never stops the layout from being saved or the form from closing.
		/// </summary>
		private void mCloseButton_Click(object sender, EventArgs e) {
			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
			try {
				isFinalizePo = false;

				try {
					EntityList<Entity> eList = new EntityList<Entity>();
					eList.AddRange(mReceiveHeader);
					eList.AddRange(mReceiveDetail);
					eList.AddRange(mPOHeader);
					eList.AddRange(mPODetail);
					eList.AddRange(_eList);
					// Headers are added before details, and the extra _eList entities last, so
					// RollbackChanges receives them in that order.
					cEntity.RollbackChanges(eList);
				} catch { }
			} catch { }

			SaveCurrentLayout();
			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
			Close();
		}

		/// <summary>
		/// Saves the receipt only when at least one line has a quantity to receive; otherwise it
		/// shows a message and leaves the form open. An offline company stops processing right
		/// after the check, before anything is marked modified.
		/// </summary>
		private void mAcceptButton_Click(object sender, EventArgs e) {
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

			try {
				int aProgress = 0;
				int aTotalProgress = 1;

				cProgressBox.Show();
				cProgressBox.UpdateProgress(aProgress, aTotalProgress, "Updating POHeader");

				if (cCompany.IsOffline_Notify(xMainForm.mPersMgr)) return;

				isFinalizePo = false;

				SaveShowPriceComboBox();

				// An unchanged header is marked modified, so it is included when all changes are
				// saved.
				if (poHeader.RowState == DataRowState.Unchanged) poHeader.SetModified();

				// The details are reloaded from the header before the receive check. The predicate
				// then reads QtyReceiveTemp on the entities that getByHeader returns.
				mPODetail.ReplaceRange(cPODetail.getByHeader(poHeader));

				// find out if we have any quantity receives
				Predicate<PODetail> predicateQty = pDetail => {
					if (pDetail.QtyReceiveTemp > 0) return true;
					return false;
				};
				// Example: three lines with QtyReceiveTemp 0, 2 and 0 give a receiveList of one,
				// so the save path runs; if every line is zero or below, the "No items being
				// received." message is shown instead.
				List<PODetail> receiveList = mPODetail.FindAll(predicateQty);

				if (receiveList.Count > 0) {
					SaveReceiving();

					// Only a receiving header still in the Added state is written to the journal,
					// before the general save runs.
					if (mHeader.RowState == DataRowState.Added) cPersistenceHelper.WriteReceivingToJournal(xMainForm.mPersMgr, mHeader);

					// Everything is persisted in one call after the receiving and journal entries
					// are staged; the form closes only if this returns without throwing.
					cPersistenceHelper.SaveAllChanges_General(xMainForm.mPersMgr);

					SaveCurrentLayout();
					cProgressBox.Close();
					Close();
				}
				else {
					cProgressBox.Close();
					string message = "No items being received.";
					XtraMessageBox.Show(message);
				}
			} catch (Exception r) {
				// On any exception, the same entity set as the Close handler is rolled back, and
				// rollback errors are ignored. The user sees a short message, while the trace gets
				// the exception message and the stack trace.
				try {
					EntityList<Entity> eList = new EntityList<Entity>();
					eList.AddRange(mReceiveHeader);
					eList.AddRange(mReceiveDetail);
					eList.AddRange(mPOHeader);
					eList.AddRange(mPODetail);
					eList.AddRange(_eList);
					cEntity.RollbackChanges(eList);
				} catch { }
				string message = "Error encountered while processing Receiving.";
				XtraMessageBox.Show(message);
				message = message + " Error: " + r.Message + ". ------StackTrace: " + r.StackTrace;
				TraceFns.WriteLineIf(true, message);
			}
			// Reached after a handled error or when no items were received, restoring the
			// auto-logoff timer and the normal cursor.
			mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		#endregion
	}
}
