/*
 * Runs a dialog that creates one new AP payment for the vendor it is given, lets the user enter
 * invoice, check, date, amount, comments and a discount flag, then checks and saves the payment or
 * discards it. On load the binding list is built, the workstation location is looked up, a
 * checkpoint is begun, and the payment is created and shown in the controls. Accept copies the
 * controls into the payment, checks it, saves it and places it in the static rAPPayment for the
 * caller. Cancel undoes the new or changed entities and leaves rAPPayment null.
 */
using System;
using Model;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using cls = Model;
using dm = Model;

namespace WindowsApplication2
{
	public partial class xAPPayment : DevExpress.XtraEditors.XtraForm
	{
		#region Form-level variables

		/// <summary>
		/// Persistence manager supplied by the caller; the payment is created in it, searched
		/// through it and saved through it.
		/// </summary>
		private PersistenceManager mPersMgr;

		private Model.Vendor mVendor;
		private EntityList<cls.APPayment> mAPPayment;
		private EntityList<cls.CompanyLocation> mLocation;
		/// <summary>
		/// First location found for the current store number; it stays null when none is found and
		/// is passed to APPayment.Create.
		/// </summary>
		private cls.CompanyLocation mWkst;
		/// <summary>
		/// Result read by the caller after the form closes: the accepted payment, or null after a
		/// cancel. It is static, so all instances share it.
		/// </summary>
		public static cls.APPayment rAPPayment;
		private cls.APPayment mPayment;
		private DateTime mFallback;

		#endregion

		#region Constructors, Load

		/// <summary>
		/// Only stores the manager and vendor; no data is loaded until the Load event.
		/// </summary>
		public xAPPayment(PersistenceManager pPersMgr, Model.Vendor pVendor)
		{
			InitializeComponent();
			this.Text = CompanySettings.Default.ProgramName;

			this.Text = this.Text + " - Accept AP Payment";

		#region Form-level data
			this.mPersMgr = pPersMgr;
			this.mVendor = pVendor;
		#endregion

			#region Mouse Move Form
			WindowsApplication2.Helper_Classes.cXtraForm.SetupControlMouseMove_Start(this);
			#endregion
		}	

		protected override void WndProc(ref System.Windows.Forms.Message msg)
		{
			if (msg.Msg == 130)
			{
				TaskbarIconHelper.ResetTaskbarIcon(this);
			}
			base.WndProc(ref msg);
		}

		/// <summary>
		/// The order matters: LoadData fills the list that ConfigureBindingSources creates,
		/// CreateNewAPPayment needs mWkst from LoadData, and SetupFields reads the payment that
		/// CreateNewAPPayment makes.
		/// </summary>
		private void xAPPayment_Load(object sender, EventArgs e)
		{
			ConfigureBindingSources();
			LoadData();

			mFallback = DateTime.Now;

			WindowsApplication2.Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);

			CreateNewAPPayment();
			SetupFields();
		}

		private void ConfigureBindingSources()
		{
			// Cleared at the start of each load so that an earlier dialog's result is not seen as
			// this one's.
			rAPPayment = null;
			mAPPayment = new EntityList<cls.APPayment>();
			mAPPaymentBS.DataSource = mAPPayment;

			#region Location
			mLocation = new EntityList<cls.CompanyLocation>();
			#endregion
		}

		private void LoadData()
		{
			#region Location

			mLocation.ReplaceRange(WindowsApplication2.Helper_Classes.cPersistenceHelper.GetCompanyLocation_Wkst(mPersMgr, CompanySettings.Default.CurrentStoreNum));
			if (mLocation.Count > 0)
			{
				mWkst = mLocation[0];
			}

			#endregion
		}

		#endregion

		#region Class methods

		private void CreateNewAPPayment()

		{
			// With a list already present, EndEdit commits any pending edit in the binding source
			// before another payment is added.
			if(mAPPayment == null)
			{
				ConfigureBindingSources();
			}
			else
			{
				mAPPaymentBS.EndEdit();
			}

			cls.APPayment newPayment = cls.APPayment.Create(mPersMgr, 
				CommonUser.CurrentUser.CompanyCode.Value, 
				mVendor.VendorCode, CommonUser.CurrentUser.EmployeeId, mWkst);
			mPayment = newPayment;
			// This list feeds the binding source, is the list passed to SaveChanges_Basic, and is
			// what CancelPayment walks.
			mAPPayment.Add(newPayment);
		}

