/*
 * Shows one Zout record in a read-only modal dialog: its totals, its denomination counts and its
 * start and end date and time. ShowForm builds the form, shows it modally and disposes it. The
 * Load event then runs three steps in order: ConfigureBindingSources, LoadData and SetupFields.
 * The Reprint and Details buttons read the binding source's current item, which is the single Zout
 * that LoadData added. A Recalc button stays hidden until a system administrator presses the
 * technician shortcut and passes the daily security code prompt.
 */
namespace WindowsApplication2 {
	using System;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;
	using DevExpress.XtraReports;
	using DevExpress.XtraReports.UI;

	using IdeaBlade.Persistence;
	using Model;
	using WindowsApplication2.Helper_Classes;

	public class xZoutView : XtraForm
	{
		private PersistenceManager mPersMgr = null;
		private EntityList<Zout> mZout = null;
		/// <summary>
		/// The record passed to the constructor. SetupFields and buttonRecalc_Click read it
		/// directly. The button handlers reach the same object through mZoutBS.Current.
		/// </summary>
		private Zout sZout = null; 
		/// <summary>
		/// The designer binds this to typeof(Zout). ConfigureBindingSources replaces that with
		/// mZout, so Current is only set once the list holds a record.
		/// </summary>
		private BindingSource mZoutBS;
		private TextEdit mInvGroupNameTextEdit;
		private TextEdit mWorkStationTextEdit;
		private TextEdit mEmployeeNameTextEdit;
		private TextEdit mCashTotalTextEdit;
		private TextEdit mCreditCardTotalTextEdit;
		private TextEdit mCheckTotalTextEdit;
		private TextEdit mGiftCardTotalTextEdit;
		private TextEdit mReceiptsTotalTextEdit;
		private TextEdit mOneDollarCountTextEdit;
		private TextEdit mFiveDollarCountTextEdit;
		private TextEdit mTenDollarCountTextEdit;
		private TextEdit mTwentyDollarCountTextEdit;
		private TextEdit mFiftyDollarCountTextEdit;
		private TextEdit mOneHundredDollarCountTextEdit;
		private TextEdit mOneCentCountTextEdit;
		private TextEdit mFiveCentCountTextEdit;
		private TextEdit mTenCentCountTextEdit;
		private TextEdit mTwentyFiveCentCountTextEdit;
		private TextEdit mOtherDenomCountTextEdit;
		private LabelControl mInvGroupNameLabelControl;
		private LabelControl mWorkStationLabelControl;
		private LabelControl mStartTimeLabelControl;
		private LabelControl mTimeStampLabelControl;
		private LabelControl mEmployeeNameLabelControl;
		private LabelControl mCashTotalLabelControl;
		private LabelControl mCreditCardTotalLabelControl;
		private LabelControl mCheckTotalLabelControl;
		private LabelControl mGiftCardTotalLabelControl;
		private LabelControl mReceiptsTotalLabelControl;
		private LabelControl mOneDollarCountLabelControl;
		private LabelControl mFiveDollarCountLabelControl;
		private LabelControl mTenDollarCountLabelControl;
		private LabelControl mTwentyDollarCountLabelControl;
		private LabelControl mFiftyDollarCountLabelControl;
		private LabelControl mOneHundredDollarCountLabelControl;
		private LabelControl mOneCentCountLabelControl;
		private LabelControl mFiveCentCountLabelControl;
		private LabelControl mTenCentCountLabelControl;
		private LabelControl mTwentyFiveCentCountLabelControl;
		private LabelControl mOtherDenomCountLabelControl;
		private SimpleButton mCloseButton;
		private LabelControl mStartTimeLabelControl2;
		private LabelControl mTimeStampLabelControl2;
		private TextEdit mStartDateTE;
		private TextEdit mStartTimeTE;
		private TextEdit mEndDateTE;
		private TextEdit mEndTimeTE;
		private SimpleButton mReprintButton;
		private SimpleButton mCreditDetailButton;
		private TextEdit mCashDiscrepancy_TE;
		private LabelControl labelControl1;
		private TextEdit xDrawerOpen_TE;
		private LabelControl labelControl2;
		private SimpleButton simpleButton1;
		private TextEdit mTillAdjust_TE;
		private LabelControl labelControl3;
		private TextEdit textArCharge;
		private LabelControl labelControl4;
		private TextEdit textStoreCredit;
		private LabelControl labelControl5;
		private TextEdit textCustomTenders;
		private LabelControl labelControl6;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem scTechnician;
        private SimpleButton buttonRecalc;
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Only stores the arguments. No control is filled until the Load event fires, so the
		/// fields stay blank until the form is shown.
		/// </summary>
		public xZoutView(PersistenceManager aPersMgr, Zout aZout) {

			InitializeComponent();
			
			this.Text = CompanySettings.Default.ProgramName;

			mPersMgr = aPersMgr;
			sZout = aZout;
			cXtraForm.SetupControlMouseMove_Start(this);
		}

