/*
 * Edits one employee in a modal dialog. The constructor opens a checkpoint on cPersMgr. Load
 * splits the roles into assigned and available lists and fills the controls. Save copies the
 * controls back onto the entity, records one changed column in xEmpListUC._timerUpdateDictionary,
 * and saves every entity gathered in saveList. Close rolls the checkpoint back. Role, address,
 * password and store changes touch entities only in memory until Save writes saveList, and
 * ShowForm reports success through the static mReturn flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Helper_Classes.General;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;

namespace BackOfficeV1_4.EmpForms
{
    public partial class xEmpEdit : XtraForm
    {
        /// <summary>
        /// Begins the checkpoint that buttonClose_Click rolls back, so edits made on this form can
        /// be discarded. pEmployee is read here directly, so ShowForm swaps a null entity for a new
        /// employee before calling this.
        /// </summary>
        public xEmpEdit(Employee pEmployee)
        {
            InitializeComponent();

            Text = "Employee Edit";
            mEmployee = pEmployee;
            mAddress = pEmployee.Addresses;
            // mReturn is static and shared by every instance, so it is reset here so that the
            // result of an earlier dialog is not reported again.
            mReturn = false;

            // Start Checkpoint
            cPersMgr.BeginCheckpoint();
        }

        /// <summary>
        /// Returns true only when buttonSave_Click saved and set mReturn. A failed priority check,
        /// a closed dialog or any exception returns false.
        /// </summary>
        public static bool ShowForm(Employee pEmployee)
        {
            try
            {
                if (cEmployee.isNullEntity(pEmployee)) pEmployee = cEmployee.createNew();
                if (cEmployee.PriorityCheck(pEmployee))
                {
                    var frmEmpEdit = new xEmpEdit(pEmployee);
                    // ShowDialog blocks until the form calls Close; mReturn is static, so it can
                    // still be read after Dispose.
                    frmEmpEdit.ShowDialog();
                    frmEmpEdit.Dispose();
                    return mReturn;
                }
                else
                {
                    XtraMessageBox.Show("You do not have the required security level to edit this Employee");
                    return false;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return false;
            }
        }

        /// <summary>
        /// Order matters here. The employee joins saveList first, the role lists are created and
        /// bound to their binding sources before LoadFields, and only then are they filled.
        /// </summary>
        private void xEmpEdit_Load(object sender, EventArgs e)
        {
            // Initialize
            if (cEmployee.isNullEntity(mEmployee)) mEmployee = cEmployee.createNew();
            saveList.Add(mEmployee);
            if (!cAddress.isNullEntity(mEmployee.Addresses)) mAddress = mEmployee.Addresses;
            mEmployeeRole = new EntityList<EmployeeRole>();
            mEmployeeRole.ReplaceRange(cEmployeeRole.getList(mEmployee.EmployeeId));
            mRole = new EntityList<Role>();
            mRoleBS.DataSource = mRole;
            mRoleAvailable = new EntityList<Role>();
            mRoleAvailableBS.DataSource = mRoleAvailable;

            LoadFields();
            // get roles
            List<long?> roleIds = (from x in mEmployeeRole select x.RoleId).ToList();
            mRole.ReplaceRange(cRole.getRoles(roleIds));
            mRoleAvailable.ReplaceRange(cRole.getRolesAvailable(roleIds));

            // The timer runs for the life of the form, but its tick acts only while
            // labelPasswordSet is visible.
            timerPasswordSet.Start();
        }

        /// <summary>
        /// Copies entity values into the controls; nothing is written back until SaveFields.
        /// </summary>
        private void LoadFields()
        {
            // Employee Details
            textUsername.Text = mEmployee.UserName;
            textFirstName.Text = mEmployee.FirstName;
            textLastname.Text = mEmployee.LastName;
            textHomePhone.Text = mEmployee.HomePhone;
            textMobilePhone.Text = mEmployee.MobilePhone;
            
            // Address Details
            try
            {
                if (!cAddress.isNullEntity(mAddress))
                {
                    textAddress1.Text = cString.Trim(mAddress.Address1);
                    textAddress2.Text = cString.Trim(mAddress.Address2);
                    textCity.Text = cString.Trim(mAddress.City);
                    textState.Text = cString.Trim(mAddress.State);
                    textZip.Text = cString.Trim(mAddress.Zip);
                    textCountry.Text = cString.Trim(mAddress.Country);
                }
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex,cDebug.LogSeverity.Low);
            }

            // Password
            checkPasswordMustChange.Checked = cConvert.ToBool(mEmployee.MustChangePassword);

            // Dates
            dateHireDate.EditValue = mEmployee.HireDate;
            dateFireDate.EditValue = mEmployee.ReleaseDate;
            dateBirthDate.EditValue = mEmployee.DateOfBirth;

            // Set inactive
            checkInactive.Checked = cConvert.ToBool(mEmployee.Inactive);

            // Set Sysadmin
            checkIsSysadmin.Checked = mEmployee.IsSysadmin ?? false;

            // Address
            textAddress1.Text = mAddress.Address1;
            textAddress2.Text = mAddress.Address2;
            textCity.Text = mAddress.City;
            textState.Text = mAddress.State;
            textZip.Text = mAddress.Zip;
            textCountry.Text = mAddress.Country;
        }

        /// <summary>
        /// Each text and date field is written only when it differs, so unchanged values are not
        /// reassigned. buttonSave_Click later compares the Current and Original version of each
        /// column.
        /// </summary>
        private void SaveFields()
        {
            if (mEmployee.UserName != textUsername.Text) mEmployee.UserName = textUsername.Text;
            if (mEmployee.FirstName != textFirstName.Text) mEmployee.FirstName = textFirstName.Text;
            if (mEmployee.LastName != textLastname.Text) mEmployee.LastName = textLastname.Text;
            if (mEmployee.HomePhone != textHomePhone.Text) mEmployee.HomePhone = textHomePhone.Text;
            if (mEmployee.MobilePhone != textMobilePhone.Text) mEmployee.MobilePhone = textMobilePhone.Text;

            // May replace mAddress and change AddressId, so it runs before the employee is saved.
            SaveFields_Address();

            DateTime? tempDate;

            tempDate = cConvert.ToDateTimeVar(dateHireDate.EditValue);
            if (mEmployee.HireDate != tempDate) mEmployee.HireDate = tempDate;
            tempDate = cConvert.ToDateTimeVar(dateFireDate.EditValue);
            if (mEmployee.ReleaseDate != tempDate) mEmployee.ReleaseDate = tempDate;
            tempDate = cConvert.ToDateTimeVar(dateBirthDate.EditValue);
            if (mEmployee.DateOfBirth != tempDate) mEmployee.DateOfBirth = tempDate;
            if(!(mEmployee.Inactive == checkInactive.Checked))mEmployee.Inactive = checkInactive.Checked;
            // IsSysadmin and MustChangePassword are always assigned, without a difference check.
            mEmployee.IsSysadmin = checkIsSysadmin.Checked;

            mEmployee.MustChangePassword = checkPasswordMustChange.Checked;
            }

        /// <summary>
        /// If all six address boxes are empty, the employee is unlinked by clearing AddressId; no
        /// address entity is touched. Otherwise FindAddress looks for a matching address, or a new
        /// one is created. Its fields are overwritten, it joins saveList, and its AddressId is
        /// linked to the employee.
        /// </summary>
        private void SaveFields_Address()
        {
            string address1 = textAddress1.Text;
            string address2 = textAddress2.Text;
            string city = textCity.Text;
            string state = textState.Text;
            string zip = textZip.Text;
            string country = textCountry.Text;

            // A box counts as empty only when it is null or ""; whitespace counts as text. A Zip
            // of "  " with everything else blank still takes the lookup path.
            if ((address1 == null || address1 == "") &&
                (address2 == null || address2 == "") &&
                (city == null || city == "") &&
                (state == null || state == "") &&
                (zip == null || zip == "") &&
                (country == null || country == ""))
            {
                mEmployee.AddressId = null;
            }
            else
            {
                mAddress = cAddress.FindAddress(address1, address2, city, state, zip, country);

                if (cAddress.isNullEntity(mAddress))
                {
                    mAddress = Addresses.Create(Form1.mPersMgr,cCompany.CompanyCode,address1,address2,0);
                    // A newly created address starts with no ZipId.
                    mAddress.ZipId = null;
                }
                mAddress.Address1 = address1;
                mAddress.Address2 = address2;
                mAddress.City = city;
                mAddress.State = state;
                mAddress.Zip = zip;
                mAddress.Country = country;

                saveList.Add(mAddress);
                mEmployee.AddressId = mAddress.AddressId;
            }
        }

        /// <summary>
        /// Also switches the Save button caption between "Save" and "Edit", which buttonSave_Click
        /// uses as its mode.
        /// </summary>
        private void SetFieldEnabled(bool status)
        {
            if (status) buttonSave.Text = "Save";
            else buttonSave.Text = "Edit";
            btnEditPayProfile.Enabled = status;
            textUsername.Enabled = status;
            textFirstName.Enabled = status;
            textLastname.Enabled = status;
            textHomePhone.Enabled = status;
            textMobilePhone.Enabled = status;

            textAddress1.Enabled = status;
            textAddress2.Enabled = status;
            textCity.Enabled = status;
            textState.Enabled = status;
            textZip.Enabled = status;
            textCountry.Enabled = status;

            textPassword.Enabled = status;
            buttonPasswordSet.Enabled = status;
            checkPasswordMustChange.Enabled = status;

            dateHireDate.Enabled = status;
            dateFireDate.Enabled = status;
            dateBirthDate.Enabled = status;
            checkInactive.Enabled = status;

            buttonRoleAssign.Enabled = status;
            buttonRoleUnassign.Enabled = status;

            buttonAssignStores.Enabled = status;

            // The sysadmin box is editable only when the logged-in user is a sysadmin.
            if (status) checkIsSysadmin.Enabled = cEmployee.isSysAdmin;
            else checkIsSysadmin.Enabled = false;
        }

        /// <summary>
        /// Discards every in-memory change made since the constructor's checkpoint, including role,
        /// password and store changes that are already in saveList.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            cPersMgr.RollbackCheckpoint();
            mReturn = false;
            Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The caption decides the action. "Edit" only unlocks the fields; "Save" validates and
            // persists.
            if (buttonSave.Text == "Edit")
            {
                SetFieldEnabled(true);
            }
            else if (buttonSave.Text == "Save")
            {
                // The uniqueness check passes the current EmployeeId, so the employee's own
                // username does not count as a clash.
                if (cEmployee.checkUsernameExists(cPersMgr.mPersMgr, textUsername.Text, mEmployee.EmployeeId))
                {
                    XtraMessageBox.Show("Username already exists. Please try another username.");
                    return;
                }
                SaveFields();
                // Compares each column's Current and Original values as strings. Only one change
                // is kept per employee because of the ContainsKey check. If FirstName and LastName
                // both changed and FirstName comes first in Columns, only FirstName and its
                // original value are recorded.
                if (mEmployee.RowState == DataRowState.Modified)
                {
                    long entityId = mEmployee.EmployeeId;
                    foreach (DataColumn entityCol in mEmployee.Table.Columns)
                    {
                        string columnName = entityCol.ColumnName;
                        // A column whose values cannot be read or compared is skipped silently, so
                        // the loop continues.
                        try
                        {
                            object currentValue = mEmployee[columnName, DataRowVersion.Current];
                            object originalValue = mEmployee[columnName, DataRowVersion.Original];
                            string ss = cConvert.ToString(currentValue);
                            string se = cConvert.ToString(originalValue);

                            if (ss != se)
                            {
                                cEntityChange change = new cEntityChange(columnName, originalValue);
                                if(!xEmpListUC._timerUpdateDictionary.ContainsKey(entityId)) xEmpListUC._timerUpdateDictionary.Add(entityId, change);
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // Marks an untouched employee as modified so that the save includes it even when
                // nothing changed.
                if(mEmployee.RowState == DataRowState.Unchanged) mEmployee.SetModified();
                SaveResult result = cPersMgr.SaveChanges_base(saveList, false);
                cDebug.log_SavingDebug($"EmployeeEdit SaveResult: {result}");
                // On failure the recorded change is dropped and the form stays open with the
                // checkpoint intact, so the user can correct the data and save again.
                if (result == null || !result.Ok)
                {
                    XtraMessageBox.Show("The employee could not be saved.");
                    xEmpListUC._timerUpdateDictionary.Remove(mEmployee.EmployeeId);
                    return;
                }
                mReturn = true;
                Close();
            }
        }

        /// <summary>
        /// The password box is cleared before validation, so the typed text never stays in the
        /// control. A blank or all-space entry is rejected after trimming. The encrypted value goes
        /// only onto the entity and is persisted by Save. Restarting the countdown keeps "Password
        /// Set" visible after a repeated set.
        /// </summary>
        private void buttonPasswordSet_Click(object sender, EventArgs e)
        {
            string pass = cString.Trim(textPassword.Text);
            textPassword.Text = "";
            if (pass == "")
            {
                XtraMessageBox.Show("Password cannot be blank.");
                return;
            }
            string passTest = cEmployee.EncryptPassword(pass);
            mEmployee.Password = passTest;
            labelPasswordSet.Visible = true;
            passwordSetCountdown = passwordSetCountdownDefault;
        }

        /// <summary>
        /// Counts ticks down while the label is visible. The Interval is not set, so the Windows
        /// Forms default of 100 ms applies, and 500 ticks keep the label up for about 50 seconds.
        /// </summary>
        private void timerPasswordSet_Tick(object sender, EventArgs e)
        {
            if (labelPasswordSet.Visible)
            {
                if (passwordSetCountdown > 0)
                {
                    passwordSetCountdown--;
                }
                else
                {
                    labelPasswordSet.Visible = false;
                }
            }
        }

        /// <summary>
        /// Needs the "Change Security Groups" right and a passing priority check on the focused
        /// role. The focused row handle is mapped to an index into mRole. The EmployeeRole is
        /// marked Inactive and dropped from mEmployeeRole rather than deleted, and the role moves
        /// to the available list. Exceptions are logged at low severity.
        /// </summary>
        private void buttonRoleUnassign_Click(object sender, EventArgs e)
        {
            if (cEmployee.hasRight("BackOffice - Employee - Change Security Groups"))
            {
                try
                {
                    Role mItem = mRole[mRoleGV.GetDataSourceRowIndex(mRoleGV.FocusedRowHandle)];
                    if(cSecurity.CheckPriority(mItem))
                    {
                        var tempRole = (from x in mEmployeeRole
                                        where x.RoleId == mItem.Id
                                        select x).FirstOrDefault();

                        if (!cEmployeeRole.isNullEntity(tempRole))
                        {
                            mEmployeeRole.Remove(tempRole);
                            tempRole.Inactive = true;
                            mRole.Remove(mItem);
                            mRoleAvailable.Add(mItem);
                        }

                        saveList.Add(tempRole);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex,cDebug.LogSeverity.Low);
                }
            }

        }

        /// <summary>
        /// Same right and priority checks as unassigning. A new EmployeeRole is created when none
        /// in mEmployeeRole matches the role. Otherwise the existing one is reactivated and
        /// re-added if missing. Either way the role moves from the available list to the assigned
        /// list.
        /// </summary>
        private void buttonRoleAssign_Click(object sender, EventArgs e)
        {
            if (cEmployee.hasRight("BackOffice - Employee - Change Security Groups"))
            {
                try
                {
                    Role mItem = mRoleAvailable[mRoleAvailableGV.GetDataSourceRowIndex(mRoleAvailableGV.FocusedRowHandle)];
                    if(cSecurity.CheckPriority(mItem))
                    {
                        EmployeeRole tempRole = mEmployeeRole.Find(x => x.RoleId == mItem.Id);
                        if (cEmployeeRole.isNullEntity(tempRole))
                        {
                            tempRole = EmployeeRole.Create(Form1.mPersMgr, mEmployee.EmployeeId, mItem.Id);
                            mEmployeeRole.Add(tempRole);
                            mRole.Add(mItem);
                            mRoleAvailable.Remove(mItem);
                        }
                        else
                        {
                            tempRole.Inactive = false;
                            if(!mEmployeeRole.Contains(tempRole)) mEmployeeRole.Add(tempRole);
                            mRole.Add(mItem);
                            mRoleAvailable.Remove(mItem);
                        }

                        // Adding the EmployeeRole to saveList lets Save persist the new or
                        // reactivated row.
                        saveList.Add(tempRole);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
                }
            }
        }

        /// <summary>
        /// Entities returned by the store dialog join saveList, so store assignments are saved with
        /// the employee or rolled back on Close.
        /// </summary>
        private void buttonAssignStores_Click(object sender, EventArgs e)
        {
            try
            {
                saveList.AddRange(xEmpAssignStore.ShowForm(mEmployee));
            }
            catch (Exception err)
            {
                cDebug.DefaultExceptionLogging(err, cDebug.LogSeverity.Low);
            }
        }

       /// <summary>
       /// Pay profile editing runs in its own dialog with Form1.mPersMgr and does not add anything
       /// to saveList.
       /// </summary>
       private void btnEditPayProfile_Click(object sender, EventArgs e)
        {
            xEmployeePayProfile.EmployeePayEdit(Form1.mPersMgr, mEmployee);
        }
	}
}