		/// <summary>
		/// For a discount, only Comments is required. Otherwise the blank fields are collected, an
		/// overpayment is confirmed, and the check number is tested for duplicates. A duplicate is
		/// reported on its own, ahead of any blank fields. For example, with an empty invoice
		/// number and an amount of 0, one message lists "Invoice Number" and "Payment Amount".
		/// </summary>
		private bool CheckRequirements()
		{
			string msgstr = "The following fields cannot be blank:";
			msgstr += Environment.NewLine;

		    if(mPayment.IsDiscount == true) {
                if(mPayment.Comments != "") {
				    return true;
                } else {
				    msgstr += Environment.NewLine;
				    msgstr += "Comments";
				    XtraMessageBox.Show(msgstr);
				    return false;
                }
            } else {
                string msgBlank = "";
			    string msgDupErr = "";
			    decimal AmountTotal = 0;
			    if(mPayment.InvoiceNum == "")
			    {
				    msgBlank += Environment.NewLine;
				    msgBlank += "Invoice Number";
			    }
                if(mPayment.CheckNum == "") {
                    msgBlank += Environment.NewLine;
                    msgBlank += "Check Number";
                }
			    // AmountTotal is 0, so only an amount of exactly zero counts as blank.
			    if(mPayment.Amount == AmountTotal)
			    {
				    msgBlank += Environment.NewLine;
				    msgBlank += "Payment Amount";
			    }
			    // For example, with a balance of 500 and an amount of 600, a Yes/No prompt
			    // appears. No stops at once, before any blank fields are reported. Yes goes on to
			    // the remaining checks.
			    if(mPayment.Amount > mVendor.APBalance)
			    {
				    string msgOverpay = "Payment amount is greater than Vendor AP Balance."+ Environment.NewLine + "Continue?";
				    DialogResult result =  XtraMessageBox.Show(msgOverpay, "Allow Over-Payment", MessageBoxButtons.YesNo);
				    if(result == DialogResult.No)
				    {
					    return false;
				    }
			    }

			    #region Test Duplicate CheckNum
		      if(TestDupCheckNum())
		      {
			      msgDupErr = "This Check Number has already been used on another AP Payment.";
			      msgDupErr += Environment.NewLine;
			      msgDupErr += "Please enter a new Check Number.";
		      }
		      #endregion
			    if(msgDupErr != "")
			    {
				    XtraMessageBox.Show(msgDupErr);
                    return false;
                } else if(msgBlank == "") {
				    return true;
        		} else {
	        		msgstr += msgBlank;
			        XtraMessageBox.Show(msgstr);
			        return false;
                }
            }
		}

