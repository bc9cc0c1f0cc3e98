/*
 * Adds one barcode to an inventory item, either typed by the user or taken from the SKU when
 * auto-add is set. The constructor stores the item, company and mode; Load sets the title, binds a
 * fresh entity list and either opens a checkpoint (manual mode) or runs the add at once
 * (auto-add). The add pads the code to 20 characters, uppercases it and checks cached barcodes on
 * active inventory. If it is free, a new Barcodes entity goes into the list and the static
 * mReturnBarcode, and the form closes. Cancel clears mReturnBarcode and rolls back the list's
 * entities.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;

using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2
{
    public partial class xBarcodeAdd : DevExpress.XtraEditors.XtraForm
    {
        #region Private_Members
		private PersistenceManager mPersMgr;
        private EntityList<Barcodes> mBarcodes;
        private String mNewBarcode;
        private String mNewBarcode2;
        int mPosition;
        Int64 mCompanyCode;
        Int64 mItemNum;
        String mSku;
		private bool mAutoAdd;
		public static Barcodes mReturnBarcode;
        DateTime mCheckpointTime;
        #endregion

        /// <summary>
        /// The item number and company code are written into the created barcode; the SKU is read
        /// only in auto-add mode.
        /// </summary>
        public xBarcodeAdd(PersistenceManager passedin, Int64 mSelectedItemNum, Int64 mCompany, String Sku, bool AutoAdd)
        {

            InitializeComponent();
            mPersMgr = passedin;
            mItemNum = mSelectedItemNum;
            mCompanyCode = mCompany;
            mSku = Sku;
            mAutoAdd = AutoAdd;
            WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
		}

        protected override void WndProc(ref Message msg)
        {
            // On message number 130 the taskbar icon is reset before the base class handles the
            // message.
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

		private void xBarcodeAdd_Load(object sender, EventArgs e)
		{
            this.Text = CompanySettings.Default.ProgramName;
		    this.Text = this.Text + " - Add Barcode";
            InitializePersistanceManager();
            ConfigureBindingSources();
			LoadData();
            // In auto-add mode no checkpoint is opened. If the SKU is free, the form closes during
            // Load; if not, the message box shows and the form stays open.
            if (!mAutoAdd)
            {
                mCheckpointTime = DateTime.Now;
                WindowsApplication2.Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);
            }
            if (mAutoAdd)
            {
                CreateBarcodeAlt();

            }
		}

		private void InitializePersistanceManager()
		{
		}

		/// <summary>
		/// Replaces mBarcodes with a new empty list and rebinds it, so any earlier entries are
		/// dropped; AddNewItem calls this only when the list is null.
		/// </summary>
		private void ConfigureBindingSources()
		{
			// instantiate Master entity lists
			mBarcodes = new EntityList<Barcodes>();

			// set the master entity lists as the data source for the matching master
			// bindingsource.
			this.mBarcodesBS.DataSource = mBarcodes;
		}

		private void LoadData()
		{
            DateTime mCheckpointTime = DateTime.Now;
            // Each log call takes the previous checkpoint time and returns the next one, so each
            // step is timed from the one before.
            mCheckpointTime = cDebug.log_EditItem("Load Active Barcodes", mCheckpointTime);


		}

        private void mAddButton_Click(object sender, EventArgs e)
        {
            CreateBarcodeAlt();
        }

        private void CreateBarcodeAlt()
        {
            DateTime mCheckpointTime = DateTime.Now;
            if (mAutoAdd)
                mNewBarcode = mSku;
            else
                mNewBarcode = this.mBarcodeTB.Text;
            String padding = "";
            // Blank or whitespace-only input returns with no message and nothing created.
            if (mNewBarcode.Trim() == "")
            {
                return;
            }
            // Example: "abc12" (5 chars) gets 15 spaces and becomes "ABC12" plus 15 spaces, 20 in
            // all; input of 20 or more characters gets no padding.
            for (int i = 0; i < (20 - mNewBarcode.Length); i++) padding += " ";
            mNewBarcode2 = mNewBarcode + padding;
            mNewBarcode2 = mNewBarcode2.ToUpperInvariant();
            mCheckpointTime = cDebug.log_EditItem("Format Temp Barcode", mCheckpointTime);


            EntityList<Barcodes> tempBarcodes;
            tempBarcodes = new EntityList<Barcodes>();
            // Only the cache is queried, so barcodes not already loaded are not seen by this
            // check.
            tempBarcodes.ReplaceRange(cBarcode.getByBarcode(mNewBarcode2, 10, QueryStrategy.CacheOnly));
            mCheckpointTime = cDebug.log_EditItem("Load Existing Barcodes", mCheckpointTime);

            Boolean mBarcodeExists = false;
            if (tempBarcodes.Count > 0)
            {
                foreach (Barcodes bar in tempBarcodes)
                {
                    // A match on inactive inventory does not block the code; the first match on
                    // other inventory ends the loop.
                    if (bar.Inventory.Inactive != true)
                    {
                        mBarcodeExists = true;
                        break;
                    }
                }
            }
            mCheckpointTime = cDebug.log_EditItem("Cycle Existing Barcodes", mCheckpointTime);
            if (mBarcodeExists)
            {
                XtraMessageBox.Show("Barcode already in use");
            }
            else
            {
                // In auto-add mode the SKU is stored in the padded and uppercased form
                // that was checked.
                if (mAutoAdd)
                {
                    AddNewItem(mNewBarcode2);
                }
                else
                {
                    AddNewItem(mNewBarcode2);

                }
                if (mAutoAdd)
                {
                    return;
                }
            }
        }

        private void AddNewItem(string NewBarcode)
        {
            DateTime mCheckpointTime = DateTime.Now;

            if (mBarcodes == null)
                ConfigureBindingSources();
            cPersistenceHelper.BeginCheckpoint();
            // The entity is created with the main form's persistence manager, not the one passed
            // to the constructor.
            Barcodes bar = Barcodes.Create(xMainForm.mPersMgr, NewBarcode, mCompanyCode, mItemNum);
            mCheckpointTime = cDebug.log_EditItem("Barcode '"+NewBarcode+"' Created", mCheckpointTime);
            bar.Inactive = false;
            mBarcodes.Add(bar);

            // Static, so the caller can read the result after the form closes; it is shared by all
            // instances and kept until the next add or cancel.
            mReturnBarcode = bar;
            mCheckpointTime = cDebug.log_EditItem("Add new Barcode to EntityList", mCheckpointTime);
            this.Close();

        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mReturnBarcode = null;
            EntityList<Entity> mDeletedRows = new EntityList<Entity>();
            // Whatever entities mBarcodes holds are rolled back together.
            mDeletedRows.AddRange(mBarcodes);
            cEntity.RollbackChanges(mDeletedRows);
            this.Close();

        }

		private void mainFormTrigger_Handler(evMainForm e)
		{
            // The event field starts as an empty delegate, and copying it to a local means the
            // call uses the handlers present at that moment.
            var handler = MainFormTrigger;
            if (handler != null) handler(e);
		}
	}
}
