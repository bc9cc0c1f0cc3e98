/*
 * Edits and receives one purchase order in a WinForms dialog, with header fields above a grid of
 * PO lines that is bound through mPoDetailBS to the mPoDetail list. Load fills the lines, the
 * vendor list and the fields, and CalcTotals then keeps the header totals and each line's QtyDue
 * in step whenever cost, quantity or lines change. Adding or consolidating a line raises the
 * on-order quantity of the item's store-quantity row and queues that row in storeQtyChanges.
 * SavePo saves those rows together with the header, the current lines and the removed lines. In
 * receive mode, counts entered in the Rcvd Qty column, with serial numbers for serial-tracked
 * items, are posted by ProcessReceive as a receiving document. The constructors begin persistence
 * checkpoints, and the Close button calls RollbackCheckpoint to discard edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Model;
using BackOfficeV1_4.InvForms;
using BackOfficeV1_4.Prompts;
using IdeaBlade.Persistence;
using BackOfficeV1_4.Reports;
using BackOfficeV1_4.Labels;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Settings;

namespace BackOfficeV1_4.PurchaseForms
{
    public partial class xPurchaseEdit : XtraForm
    {
        #region private variables
        /// <summary>
        /// The PO being edited; every save, status change and journal write on this form goes
        /// through this entity.
        /// </summary>
        private POHeader mPoHeader;
        /// <summary>
        /// Display wrapper over the header: LoadFields reads from it, the vendor lookup writes
        /// VendorCode to it, and SaveFields copies that vendor code back onto mPoHeader.
        /// </summary>
        private cPoHeaderItem mHeaderItem;
        /// <summary>
        /// Lines shown in the grid through mPoDetailBS; grid row handles are mapped to indexes in
        /// this list with GetDataSourceRowIndex.
        /// </summary>
        private EntityList<PODetail> mPoDetail;
        /// <summary>
        /// Saved lines removed from the grid, kept with their fields cleared so that SavePo still
        /// includes them in its save list.
        /// </summary>
        private EntityList<PODetail> removedDetails;
        /// <summary>
        /// Active vendors behind the lookup, whose value member is VendorCode.
        /// </summary>
        private EntityList<Vendor> mVendor;

        /// <summary>
        /// Receiving lines built by ProcessReceive; DistributeFreight and the receive reports read
        /// this list, so it must be filled before freight is spread.
        /// </summary>
        private EntityList<ReceivingDetail> mReceiveDetail;
        private EntityList<InvSN> mInvSn;
        /// <summary>
        /// Store-quantity rows whose OnOrderQty was raised by adding lines; SavePo saves them with
        /// the PO, and removing a new line lowers the matching entry again.
        /// </summary>
        private EntityList<InvStoreQuantity> storeQtyChanges;
        /// <summary>
        /// Serial numbers entered per PO line before posting, keyed by the line's Id;
        /// ProcessReceive attaches them to the new receiving lines.
        /// </summary>
        private List<cInvSnTemp> mInvSnTemp;

        /// <summary>
        /// Last barcode and quantity read by the Add Item button.
        /// </summary>
        private string searchBarcode = null;
        private decimal? searchQty = null;
        /// <summary>
        /// Mirrors the Consolidate check box; when true, adding an item that is already on the PO
        /// raises that line's quantity instead of adding a new line.
        /// </summary>
        private bool consolidate = false;

        /// <summary>
        /// Receive mode; StartReceive sets it too, and it also decides which saved grid layout is
        /// read and written.
        /// </summary>
        private bool isReceive = false;
        /// <summary>
        /// Tells ProcessReceive whether to close the PO after posting: Save (shown as Complete) and
        /// Finalize set it, Rcv Partial clears it.
        /// </summary>
        private bool isReceiveClose = false;

        /// <summary>
        /// Static, so all open instances share one value, and each constructor overwrites it with
        /// its own PO's location. AddSingleItem falls back to the header's location when it is
        /// null.
        /// </summary>
        private static string locationId;
        /// <summary>
        /// When false, SavePo builds its save list but skips SaveChanges_base, then still writes
        /// the journal and returns true.
        /// </summary>
        private bool AllowSave = true;
        /// <summary>
        /// Static flag that Load and Close set to false and Save sets to true.
        /// </summary>
        private static bool result = false;

        /// <summary>
        /// Inventory group of the PO's location, or 0 when the location has none; the add paths
        /// look up and create store-quantity rows in this group.
        /// </summary>
        private long POInvGroupId = 0;
        /// <summary>
        /// ModifyDate of the header at load time; Save compares it with the database value to
        /// detect edits made from another station.
        /// </summary>
        private DateTime? modifyDateOld = null;
        /// <summary>
        /// Line count at load time; SavePo compares it with the current count to notice that lines
        /// were removed or added.
        /// </summary>
        private int rowCountOld = 0;
        #endregion


        /// <summary>
        /// Set true once ProcessReceive has posted or closed the PO, so a caller can tell a
        /// completed receive from a dialog that was closed without one.
        /// </summary>
        public bool IsReceiveCompleted { get; set; }
        #region constructors
        /// <summary>
        /// Creates a dialog for a new PO at the given location. beginCheckpoint starts a
        /// persistence checkpoint, allowSave turns off the actual save in SavePo, and receive
        /// switches to receive mode once SetEnabled runs.
        /// </summary>
        public xPurchaseEdit(string pLocationId, bool beginCheckpoint = true, bool allowSave = true, bool receive = false)
        {
            InitializeComponent();

            if (beginCheckpoint) cPersMgr.BeginCheckpoint();
            this.AllowSave = allowSave;
            // Set before the checkpoint and before CreateNew below, which read this static value.
            xPurchaseEdit.locationId = pLocationId;

            #region Entity Initialization
            // Begun whatever beginCheckpoint says, so with beginCheckpoint true two checkpoints
            // are begun in a row.
            cPersMgr.BeginCheckpoint();

            POHeader pPoHeader = cPOHeader.CreateNew(locationId);
            mPoHeader = pPoHeader;
            // Only a header that has not been saved yet offers the Create As Planned box, preset
            // from the status that CreateNew gave it.
            if (pPoHeader.RowState == DataRowState.Added)
            {
                checkCreateAsPlanned.Checked = pPoHeader.Status == cPoHelper.Status_Planned;
                checkCreateAsPlanned.Visible = true;
            }

            // The window title shows the company name instead of the form's own text.
            this.Text = cCompany.CompanyName;
            mHeaderItem = new cPoHeaderItem(pPoHeader);
            #endregion

            //Controller Configuration
            checkConsolidate.Checked = false;

            this.isReceive = receive;
            this.isReceiveClose = false;
            this.IsReceiveCompleted = false;

        }

        /// <summary>
        /// Opens an existing or caller-built PO. Unlike the other constructor, it begins at most
        /// one checkpoint, and only when beginCheckpoint is true.
        /// </summary>
        public xPurchaseEdit(POHeader pHeader, bool beginCheckpoint = true, bool allowSave = true, bool receive = false)
        {
            InitializeComponent();

            this.Text = cCompany.CompanyName;

            //Member Initialization
            mPoHeader = pHeader;
            mHeaderItem = new cPoHeaderItem(pHeader);

            //Controller Configuration
            checkConsolidate.Checked = false;

            this.isReceive = receive;
            this.isReceiveClose = false;
            this.IsReceiveCompleted = false;

            if (beginCheckpoint) cPersMgr.BeginCheckpoint();
            this.AllowSave = allowSave;
            // Taken from the header so that the static value matches this PO's location.
            xPurchaseEdit.locationId = pHeader.LocationId;

            // A header passed in unsaved also gets the Create As Planned option.
            if (pHeader.RowState == DataRowState.Added)
            {
                checkCreateAsPlanned.Checked = pHeader.Status == cPoHelper.Status_Planned;
                checkCreateAsPlanned.Visible = true;
            }
        }
        #endregion
        #region events
        /// <summary>
        /// Fills the form once it is shown. Lines are loaded first so that LoadFields, which may
        /// call SetEnabled and StartReceive, and CalcTotals both see them; the modify date and line
        /// count are recorded after CalcTotals has run.
        /// </summary>
        private void xPurchaseEdit_Load(object sender, EventArgs e)
        {
            CompanyLocation pCompanyLocation = cCompanyLocation.getSingle(mPoHeader.LocationId);
            xPurchaseEdit.result = false;
            // A location without an inventory group gives 0, and that 0 is then used as the group
            // id for store-quantity lookups.
            POInvGroupId = pCompanyLocation.InvGroupId ?? 0;

            #region mPoDetail
            mPoDetail = new EntityList<PODetail>();
            // The list is bound before it is filled, so the grid shows the rows that ReplaceRange
            // adds.
            mPoDetailBS.DataSource = mPoDetail;
            mPoDetail.ReplaceRange(cPoDetail.getList(mPoHeader));

            // UDF values and vendor item numbers come from a separate query and are copied onto
            // the loaded lines matched by Id; results with no matching line are skipped.
            var listPoDefailIdUdf = cPoDetail.getUdfVendorItemNum(mPoHeader.Id);
            foreach (var item in listPoDefailIdUdf)
            {
                PODetail rsDetail = mPoDetail.Find(x => x.Id == item.entityId);
                if (!cPoDetail.isNullEntity(rsDetail))
                {
                    rsDetail.Udf1 = item.Udf1;
                    rsDetail.Udf2 = item.Udf2;
                    rsDetail.Udf3 = item.Udf3;
                    rsDetail.Udf4 = item.Udf4;
                    rsDetail.Udf5 = item.Udf5;
                    rsDetail.vendItemNum = item.VendorItemNum;
                }
            }

            removedDetails = new EntityList<PODetail>();
            #endregion

            mVendor = new EntityList<Vendor>();
            mVendorBS.DataSource = mVendor;
            // Only active vendors are offered in the lookup.
            mVendor.ReplaceRange(cVendor.getActive(false));

            mInvSn = new EntityList<InvSN>();
            mInvSnTemp = new List<cInvSnTemp>();
            LoadFields();
            CalcTotals();

            // Snapshot taken after CalcTotals, which may already have changed totals and QtyDue on
            // the entities.
            this.modifyDateOld = mPoHeader.ModifyDate;
            this.rowCountOld = this.mPoDetail.Count;

            // Must exist before any item is added; adding is only reachable through user actions
            // after Load.
            this.storeQtyChanges = new EntityList<InvStoreQuantity>();

            RestoreLayout();

            // A PO that has not been saved must be saved before it can print, so the button text
            // says so.
            buttonPrint.Text = (mPoHeader.RowState == DataRowState.Added) ? "Save and Print" : "Print";
        }

        /// <summary>
        /// Copies header values into the controls. A PO with no vendor gets the disabled state (red
        /// vendor box, no save, print or item entry) until a vendor is picked.
        /// </summary>
        private void LoadFields()
        {
            textStoreName.Text = mHeaderItem.StoreName;
            textWkstName.Text = mHeaderItem.WkstName;
            textPoNum.Text = mHeaderItem.PONum.ToString();
            lookupVendor.EditValue = mHeaderItem.VendorCode;

            if (mHeaderItem.VendorCode == null) SetEnabled(false);

            textTotal.Text = mHeaderItem.Total.ToString();
            dateShipByDate.EditValue = mHeaderItem.ShipByDate;
            dateOrderDate.EditValue = mHeaderItem.OrderDateTime;
            dateCancelDate.EditValue = mHeaderItem.CancelDate;
            labelShipAddress.Text = mHeaderItem.ShipAddress_Disp();

            // Freight, message and comment are read straight from the header, not from the
            // wrapper.
            spinFreight.EditValue = mPoHeader.Freight;
            memoPoMessage.Text = mPoHeader.PoMessage;
            memoNotesInternal.Text = mPoHeader.Comment;

            LoadFieldNames();

            // Item entry stays off for closed and shipped POs; Closed is matched after trimming
            // the status, Shipped without trimming.
            if (mHeaderItem.Status.Trim() == "Closed" || mHeaderItem.Status == "Shipped")
            {
                buttonAddItem.Enabled = false;
                buttonItemList.Enabled = false;
                buttonItemRemove.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the form's values onto the header before a save. Any exception is logged and
        /// swallowed, so SavePo carries on with whatever fields were set before the exception.
        /// </summary>
        private void SaveFields()
        {
            try
            {
                // For a new PO the next number is fetched again. It replaces the shown number
                // unless it equals the configured starting number or the number already held.
                // Example: shown 1005 and next 1007 gives 1007; a next number equal to the
                // starting number leaves 1005.
                if (mPoHeader.RowState == DataRowState.Added)
                {
                    long nextPONum = cPOHeader.GetNextPONum_PassThruQuery(mPoHeader.LocationId);
                    if (nextPONum != CompanySettings.Default.mStartingPONumber && nextPONum != mPoHeader.PONum)
                    {
                        mPoHeader.PONum = nextPONum;
                    }
                }
                // The vendor picked in the lookup reaches the header only here.
                mPoHeader.VendorCode = mHeaderItem.VendorCode;

                // Each date editor's value goes through cConvert.ToDateTimeVar into a nullable
                // header field.
                DateTime? dateShipByDateVar = cConvert.ToDateTimeVar(dateShipByDate.EditValue);
                mPoHeader.ShipByDate = dateShipByDateVar;

                DateTime? dateOrderDateVar = cConvert.ToDateTimeVar(dateOrderDate.EditValue);
                mPoHeader.OrderDateTime = dateOrderDateVar;

                DateTime? dateCancelDateVar = cConvert.ToDateTimeVar(dateCancelDate.EditValue);
                mPoHeader.CancelDate = dateCancelDateVar;

                string poMessage = memoPoMessage.Text;
                mPoHeader.PoMessage = poMessage;

                string comment = memoNotesInternal.Text;
                mPoHeader.Comment = comment;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Saves the header, all current lines, the removed lines, the header's addresses and the
        /// queued store-quantity rows in one SaveChanges_base call, then writes the PO journal.
        /// Returns false only when the user chooses to go back and add items for free shipping,
        /// which leaves the form open.
        /// </summary>
        private bool SavePo()
        {
            this.SaveFields();

            // Total comes from CalcTotals, which leaves freight out. Example: FreeShipMin 500 with
            // a line total of 420 raises the prompt; a vendor with no minimum gives 0 and never
            // does.
            decimal total = mPoHeader.Total ?? 0m;
            decimal minTotal = mPoHeader?.Vendor?.FreeShipMin ?? 0m;
            if (minTotal > total)
            {
                //ask if they want to add more items
                string msg = "You have not met the minimum amount for Free Shipping from this Vendor of " + minTotal.ToString("C") + ". " + Environment.NewLine + "Do you want to go back and add more items to this PO?";
                DialogResult result = XtraMessageBox.Show(msg, "Add More Items For Free Shipping?", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    return false;
                }
            }

            EntityList<Entity> saveList = new EntityList<Entity>();

            // Example: a PO loaded with 5 lines that now has 4 gives a difference of 1, which
            // marks the header modified even when no line is new or edited.
            int detailCountDiff = this.rowCountOld - mPoDetail.Count;
            int detailCountNewItems = mPoDetail.Count(x => x.RowState == DataRowState.Added);
            int detailCountModdedItems = mPoDetail.Count(x => x.RowState == DataRowState.Modified);

            if (detailCountDiff != 0 || detailCountNewItems > 0 || detailCountModdedItems > 0)
            {
                // Only an Unchanged header is switched; an Added header stays Added so that it is
                // inserted.
                if (mPoHeader.RowState == DataRowState.Unchanged)
                    mPoHeader.SetModified();
            }

            saveList.Add(mPoHeader);
            saveList.AddRange(mPoDetail);
            // Removed saved lines are written back with zero quantity and no PO link rather than
            // deleted.
            saveList.AddRange(removedDetails);
            saveList.AddRange(mPoHeader.POAddresses);
            saveList.AddRange(storeQtyChanges);

            if (AllowSave) cPersMgr.SaveChanges_base(saveList);

            //save journal
            cJournal.WritePoToJournal(Form1.mPersMgr, mPoHeader);

            return true;
        }

        /// <summary>
        /// Only the Attribute column caption comes from company settings here; the UDF captions are
        /// set in RestoreLayout.
        /// </summary>
        private void LoadFieldNames()
        {
            colAttribute.Caption = cCompany.AttributeLabel;
        }

        /// <summary>
        /// Stores the grid layout in user settings, using separate slots for receive mode and edit
        /// mode so that each mode restores its own column set. Called when the form closes.
        /// </summary>
        public void SaveLayout()
        {
            if (isReceive)
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                this.mPoDetailGV.SaveLayoutToStream(stream);
                byte[] data = stream.ToArray();
                FormLayoutSettings.Default.PurchaseReceiveLayout = data;
                FormLayoutSettings.Default.Save();
            }
            else
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                this.mPoDetailGV.SaveLayoutToStream(stream);
                byte[] data = stream.ToArray();
                FormLayoutSettings.Default.PurchaseEditLayout = data;
                FormLayoutSettings.Default.Save();
            }
        }

        /// <summary>
        /// Restores the grid layout saved for the current mode. All columns are hidden first, so a
        /// column that is missing from the saved layout stays hidden, and any column filter stored
        /// with the layout is cleared.
        /// </summary>
        private void RestoreLayout()
        {
            if (isReceive)
            {// Recieve layout
                try
                {
                    // When nothing has been saved, the array is null, the MemoryStream constructor
                    // throws, and the catch keeps the layout set up in InitializeComponent.
                    var byte_array = FormLayoutSettings.Default.PurchaseReceiveLayout as byte[];
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(byte_array);
                    // An empty saved layout skips the restore but still clears the filters below.
                    if (stream.Length > 0)
                    {
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in mPoDetailGV.Columns)
                        {
                            col.Visible = false;
                        }
                        this.mPoDetailGV.RestoreLayoutFromStream(stream);
                    }

                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in mPoDetailGV.Columns)
                    {
                        col.ClearFilter();
                    }
                }
                catch
                {
                    //leave layout alone, we couldn't restore it
                }
            }
            else
            {//Purchase edit layout
                try
                {
                    // Same steps for the edit-mode layout slot.
                    var byte_array = FormLayoutSettings.Default.PurchaseEditLayout as byte[];
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(byte_array);
                    if (stream.Length > 0)
                    {
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in mPoDetailGV.Columns)
                        {
                            col.Visible = false;
                        }
                        this.mPoDetailGV.RestoreLayoutFromStream(stream);
                    }

                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in mPoDetailGV.Columns)
                    {
                        col.ClearFilter();
                    }
                }
                catch
                {
                    //leave layout alone, we couldn't restore it
                }
            }

            // Captions are applied after the restore, so the company's UDF labels override any
            // captions stored in the layout.
            colUdf1.Caption = cCompany.UDF1Label;
            colUdf2.Caption = cCompany.UDF2Label;
            colUdf3.Caption = cCompany.UDF3Label;
            colUdf4.Caption = cCompany.UDF4Label;
            colUdf5.Caption = cCompany.UDF5Label;

        }

        /// <summary>
        /// Recomputes the header totals from each line's ExtCost and refreshes QtyDue as Quantity
        /// minus QtyFullfiled. ItemCost and Total are both set to the line cost sum, and freight is
        /// not included; QtyTotal and QtyDue to the lines' quantities and quantities due.
        /// </summary>
        private void CalcTotals()
        {
            decimal totalDec = 0;
            decimal totalQty = 0;
            decimal totalDue = 0;
            int totalItem = 0;

            foreach (PODetail pDetail in mPoDetail)
            {
                totalDec += cConvert.ToDecimal(pDetail.ExtCost);
                totalQty += cConvert.ToDecimal(pDetail.Quantity);
                // totalItem counts lines, not units; it fills Line Items, while totalQty fills
                // Item Count.
                totalItem++;

                // Example: Quantity 10 with 4 fulfilled gives QtyDue 6, and that 6 is added to the
                // header's due total.
                pDetail.QtyDue = pDetail.Quantity - pDetail.QtyFullfiled;
                totalDue += cConvert.ToDecimal(pDetail.QtyDue);
            }
            mPoHeader.ItemCost = totalDec;
            mPoHeader.Total = totalDec;
            mPoHeader.QtyTotal = totalQty;
            mPoHeader.QtyDue = totalDue;
            // The wrapper's Total is kept in step with the header's Total.
            mHeaderItem.Total = totalDec;
            textTotal.Text = totalDec.ToString();
            textItemCount.Text = totalQty.ToString();
            textItemLines.Text = totalItem.ToString();
        }

        /// <summary>
        /// Recomputes ExtCost as Cost × Quantity on every line, then the totals. Used after adds,
        /// removes and imports, where ExtCost has not been set for the changed lines. Example: Cost
        /// 2.50 and Quantity 4 give 10.00.
        /// </summary>
        private void CalcTotalsAll()
        {
            foreach (PODetail pDetail in mPoDetail)
            {
                pDetail.ExtCost = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);
            }
            CalcTotals();
        }

        /// <summary>
        /// Turns the editing controls on or off based on whether a vendor is set, with a red vendor
        /// box marking a missing vendor. In receive mode the item panel always stays off, and
        /// StartReceive runs again on each call. The status actions also need the edit right and an
        /// open status.
        /// </summary>
        private void SetEnabled(bool status)
        {
            if (status) lookupVendor.BackColor = Color.White;
            else lookupVendor.BackColor = Color.Red;

            if (isReceive)
            {
                SetEnabled_ItemPanel(false);
                StartReceive();
            }
            else
                SetEnabled_ItemPanel(status);

            buttonSave.Enabled = status;
            buttonPrint.Enabled = status;
            // The & operator evaluates every operand, so hasRight and allOpen run even when status
            // is false.
            buttonVoidPo.Enabled = status & cEmployee.hasRight("BackOffice - Purchasing - Edit Purchase Orders")
                                        & cPOStatus.allOpen().Contains(mPoHeader.Status);
            // Status values are compared here in their space-padded form, such as "Shipped   ".
            buttonMarkShipped.Enabled = status & cEmployee.hasRight("BackOffice - Purchasing - Edit Purchase Orders")
                                               & cPOStatus.allOpen().Contains(mPoHeader.Status)
                                               & mPoHeader.Status != "Shipped   ";
            buttonMarkOpen.Enabled = status & cEmployee.hasRight("BackOffice - Purchasing - Edit Purchase Orders")
                                             & cPOStatus.allOpen().Contains(mPoHeader.Status)
                                             & mPoHeader.Status != "Open      ";
            // Once a PO is Open, the Mark Open button turns into Mark Planned, and the receive
            // count alone decides whether it is enabled: the PO can go back to planned only while
            // nothing has been received against it.
            if (mPoHeader.Status == "Open      " && !buttonMarkOpen.Enabled)
            {
                buttonMarkOpen.Text = "Mark Planned";
                buttonMarkOpen.Enabled = cPOHeader.getReceiveCount(cPersMgr.mPersMgr, mPoHeader) == 0;
            }
        }

        /// <summary>
        /// Enables or disables barcode entry, quantity and the three item buttons together.
        /// </summary>
        private void SetEnabled_ItemPanel(bool status)
        {
            textBarcode.Enabled = status;
            textQuantity.Enabled = status;
            buttonAddItem.Enabled = status;
            buttonItemList.Enabled = status;
            buttonItemRemove.Enabled = status;
        }

        /// <summary>
        /// Sets the label flag on every line and refreshes the grid, because the entities are
        /// changed directly rather than through the grid. ProcessReceive prints a label for a line
        /// only when both this flag and the Print box are set.
        /// </summary>
        public void setPrintLabel(bool status)
        {
            foreach (PODetail pDetail in mPoDetail)
            {
                pDetail.printLabel = status;
            }
            this.mPoDetailGV.RefreshData();
        }

        /// <summary>
        /// Same for the pick-ticket flag, which ProcessReceive combines with the pick-ticket Print
        /// box.
        /// </summary>
        public void setPrintPickTicket(bool status)
        {
            foreach (PODetail pDetail in mPoDetail)
            {
                pDetail.printPickTicket = status;
            }
            this.mPoDetailGV.RefreshData();
        }
        #endregion

        #region helper functions
        /// <summary>
        /// Switches the grid and buttons to receiving. Quantity becomes read-only, the Rcvd Qty
        /// (TempQty) and QtyDue columns are shown in a fixed order, Save is relabelled Complete,
        /// and the receive and print controls appear. mReceiveDetail is reset here, so any
        /// receiving lines built earlier are dropped.
        /// </summary>
        private void StartReceive()
        {
            colQuantity.OptionsColumn.AllowEdit = false;
            colQtyDue.Visible = true;
            colTempQty.Visible = true;
            colTempQty.OptionsColumn.ShowInCustomizationForm = true;
            colItemNumber.VisibleIndex = 0;
            colDescription.VisibleIndex = 1;
            colDescription2.VisibleIndex = 2;
            colCost.VisibleIndex = 3;
            colQuantity.VisibleIndex = 4;
            colExtCost.VisibleIndex = 5;
            colQtyDue.VisibleIndex = 6;
            colTempQty.VisibleIndex = 7;
            colprintLabel.VisibleIndex = 8;
            colprintPickTicket.VisibleIndex = 9;

            buttonSave.Text = "Complete";
            buttonReceive.Visible = true;
            buttonReceiveDue.Visible = true;
            checkPrintOnReceive.Visible = true;
            checkPickTicket.Visible = true;
            groupPrintLabel.Visible = true;
            groupPrintPickTicket.Visible = true;
            colprintLabel.Visible = true;
            colprintPickTicket.Visible = true;
            this.mReceiveDetail = new EntityList<ReceivingDetail>();
            isReceive = true;
            this.mPoDetailGV.RefreshData();
        }

        /// <summary>
        /// Relabels the receive button Finalize PO and shows it; outside receive mode a click on
        /// that button closes the PO through ProcessReceive.
        /// </summary>
        private void StartView()
        {
            buttonReceive.Text = "Finalize PO";
            buttonReceive.Visible = true;

        }

        /// <summary>
        /// Posts every grid line whose TempQty is above zero as one receiving document. The steps
        /// run in this order: create any missing store-quantity rows and save them, build the
        /// ReceivingHeader and its details, adjust on-order quantities, print, spread freight,
        /// save, post on-hand quantities, then write the journals. When isReceiveClose is set, the
        /// PO is also closed. With no counts entered, the PO is only closed (if asked) and freight
        /// is spread over the empty list.
        /// </summary>
        private void ProcessReceive()
        {
            // ProcessReceive can run from view mode, where StartReceive never created the list.
            if (mReceiveDetail == null) mReceiveDetail = new EntityList<ReceivingDetail>();
            // Lines with a received count above zero; a null TempQty does not pass the filter. The
            // query is deferred and evaluated again by each loop below, which works because
            // TempQty is cleared only inside the last loop, after each line has passed the filter.
            var linesToProcess = from x in this.mPoDetail where x.TempQty > 0 select x;
            if (linesToProcess.Count() > 0)
            {
                // proc names the last step reached and is written to the log if anything throws.
                string proc = "Start Receive";
                try
                {
                    EntityList<Entity> objectsOut_1 = new EntityList<Entity>();
                    EntityList<Entity> objectsOut = new EntityList<Entity>();

                    // Group id from the PO's location; the store-quantity checks, the new rows and
                    // the quantity updates all use it.
                    long? poInvGroupId = cPOHeader.getInvGroupId(this.mPoHeader);
                    // Converted company code, passed to InvStoreQuantity.Create for any new
                    // store-quantity row.
                    long vendorCode = cConvert.ToInt64(cCompany.CompanyCode);

                    #region checkNewRecords and hook levent data into that
                    // Missing store-quantity rows are saved in a first, separate save, so that
                    // they exist before the receiving is posted.
                    List<Entity> invStoresToSaveLater = new List<Entity>();

                    bool hadSaveError = false;

                    foreach (var item in linesToProcess)
                    {
                        // checkExists2 has three outcomes: false creates a row, true needs
                        // nothing, and null marks a failed check. Every line is checked before the
                        // method decides whether to stop.
                        bool? checkExists = cInvStoreQuantity.checkExists2(item.ItemNum, poInvGroupId);
                        if (checkExists == false)
                        {
                            InvStoreQuantity newInvStore = InvStoreQuantity.Create(Form1.mPersMgr
                                                       , locationId
                                                       , poInvGroupId ?? 0
                                                       , item.ItemNum ?? 0
                                                       , 0
                                                       , vendorCode
                                                       , 0, 0, false);
                            invStoresToSaveLater.Add(newInvStore);
                        }

                        if (checkExists == null)
                        {
                            hadSaveError = true;
                        }
                    }

                    // Any failed check stops the receive before anything is saved or posted.
                    if (hadSaveError)
                    {
                        XtraMessageBox.Show("There was a problem saving new quantity records. Please try again in a few minutes.");
                        return;
                    }

                    if (invStoresToSaveLater.Count > 0)
                    {
                        // A failed save of the new rows also stops the receive, before the
                        // receiving header is created.
                        var iResult = cPersMgr.SaveChanges_base(invStoresToSaveLater, false);

                        if (!iResult.Ok)
                        {
                            XtraMessageBox.Show("Error while processing receiving. Please check your receiving and try again.");
                            return;
                        }

                    }
                    #endregion

                    ReceivingHeader pReceiveHeader = cReceivingHeader.CreateNew(locationId);
                    proc = "created ReceivingHeader";
                    pReceiveHeader.VendorCode = this.mPoHeader.VendorCode;

                    objectsOut.Add(pReceiveHeader);

                    DataRowState state = mPoHeader.RowState;

                    long pReceiveHeaderId = pReceiveHeader.Id;
                    pReceiveHeader.POId = mPoHeader.Id;
                    pReceiveHeader.POLocationId = mPoHeader.LocationId;
                    pReceiveHeader.PONum = mPoHeader.PONum;

                    objectsOut_1.Add(pReceiveHeader);

                    // Document reference sent with each quantity update, built from the receiving
                    // header's workstation and number.
                    string docNum = "Receiving: " + cString.Trim(pReceiveHeader.WkstName) + "-" + pReceiveHeader.ReceivingNum;
                    List<KeyValuePair<long?, decimal>> pendingQtyUpdates = new List<KeyValuePair<long?, decimal>>();
                    proc = "docNum created, Start cycling PODetails";
                    #region Add Detail Lines
                    foreach (PODetail vDetail in linesToProcess)
                    {
                        proc = "starting processing of line item";
                        Inventory invItem = vDetail.Inventory;

                        // The line's store-quantity row for the PO's group, whose OnOrderQty is
                        // lowered below.
                        var invQuantity = invItem.InvStoreQuantities.FirstOrDefault(x => x.InvGroupId == poInvGroupId);

                        proc = "retrieved invQty record";

                        decimal quantity = cConvert.ToDecimal(vDetail.TempQty);
                        // The count is read and cleared on the line at once; after a failure
                        // further down, the entered count no longer shows in the grid.
                        vDetail.TempQty = null;

                        if (!cInventory.isNullEntity(invItem))
                        {
                            proc = "invItem is not null, creating ReceivingDetail";

                            //create new ReceivingDetail
                            decimal vCost = vDetail.Cost ?? 0m;
                            // A line without a cost is received at the item's current cost.
                            // Example: line cost 0 with item cost 7.25 gives 7.25.
                            if (vCost == 0)
                            {
                                vCost = invItem.Cost ?? 0m;
                            }

                            ReceivingDetail vd = cReceivingDetail.CreateNew(pReceiveHeader
                                                                              , invItem
                                                                              , quantity
                                                                              , vCost);
                            if (!cReceivingDetail.isNullEntity(vd))
                            {
                                proc = "ReceivingDetail not null, processing quantity";
                                // Example: QtyFullfiled 4 with 6 received gives 10; with Quantity
                                // 12, QtyDue becomes 2.
                                vDetail.QtyFullfiled = cConvert.ToDecimal(vDetail.QtyFullfiled)
                                                     + quantity;

                                #region Update Qty and Ship Date
                                // OnOrderQty holds whole units: cConvert.ToInt64 converts the
                                // decimal count before it is subtracted.
                                invQuantity.OnOrderQty -= cConvert.ToInt64(quantity);

                                vDetail.QtyDue = vDetail.Quantity - vDetail.QtyFullfiled;

                                objectsOut.Add(vDetail);
                                // Each receiving line is printed only when both the form's box and
                                // the line's own flag are set.
                                vd.printPickTicket = checkPickTicket.Checked && vDetail.printPickTicket;
                                vd.printLabel = this.checkPrintLabel.Checked && vDetail.printLabel;
                                vd.ReceiveDateTime = DateTime.Now;
                                this.mReceiveDetail.Add(vd);
                                objectsOut_1.Add(vd);

                                //call quantity update
                                long? updateItemNum = vDetail.ItemNum;

                                proc = "Checking IsUOMSubItem for current item";
                                // A unit-of-measure sub item updates its parent's quantity, scaled
                                // by the multiplier. Example: 3 received with multiplier 12 sends
                                // 36 to the parent item; a null multiplier gives 0.
                                if (vDetail.Inventory.IsUOMSubItem == true)
                                {
                                    updateItemNum = vDetail.Inventory.UOMParentItemNum;
                                    quantity = quantity * (vDetail.Inventory.UOMQtyMultiplyer ?? 0m);
                                }

                                EntityList<InvSN> newInvSn = new EntityList<InvSN>();
                                if (this.mInvSnTemp != null)
                                {
                                    proc = "processing SNs";
                                    // Serials entered for this PO line are linked to the new
                                    // receiving line and saved with it.
                                    cInvSnTemp snTemp = this.mInvSnTemp.Find(x => x.detailId == vDetail.Id);
                                    if (snTemp != null)
                                    {
                                        if (snTemp.InvSn != null)
                                        {
                                            foreach (var item in snTemp.InvSn)
                                            {
                                                item.ReceiveDetailId = vd.Id;
                                                newInvSn.Add(item);
                                            }
                                        }
                                    }
                                }

                                // The store-quantity row, the receiving line and the serials join
                                // the main save below.
                                objectsOut.Add(invQuantity);
                                objectsOut.Add(vd);
                                objectsOut.AddRange(newInvSn);

                                proc = "Sending quantity update";
                                // The quantity update is queued per line and sent only after the
                                // SaveChanges_base call further down succeeds. The cast truncates
                                // fractions, so 2.5 is sent as 2.
                                pendingQtyUpdates.Add(new KeyValuePair<long?, decimal>(updateItemNum, quantity));
                                #endregion
                            }


                        }
                    }
                    #endregion
                    // Closing sets the status in its padded form and makes the PO inactive.
                    if (isReceiveClose)
                    {
                        proc = "Marking PO as closed";
                        mPoHeader.Status = "Closed    ";
                        mPoHeader.Inactive = true;
                    }
                    // Recomputed after QtyFullfiled and QtyDue have changed, so the header's
                    // QtyDue reflects the receipt.
                    CalcTotals();
                    // Puts the header into the save even when only its lines changed.
                    if (mPoHeader.RowState == DataRowState.Unchanged)
                        mPoHeader.SetModified();
                    objectsOut.Add(mPoHeader);


                    #region Print Reports
                    // Reports print before the save, from the receiving lines held in memory.
                    if (checkPickTicket.Checked)
                    {
                        Predicate<ReceivingDetail> pFilter = pData => pData.printPickTicket;
                        List<ReceivingDetail> newList = mReceiveDetail.FindAll(pFilter);
                        EntityList<ReceivingDetail> pList = new EntityList<ReceivingDetail>();
                        pList.ReplaceRange(newList);
                        xrPickTicket.PrintReport_ItemLoc(pReceiveHeader, pList);
                    }
                    if (checkPrintLabel.Checked)
                    {
                        Predicate<ReceivingDetail> pFilter = pData => pData.printLabel;

                        List<ReceivingDetail> newList = mReceiveDetail.FindAll(pFilter);
                        EntityList<ReceivingDetail> pList = new EntityList<ReceivingDetail>();
                        pList.ReplaceRange(newList);
                        // The label form opens only when at least one line is marked, while the
                        // pick ticket above prints even with an empty list.
                        if (pList.Count > 0)
                        {
                            xLabelMulti.ShowForm(pList);
                        }
                    }

                    if (checkPrintOnReceive.Checked)
                    {
                        // The purchase order report is printed with the receiving header and all
                        // the receiving lines.
                        xrPurchaseOrder.PrintReport(pReceiveHeader, this.mReceiveDetail);
                    }
                    #endregion



                    //freight share
                    DistributeFreight();

                    // Freight is spread before this save, so the Freight and ExtCost values on the
                    // receiving lines are saved with them.
                    var saveResult = cPersMgr.SaveChanges_base(objectsOut);
                    if (!saveResult.Ok)
                    {
                        XtraMessageBox.Show("Error while processing receiving. Please check your receiving and try again.");
                        return;
                    }

                    // Each queued update is sent with the same group, the document reference and
                    // the source label "HO Receiving".
                    proc = "Sending quantity update";
                    foreach (var pending in pendingQtyUpdates)
                    {
                        cQtyUpdate.UpdateQty(pending.Key, poInvGroupId, (long)pending.Value, docNum, "HO Receiving");
                    }

                    // The receiving and PO journals are written last, after the save and the
                    // quantity updates.
                    cJournal.WriteReceivingToJournal(Form1.mPersMgr, pReceiveHeader);
                    //save journal
                    cJournal.WritePoToJournal(Form1.mPersMgr, mPoHeader);
                    IsReceiveCompleted = true;

                    this.Close();
                }
                catch (Exception ex)
                {
                    // The log names the step stored in proc, and the form stays open so the user
                    // can try again.
                    cDebug.log_ExMessage(ex, "ProcessReceive. Checkpoint: " + proc);
                    XtraMessageBox.Show("Error while processing receiving. Please check your receiving and try again.");
                }
            }
            else
            {
                // With no counts, only a close writes anything: the header is saved when
                // isReceiveClose is set, and otherwise the save list is empty.
                EntityList<Entity> saveList = new EntityList<Entity>();
                if (isReceiveClose)
                {
                    mPoHeader.Status = "Closed    ";
                    mPoHeader.Inactive = true;
                    saveList.Add(mPoHeader);
                }
                // Runs over the current mReceiveDetail, which gets no lines from this call.
                DistributeFreight();
                cPersMgr.SaveChanges_base(saveList);

                IsReceiveCompleted = true;
                this.Close();
            }
        }

        /// <summary>
        /// Sets the open status in memory unless the PO is cancelled, closed or combined, in which
        /// case it only shows a message. The change is saved by the next Save.
        /// </summary>
        private void MarkPoAsOpen()
        {
            var msg = "open";
            if (mPoHeader.Status == cPoHelper.Status_Cancelled)
            {
                XtraMessageBox.Show("Cannot mark a cancelled PO as " + msg + ".");
            }
            else if (mPoHeader.Status == cPoHelper.Status_Closed)
            {
                XtraMessageBox.Show("Cannot mark a closed PO as " + msg + ".");
            }
            else if (mPoHeader.Status == cPoHelper.Status_Combined)
            {
                XtraMessageBox.Show("Cannot mark a combined PO as " + msg + ".");
            }
            else mPoHeader.Status = cPoHelper.Status_Open;
        }

        /// <summary>
        /// Same checks as MarkPoAsOpen, but sets the planned status.
        /// </summary>
        private void MarkPoAsPlanned()
        {
            var msg = "planned";
            if (mPoHeader.Status == cPoHelper.Status_Cancelled)
            {
                XtraMessageBox.Show("Cannot mark a cancelled PO as " + msg + ".");
            }
            else if (mPoHeader.Status == cPoHelper.Status_Closed)
            {
                XtraMessageBox.Show("Cannot mark a closed PO as " + msg + ".");
            }
            else if (mPoHeader.Status == cPoHelper.Status_Combined)
            {
                XtraMessageBox.Show("Cannot mark a combined PO as " + msg + ".");
            }
            else mPoHeader.Status = cPoHelper.Status_Planned;
        }

        /// <summary>
        /// Refuses cancelled, closed, combined or already shipped POs; otherwise sets the padded
        /// Shipped status in memory for the next save.
        /// </summary>
        private void MarkPoAsShipped()
        {
            if (mPoHeader.Status == cPoHelper.Status_Cancelled)
            {
                XtraMessageBox.Show("Cannot mark a cancelled PO as shipped.");
            }
            else if (mPoHeader.Status == cPoHelper.Status_Closed)
            {
                XtraMessageBox.Show("Cannot mark a closed PO as shipped.");
            }
            else if (mPoHeader.Status == cPoHelper.Status_Combined)
            {
                XtraMessageBox.Show("Cannot mark a combined PO as shipped.");
            }
            else if (mPoHeader.Status == "Shipped   ")
            {
                XtraMessageBox.Show("Cannot mark a shipped PO as shipped.");
            }
            else mPoHeader.Status = "Shipped   ";
        }

        /// <summary>
        /// Cancels the PO after confirmation: clears Paid, sets it inactive and cancelled, lowers
        /// on-order quantities by what is still due, saves the header through
        /// SaveAllChanges_General and closes the form. Nothing happens when the company is offline,
        /// which IsOffline_Notify reports to the user.
        /// </summary>
        private void VoidPo()
        {
            if (cCompany.IsOffline_Notify(Form1.mPersMgr)) return;
            string msg = "If you cancel this PO, you will not be able to do anymore receiving against this PO.";
            msg += Environment.NewLine + "Do you want to continue?";
            DialogResult result = XtraMessageBox.Show(msg, "Cancel PO", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                mPoHeader.Paid = false;
                mPoHeader.Inactive = true;
                mPoHeader.Status = cPoHelper.Status_Cancelled;
                // On-order quantities are lowered before the header is saved.
                CancelQtyOrdered();
                // If this is new write to journal
                if (mPoHeader.RowState == DataRowState.Added)
                    cJournal.WritePoToJournal(Form1.mPersMgr, mPoHeader);
                cPersMgr.SaveAllChanges_General(mPoHeader);
                this.Close();
            }
        }

        /// <summary>
        /// Lowers OnOrderQty for every line of this PO, or for the lines of each PO combined into
        /// it. The store-quantity rows are refetched first, so the subtraction starts from current
        /// database values.
        /// </summary>
        private void CancelQtyOrdered()
        {
            POHeader pHeader = mPoHeader;
            // Rows are refetched for this header's own lines, while the combined branch below
            // cancels the lines of the POs in POHeaders.
            RefreshInvStoreQtyList(pHeader);

            // A combined PO processes each PO in its POHeaders instead of its own lines.
            if (cPoHelper.HasCombinedPurchasing(pHeader))
            {
                EntityList<POHeader> pCombined = new EntityList<POHeader>();
                pCombined.ReplaceRange(pHeader.POHeaders);

                foreach (POHeader x in pCombined)
                {
                    CancelQtyOrdered(x);
                }
            }
            else
            {
                CancelQtyOrdered(mPoHeader);
            }
        }
        /// <summary>
        /// This is a procedure for cancelling all items in a PO
        /// </summary>
        /// <param name="aHeader"></param>
        private void CancelQtyOrdered(POHeader aHeader)
        {
            EntityList<PODetail> pDetails = new EntityList<PODetail>();
            pDetails.ReplaceRange(aHeader.PODetails);

            // Each line's store-quantity row is found by item and group (see GetInvGroupId), and
            // only the first active row is changed. Example: Quantity 10 with 4 fulfilled has
            // QtyDue 6, so on-order drops by 6; an item with no active row is skipped.
            foreach (PODetail vDetail in pDetails)
            {
                EntityList<InvStoreQuantity> pStoreList = new EntityList<InvStoreQuantity>();
                pStoreList.ReplaceRange(cInvStoreQuantity.getActive(cPersMgr.mPersMgr, vDetail.ItemNum, GetInvGroupId(vDetail)));
                if (pStoreList.Count > 0) cInvStoreQuantity.Set_OnOrderQty_Sub(pStoreList[0], vDetail.QtyDue);
            }
        }


        /// <summary>
        /// This is a procedure for cancelling a single item
        /// </summary>
        /// <param name="vDetail"></param>
        private void CancelQtyOrdered(PODetail vDetail)
        {
            EntityList<InvStoreQuantity> pStoreList = new EntityList<InvStoreQuantity>();
            pStoreList.ReplaceRange(cInvStoreQuantity.getActive(cPersMgr.mPersMgr, vDetail.ItemNum, GetInvGroupId(vDetail)));

            // An item with no active store-quantity row in the line's group is skipped.
            if (pStoreList.Count > 0)
            {
                cInvStoreQuantity.Set_OnOrderQty_Sub(pStoreList[0], vDetail.QtyDue);
            }
        }


        /// <summary>
        /// Collects the first active store-quantity row for each line and refetches them together;
        /// PreserveChangesUpdateOriginal keeps unsaved local edits while taking the database values
        /// as the originals.
        /// </summary>
        private void RefreshInvStoreQtyList(POHeader aHeader)
        {
            EntityList<InvStoreQuantity> pStoreList = new EntityList<InvStoreQuantity>();
            EntityList<PODetail> pDetails = new EntityList<PODetail>();
            pDetails.ReplaceRange(aHeader.PODetails);

            foreach (PODetail vDetail in pDetails)
            {
                EntityList<InvStoreQuantity> tempList = new EntityList<InvStoreQuantity>();
                tempList.ReplaceRange(cInvStoreQuantity.getActive(cPersMgr.mPersMgr, vDetail.ItemNum, GetInvGroupId(vDetail)));

                if (tempList.Count > 0) pStoreList.Add(tempList[0]);
            }
            cPersMgr.mPersMgr.RefetchEntities(pStoreList, MergeStrategy.PreserveChangesUpdateOriginal);
        }

        /// <summary>
        /// Uses the line's own inventory group when it is set, otherwise the group of its PO's
        /// location. Any exception while reading that path is swallowed, and null is returned.
        /// </summary>
        private long? GetInvGroupId(PODetail pDetail)
        {
            long? pInvGroupId = null;
            if (pDetail.InvGroupId != null)
                pInvGroupId = pDetail.InvGroupId;
            else
            {
                try
                {
                    pInvGroupId = pDetail.POHeader.CompanyLocation.InvGroupId;
                }
                catch { }
            }
            return pInvGroupId;
        }
        #endregion


        #region ui events
        /// <summary>
        /// Rolls back to the last checkpoint, clears the entered receive counts and closes the
        /// form.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            cPersMgr.RollbackCheckpoint();

            foreach (PODetail PO in mPoDetail)
            {
                PO.TempQty = null;
            }

            result = false;
            this.Close();
        }

        /// <summary>
        /// Saves, or in receive mode completes the receive, only if no other station has changed
        /// the PO since it was loaded.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            DateTime date = cPOHeader.getModifyDate_PassThruQuery(mPoHeader.Id);
            // A null modifyDateOld makes this comparison false, so the save goes ahead. On a
            // conflict the header is refetched with OverwriteChanges, which discards local header
            // edits, and the new ModifyDate is stored, so a second click saves.
            if (date > modifyDateOld)//timestamps don't match, don't save
            {
                string msg = "This Purchase Order has been modified by another station.";
                msg += Environment.NewLine + "Please review the updated order and confirm your changes.";

                XtraMessageBox.Show(msg);

                var refetchList = new EntityList<Entity> { this.mPoHeader };
                cPersMgr.mPersMgr.RefetchEntities(refetchList, MergeStrategy.OverwriteChanges);
                this.modifyDateOld = mPoHeader.ModifyDate;
            }
            else
            {
                // In receive mode Save reads Complete: it posts the counts and closes the PO.
                if (isReceive)
                {
                    string msg = "This will receive the entered counts and close this PO.";
                    msg += Environment.NewLine + "No further receiving will be able to be done against this ";
                    msg += Environment.NewLine + "PO. If no counts hanve been entered, this PO will simply  ";
                    msg += Environment.NewLine + "be closed and no receiving generated.                     ";
                    msg += Environment.NewLine + "Do you want to continue?";
                    DialogResult result = XtraMessageBox.Show(msg, "Continue", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        isReceiveClose = true;
                        ProcessReceive();
                    }
                }
                else
                {
                    // SavePo returns false when the user goes back for free shipping, and the form
                    // then stays open.
                    if (SavePo()) this.Close();
                }
                // Set after both branches, whatever answer the user gave.
                result = true;
            }
        }

        /// <summary>
        /// In receive mode this posts the counts and keeps the PO open; in view mode, where the
        /// button reads Finalize PO, it posts any counts and closes the PO.
        /// </summary>
        private void buttonReceive_Click(object sender, EventArgs e)
        {
            if (isReceive)
            {
                string msg = "This will receive the entered counts for this PO.";
                msg += Environment.NewLine + "This PO will remain open for future receiving.";
                msg += Environment.NewLine + "Do you want to continue?";
                DialogResult result = XtraMessageBox.Show(msg, "Continue", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    isReceiveClose = false;
                    ProcessReceive();
                }
            }
            else // view mode
            {
                string msg = "This will finalize and close this PO. You will not be able";
                msg += Environment.NewLine + "to do any further receiving against this PO.              ";
                msg += Environment.NewLine + "Do you want to continue?";
                DialogResult result = XtraMessageBox.Show(msg, "Continue", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    isReceiveClose = true;
                    ProcessReceive();
                }
            }
        }

        /// <summary>
        /// Fills Rcvd Qty with the outstanding amount on each line. Example: Quantity 12 with 5
        /// fulfilled sets TempQty to 7; lines with nothing due are left unchanged.
        /// </summary>
        private void buttonReceiveDue_Click(object sender, EventArgs e)
        {
            foreach (PODetail pDetail in mPoDetail)
            {
                decimal variance = cConvert.ToDecimal(pDetail.Quantity) - cConvert.ToDecimal(pDetail.QtyFullfiled);
                if (variance > 0)
                {
                    // A serial-tracked line first drops any serials entered for it before, then
                    // asks for exactly as many serials as are due.
                    if (pDetail.Inventory.EnforceSN == true)
                    {
                        long? detailId = pDetail.Id;
                        Predicate<cInvSnTemp> pFilter = pData => pData.detailId == detailId;
                        List<cInvSnTemp> newList = mInvSnTemp.FindAll(pFilter);
                        while (newList.Count > 0)
                        {
                            cInvSnTemp item = newList[0];
                            newList.Remove(item);
                            mInvSnTemp.Remove(item);
                            cPersMgr.RemoveEntities(item.InvSn);
                        }

                        EntityList<InvSN> pSerials = new EntityList<InvSN>();
                        pSerials.ReplaceRange(xReceiveSn.ShowForm(mPoHeader.CompanyLocation.InvGroupId,
                                                                  null,
                                                                  cConvert.ToInt(variance),
                                                                  pDetail.ItemNum));

                        if (pSerials.Count > 0)
                        {
                            cInvSnTemp newSerial = new cInvSnTemp(detailId, pSerials);
                            mInvSnTemp.Add(newSerial);
                        }
                        else
                        {
                            // If no serials are returned, the line's count is set to 0 and the
                            // method returns at once, so later lines are not filled and the grid
                            // is not refreshed.
                            pDetail.TempQty = 0;
                            return;
                        }
                    }
                    pDetail.TempQty = variance;
                }
            }
            this.mPoDetailGV.RefreshData();
        }

        /// <summary>
        /// Stores the picked vendor and enables editing once a vendor is set; clearing the vendor
        /// does not disable the form again. Closed and shipped POs keep item entry off, as in
        /// LoadFields.
        /// </summary>
        private void lookupVendor_EditValueChanged(object sender, EventArgs e)
        {
            mHeaderItem.VendorCode = lookupVendor.EditValue?.ToString();
            if (mHeaderItem.VendorCode != null) SetEnabled(true);
            if (mHeaderItem.Status.Trim() == "Closed" || mHeaderItem.Status == "Shipped")
            {
                buttonAddItem.Enabled = false;
                buttonItemList.Enabled = false;
                buttonItemRemove.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps line values consistent after an edit in the grid. GetDataSourceRowIndex turns the
        /// row handle into the list index, so sorting or filtering the grid does not pick the wrong
        /// line.
        /// </summary>
        private void mPoDetailGV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A Cost or Quantity edit recomputes that line's ExtCost and QtyDue, then the totals;
            // no store-quantity row is changed here. Example: Cost 2.50, Quantity 4 and 1
            // fulfilled give ExtCost 10.00 and QtyDue 3.
            if (e.Column == colCost || e.Column == colQuantity)
            {
                PODetail pDetail = mPoDetail[mPoDetailGV.GetDataSourceRowIndex(e.RowHandle)];

                decimal quantity = cConvert.ToDecimal(pDetail.Quantity);
                pDetail.ExtCost = cConvert.ToDecimal(pDetail.Cost) * quantity;

                decimal qtyFulfilled = cConvert.ToDecimal(pDetail.QtyFullfiled);
                decimal qtyDue = quantity - qtyFulfilled;
                pDetail.QtyDue = qtyDue;

                CalcTotals();
            }
            // A received count on a serial-tracked line asks for serials, replacing any entered
            // earlier for the line.
            if (e.Column == colTempQty)
            {
                PODetail pDetail = mPoDetail[mPoDetailGV.GetDataSourceRowIndex(e.RowHandle)];
                decimal tempQty = cConvert.ToDecimal(pDetail.TempQty);

                if (pDetail.Inventory.EnforceSN == true)
                {
                    long? detailId = pDetail.Id;
                    Predicate<cInvSnTemp> pFilter = pData => pData.detailId == detailId;
                    List<cInvSnTemp> newList = mInvSnTemp.FindAll(pFilter);
                    while (newList.Count > 0)
                    {
                        cInvSnTemp item = newList[0];
                        newList.Remove(item);
                        mInvSnTemp.Remove(item);
                        cPersMgr.RemoveEntities(item.InvSn);
                    }

                    // The serial form is asked for exactly the count to be received, cast to int.
                    decimal snQty = (tempQty > pDetail.QtyDue && pDetail.QtyDue != null && InvSettings.Default.PreventOverReceive) ? cConvert.ToDecimal(pDetail.QtyDue) : tempQty;
                    // Example with PreventOverReceive on: QtyDue 3 with 5 entered asks for 3
                    // serials, and with it off 5 are asked for. A count of 0 asks for none.
                    if (snQty > 0)
                    {
                        EntityList<InvSN> pSerials = new EntityList<InvSN>();
                        pSerials.ReplaceRange(xReceiveSn.ShowForm(mPoHeader.CompanyLocation.InvGroupId,
                                                                  null,
                                                                  cConvert.ToInt(snQty),
                                                                  pDetail.ItemNum));

                        if (pSerials.Count > 0)
                        {
                            cInvSnTemp newSerial = new cInvSnTemp(detailId, pSerials);
                            mInvSnTemp.Add(newSerial);
                        }
                        else
                        {
                            // When no serials are returned, the count for this line is cancelled
                            // and the over-receive check below is skipped.
                            pDetail.TempQty = 0;
                            return;
                        }
                    }
                }

                // With PreventOverReceive on, a count above QtyDue is cut down to QtyDue, and when
                // nothing is due the count is cleared to null so the line is not posted. Example:
                // QtyDue 3 with 5 entered gives 3.
                if (tempQty > pDetail.QtyDue && pDetail.QtyDue != null && InvSettings.Default.PreventOverReceive)
                {
                    pDetail.TempQty = pDetail.QtyDue;
                    if (pDetail.TempQty == decimal.Zero) pDetail.TempQty = null;
                }
            }
        }
        /// <summary>
        /// Adds the typed barcode and quantity, then clears both boxes and puts focus back on the
        /// barcode for the next scan.
        /// </summary>
        private void buttonAddItem_Click(object sender, EventArgs e)
        {
            searchBarcode = textBarcode.Text;
            searchQty = cConvert.ToDecimalVar(textQuantity.Text);
            // A null quantity from the conversion makes this lifted comparison false, so nothing
            // is added; 0 passes.
            if (searchQty >= 0)
            {
                AddSingleItem(searchBarcode, cConvert.ToDecimal(searchQty));
            }
            textBarcode.Text = "";
            textQuantity.Text = "";
            textBarcode.Focus();

            // ExtCost for the new or consolidated line is set only here, by CalcTotalsAll.
            CalcTotalsAll();
        }

        /// <summary>
        /// Lets the user pick items for the PO's vendor from a list and adds each one with its
        /// quantity. The button is enabled only once a vendor is set, as SetEnabled requires, and
        /// the location's InvGroupId is read with .Value.
        /// </summary>
        private void buttonItemList_Click(object sender, EventArgs e)
        {
            List<cInvSelect> pInvSelect = xInvSelectList.ShowFormPO(lookupVendor.EditValue.ToString(),
                                                                    mPoHeader.CompanyLocation.InvGroupId.Value);
            if (pInvSelect.Count > 0)
            {
                EntityList<Entity> saveList = new EntityList<Entity>();
                foreach (cInvSelect pItem in pInvSelect)
                {
                    saveList.AddRange(AddSingleItem(pItem.Sku, cConvert.ToDecimal(pItem.Qty)));
                }
            }
            CalcTotalsAll();
        }

        /// <summary>
        /// Removes the focused line. A line that was never saved is deleted, and its on-order
        /// increase is reversed on the queued store-quantity row. A saved line is zeroed, unlinked
        /// from the PO and kept in removedDetails so that SavePo writes those changes.
        /// </summary>
        private void buttonItemRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (mPoDetail.Count > 0)
                {
                    var currentRow = this.mPoDetailGV.FocusedRowHandle;
                    var currentIndex = this.mPoDetailGV.GetDataSourceRowIndex(currentRow);
                    var PODetail = this.mPoDetail[currentIndex];

                    mPoDetail.Remove(PODetail);

                    if (PODetail.RowState == DataRowState.Added)
                    {
                        var storeQty = storeQtyChanges.FirstOrDefault(x => x.ItemNum == PODetail.ItemNum);
                        // Example: removing a new line of 5 lowers the queued row's OnOrderQty by
                        // 5; if the row was not queued, nothing is reversed.
                        if (storeQty != null) storeQty.OnOrderQty -= cConvert.ToInt64(PODetail.Quantity);
                        cPersMgr.RemoveEntity(PODetail);
                    }
                    else
                    {
                        PODetail.Quantity = 0;
                        PODetail.Cost = 0;
                        PODetail.ExtCost = 0;
                        PODetail.ItemNum = null;
                        PODetail.POId = null;
                        PODetail.PONum = null;
                        removedDetails.Add(PODetail);
                    }

                    this.mPoDetailGV.RefreshData();
                }

            }
            catch (Exception ex)
            {
                // Errors are logged at low severity, and the totals are still recomputed
                // afterwards.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
            CalcTotalsAll();
        }
        #endregion

        #region textbox events
        /// <summary>
        /// Selecting all lets the next scan replace the previous barcode.
        /// </summary>
        private void textBarcode_Enter(object sender, EventArgs e)
        {
            ((TextEdit)sender).SelectAll();
        }
        /// <summary>
        /// Enter in the barcode box moves focus to the quantity box; Keys.Return converts to the
        /// carriage-return character.
        /// </summary>
        private void textBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventArgs e1 = new KeyPressEventArgs(Convert.ToChar(Keys.Return));
            if (e.KeyChar == e1.KeyChar)
            {
                textQuantity.Focus();
            }
        }

        private void textQuantity_Enter(object sender, EventArgs e)
        {
            ((TextEdit)sender).SelectAll();
        }

        /// <summary>
        /// Enter in the quantity box acts as the Add Item button, so barcode, Enter, quantity,
        /// Enter adds a line.
        /// </summary>
        private void textQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventArgs e1 = new KeyPressEventArgs(Convert.ToChar(Keys.Return));
            if (e.KeyChar == e1.KeyChar)
            {
                buttonAddItem_Click(new object(), new EventArgs());
            }
        }
        #endregion

        #region Item Adding and Consolidating
        /// <summary>
        /// Finds the item by barcode and adds it to the PO, or to its existing line when
        /// consolidating, raising the on-order quantity of its store-quantity row. Returns only a
        /// store-quantity row it had to create, since the line itself goes into mPoDetail. Errors
        /// are logged and give an empty list.
        /// </summary>
        private EntityList<Entity> AddSingleItem(string barcode, decimal quantity)
        {
            EntityList<Entity> objectsOut = new EntityList<Entity>();
            try
            {
                Model.Inventory invItem = cBarcode.FindInventoryItem(barcode, QueryStrategy.Normal);
                if (!cInventory.isNullEntity(invItem))
                {

                    // Defaults used for items that are not flash items: the item's own cost and
                    // description.
                    var result = new cFlashItemPromptResult { isContinue = true, Cost = invItem.Cost ?? 0m, Description = invItem.Description };

                    // Items not allowed on a normal PO are skipped without a message.
                    if (invItem.AllowNormPo == false) return objectsOut; //don't add item

                    // A flash item asks for its cost and descriptions; cancelling the prompt adds
                    // nothing.
                    if (invItem.IsFlashItem == true)
                    {
                        result = xFlashItemPrompt.ShowForm(invItem.Sku, invItem.Description, invItem.Description2, (invItem.Price ?? 0m), invItem.Cost ?? 0m);
                        if (!result.isContinue) return objectsOut; //don't add item
                    }

                    // Looked up in POInvGroupId, the group of the PO's location.
                    InvStoreQuantity invQuantity = cInvStoreQuantity.getActive(invItem.ItemNum, POInvGroupId);

                    // A missing row is created with zero quantities and the company code, then
                    // raised like any other row.
                    if (cInvStoreQuantity.isNullEntity(invQuantity))
                    {
                        if (locationId == null) locationId = this.mPoHeader.LocationId;
                        invQuantity = InvStoreQuantity.Create(Form1.mPersMgr, locationId, POInvGroupId, invItem.ItemNum, 0, cConvert.ToInt64(cCompany.CompanyCode), 0, 0, false);
                        objectsOut.Add(invQuantity);
                    }

                    if (consolidate) //try to consolidate line items of same item number
                    {
                        // Matches the first line with the same item number. Example: an existing
                        // line of 5 plus 3 becomes 8, QtyDue is recomputed from QtyFullfiled, and
                        // the cost stays as it was.
                        PODetail pDetail = mPoDetail.Find(x => x.ItemNum == invItem.ItemNum);
                        if (!cPoDetail.isNullEntity(pDetail))
                        {
                            pDetail.Quantity = cConvert.ToDecimal(pDetail.Quantity) + quantity;

                            // Only the amount added in this call is added to OnOrderQty.
                            invQuantity.OnOrderQty = invQuantity.OnOrderQty + cConvert.ToInt64(quantity);
                            if (!this.storeQtyChanges.Contains(invQuantity)) this.storeQtyChanges.Add(invQuantity);
                            pDetail.QtyDue = pDetail.Quantity - cConvert.ToDecimal(pDetail.QtyFullfiled);
                            return objectsOut;
                        }
                    }

                    //create new PO detail
                    PODetail pDetailx = cPoDetail.CreateNew(mPoHeader, invItem, quantity);

                    // Values from the prompt, or the defaults above, replace those set by
                    // CreateNew; Description2 from the prompt is stored as FlashItemNum.
                    pDetailx.Cost = result.Cost;
                    pDetailx.Description = result.Description;
                    pDetailx.FlashItemNum = result.Description2;

                    // A new line starts with its whole quantity due. Example: adding 4 raises
                    // OnOrderQty by 4.
                    if (!cPoDetail.isNullEntity(pDetailx))
                    {
                        pDetailx.QtyDue = pDetailx.Quantity;
                        invQuantity.OnOrderQty = invQuantity.OnOrderQty + cConvert.ToInt64(pDetailx.Quantity);
                        // Only store rows touched through a new or consolidated line are
                        // queued in storeQtyChanges, and only they are saved by SavePo.
                        this.storeQtyChanges.Add(invQuantity);

                        mPoDetail.Add(pDetailx);
                        this.mPoDetailGV.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }

            return objectsOut;
        }

        /// <summary>
        /// Same as the barcode overload, but starts from an item number through cInventory.getPoAdd
        /// and has no flash-item prompt, so new lines keep the cost and description that CreateNew
        /// gives them.
        /// </summary>
        private EntityList<Entity> AddSingleItem(long? itemNum, decimal quantity)
        {
            EntityList<Entity> objectsOut = new EntityList<Entity>();
            try
            {

                cInventorySearch invItem = cInventory.getPoAdd(cPersMgr.mPersMgr, itemNum);
                if (invItem != null)
                {

                    // Same skip rule for items not allowed on a normal PO.
                    if (invItem.AllowNormPo == false) return objectsOut; //don't add item

                    InvStoreQuantity invQuantity = cInvStoreQuantity.getActive(invItem.ItemNum, POInvGroupId);

                    if (cInvStoreQuantity.isNullEntity(invQuantity))
                    {
                        if (locationId == null) locationId = this.mPoHeader.LocationId;
                        invQuantity = InvStoreQuantity.Create(Form1.mPersMgr, locationId, POInvGroupId, invItem.ItemNum, 0, cConvert.ToInt64(cCompany.CompanyCode), 0, 0, false);
                        objectsOut.Add(invQuantity);
                    }

                    // Consolidation works as in the barcode overload.
                    if (consolidate) //try to consolidate line items of same item number
                    {
                        PODetail pDetail = mPoDetail.Find(x => x.ItemNum == invItem.ItemNum);
                        if (!cPoDetail.isNullEntity(pDetail))
                        {
                            pDetail.Quantity = cConvert.ToDecimal(pDetail.Quantity) + quantity;
                            invQuantity.OnOrderQty = invQuantity.OnOrderQty + cConvert.ToInt64(quantity);
                            if (!this.storeQtyChanges.Contains(invQuantity)) this.storeQtyChanges.Add(invQuantity);
                            pDetail.QtyDue = pDetail.Quantity - cConvert.ToDecimal(pDetail.QtyFullfiled);
                            return objectsOut;
                        }
                    }

                    //create new PO detail
                    PODetail pDetailx = cPoDetail.CreateNew(mPoHeader, invItem, quantity);

                    if (!cPoDetail.isNullEntity(pDetailx))
                    {
                        pDetailx.QtyDue = pDetailx.Quantity;
                        invQuantity.OnOrderQty = invQuantity.OnOrderQty + cConvert.ToInt64(pDetailx.Quantity);
                        this.storeQtyChanges.Add(invQuantity);

                        mPoDetail.Add(pDetailx);
                        this.mPoDetailGV.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }

            return objectsOut;
        }

        /// <summary>
        /// Imports scanned counts from the xInvPIImport form. In receive mode each count becomes
        /// the line's Rcvd Qty, added to any QtyReceiveTemp; otherwise each counted item is added
        /// through AddSingleItem by its SKU. Items that are not found are skipped, and the time
        /// spent finding items and adding lines is logged.
        /// </summary>
        private void ImportCounts()
        {
            POHeader pPoHeader = mPoHeader;
            // The import form gets its own PersistenceManager built from the main one.
            var items = xInvPIImport.ShowForm(new PersistenceManager(Form1.mPersMgr), pPoHeader.CompanyLocation.InvGroupId, true);

            var startTime = DateTime.Now;
            TimeSpan findItemTime = new TimeSpan();
            TimeSpan addLineTime = new TimeSpan();

            if (items.Count > 0)
            {
                cProgressBox.Show();
                int rowCnt = 0;
                int recCnt = items.Count;

                EntityList<Entity> queue = new EntityList<Entity>();
                foreach (cInvPiData row in items)
                {
                    rowCnt++;
                    cProgressBox.UpdateProgress(rowCnt, recCnt, "Adding Items");

                    DateTime aFindItemStart = DateTime.Now;
                    Model.Inventory aItem = cInventory.getItemByNum(row.ItemNum);
                    // Time is summed per phase across all rows and logged at the end.
                    findItemTime = findItemTime.Add(DateTime.Now.Subtract(aFindItemStart));

                    if (aItem != null)
                    {
                        if (isReceive)
                        {
                            PODetail pDetail = mPoDetail.Find(x => x.ItemNum == aItem.ItemNum);
                            if (!cPoDetail.isNullEntity(pDetail))
                            {
                                // Items found but not on the PO are ignored in receive mode.
                                // Example: QtyReceiveTemp 2 with 5 scanned gives Rcvd Qty 7.
                                pDetail.TempQty = (pDetail.QtyReceiveTemp ?? 0m) + row.QtyScanned;
                                // Only this row is refreshed, with the row handle taken from the
                                // line's list index.
                                this.mPoDetailGV.RefreshRow(this.mPoDetailGV.GetRowHandle(mPoDetail.IndexOf(pDetail)));
                            }
                        }
                        else
                        {
                            DateTime aAddLineStart = DateTime.Now;

                            // Lines added here are consolidated or not according to the
                            // Consolidate box, like manual adds.
                            queue.AddRange(AddSingleItem(row.Sku, cConvert.ToDecimal(row.QtyScanned)));

                            addLineTime = addLineTime.Add(DateTime.Now.Subtract(aAddLineStart));
                        }
                    }
                }
                cProgressBox.Close();
            }
            // Recomputed even when nothing was imported.
            CalcTotalsAll();

            cDebug.log_General("Import Counts - Find Item", findItemTime);
            cDebug.log_General("Import Counts - Add Line", addLineTime);
            cDebug.log_General("Import Counts - Total", startTime);
        }

        /// <summary>
        /// Alternative import used when TestSettings.PoImportCountsAlt is on. It looks items up
        /// with a pass-through query, accumulates receive-mode counts in QtyReceiveTemp rather than
        /// Rcvd Qty, adds lines through the item-number overload, and does not recompute totals
        /// afterwards.
        /// </summary>
        private void ImportCounts2()
        {
            POHeader pPoHeader = mPoHeader;
            var items = xInvPIImport.ShowForm(new PersistenceManager(Form1.mPersMgr), pPoHeader.CompanyLocation.InvGroupId, true);

            var startTime = DateTime.Now;
            TimeSpan findItemTime = new TimeSpan();
            TimeSpan addLineTime = new TimeSpan();

            if (items.Count > 0)
            {
                cProgressBox.Show();
                int rowCnt = 0;
                int recCnt = items.Count;

                EntityList<Entity> queue = new EntityList<Entity>();
                foreach (cInvPiData row in items)
                {
                    rowCnt++;
                    cProgressBox.UpdateProgress(rowCnt, recCnt, "Adding Items");

                    if (isReceive)
                    {
                        // An item that is not found gives a null id, which matches only a line
                        // whose item number is also null.
                        long? aItem = cInventory.checkSkuExists_PassThruQuery(row.ItemNum);
                        PODetail pDetail = mPoDetail.Find(x => x.ItemNum == aItem);
                        if (!cPoDetail.isNullEntity(pDetail))
                        {
                            pDetail.QtyReceiveTemp = (pDetail.QtyReceiveTemp ?? 0m) + row.QtyScanned;
                        }
                    }
                    else
                    {
                        DateTime aFindItemStart = DateTime.Now;
                        long? aItem = cInventory.checkSkuExists_PassThruQuery(row.ItemNum);
                        findItemTime = findItemTime.Add(DateTime.Now.Subtract(aFindItemStart));
                        // Unknown items are skipped.
                        if (aItem.HasValue)
                        {
                            DateTime aAddLineStart = DateTime.Now;

                            queue.AddRange(AddSingleItem(aItem, cConvert.ToDecimal(row.QtyScanned)));

                            addLineTime = addLineTime.Add(DateTime.Now.Subtract(aAddLineStart));
                        }
                    }
                }
                cProgressBox.Close();
            }

            cDebug.log_General("Import Counts - Find Item", findItemTime);
            cDebug.log_General("Import Counts - Add Line", addLineTime);
            cDebug.log_General("Import Counts - Total", startTime);
        }
        #endregion

        /// <summary>
        /// The flag applies to adds made after the change; lines already on the PO are not merged.
        /// </summary>
        private void checkConsolidate_CheckedChanged(object sender, EventArgs e)
        {
            consolidate = checkConsolidate.Checked;
        }

        /// <summary>
        /// Prints the PO in the grid's current row order. A new PO must be saved first, and the
        /// form closes after printing; for a saved PO, Printed is set in memory and goes out with
        /// the next save.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            DataRowState state = mPoHeader.RowState;
            if (state == DataRowState.Added)
            {
                string msg = "This PO must be saved before you can print it. Please make sure you have added all of your requested items to the PO. Do you wnat to continue?";
                DialogResult result = XtraMessageBox.Show(msg, "Confirm", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // SavePo returning false, when the user goes back for free shipping, cancels
                    // the print.
                    if (!SavePo()) return;
                }
                else return;
            }

            EntityList<PODetail> tempDetail = new EntityList<PODetail>();

            // Only rows the grid shows are printed, in its sort order, because each visible row
            // index is mapped back to the list.
            for (int i = 0; i < mPoDetailGV.RowCount; i++)
            {
                tempDetail.Add(mPoDetail[mPoDetailGV.GetDataSourceRowIndex(i)]);
            }
            xrPurchaseOrder.PrintReport(mPoHeader, tempDetail);
            mPoHeader.Printed = true;
            if (state == DataRowState.Added)
                this.Close();
        }

        /// <summary>
        /// Emails the PO report with every line in list order, without saving first.
        /// </summary>
        private void buttonEmail_Click(object sender, EventArgs e)
        {
            xrPurchaseOrder.EmailReport(mPoHeader, mPoDetail);
        }

        private void buttonPickTicketAll_Click(object sender, EventArgs e)
        {
            setPrintPickTicket(true);
        }

        private void buttonPickTicketNone_Click(object sender, EventArgs e)
        {
            setPrintPickTicket(false);
        }

        private void buttonPrintLabelAll_Click(object sender, EventArgs e)
        {
            setPrintLabel(true);
        }

        private void buttonPrintLabelNone_Click(object sender, EventArgs e)
        {
            setPrintLabel(false);
        }

        /// <summary>
        /// TestSettings chooses between the two import routines.
        /// </summary>
        private void buttonCountsImport_Click(object sender, EventArgs e)
        {
            if (TestSettings.Default.PoImportCountsAlt) ImportCounts2(); else ImportCounts();
        }

        /// <summary>
        /// Writes one row per PO line as item number, quantity, date and time, with the quantity
        /// converted by cConvert.ToInt64 and the current date and time on every row. Example: item
        /// ABC with quantity 4 gives "ABC, 4," followed by the date and time. The text goes to the
        /// chosen file through cXmlOutput.OutputXmlSlim, and errors are only logged.
        /// </summary>
        private void buttonCountsExport_Click(object sender, EventArgs e)
        {
            try
            {
                string exportText = "";
                string xmlLine = "{0}, {1}, {2}, {3}";
                string itemNumString = "";
                long? itemNum = null;
                string todayDate = DateTime.Now.ToShortDateString();
                string time = DateTime.Now.ToShortTimeString();

                foreach (PODetail pDetail in this.mPoDetail)
                {
                    itemNumString = cString.Trim(pDetail.ItemNumber);
                    itemNum = cConvert.ToInt64(pDetail.Quantity);
                    // A separator goes only between rows, so the text has no trailing newline.
                    if (exportText != "") exportText += Environment.NewLine;
                    exportText += String.Format(xmlLine, itemNumString, itemNum, todayDate, time);
                }
                System.Windows.Forms.SaveFileDialog fileOpener = new System.Windows.Forms.SaveFileDialog();
                fileOpener.Filter = "CSV files (*.csv)|*.csv";
                fileOpener.Title = "Export Counts To";
                fileOpener.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                if (fileOpener.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string fileName = fileOpener.FileName;
                    cXmlOutput.OutputXmlSlim(exportText, fileName, false);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "ExportCounts");
            }
        }

        private void buttonVoidPo_Click(object sender, EventArgs e)
        {
            VoidPo();
        }

        private void buttonMarkShipped_Click(object sender, EventArgs e)
        {
            MarkPoAsShipped();
        }

        /// <summary>
        /// The button's caption, set in SetEnabled, decides whether the PO is marked open or
        /// planned.
        /// </summary>
        private void buttonMarkOpen_Click(object sender, EventArgs e)
        {
            if (buttonMarkOpen.Text == "Mark Planned") MarkPoAsPlanned();
            else MarkPoAsOpen();
        }

        /// <summary>
        /// Freight is copied to the header when the value changes, when Enter is pressed and when
        /// the editor is left.
        /// </summary>
        private void spinFreight_EditValueChanged(object sender, EventArgs e)
        {
            mPoHeader.Freight = cConvert.ToDecimal(spinFreight.EditValue);
        }

        private void spinFreight_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventArgs e1 = new KeyPressEventArgs(Convert.ToChar(Keys.Return));
            if (e.KeyChar == e1.KeyChar)
                spinFreight_EditValueChanged(new object(), new EventArgs());
        }

        private void spinFreight_Leave(object sender, EventArgs e)
        {
            spinFreight_EditValueChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Spreads the freight typed in the editor over the receiving lines in mReceiveDetail and
        /// adds each line's share to its ExtCost. A line's per-unit share is freight × its unit
        /// cost ÷ the sum of extended costs, rounded to 4 places, and that share is multiplied by
        /// its quantity. Any rounding remainder goes to the line with the highest cost, and errors
        /// are logged under a fixed message.
        /// </summary>
        private void DistributeFreight()
        {
            try
            {
                //need to get sum of ItemCost and "costPer"
                decimal freightTemp = cConvert.ToDecimal(spinFreight.Text);
                // With no receiving lines this count is 0, so the division just below throws, the
                // catch logs it, and no freight is spread.
                long totalItems = this.mReceiveDetail.Count;

                decimal sumQty = 0m, sumLines = 0m, sumCost = 0m, computedCost = 0m, lineQty = 0m, lineCost = 0m, lineExtCost = 0m, lineFreight = 0m;
                decimal freightPer = freightTemp / (decimal)totalItems;
                decimal preCalcFreight = freightTemp;

                foreach (var rLine in this.mReceiveDetail)
                {
                    decimal lineToalQty = cConvert.ToDecimal(rLine.Quantity);
                    sumQty += lineToalQty;
                    sumLines += 1;

                    // ExtCost is first reset to Cost × Quantity, so running this again replaces
                    // the freight on each line instead of adding it twice.
                    rLine.ExtCost = cConvert.ToDecimal(rLine.Cost) * lineToalQty;
                    sumCost += cConvert.ToDecimal(rLine.ExtCost);
                }
                if (sumQty != 0)
                {
                    decimal freightMinimum = freightTemp / sumQty;
                    foreach (var rLine in this.mReceiveDetail)
                    {
                        lineQty = cConvert.ToDecimal(rLine.Quantity);
                        lineCost = cConvert.ToDecimal(rLine.Cost);
                        lineExtCost = cConvert.ToDecimal(rLine.ExtCost);

                        // Example: freight 10 on 2 units at 3.00 and 1 unit at 4.00 gives sumCost
                        // 10 and per-unit shares of 3.0000 and 4.0000, so the lines get 6 and 4 in
                        // freight and no remainder is left.
                        computedCost = (lineCost / sumCost);
                        freightMinimum = freightTemp * computedCost;
                        freightMinimum = decimal.Round(freightMinimum, 4);

                        lineFreight = freightMinimum * lineQty;
                        rLine.Freight = lineFreight;
                        preCalcFreight -= lineFreight;
                    }
                    // Each call puts the whole remainder on one line and returns 0, so this loop
                    // runs at most once.
                    while (preCalcFreight != 0)
                    {
                        preCalcFreight = DistributeFreight_Sub(preCalcFreight);
                    }

                    foreach (var rLine in this.mReceiveDetail)
                    {
                        rLine.ExtCost = cConvert.ToDecimal(rLine.ExtCost) + cConvert.ToDecimal(rLine.Freight);
                    }
                }
            }
            catch (Exception)
            {
                cDebug.log_General("Receive Misc - Distribute Freight");
            }
        }

        /// <summary>
        /// Adds the leftover freight to the receiving line with the highest unit cost and returns
        /// what is left, which is always 0.
        /// </summary>
        private decimal DistributeFreight_Sub(decimal freightTemp)
        //This procedure is for distributing freight that didn't part of the first calculation: due to rounding errors
        {
            if (freightTemp != decimal.Zero)
            {
                decimal freightCost = freightTemp;
                EntityList<ReceivingDetail> pList = new EntityList<ReceivingDetail>();
                pList.ReplaceRange(this.mReceiveDetail);

                // A copy is sorted so that mReceiveDetail keeps its order; the copy holds the same
                // entities, so the first entry after the descending sort is the receiving line
                // that gets the freight.
                pList.ApplySort("Cost", System.ComponentModel.ListSortDirection.Descending);

                pList[0].Freight = cConvert.ToDecimal(pList[0].Freight) + freightCost;

                freightTemp -= freightCost;
            }
            return freightTemp;
        }

        /// <summary>
        /// The grid layout is saved whenever the form closes, whichever button closed it.
        /// </summary>
        private void xPurchaseEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveLayout();
        }

        /// <summary>
        /// Only a PO that has not been saved yet follows the box; for a saved PO the change is
        /// ignored.
        /// </summary>
        private void checkCreateAsPlanned_CheckedChanged(object sender, EventArgs e)
        {
            if (mPoHeader.RowState == DataRowState.Added)
            {
                mPoHeader.Status = checkCreateAsPlanned.Checked
                                        ? cPoHelper.Status_Planned
                                        : cPoHelper.Status_Open;
            }
        }

    }
}