		/// <summary>
		/// Returns true when two or more unreversed payments in this company share the check
		/// number. The threshold is above one because the new payment, already holding the entered
		/// number after SaveFields, is itself in the cache and always matches. The data source is
		/// searched as well as the cache.
		/// </summary>
		private bool TestDupCheckNum()
		{
			EntityList<cls.APPayment> vAPPaymentDupList = new EntityList<cls.APPayment>();
			RdbQuery aCheckNumDupPQ = new RdbQuery(typeof(cls.APPayment));
			aCheckNumDupPQ.AddClause("CompanyCode", EntityQueryOp.EQ, CommonUser.CurrentUser.CompanyCode);
			aCheckNumDupPQ.AddClause("CheckNum", EntityQueryOp.EQ, mPayment.CheckNum);
			aCheckNumDupPQ.AddClause("IsReversed", EntityQueryOp.EQ, false);
			vAPPaymentDupList.ReplaceRange(mPersMgr.GetEntities<cls.APPayment>(aCheckNumDupPQ, QueryStrategy.DataSourceThenCache));
			if(vAPPaymentDupList.Count > 1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// When the checks fail, the form stays open with the values the user entered.
		/// </summary>
		private void AcceptPayment()
		{
			if(CheckRequirements())
			{
				SaveAllChanges();
				rAPPayment = mPayment;
				Close();
			}
		}

		private void CancelPayment()
		{
			// Works on a copy of mAPPayment, taking entries from the front until it is empty.
			// Added entities leave the manager, modified ones have their changes rejected, and any
			// other state is left alone.
			EntityList<Entity> vCancelAPPayment = new EntityList<Entity>();
			vCancelAPPayment.AddRange(mAPPayment);
			while(vCancelAPPayment.Count > 0)
			{
				Entity aEnt = vCancelAPPayment[0];
				vCancelAPPayment.RemoveAt(0);
				if(aEnt.RowState == DataRowState.Added) aEnt.RemoveFromManager();
				else if(aEnt.RowState == DataRowState.Modified) aEnt.RejectChanges();
			}

			rAPPayment = null;
			Close();
		}

		#endregion

		#region Form events

		private void mAcceptButton_Click(object sender, EventArgs e)
		{

		  // When this returns true, nothing is copied or saved and the form stays open.
		  if(WindowsApplication2.Helper_Classes.cCompany.IsOffline_Notify(mPersMgr)) return;

			// Must come first, because CheckRequirements and TestDupCheckNum read mPayment, not
			// the controls.
			SaveFields();
			AcceptPayment();
		}

		private void mCancelButton_Click(object sender, EventArgs e)
		{
			CancelPayment();
		}
		#endregion

		#region Save

		/// <summary>
		/// A database save happens only when there are changes, the manager is connected and the
		/// program is not the demo version. The demo version and the disconnected case begin a
		/// checkpoint instead. A save exception is shown in a message box, and AcceptPayment still
		/// sets the result and closes the form afterwards.
		/// </summary>
		private void SaveAllChanges()
		{
			if(mPersMgr.HasChanges())
			{
				if(mPersMgr.IsConnected)
				{
				  if(CompanySettings.Default.isDemoVersion)
				  	{
					WindowsApplication2.Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);
                    } else 
					{
                    
					  	#region Save
						try
						{
						  WindowsApplication2.Helper_Classes.cPersistenceHelper.SaveChanges_Basic(mPersMgr, mAPPayment, true);
						}
						catch (PersistenceManagerSaveException e)
						{
								
							string tConnectionRefused = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
							string emessage = e.SaveResult.Exception.ToString();
							// The exception text is compared with a fixed message. A match shows a
							// short notice; any other text is shown in full.
							if (e.SaveResult.Exception.ToString() == tConnectionRefused)
							{
                                XtraMessageBox.Show("Exception Caught");
							}
							else
							{
								XtraMessageBox.Show("Errors saving changes to database: \n\n" + e.SaveResult.Exception.ToString());
							}
						}
						#endregion
                    }
				}
				else
				{
					WindowsApplication2.Helper_Classes.cPersistenceHelper.BeginCheckpoint(mPersMgr);
				}
			}
			else
			{

			}
		}

		#endregion

		#region User-entered data

		/// <summary>
		/// Vendor company, balance and code are shown disabled; the payment fields show the new
		/// payment's initial values.
		/// </summary>
		private void SetupFields()
		{
			mVendorCompanyTextEdit.Text = mVendor.Company;
			mVendorCompanyTextEdit.Enabled = false;
			mVendorAPBalanceTextEdit.Text = WindowsApplication2.Helper_Classes.cConvert.ToString(mVendor.APBalance);
			mVendorAPBalanceTextEdit.Enabled = false;
			mInvoiceNumTextEdit.Text = mPayment.InvoiceNum;
      mCheckNumTextEdit.Text = mPayment.CheckNum;
			mPaymentDateDateEdit.EditValue = mPayment.PaymentDate;
			mAmountTextEdit.Text = WindowsApplication2.Helper_Classes.cConvert.ToString(mPayment.Amount);
			mCommentsMemoEdit.Text = mPayment.Comments;
			mIsDiscountCheckEdit.Checked = WindowsApplication2.Helper_Classes.cConvert.ToBool(mPayment.IsDiscount);
			mVendorVendorAbvNameTextEdit.Text = mVendor.VendorAbvName;
			mVendorVendorAbvNameTextEdit.Enabled = false;
		}

		/// <summary>
		/// Date and amount go through the cConvert helpers, so the entered text is not assigned to
		/// the payment directly.
		/// </summary>
		private void SaveFields()
		{
		  mPayment.InvoiceNum = mInvoiceNumTextEdit.Text;
			mPayment.CheckNum = mCheckNumTextEdit.Text;
			mPayment.PaymentDate = WindowsApplication2.Helper_Classes.cConvert.ToDateTimeVar(mPaymentDateDateEdit.EditValue);
			mPayment.Amount = WindowsApplication2.Helper_Classes.cConvert.ToDecimalVar(mAmountTextEdit.Text);
			mPayment.Comments = mCommentsMemoEdit.Text;
			mPayment.IsDiscount = mIsDiscountCheckEdit.Checked;			
		}

		#endregion

        /// <summary>
        /// Raises MainFormTrigger when it has a handler.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e) {
            if (MainFormTrigger != null) MainFormTrigger(e);
        }

        /// <summary>
        /// Starts with an empty delegate, so raising it works even before anyone subscribes.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

    }
}
