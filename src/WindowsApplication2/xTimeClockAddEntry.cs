using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2
{
    /// <summary>
    /// Adds, edits or deletes one time clock entry of the employee picked on the time clock screen
    /// (CompanySettings.mTimeEmployeeId): its check-in and check-out. Where the employee is
    /// still clocked in (forceClockOutSet), a new entry needs its check-out.
    /// </summary>
    public class xTimeClockAddEntry : DevExpress.XtraEditors.XtraForm
    {
        [field: NonSerialized]
        public event MainFormTrigger MainFormTrigger = delegate(evMainForm a) { };

        /// <summary>True where the employee is clocked in already, so the new entry must be closed.</summary>
        public bool forceClockOutSet;

        private readonly PersistenceManager mPersMgr;
        private readonly TimeClock mEntry;
        private readonly bool mAllowDelete;

        private readonly DateTimePicker mCheckIn = new DateTimePicker();
        private readonly DateTimePicker mCheckOut = new DateTimePicker();
        private readonly CheckBox mHasCheckOut = new CheckBox();
        private readonly SimpleButton mSaveButton = new SimpleButton();
        private readonly SimpleButton mDeleteButton = new SimpleButton();
        private readonly SimpleButton mCancelButton = new SimpleButton();

        /// <summary>A new entry.</summary>
        public xTimeClockAddEntry(PersistenceManager pPersMgr) : this(pPersMgr, 0, false) { }

        /// <summary>The entry of that id, to edit.</summary>
        public xTimeClockAddEntry(PersistenceManager pPersMgr, long pEntryId) : this(pPersMgr, pEntryId, false) { }

        /// <summary>The entry of that id, to delete (pAllowDelete) or edit.</summary>
        public xTimeClockAddEntry(PersistenceManager pPersMgr, long pEntryId, bool pAllowDelete)
        {
            mPersMgr = pPersMgr;
            mAllowDelete = pAllowDelete;
            if (pEntryId != 0)
                mEntry = mPersMgr.GetEntity<TimeClock>(new PrimaryKey(typeof(TimeClock), pEntryId), QueryStrategy.CacheOnly);
            BuildLayout();
            this.Load += xTimeClockAddEntry_Load;
        }

        private void BuildLayout()
        {
            this.Text = mAllowDelete ? "Delete Time Clock Entry" : (mEntry == null ? "Add Time Clock Entry" : "Edit Time Clock Entry");
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(360, 150);
            foreach (DateTimePicker picker in new[] { mCheckIn, mCheckOut })
            {
                picker.Format = DateTimePickerFormat.Custom;
                picker.CustomFormat = "MM/dd/yyyy hh:mm tt";
                picker.Width = 200;
            }
            Controls.Add(new Label { Text = "Check In", Location = new Point(12, 18), AutoSize = true });
            mCheckIn.Location = new Point(110, 14);
            mHasCheckOut.Text = "Check Out";
            mHasCheckOut.Location = new Point(12, 50);
            mHasCheckOut.AutoSize = true;
            mHasCheckOut.CheckedChanged += delegate { mCheckOut.Enabled = mHasCheckOut.Checked; };
            mCheckOut.Location = new Point(110, 46);
            mSaveButton.Text = "Save";
            mSaveButton.Location = new Point(12, 100);
            mSaveButton.Click += mSaveButton_Click;
            mDeleteButton.Text = "Delete";
            mDeleteButton.Location = new Point(130, 100);
            mDeleteButton.Visible = mAllowDelete;
            mDeleteButton.Click += mDeleteButton_Click;
            mCancelButton.Text = "Cancel";
            mCancelButton.Location = new Point(248, 100);
            mCancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { mCheckIn, mHasCheckOut, mCheckOut, mSaveButton, mDeleteButton, mCancelButton });
            this.CancelButton = mCancelButton;
        }

        private void xTimeClockAddEntry_Load(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            if (mEntry != null)
            {
                mCheckIn.Value = mEntry.CheckIn ?? DateTime.Now;
                mHasCheckOut.Checked = mEntry.CheckOut.HasValue;
                mCheckOut.Value = mEntry.CheckOut ?? DateTime.Now;
            }
            else
            {
                mCheckIn.Value = DateTime.Now;
                mCheckOut.Value = DateTime.Now;
                mHasCheckOut.Checked = forceClockOutSet;
            }
            mCheckOut.Enabled = mHasCheckOut.Checked;
            mHasCheckOut.Enabled = !(forceClockOutSet && mEntry == null);
            mSaveButton.Visible = !mAllowDelete;
            mCheckIn.Enabled = !mAllowDelete;
            if (mAllowDelete) { mHasCheckOut.Enabled = false; mCheckOut.Enabled = false; }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            DateTime? checkOut = mHasCheckOut.Checked ? mCheckOut.Value : (DateTime?)null;
            if (checkOut.HasValue && checkOut.Value < mCheckIn.Value)
            {
                XtraMessageBox.Show("The check out time is before the check in time.");
                return;
            }
            TimeClock entry = mEntry;
            if (entry == null)
            {
                entry = mPersMgr.CreateEntity<TimeClock>();
                mPersMgr.GenerateId(entry, TimeClockDataRow.IdEntityColumn);
                entry.CompanyCode = cCompany.CompanyCode;
                entry.EmployeeId = CompanySettings.Default.mTimeEmployeeId;
                entry.LocationId = cCompany.LocationId;
                entry.StoreName = cCompany.GetStoreName(mPersMgr, cCompany.InvGroupId);
                // A new entry is active and paid at the employee's hourly rate, as the clock-ins are.
                entry.Inactive = false;
                Employee employee = mPersMgr.GetEntity<Employee>(new PrimaryKey(typeof(Employee), entry.EmployeeId));
                entry.PayRate = employee == null || employee.IsNullEntity ? 0m : cConvert.ToDecimal(employee.HourlyPayRate);
                entry.AddToManager();
            }
            entry.CheckIn = mCheckIn.Value;
            entry.CheckOut = checkOut;
            entry.TotalHours = checkOut.HasValue ? Math.Round((decimal)(checkOut.Value - mCheckIn.Value).TotalHours, 2).ToString("0.00") : "";
            entry.ModifyDate = DateTime.Now;
            if (Save(entry)) this.DialogResult = DialogResult.OK;
        }

        private void mDeleteButton_Click(object sender, EventArgs e)
        {
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            if (mEntry == null) return;
            if (XtraMessageBox.Show("Delete this time clock entry?", "Time Clock", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            mEntry.Delete();
            if (Save(mEntry)) this.DialogResult = DialogResult.OK;
        }

        private bool Save(TimeClock pEntry)
        {
            try
            {
                cPersistenceHelper.SaveChanges_Basic(mPersMgr, new EntityList<TimeClock> { pEntry }, true);
                return true;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "xTimeClockAddEntry.Save()");
                XtraMessageBox.Show("The entry could not be saved: " + ex.Message);
                return false;
            }
        }

        private void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
