/*
 * Shows employees in a grid bound to a list of cEmpListItem rows that is built from Employee
 * entities, and lets the user add, edit and filter them. LoadData fetches either all or only
 * active employees depending on the Show Inactive box, rebuilds the row list and rebinds the grid.
 * After an edit, a one-second timer drains the shared static _timerUpdateDictionary one entry per
 * tick and refreshes the matching row. The grid layout is kept as bytes in FormLayoutSettings,
 * restored on construction and saved on request. xEmpListTab hosts the control in a tab page, and
 * cEmpFilter holds per-field filter settings.
 */
using BackOfficeV1_4.EmpForms;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Prompts;
using BackOfficeV1_4.Settings;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes.General;

namespace BackOfficeV1_4.EmpForms
{
    public partial class xEmpListUC : DevExpress.XtraEditors.XtraUserControl
    {
        private EntityList<Employee> mEmployee;
        private List<cEmpListItem> mEmpList;
        cEmpFilter empFilter;
        /// <summary>
        /// Guards the check box handler so that LoadData runs only on user changes made after
        /// construction.
        /// </summary>
        bool enableCheckChanged = false;

        public xEmpListUC()
        {
            InitializeComponent();

            mEmployee = new EntityList<Employee>();
            mEmpList = new List<BackOfficeV1_4.Helper_Classes.cEmpListItem>();
            mEmployeeBS.DataSource = mEmpList;

            // The handler is still disabled here, so setting the initial state cannot trigger a
            // load before the control is ready.
            checkShowInactive.Checked = false;
            enableCheckChanged = true;
            empFilter = new cEmpFilter();
            // Runs after InitializeComponent, because restoring needs the designer's columns to
            // already exist.
            RestoreLayout();
        }