        protected override void WndProc(ref Message msg) {
            // When message 130 arrives, the taskbar icon is reset first. The message is then still
            // passed to the base handler.
            if (msg.Msg == 130) {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        /// <summary>
        /// The order matters. LoadData adds to mZout, which is null until ConfigureBindingSources
        /// creates it. SetupFields reads sZout with no null check, so a non-null Zout is needed for
        /// Load to finish.
        /// </summary>
        private void xZoutView_Load(object sender, EventArgs e) {
            ConfigureBindingSources();
            LoadData();
            SetupFields();

            // Enabled here, but the designer sets Visible to false. Clicking it therefore still
            // needs scTechnician_ItemClick to reveal it.
            buttonRecalc.Enabled = cEmployee.IsSysAdmin;
        }

        private void ConfigureBindingSources() {
            mZout = new EntityList<Zout>();
            mZoutBS.DataSource = mZout;
        }

        private void LoadData() {

            // With a null Zout, the list stays empty, Current stays null, and every button handler
            // does nothing.
            if (sZout != null) {

                mZout.Add(sZout);

                // A missing StartTime or TimeStamp leaves that date and time pair empty rather
                // than showing a default date.
                if (sZout.StartTime.HasValue) { 
                    mStartDateTE.Text = sZout.StartTime.Value.ToShortDateString();
                    mStartTimeTE.Text = sZout.StartTime.Value.ToShortTimeString();
                }
                if (sZout.TimeStamp.HasValue) {
                    mEndDateTE.Text = sZout.TimeStamp.Value.ToShortDateString();
                    mEndTimeTE.Text = sZout.TimeStamp.Value.ToShortTimeString();                    
                }               
            }
        }

		/// <summary>
		/// The dialog result is read but not used, and the method returns true in every case.
		/// </summary>
		public static bool ShowForm(PersistenceManager aPersMgr, Zout aZout) {
			
			xZoutView lForm = new xZoutView(aPersMgr, aZout);          

			DialogResult lDR = lForm.ShowDialog();

			// ShowDialog does not dispose the form when it closes, so the form is disposed here.
			// This also releases components.
			lForm.Dispose();
			return true;
		}

		private void mCloseButton_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void mReprintButton_Click(object sender, EventArgs e) {

			// Just to make sure we got a current object.
			if (mZoutBS != null && mZoutBS.Current != null) {
				Zout lZout = (Zout)mZoutBS.Current;
                // Prints through the xrZoutEps report, passing the persistence manager along with
                // the record.
                WindowsApplication2.Reports.xrZoutEps.PrintReport(mPersMgr, lZout);
			}
		}

		private void mCreditDetailButton_Click(object sender, EventArgs e) {
			// Just to make sure we got a current object.
			if (mZoutBS != null && mZoutBS.Current != null) {
				Zout lZout = (Zout)mZoutBS.Current;
				// Opens the credit detail form for the same record, using the persistence manager.
				xZoutCreditDetail.ShowForm(mPersMgr, lZout);
			}
		}

		private void simpleButton1_Click(object sender, EventArgs e) {
			// Just to make sure we got a current object.
			if (mZoutBS != null && mZoutBS.Current != null) {
				Zout lZout = (Zout)mZoutBS.Current;
				// Unlike the other detail form, this one gets only the record and no persistence
				// manager.
				xZoutTillAdjustDetail.ShowForm(lZout);
			}
		}

		/// <summary>
		/// Does the same as mReprintButton_Click, printing the current record through xrZoutEps.
		/// </summary>
		private void buttonReprintWEps_Click(object sender, EventArgs e) {
			// Just to make sure we got a current object.
			if (mZoutBS != null && mZoutBS.Current != null) {
				Zout lZout = (Zout)mZoutBS.Current;
				
				WindowsApplication2.Reports.xrZoutEps.PrintReport(mPersMgr, lZout);
			}
		}

		/// <summary>
		/// Copies each field of sZout into its editor and then disables the editor. The designer's
		/// AppearanceDisabled settings (white back, black text) keep the disabled values readable.
		/// Values are copied once and are not bound, so a later change to sZout is not shown.
		/// </summary>
		private void SetupFields() {
			mInvGroupNameTextEdit.Text = sZout.InvGroupName;
			mInvGroupNameTextEdit.Enabled = false;

			mWorkStationTextEdit.Text = sZout.WorkStation;
			mWorkStationTextEdit.Enabled = false;

			mEmployeeNameTextEdit.Text = sZout.EmployeeName;
			mEmployeeNameTextEdit.Enabled = false;

			mCreditCardTotalTextEdit.Text = cConvert.ToString(sZout.CreditCardTotal);
			mCreditCardTotalTextEdit.Enabled = false;

			mCheckTotalTextEdit.Text = cConvert.ToString(sZout.CheckTotal);
			mCheckTotalTextEdit.Enabled = false;

			mGiftCardTotalTextEdit.Text = cConvert.ToString(sZout.GiftCardTotal);
			mGiftCardTotalTextEdit.Enabled = false;

			mReceiptsTotalTextEdit.Text = cConvert.ToString(sZout.ReceiptsTotal);
			mReceiptsTotalTextEdit.Enabled = false;

			mOneDollarCountTextEdit.Text = cConvert.ToString(sZout.OneDollarCount);
			mOneDollarCountTextEdit.Enabled = false;

			mFiveDollarCountTextEdit.Text = cConvert.ToString(sZout.FiveDollarCount);
			mFiveDollarCountTextEdit.Enabled = false;

			mTenDollarCountTextEdit.Text = cConvert.ToString(sZout.TenDollarCount);
			mTenDollarCountTextEdit.Enabled = false;

			mTwentyDollarCountTextEdit.Text = cConvert.ToString(sZout.TwentyDollarCount);
			mTwentyDollarCountTextEdit.Enabled = false;

			mFiftyDollarCountTextEdit.Text = cConvert.ToString(sZout.FiftyDollarCount);
			mFiftyDollarCountTextEdit.Enabled = false;

			mOneHundredDollarCountTextEdit.Text = cConvert.ToString(sZout.OneHundredDollarCount);
			mOneHundredDollarCountTextEdit.Enabled = false;

			mOneCentCountTextEdit.Text = cConvert.ToString(sZout.OneCentCount);
			mOneCentCountTextEdit.Enabled = false;

			mFiveCentCountTextEdit.Text = cConvert.ToString(sZout.FiveCentCount);
			mFiveCentCountTextEdit.Enabled = false;

			mTenCentCountTextEdit.Text = cConvert.ToString(sZout.TenCentCount);
			mTenCentCountTextEdit.Enabled = false;

			mTwentyFiveCentCountTextEdit.Text = cConvert.ToString(sZout.TwentyFiveCentCount);
			mTwentyFiveCentCountTextEdit.Enabled = false;

			mOtherDenomCountTextEdit.Text = cConvert.ToString(sZout.OtherDenomCount);
			mOtherDenomCountTextEdit.Enabled = false;

			// The Cash Over/Short box shows CashDiscrepency minus the drawer open amount. For
			// example, a CashDiscrepency of 12.50 with a DrawerOpenAmount of 10 shows 2.50.
			decimal sDec = sZout.CashDiscrepency - cConvert.ToDecimal(sZout.DrawerOpenAmount);
			mCashDiscrepancy_TE.Text = cConvert.ToString(sDec);
			mCashDiscrepancy_TE.Enabled = false;

			xDrawerOpen_TE.Text = cConvert.ToString(sZout.DrawerOpenAmount);
			xDrawerOpen_TE.Enabled = false;

			mCashTotalTextEdit.Text = cConvert.ToString(sZout.CashTotal);
			mCashTotalTextEdit.Enabled = false;

			mTillAdjust_TE.Text = cConvert.ToString(sZout.TillAdjustAmount);
			mTillAdjust_TE.Enabled = false;

			textArCharge.Text = cConvert.ToString(sZout.ArChargeTotal);
			textArCharge.Enabled = false;

			textStoreCredit.Text = cConvert.ToString(sZout.StoreCredit);
			textStoreCredit.Enabled = false;

			textCustomTenders.Text = cConvert.ToString(sZout.CustomTender);
			textCustomTenders.Enabled = false;


		}

        /// <summary>
        /// Raised by the Ctrl+Shift+T shortcut on scTechnician. Its bar, bar2, is not visible, so
        /// the shortcut is the only way in. Both the IsSysAdmin check and a true result from the
        /// daily security code prompt are needed before Recalc appears.
        /// </summary>
        private void scTechnician_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (cEmployee.IsSysAdmin == true) {
                if (Prompts.xDailySecurityCodePrompt.ShowForm() == true) {
                    buttonRecalc.Visible = true;
                }
            }
        }

        private void buttonRecalc_Click(object sender, EventArgs e) {
            // Both flags must hold: Enabled means a system administrator at load, and Visible
            // means the technician prompt was passed. RerunZout works on sZout itself, and the
            // values shown stay those copied at load.
            if (buttonRecalc.Enabled == true && buttonRecalc.Visible == true) {
                cZout.RerunZout(mPersMgr, sZout);
            }
        }

		/// <summary>
		/// components owns mZoutBS and barManager1, so disposing it also releases them.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds and lays out every control. It also sets ControlBox false, so Close is the only
		/// way out, and hooks the Load, Click and shortcut handlers. The BeginInit and EndInit
		/// calls bracket all property setup so each editor applies its settings in one batch.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.mInvGroupNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mWorkStationTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mEmployeeNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mCashTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mCreditCardTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mCheckTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mGiftCardTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mReceiptsTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mOneDollarCountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mFiveDollarCountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mTenDollarCountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mTwentyDollarCountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mFiftyDollarCountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mOneHundredDollarCountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mOneCentCountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mFiveCentCountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mTenCentCountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mTwentyFiveCentCountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mOtherDenomCountTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.mInvGroupNameLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mWorkStationLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mStartTimeLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mTimeStampLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mEmployeeNameLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mCashTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mCreditCardTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mCheckTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mGiftCardTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mReceiptsTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mOneDollarCountLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mFiveDollarCountLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mTenDollarCountLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mTwentyDollarCountLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mFiftyDollarCountLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mOneHundredDollarCountLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mOneCentCountLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mFiveCentCountLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mTenCentCountLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mTwentyFiveCentCountLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mOtherDenomCountLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
			this.mStartTimeLabelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.mTimeStampLabelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.mStartDateTE = new DevExpress.XtraEditors.TextEdit();
			this.mStartTimeTE = new DevExpress.XtraEditors.TextEdit();
			this.mEndDateTE = new DevExpress.XtraEditors.TextEdit();
			this.mEndTimeTE = new DevExpress.XtraEditors.TextEdit();
			this.mReprintButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCashDiscrepancy_TE = new DevExpress.XtraEditors.TextEdit();
			this.mCreditDetailButton = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.xDrawerOpen_TE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.mZoutBS = new System.Windows.Forms.BindingSource(this.components);
			this.mTillAdjust_TE = new DevExpress.XtraEditors.TextEdit();
			this.textArCharge = new DevExpress.XtraEditors.TextEdit();
			this.textStoreCredit = new DevExpress.XtraEditors.TextEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.textCustomTenders = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.scTechnician = new DevExpress.XtraBars.BarButtonItem();
            this.buttonRecalc = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWorkStationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCashTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCreditCardTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGiftCardTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptsTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOneDollarCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFiveDollarCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenDollarCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTwentyDollarCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFiftyDollarCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOneHundredDollarCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOneCentCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFiveCentCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenCentCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTwentyFiveCentCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOtherDenomCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStartDateTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStartTimeTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEndDateTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEndTimeTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCashDiscrepancy_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDrawerOpen_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZoutBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTillAdjust_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textArCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomTenders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroupNameTextEdit
            // 
            this.mInvGroupNameTextEdit.Location = new System.Drawing.Point(150, 12);
            this.mInvGroupNameTextEdit.Name = "mInvGroupNameTextEdit";
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mInvGroupNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mInvGroupNameTextEdit.TabIndex = 1;
            // 
            // mWorkStationTextEdit
            // 
            this.mWorkStationTextEdit.Location = new System.Drawing.Point(150, 36);
            this.mWorkStationTextEdit.Name = "mWorkStationTextEdit";
            this.mWorkStationTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mWorkStationTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mWorkStationTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mWorkStationTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mWorkStationTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mWorkStationTextEdit.TabIndex = 3;
            // 
            // mEmployeeNameTextEdit
            // 
            this.mEmployeeNameTextEdit.Location = new System.Drawing.Point(150, 156);
            this.mEmployeeNameTextEdit.Name = "mEmployeeNameTextEdit";
            this.mEmployeeNameTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mEmployeeNameTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mEmployeeNameTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mEmployeeNameTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mEmployeeNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mEmployeeNameTextEdit.TabIndex = 9;
            // 
            // mCashTotalTextEdit
            // 
            this.mCashTotalTextEdit.Location = new System.Drawing.Point(150, 208);
            this.mCashTotalTextEdit.Name = "mCashTotalTextEdit";
            this.mCashTotalTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mCashTotalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mCashTotalTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mCashTotalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mCashTotalTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mCashTotalTextEdit.TabIndex = 11;
            // 
            // mCreditCardTotalTextEdit
            // 
            this.mCreditCardTotalTextEdit.Location = new System.Drawing.Point(150, 260);
            this.mCreditCardTotalTextEdit.Name = "mCreditCardTotalTextEdit";
            this.mCreditCardTotalTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mCreditCardTotalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mCreditCardTotalTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mCreditCardTotalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mCreditCardTotalTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mCreditCardTotalTextEdit.TabIndex = 13;
            // 
            // mCheckTotalTextEdit
            // 
            this.mCheckTotalTextEdit.Location = new System.Drawing.Point(150, 284);
            this.mCheckTotalTextEdit.Name = "mCheckTotalTextEdit";
            this.mCheckTotalTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mCheckTotalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mCheckTotalTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mCheckTotalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mCheckTotalTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mCheckTotalTextEdit.TabIndex = 15;
            // 
            // mGiftCardTotalTextEdit
            // 
            this.mGiftCardTotalTextEdit.Location = new System.Drawing.Point(150, 308);
            this.mGiftCardTotalTextEdit.Name = "mGiftCardTotalTextEdit";
            this.mGiftCardTotalTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mGiftCardTotalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mGiftCardTotalTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mGiftCardTotalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mGiftCardTotalTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mGiftCardTotalTextEdit.TabIndex = 17;
            // 
            // mReceiptsTotalTextEdit
            // 
            this.mReceiptsTotalTextEdit.Location = new System.Drawing.Point(150, 407);
            this.mReceiptsTotalTextEdit.Name = "mReceiptsTotalTextEdit";
            this.mReceiptsTotalTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mReceiptsTotalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mReceiptsTotalTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mReceiptsTotalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mReceiptsTotalTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mReceiptsTotalTextEdit.TabIndex = 19;
            // 
            // mOneDollarCountTextEdit
            // 
            this.mOneDollarCountTextEdit.Location = new System.Drawing.Point(558, 15);
            this.mOneDollarCountTextEdit.Name = "mOneDollarCountTextEdit";
            this.mOneDollarCountTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mOneDollarCountTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mOneDollarCountTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mOneDollarCountTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mOneDollarCountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mOneDollarCountTextEdit.TabIndex = 21;
            // 
            // mFiveDollarCountTextEdit
            // 
            this.mFiveDollarCountTextEdit.Location = new System.Drawing.Point(558, 39);
            this.mFiveDollarCountTextEdit.Name = "mFiveDollarCountTextEdit";
            this.mFiveDollarCountTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mFiveDollarCountTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mFiveDollarCountTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mFiveDollarCountTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mFiveDollarCountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mFiveDollarCountTextEdit.TabIndex = 23;
            // 
            // mTenDollarCountTextEdit
            // 
            this.mTenDollarCountTextEdit.Location = new System.Drawing.Point(558, 63);
            this.mTenDollarCountTextEdit.Name = "mTenDollarCountTextEdit";
            this.mTenDollarCountTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTenDollarCountTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTenDollarCountTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTenDollarCountTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTenDollarCountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mTenDollarCountTextEdit.TabIndex = 25;
            // 
            // mTwentyDollarCountTextEdit
            // 
            this.mTwentyDollarCountTextEdit.Location = new System.Drawing.Point(558, 87);
            this.mTwentyDollarCountTextEdit.Name = "mTwentyDollarCountTextEdit";
            this.mTwentyDollarCountTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTwentyDollarCountTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTwentyDollarCountTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTwentyDollarCountTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTwentyDollarCountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mTwentyDollarCountTextEdit.TabIndex = 27;
            // 
            // mFiftyDollarCountTextEdit
            // 
            this.mFiftyDollarCountTextEdit.Location = new System.Drawing.Point(558, 111);
            this.mFiftyDollarCountTextEdit.Name = "mFiftyDollarCountTextEdit";
            this.mFiftyDollarCountTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mFiftyDollarCountTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mFiftyDollarCountTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mFiftyDollarCountTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mFiftyDollarCountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mFiftyDollarCountTextEdit.TabIndex = 29;
            // 
            // mOneHundredDollarCountTextEdit
            // 
            this.mOneHundredDollarCountTextEdit.Location = new System.Drawing.Point(558, 135);
            this.mOneHundredDollarCountTextEdit.Name = "mOneHundredDollarCountTextEdit";
            this.mOneHundredDollarCountTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mOneHundredDollarCountTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mOneHundredDollarCountTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mOneHundredDollarCountTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mOneHundredDollarCountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mOneHundredDollarCountTextEdit.TabIndex = 31;
            // 
            // mOneCentCountTextEdit
            // 
            this.mOneCentCountTextEdit.Location = new System.Drawing.Point(558, 159);
            this.mOneCentCountTextEdit.Name = "mOneCentCountTextEdit";
            this.mOneCentCountTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mOneCentCountTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mOneCentCountTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mOneCentCountTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mOneCentCountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mOneCentCountTextEdit.TabIndex = 33;
            // 
            // mFiveCentCountTextEdit
            // 
            this.mFiveCentCountTextEdit.Location = new System.Drawing.Point(558, 183);
            this.mFiveCentCountTextEdit.Name = "mFiveCentCountTextEdit";
            this.mFiveCentCountTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mFiveCentCountTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mFiveCentCountTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mFiveCentCountTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mFiveCentCountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mFiveCentCountTextEdit.TabIndex = 35;
            // 
            // mTenCentCountTextEdit
            // 
            this.mTenCentCountTextEdit.Location = new System.Drawing.Point(558, 207);
            this.mTenCentCountTextEdit.Name = "mTenCentCountTextEdit";
            this.mTenCentCountTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTenCentCountTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTenCentCountTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTenCentCountTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTenCentCountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mTenCentCountTextEdit.TabIndex = 37;
            // 
            // mTwentyFiveCentCountTextEdit
            // 
            this.mTwentyFiveCentCountTextEdit.Location = new System.Drawing.Point(558, 231);
            this.mTwentyFiveCentCountTextEdit.Name = "mTwentyFiveCentCountTextEdit";
            this.mTwentyFiveCentCountTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTwentyFiveCentCountTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTwentyFiveCentCountTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTwentyFiveCentCountTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTwentyFiveCentCountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mTwentyFiveCentCountTextEdit.TabIndex = 39;
            // 
            // mOtherDenomCountTextEdit
            // 
            this.mOtherDenomCountTextEdit.Location = new System.Drawing.Point(558, 255);
            this.mOtherDenomCountTextEdit.Name = "mOtherDenomCountTextEdit";
            this.mOtherDenomCountTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mOtherDenomCountTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mOtherDenomCountTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mOtherDenomCountTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mOtherDenomCountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mOtherDenomCountTextEdit.TabIndex = 41;
            // 
            // mInvGroupNameLabelControl
            // 
            this.mInvGroupNameLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mInvGroupNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mInvGroupNameLabelControl.Location = new System.Drawing.Point(12, 12);
            this.mInvGroupNameLabelControl.Name = "mInvGroupNameLabelControl";
            this.mInvGroupNameLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mInvGroupNameLabelControl.TabIndex = 0;
            this.mInvGroupNameLabelControl.Text = "Inv Group Name";
            // 
            // mWorkStationLabelControl
            // 
            this.mWorkStationLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mWorkStationLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mWorkStationLabelControl.Location = new System.Drawing.Point(12, 36);
            this.mWorkStationLabelControl.Name = "mWorkStationLabelControl";
            this.mWorkStationLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mWorkStationLabelControl.TabIndex = 2;
            this.mWorkStationLabelControl.Text = "Work Station";
            // 
            // mStartTimeLabelControl
            // 
            this.mStartTimeLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mStartTimeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mStartTimeLabelControl.Location = new System.Drawing.Point(12, 84);
            this.mStartTimeLabelControl.Name = "mStartTimeLabelControl";
            this.mStartTimeLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mStartTimeLabelControl.TabIndex = 4;
            this.mStartTimeLabelControl.Text = "Start Time";
            // 
            // mTimeStampLabelControl
            // 
            this.mTimeStampLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTimeStampLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTimeStampLabelControl.Location = new System.Drawing.Point(12, 132);
            this.mTimeStampLabelControl.Name = "mTimeStampLabelControl";
            this.mTimeStampLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mTimeStampLabelControl.TabIndex = 6;
            this.mTimeStampLabelControl.Text = "End Time";
            // 
            // mEmployeeNameLabelControl
            // 
            this.mEmployeeNameLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mEmployeeNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mEmployeeNameLabelControl.Location = new System.Drawing.Point(12, 156);
            this.mEmployeeNameLabelControl.Name = "mEmployeeNameLabelControl";
            this.mEmployeeNameLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mEmployeeNameLabelControl.TabIndex = 8;
            this.mEmployeeNameLabelControl.Text = "Employee Name";
            // 
            // mCashTotalLabelControl
            // 
            this.mCashTotalLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mCashTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCashTotalLabelControl.Location = new System.Drawing.Point(12, 208);
            this.mCashTotalLabelControl.Name = "mCashTotalLabelControl";
            this.mCashTotalLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mCashTotalLabelControl.TabIndex = 10;
            this.mCashTotalLabelControl.Text = "Cash Total";
            // 
            // mCreditCardTotalLabelControl
            // 
            this.mCreditCardTotalLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mCreditCardTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCreditCardTotalLabelControl.Location = new System.Drawing.Point(12, 260);
            this.mCreditCardTotalLabelControl.Name = "mCreditCardTotalLabelControl";
            this.mCreditCardTotalLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mCreditCardTotalLabelControl.TabIndex = 12;
            this.mCreditCardTotalLabelControl.Text = "Credit Card Total";
            // 
            // mCheckTotalLabelControl
            // 
            this.mCheckTotalLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mCheckTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCheckTotalLabelControl.Location = new System.Drawing.Point(12, 284);
            this.mCheckTotalLabelControl.Name = "mCheckTotalLabelControl";
            this.mCheckTotalLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mCheckTotalLabelControl.TabIndex = 14;
            this.mCheckTotalLabelControl.Text = "Check Total";
            // 
            // mGiftCardTotalLabelControl
            // 
            this.mGiftCardTotalLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mGiftCardTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mGiftCardTotalLabelControl.Location = new System.Drawing.Point(12, 308);
            this.mGiftCardTotalLabelControl.Name = "mGiftCardTotalLabelControl";
            this.mGiftCardTotalLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mGiftCardTotalLabelControl.TabIndex = 16;
            this.mGiftCardTotalLabelControl.Text = "Gift Card Total";
            // 
            // mReceiptsTotalLabelControl
            // 
            this.mReceiptsTotalLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mReceiptsTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mReceiptsTotalLabelControl.Location = new System.Drawing.Point(12, 407);
            this.mReceiptsTotalLabelControl.Name = "mReceiptsTotalLabelControl";
            this.mReceiptsTotalLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mReceiptsTotalLabelControl.TabIndex = 18;
            this.mReceiptsTotalLabelControl.Text = "Receipts Total";
            // 
            // mOneDollarCountLabelControl
            // 
            this.mOneDollarCountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mOneDollarCountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mOneDollarCountLabelControl.Location = new System.Drawing.Point(420, 15);
            this.mOneDollarCountLabelControl.Name = "mOneDollarCountLabelControl";
            this.mOneDollarCountLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mOneDollarCountLabelControl.TabIndex = 20;
            this.mOneDollarCountLabelControl.Text = "One Dollar Count";
            // 
            // mFiveDollarCountLabelControl
            // 
            this.mFiveDollarCountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mFiveDollarCountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mFiveDollarCountLabelControl.Location = new System.Drawing.Point(420, 39);
            this.mFiveDollarCountLabelControl.Name = "mFiveDollarCountLabelControl";
            this.mFiveDollarCountLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mFiveDollarCountLabelControl.TabIndex = 22;
            this.mFiveDollarCountLabelControl.Text = "Five Dollar Count";
            // 
            // mTenDollarCountLabelControl
            // 
            this.mTenDollarCountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTenDollarCountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTenDollarCountLabelControl.Location = new System.Drawing.Point(420, 63);
            this.mTenDollarCountLabelControl.Name = "mTenDollarCountLabelControl";
            this.mTenDollarCountLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mTenDollarCountLabelControl.TabIndex = 24;
            this.mTenDollarCountLabelControl.Text = "Ten Dollar Count";
            // 
            // mTwentyDollarCountLabelControl
            // 
            this.mTwentyDollarCountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTwentyDollarCountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTwentyDollarCountLabelControl.Location = new System.Drawing.Point(420, 87);
            this.mTwentyDollarCountLabelControl.Name = "mTwentyDollarCountLabelControl";
            this.mTwentyDollarCountLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mTwentyDollarCountLabelControl.TabIndex = 26;
            this.mTwentyDollarCountLabelControl.Text = "Twenty Dollar Count";
            // 
            // mFiftyDollarCountLabelControl
            // 
            this.mFiftyDollarCountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mFiftyDollarCountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mFiftyDollarCountLabelControl.Location = new System.Drawing.Point(420, 111);
            this.mFiftyDollarCountLabelControl.Name = "mFiftyDollarCountLabelControl";
            this.mFiftyDollarCountLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mFiftyDollarCountLabelControl.TabIndex = 28;
            this.mFiftyDollarCountLabelControl.Text = "Fifty Dollar Count";
            // 
            // mOneHundredDollarCountLabelControl
            // 
            this.mOneHundredDollarCountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mOneHundredDollarCountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mOneHundredDollarCountLabelControl.Location = new System.Drawing.Point(420, 135);
            this.mOneHundredDollarCountLabelControl.Name = "mOneHundredDollarCountLabelControl";
            this.mOneHundredDollarCountLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mOneHundredDollarCountLabelControl.TabIndex = 30;
            this.mOneHundredDollarCountLabelControl.Text = "One Hundred Dollar Count";
            // 
            // mOneCentCountLabelControl
            // 
            this.mOneCentCountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mOneCentCountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mOneCentCountLabelControl.Location = new System.Drawing.Point(420, 159);
            this.mOneCentCountLabelControl.Name = "mOneCentCountLabelControl";
            this.mOneCentCountLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mOneCentCountLabelControl.TabIndex = 32;
            this.mOneCentCountLabelControl.Text = "One Cent Count";
            // 
            // mFiveCentCountLabelControl
            // 
            this.mFiveCentCountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mFiveCentCountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mFiveCentCountLabelControl.Location = new System.Drawing.Point(420, 183);
            this.mFiveCentCountLabelControl.Name = "mFiveCentCountLabelControl";
            this.mFiveCentCountLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mFiveCentCountLabelControl.TabIndex = 34;
            this.mFiveCentCountLabelControl.Text = "Five Cent Count";
            // 
            // mTenCentCountLabelControl
            // 
            this.mTenCentCountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTenCentCountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTenCentCountLabelControl.Location = new System.Drawing.Point(420, 207);
            this.mTenCentCountLabelControl.Name = "mTenCentCountLabelControl";
            this.mTenCentCountLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mTenCentCountLabelControl.TabIndex = 36;
            this.mTenCentCountLabelControl.Text = "Ten Cent Count";
            // 
            // mTwentyFiveCentCountLabelControl
            // 
            this.mTwentyFiveCentCountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTwentyFiveCentCountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTwentyFiveCentCountLabelControl.Location = new System.Drawing.Point(420, 231);
            this.mTwentyFiveCentCountLabelControl.Name = "mTwentyFiveCentCountLabelControl";
            this.mTwentyFiveCentCountLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mTwentyFiveCentCountLabelControl.TabIndex = 38;
            this.mTwentyFiveCentCountLabelControl.Text = "Twenty Five Cent Count";
            // 
            // mOtherDenomCountLabelControl
            // 
            this.mOtherDenomCountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mOtherDenomCountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mOtherDenomCountLabelControl.Location = new System.Drawing.Point(420, 255);
            this.mOtherDenomCountLabelControl.Name = "mOtherDenomCountLabelControl";
            this.mOtherDenomCountLabelControl.Size = new System.Drawing.Size(134, 20);
            this.mOtherDenomCountLabelControl.TabIndex = 40;
            this.mOtherDenomCountLabelControl.Text = "Other Denom Count";
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mCloseButton.Location = new System.Drawing.Point(734, 12);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 42;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mStartTimeLabelControl2
            // 
            this.mStartTimeLabelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mStartTimeLabelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mStartTimeLabelControl2.Location = new System.Drawing.Point(46, 60);
            this.mStartTimeLabelControl2.Name = "mStartTimeLabelControl2";
            this.mStartTimeLabelControl2.Size = new System.Drawing.Size(100, 20);
            this.mStartTimeLabelControl2.TabIndex = 43;
            this.mStartTimeLabelControl2.Text = "Start Date";
            // 
            // mTimeStampLabelControl2
            // 
            this.mTimeStampLabelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTimeStampLabelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTimeStampLabelControl2.Location = new System.Drawing.Point(46, 108);
            this.mTimeStampLabelControl2.Name = "mTimeStampLabelControl2";
            this.mTimeStampLabelControl2.Size = new System.Drawing.Size(100, 20);
            this.mTimeStampLabelControl2.TabIndex = 45;
            this.mTimeStampLabelControl2.Text = "End Date";
            // 
            // mStartDateTE
            // 
            this.mStartDateTE.Enabled = false;
            this.mStartDateTE.Location = new System.Drawing.Point(150, 60);
            this.mStartDateTE.Name = "mStartDateTE";
            this.mStartDateTE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mStartDateTE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mStartDateTE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mStartDateTE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mStartDateTE.Size = new System.Drawing.Size(150, 20);
            this.mStartDateTE.TabIndex = 47;
            // 
            // mStartTimeTE
            // 
            this.mStartTimeTE.Enabled = false;
            this.mStartTimeTE.Location = new System.Drawing.Point(150, 84);
            this.mStartTimeTE.Name = "mStartTimeTE";
            this.mStartTimeTE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mStartTimeTE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mStartTimeTE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mStartTimeTE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mStartTimeTE.Size = new System.Drawing.Size(150, 20);
            this.mStartTimeTE.TabIndex = 48;
            // 
            // mEndDateTE
            // 
            this.mEndDateTE.Enabled = false;
            this.mEndDateTE.Location = new System.Drawing.Point(150, 108);
            this.mEndDateTE.Name = "mEndDateTE";
            this.mEndDateTE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mEndDateTE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mEndDateTE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mEndDateTE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mEndDateTE.Size = new System.Drawing.Size(150, 20);
            this.mEndDateTE.TabIndex = 49;
            // 
            // mEndTimeTE
            // 
            this.mEndTimeTE.Enabled = false;
            this.mEndTimeTE.Location = new System.Drawing.Point(150, 132);
            this.mEndTimeTE.Name = "mEndTimeTE";
            this.mEndTimeTE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mEndTimeTE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mEndTimeTE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mEndTimeTE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mEndTimeTE.Size = new System.Drawing.Size(150, 20);
            this.mEndTimeTE.TabIndex = 50;
            // 
            // mReprintButton
            // 
            this.mReprintButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mReprintButton.Location = new System.Drawing.Point(735, 42);
            this.mReprintButton.Name = "mReprintButton";
            this.mReprintButton.Size = new System.Drawing.Size(75, 23);
            this.mReprintButton.TabIndex = 51;
            this.mReprintButton.Text = "Reprint";
            this.mReprintButton.Click += new System.EventHandler(this.mReprintButton_Click);
            // 
            // mCashDiscrepancy_TE
            // 
            this.mCashDiscrepancy_TE.Location = new System.Drawing.Point(558, 281);
            this.mCashDiscrepancy_TE.Name = "mCashDiscrepancy_TE";
            this.mCashDiscrepancy_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mCashDiscrepancy_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mCashDiscrepancy_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mCashDiscrepancy_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mCashDiscrepancy_TE.Size = new System.Drawing.Size(150, 20);
            this.mCashDiscrepancy_TE.TabIndex = 53;
            // 
            // mCreditDetailButton
            // 
            this.mCreditDetailButton.Location = new System.Drawing.Point(306, 260);
            this.mCreditDetailButton.Name = "mCreditDetailButton";
            this.mCreditDetailButton.Size = new System.Drawing.Size(75, 23);
            this.mCreditDetailButton.TabIndex = 52;
            this.mCreditDetailButton.Text = "Details";
            this.mCreditDetailButton.Click += new System.EventHandler(this.mCreditDetailButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(471, 284);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 13);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "Cash Over/Short";
            // 
            // xDrawerOpen_TE
            // 
            this.xDrawerOpen_TE.Location = new System.Drawing.Point(150, 182);
            this.xDrawerOpen_TE.Name = "xDrawerOpen_TE";
            this.xDrawerOpen_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.xDrawerOpen_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xDrawerOpen_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.xDrawerOpen_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xDrawerOpen_TE.Size = new System.Drawing.Size(150, 20);
            this.xDrawerOpen_TE.TabIndex = 56;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 182);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(134, 20);
            this.labelControl2.TabIndex = 55;
            this.labelControl2.Text = "Drawer Open Amount";
            // 
            // mZoutBS
            // 
            this.mZoutBS.DataSource = typeof(Model.Zout);
            // 
            // mTillAdjust_TE
            // 
            this.mTillAdjust_TE.Location = new System.Drawing.Point(171, 234);
            this.mTillAdjust_TE.Name = "mTillAdjust_TE";
            this.mTillAdjust_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTillAdjust_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTillAdjust_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTillAdjust_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTillAdjust_TE.Size = new System.Drawing.Size(150, 20);
            this.mTillAdjust_TE.TabIndex = 58;
            // 
            // textArCharge
            // 
            this.textArCharge.Location = new System.Drawing.Point(150, 358);
            this.textArCharge.Name = "textArCharge";
            this.textArCharge.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textArCharge.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textArCharge.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textArCharge.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textArCharge.Size = new System.Drawing.Size(150, 20);
            this.textArCharge.TabIndex = 63;
            // 
            // textStoreCredit
            // 
            this.textStoreCredit.Location = new System.Drawing.Point(150, 334);
            this.textStoreCredit.Name = "textStoreCredit";
            this.textStoreCredit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textStoreCredit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textStoreCredit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textStoreCredit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textStoreCredit.Size = new System.Drawing.Size(150, 20);
            this.textStoreCredit.TabIndex = 61;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(327, 234);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 59;
            this.simpleButton1.Text = "Details";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(45, 234);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(122, 20);
            this.labelControl3.TabIndex = 57;
            this.labelControl3.Text = "Till Adjust";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(12, 358);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(134, 20);
            this.labelControl4.TabIndex = 62;
            this.labelControl4.Text = "Ar Credit Total";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(12, 334);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(134, 20);
            this.labelControl5.TabIndex = 60;
            this.labelControl5.Text = "Store Credit Total";
            // 
            // textCustomTenders
            // 
            this.textCustomTenders.Location = new System.Drawing.Point(150, 382);
            this.textCustomTenders.Name = "textCustomTenders";
            this.textCustomTenders.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustomTenders.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustomTenders.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustomTenders.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustomTenders.Size = new System.Drawing.Size(150, 20);
            this.textCustomTenders.TabIndex = 65;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(12, 382);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(134, 20);
            this.labelControl6.TabIndex = 64;
            this.labelControl6.Text = "Custom Tenders";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.scTechnician});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(821, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 478);
            this.barDockControlBottom.Size = new System.Drawing.Size(821, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 458);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(821, 20);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 458);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.bar2.Visible = false;
            // 
            // scTechnician
            // 
            this.scTechnician.Caption = "scTechnician";
            this.scTechnician.Id = 0;
            this.scTechnician.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.T));
            this.scTechnician.Name = "scTechnician";
            this.scTechnician.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scTechnician_ItemClick);
            // 
            // buttonRecalc
            // 
            this.buttonRecalc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonRecalc.Location = new System.Drawing.Point(734, 71);
            this.buttonRecalc.Name = "buttonRecalc";
            this.buttonRecalc.Size = new System.Drawing.Size(75, 23);
            this.buttonRecalc.TabIndex = 70;
            this.buttonRecalc.Text = "Recalc";
            this.buttonRecalc.Visible = false;
            this.buttonRecalc.Click += new System.EventHandler(this.buttonRecalc_Click);
            // 
            // xZoutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(821, 478);
			this.ControlBox = false;
            this.Controls.Add(this.buttonRecalc);
            this.Controls.Add(this.textCustomTenders);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textArCharge);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textStoreCredit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mTillAdjust_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.xDrawerOpen_TE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCashDiscrepancy_TE);
            this.Controls.Add(this.mCreditDetailButton);
            this.Controls.Add(this.mReprintButton);
            this.Controls.Add(this.mEndTimeTE);
            this.Controls.Add(this.mEndDateTE);
            this.Controls.Add(this.mStartTimeTE);
            this.Controls.Add(this.mStartDateTE);
            this.Controls.Add(this.mTimeStampLabelControl2);
            this.Controls.Add(this.mStartTimeLabelControl2);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mOtherDenomCountTextEdit);
            this.Controls.Add(this.mOtherDenomCountLabelControl);
            this.Controls.Add(this.mTwentyFiveCentCountTextEdit);
            this.Controls.Add(this.mTwentyFiveCentCountLabelControl);
            this.Controls.Add(this.mTenCentCountTextEdit);
            this.Controls.Add(this.mTenCentCountLabelControl);
            this.Controls.Add(this.mFiveCentCountTextEdit);
            this.Controls.Add(this.mFiveCentCountLabelControl);
            this.Controls.Add(this.mOneCentCountTextEdit);
            this.Controls.Add(this.mOneCentCountLabelControl);
            this.Controls.Add(this.mOneHundredDollarCountTextEdit);
            this.Controls.Add(this.mOneHundredDollarCountLabelControl);
            this.Controls.Add(this.mFiftyDollarCountTextEdit);
            this.Controls.Add(this.mFiftyDollarCountLabelControl);
            this.Controls.Add(this.mTwentyDollarCountTextEdit);
            this.Controls.Add(this.mTwentyDollarCountLabelControl);
            this.Controls.Add(this.mTenDollarCountTextEdit);
            this.Controls.Add(this.mTenDollarCountLabelControl);
            this.Controls.Add(this.mFiveDollarCountTextEdit);
            this.Controls.Add(this.mFiveDollarCountLabelControl);
            this.Controls.Add(this.mOneDollarCountTextEdit);
            this.Controls.Add(this.mOneDollarCountLabelControl);
            this.Controls.Add(this.mReceiptsTotalTextEdit);
            this.Controls.Add(this.mReceiptsTotalLabelControl);
            this.Controls.Add(this.mGiftCardTotalTextEdit);
            this.Controls.Add(this.mGiftCardTotalLabelControl);
            this.Controls.Add(this.mCheckTotalTextEdit);
            this.Controls.Add(this.mCheckTotalLabelControl);
            this.Controls.Add(this.mCreditCardTotalTextEdit);
            this.Controls.Add(this.mCreditCardTotalLabelControl);
            this.Controls.Add(this.mCashTotalTextEdit);
            this.Controls.Add(this.mCashTotalLabelControl);
            this.Controls.Add(this.mEmployeeNameTextEdit);
            this.Controls.Add(this.mEmployeeNameLabelControl);
            this.Controls.Add(this.mTimeStampLabelControl);
            this.Controls.Add(this.mStartTimeLabelControl);
            this.Controls.Add(this.mWorkStationTextEdit);
            this.Controls.Add(this.mWorkStationLabelControl);
            this.Controls.Add(this.mInvGroupNameTextEdit);
            this.Controls.Add(this.mInvGroupNameLabelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(448, 0);
            this.Name = "xZoutView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xZoutView";
            this.Load += new System.EventHandler(this.xZoutView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWorkStationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCashTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCreditCardTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGiftCardTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptsTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOneDollarCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFiveDollarCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenDollarCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTwentyDollarCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFiftyDollarCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOneHundredDollarCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOneCentCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFiveCentCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenCentCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTwentyFiveCentCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOtherDenomCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStartDateTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStartTimeTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEndDateTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEndTimeTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCashDiscrepancy_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDrawerOpen_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZoutBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTillAdjust_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textArCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomTenders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