        public void LoadData()
        {
            // Start time, passed to the debug log so the load can be timed.
            DateTime dt = DateTime.Now;

            mEmpList.Clear();

            if (checkShowInactive.Checked)
                mEmployee.ReplaceRange(cEmployee.getAll());
            else
                mEmployee.ReplaceRange(cEmployee.getActive());

            // BuildList returns a new list, so the binding source must be pointed at it again or
            // the grid would keep showing the old, cleared list.
            mEmpList = cEmpListItem.BuildList(mEmployee);
            mEmployeeBS.DataSource = mEmpList;

            // The designer's dotted paths address Employee properties, but the grid is now bound
            // to cEmpListItem rows, so each column is remapped to the flat field name.
            colAddress1.FieldName = "Address1";
            colAddress2.FieldName = "Address2";
            colCity.FieldName = "City";
            colState.FieldName = "State";
            colZip.FieldName = "Zip";
            colCountry.FieldName = "Country";

            mEmployeeGV.RefreshData();


            cDebug.log_General("EmpList LoadData", dt);
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused row handle follows the view's sorting and filtering, so it is
                // converted to a data source index before indexing mEmpList.
                cEmpListItem emp = mEmpList[mEmployeeGV.GetDataSourceRowIndex(mEmployeeGV.FocusedRowHandle)];
                bool x = xEmpEdit.ShowForm(emp.Employee);

                // The row is refreshed only when the edit form reports success; a cancelled edit
                // leaves it unchanged.
                if (x)
                {
                    emp.Update();

                    mEmployeeGV.RefreshRow(mEmployeeGV.FocusedRowHandle);
                }

                // Runs whether or not the edit was saved, and only starts the timer if changes are
                // already queued.
                timerUpdate_Start();
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the edit form is logged at low severity rather
                // than propagated to the caller.
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Without this right, the click does nothing.
                if (cEmployee.hasRight("BackOffice - Employee - Add Employee"))
                {
                    bool x = xEmpEdit.ShowForm(null);

                    if (x)
                    {
                        // A new employee has no row in mEmpList yet, so the whole list is reloaded
                        // instead of refreshing a single row.
                        LoadData();
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        private void checkShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            if (enableCheckChanged)
                LoadData();
        }

        private void mEmployeeGV_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row does the same as the Edit button; the sender and arguments are
            // not used.
            buttonEdit_Click(new object(), new EventArgs());
        }

        private void mEmployeeGV_CustomRowFilter(object sender, RowFilterEventArgs e)
        {

        }

        private void buttonFilterApply_Click(object sender, EventArgs e)
        {
        }

        private void buttonClearFilter_Click(object sender, EventArgs e)
        {
        }

        private void buttonTimeClock_Click(object sender, EventArgs e)
        {
            try
            {
                xTimeClockList.ShowForm();
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        private void btnChangeFilter_Click(object sender, EventArgs e)
        {
            // Opens the grid's filter editor with the last-name column preselected.
            mEmployeeGV.ShowFilterEditor(colLastName);
        }

        public void SaveLayout()
        {
            MemoryStream ms = new MemoryStream();
            mEmployeeGV.SaveLayoutToStream(ms);
            // The whole serialized view layout, including column visibility and order, is stored
            // as one byte array setting.
            byte[] layoutData = ms.ToArray();

            FormLayoutSettings.Default.EmployeeListLayout = layoutData;
        }

        private void RestoreLayout()
        {
            try
            {
                byte[] layoutData = FormLayoutSettings.Default.EmployeeListLayout as byte[];

                MemoryStream ms = new MemoryStream(layoutData);

                if (ms.Length > 0)
                {
                    // Hides every column before restoring, so column visibility comes from the
                    // saved layout rather than from the designer defaults.
                    foreach (GridColumn col in mEmployeeGV.Columns)
                        col.Visible = false;

                    mEmployeeGV.RestoreLayoutFromStream(ms);
                }

                // Clears any filter carried in the saved layout, so the list always opens
                // unfiltered.
                foreach (GridColumn col in mEmployeeGV.Columns)
                    col.ClearFilter();
            }
            catch { }
        }

        #region Update Events

        /// <summary>
        /// Static and public, so it is shared by every instance and filled from outside this class;
        /// each key is an employee id, and the value records a field name and the value it held
        /// before the change.
        /// </summary>
        public static Dictionary<long, cEntityChange> _timerUpdateDictionary = new Dictionary<long, cEntityChange>();

        private Timer timerUpdate;
        /// <summary>
        /// The timer is created only once and then reused; it runs only while changes are pending.
        /// </summary>
        private void timerUpdate_Start()
        {
            if (timerUpdate == null)
            {
                timerUpdate = new Timer();
                timerUpdate.Interval = 1000;
                timerUpdate.Tick += new EventHandler(timerUpdate_Tick);
            }

            if (_timerUpdateDictionary.Count > 0)
            {
                timerUpdate.Start();
            }
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // Stopped at the start of each tick so processing cannot overlap; it is restarted at
            // the end while entries remain.
            timerUpdate.Stop();

            if (_timerUpdateDictionary.Count > 0)
            {
                KeyValuePair<long, cEntityChange> change = _timerUpdateDictionary.First();
                long id = change.Key;
                cEntityChange ec = change.Value;

                Employee item = Helper_Classes.cEmployee.getSingle(id);
                if (item != null)
                {
                    try
                    {
                        object oldValue = ec.Value;
                        // Reads the field by name from a freshly loaded employee. For example, an
                        // entry for id 42 with FieldName "LastName" and Value "Smith" matches
                        // again if the employee still reads "Smith", and is retried on the next
                        // tick; "Jones" counts as a change.
                        object newValue = item[ec.FieldName];

                        if (!Equals(oldValue, newValue))
                        {
                            // Removed first, so an employee the list doesn't show (an inactive
                            // one while only active ones are listed) doesn't hold up the queue.
                            _timerUpdateDictionary.Remove(id);
                            cEmpListItem emp = mEmpList.Find(x => x.EmployeeId == item.EmployeeId);
                            int index = mEmpList.IndexOf(emp);
                            // The list index is converted back to a view row handle, because
                            // RefreshRow takes a handle and not a data index.
                            int handle = mEmployeeGV.GetRowHandle(index);

                            emp.Update(item);
                            mEmpList[index] = emp;

                            mEmployeeGV.RefreshRow(handle);
                        }
                    }
                    catch { }
                }

                timerUpdate.Start();
            }
        }

        #endregion
    }

    public class xEmpListTab : DevExpress.XtraTab.XtraTabPage
    {
        xEmpListUC mTabPage;

        public xEmpListTab()
        {
            mTabPage = new xEmpListUC();
            // Fills the tab page, so the control resizes along with the tab.
            mTabPage.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Text = "EmpList";
            this.Controls.Add(mTabPage);
        }

        public void LoadData()
        {
            // The progress box is shown for the duration of the load.
            cProgressBox.Show();

            mTabPage.LoadData();

            cProgressBox.Close();
        }

        public bool SaveLayout()
        {
            mTabPage.SaveLayout();

            // Always reports success.
            return true;
        }
    }

    #region EmpList Filter Class

    public class cEmpFilter
    {
        /// <summary>
        /// Starts false. Each field group below has a value, a _Check flag that starts unchecked,
        /// and a _Type match mode that defaults to "Starts With".
        /// </summary>
        public bool isContinue;

        public string Username;
        public bool Username_Check;
        public string Username_Type;

        public string FirstName;
        public bool FirstName_Check;
        public string FirstName_Type;

        public string LastName;
        public bool LastName_Check;
        public string LastName_Type;

        /// <summary>
        /// Nullable so the filter can hold no value; the constructor sets it to false.
        /// </summary>
        public bool? Inactive;
        public bool Inactive_Check;

        public string Address1;
        public bool Address1_Check;
        public string Address1_Type;

        public string Address2;
        public bool Address2_Check;
        public string Address2_Type;

        public string City;
        public bool City_Check;
        public string City_Type;

        public string State;
        public bool State_Check;
        public string State_Type;

        public string Zip;
        public bool Zip_Check;
        public string Zip_Type;

        public string Country;
        public bool Country_Check;
        public string Country_Type;

        public cEmpFilter()
        {
            isContinue = false;

            Username = "";
            Username_Check = false;
            Username_Type = "Starts With";

            FirstName = "";
            FirstName_Check = false;
            FirstName_Type = "Starts With";

            LastName = "";
            LastName_Check = false;
            LastName_Type = "Starts With";

            Inactive = false;
            Inactive_Check = false;

            Address1 = "";
            Address1_Check = false;
            Address1_Type = "Starts With";

            Address2 = "";
            Address2_Check = false;
            Address2_Type = "Starts With";

            City = "";
            City_Check = false;
            City_Type = "Starts With";

            State = "";
            State_Check = false;
            State_Type = "Starts With";

            Zip = "";
            Zip_Check = false;
            Zip_Type = "Starts With";

            Country = "";
            Country_Check = false;
            Country_Type = "Starts With";

        }
    }

    #endregion
}
