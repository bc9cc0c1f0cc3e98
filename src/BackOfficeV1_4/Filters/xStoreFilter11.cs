/*
 * Shows a modal filter dialog for a report and fills a cFilters object from the user's choices.
 * ShowForm builds the form around a given or new cFilters, which is held in the static mReturn.
 * The Load handler fills the store, department, category, vendor and style grids and the two
 * add-on column combos. The Continue or Cancel handler then writes into mReturn before closing the
 * form. The group combo picks which single tab is shown and which filter branch Continue records,
 * matching on the exact item text set in the designer. ShowForm returns that same mReturn after
 * the dialog closes.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BackOfficeV1_4.Helper_Classes;
using Model;
using BackOfficeV1_4.Prompts;
using DevExpress.XtraTab;

#endregion using

namespace BackOfficeV1_4.Filters
{
    public partial class xStoreFilter11:XtraForm
    {
        /// <summary>
        /// Static, so it is shared by every instance; each ShowForm call replaces it with its own
        /// range, and the handlers change that object in place rather than building a new one.
        /// </summary>
        static cFilters mReturn;

        /// <summary>
        /// Rows behind the store grid; Continue reads isSelected from these same objects, so
        /// check-box edits in the grid land here.
        /// </summary>
        List<BackOfficeV1_4.Helper_Classes.cStoreSelect> mInvGroup;

        /// <summary>
        /// One selection list per filter tab, built in Load and read by Continue only for the type
        /// named in the group combo.
        /// </summary>
        List<BackOfficeV1_4.Helper_Classes.cDeptSelect> mDept;
        List<BackOfficeV1_4.Helper_Classes.cCatgSelect> mCatg;
        List<BackOfficeV1_4.Helper_Classes.cVendSelect> mVend;
        List<BackOfficeV1_4.Helper_Classes.cStyleSelect> mStyle;

        /// <summary>
        /// Replaces the designer's caption and stores range in the shared static field before Load
        /// or any button handler runs.
        /// </summary>
        public xStoreFilter11(cFilters range)
        {
            InitializeComponent();

            this.Text = "Select Filters";

            mReturn = range;
        }

        /// <summary>
        /// Defaults to a range of today to today when the caller has no filters yet.
        /// </summary>
        public static cFilters ShowForm()
        {
            return ShowForm(new cFilters(DateTime.Today, DateTime.Today));
        }

        /// <summary>
        /// Blocks until the dialog closes, then disposes it and returns mReturn, which is the range
        /// passed in (or the new one made for null) with whatever Continue or Cancel set on it.
        /// Result is set only by those two handlers, so a close by other means leaves it as it was.
        /// </summary>
        public static cFilters ShowForm(cFilters range)
        {
            if (range == null) range = new cFilters(DateTime.Today, DateTime.Today);

            xStoreFilter11 xF= new xStoreFilter11(range);

            xF.ShowDialog();
            xF.Dispose();

            return mReturn;

        }

        /// <summary>
        /// The progress box stays up for the whole load and is closed at the end; only the store
        /// loop reports progress, so the third of five stores calls UpdateProgress(3, 5).
        /// </summary>
        private void xDateStoreFilter_Load(object sender, EventArgs e)
        {
            cProgressBox.Show();

            //
            // lets load the store
            //
            List<BackOfficeV1_4.Helper_Classes.cStoreSelect> sc = new List<cStoreSelect>();
            IdeaBlade.Persistence.EntityList<Model.InvGroup> eq = new IdeaBlade.Persistence.EntityList<InvGroup>();

            eq.ReplaceRange(BackOfficeV1_4.Helper_Classes.cInvGroup.getActive(true));

            int i = 0;
            int cnt = eq.Count;

            foreach (InvGroup InvG in eq)
            {
                i = i + 1;
                cProgressBox.UpdateProgress(i, cnt);
                
                sc.Add(new BackOfficeV1_4.Helper_Classes.cStoreSelect(InvG));
            }

            this.mInvGroup = sc;
            this.mInvGroupBS.DataSource = mInvGroup;

            // Overrides the field names set in the designer for the Model.InvGroup source, so the
            // columns read the wrapper rows' StoreName and isSelected properties instead.
            this.colDisplayName.FieldName = "StoreName";
            this.colIsSelected.FieldName = "isSelected";

            this.mInvGroupGV.RefreshData();

            mDept = new List<BackOfficeV1_4.Helper_Classes.cDeptSelect>();

            IdeaBlade.Persistence.EntityList<Model.Departments> eqD = new IdeaBlade.Persistence.EntityList<Departments>();

            eqD.ReplaceRange(cDepartment.getActive(false));

            // Start time handed to cDebug.log_Reports after the loop; the same variable is reset
            // before each later timed step.
            DateTime dtDep = DateTime.Now;

            foreach (Model.Departments D in eqD)
            {
                mDept.Add(new BackOfficeV1_4.Helper_Classes.cDeptSelect(D));
            }
            cDebug.log_Reports("Create Departments List ",dtDep);

            this.mDeptSelectBS.DataSource = mDept;


            mCatg = new List<BackOfficeV1_4.Helper_Classes.cCatgSelect>();
            IdeaBlade.Persistence.EntityList<Model.Categories> eqC = new IdeaBlade.Persistence.EntityList<Categories>();

            eqC.ReplaceRange(cCategory.getActive(false));

            dtDep = DateTime.Now;
            foreach (Model.Categories C in eqC)
            {
                mCatg.Add(new BackOfficeV1_4.Helper_Classes.cCatgSelect(C));
            }
  
            cDebug.log_Reports("Create Category List ", dtDep);


            this.mCatgSelectBS.DataSource = mCatg;


            mVend = new List<BackOfficeV1_4.Helper_Classes.cVendSelect>();
             IdeaBlade.Persistence.EntityList<Model.Vendor> eqV = new IdeaBlade.Persistence.EntityList<Vendor>();

            eqV.ReplaceRange(BackOfficeV1_4.Helper_Classes.cVendor.getActive(false));

            dtDep = DateTime.Now;
            foreach (Model.Vendor V in eqV)
            {
                mVend.Add(new BackOfficeV1_4.Helper_Classes.cVendSelect(V));
            }
            cDebug.log_Reports("Create Vendor List ", dtDep);

            this.mVendSelectBS.DataSource = mVend;



            mStyle = new List<BackOfficeV1_4.Helper_Classes.cStyleSelect>();

            IEnumerable<BackOfficeV1_4.Helper_Classes.StyleView> eqS;

            dtDep = DateTime.Now;
            // Styles come from one call and are turned into selection rows by
            // cStyleSelect.BuildList; each step is logged against its own start time.
            eqS = cInventory.getStyles();
            cDebug.log_Reports("Get Inventory For Styles ", dtDep);

            dtDep = DateTime.Now;
            mStyle = cStyleSelect.BuildList(eqS);
            cDebug.log_Reports("Create Style List ", dtDep);


            // The grid shows only styles that have a description, while mStyle keeps all of them;
            // Continue and the style buttons walk mStyle, and Continue skips null descriptions
            // itself.
            IEnumerable<BackOfficeV1_4.Helper_Classes.cStyleSelect> filteredStyle = mStyle.Where(x => x.StyleDescription != null).ToList();

            this.colStyleDesc.FieldName = "StyleDescription";
            this.mStyleSelectBS.DataSource = filteredStyle;


            // Both date ranges start as today to today, so picking a date tab without editing it
            // filters to a single day.
            this.mCreateDateEnd.DateTime = DateTime.Today;
            this.mCreateDateStart.DateTime = DateTime.Today;

            this.mCancelDateStart.DateTime = DateTime.Today;
            this.mCancelDateEnd.DateTime = DateTime.Today;

            // Nine company label values feed both add-on combos in the same order; the chosen
            // text, not its index, is what reaches ExtraColumn1 and ExtraColumn2.
            List<object> addonList = new List<object>();

            addonList.Add(cCompany.Attribute2Label);
            addonList.Add(cCompany.Description2Label);
            addonList.Add(cCompany.Description3Label);
            addonList.Add(cCompany.Description4Label);
            addonList.Add(cCompany.CustUdf1);
            addonList.Add(cCompany.CustUdf2);
            addonList.Add(cCompany.CustUdf3);
            addonList.Add(cCompany.CustUdf4);
            addonList.Add(cCompany.CustUdf5);

            this.mAddOn1.Properties.Items.AddRange(addonList);
            // Preselects the first label here and the third one for column 2 below; both indices
            // are in range because the list always holds nine items.
            this.mAddOn1.SelectedIndex = 0;

            this.mAddOn2.Properties.Items.AddRange(addonList);
            this.mAddOn2.SelectedIndex = 2;


            cProgressBox.Close();

        }

        /// <summary>
        /// Appends choices to the lists already on mReturn, so anything the caller put in them
        /// stays. For each list an empty selection means all: with three stores and none ticked,
        /// all three ids are added.
        /// </summary>
        private void buttonContinue_Click(object sender, EventArgs e)
        {
            foreach (cStoreSelect invgroup in mInvGroup)
            {
                if (invgroup.isSelected)
                {
                    mReturn.InvGroupIds.Add(invgroup.InvGroupId);
                }
            }

            if (mReturn.InvGroupIds.Count == 0)
            {
                foreach (cStoreSelect invgroup in mInvGroup)
                {
                    mReturn.InvGroupIds.Add(invgroup.InvGroupId);
                }
            }

            // True only when the First item is chosen; Second yields false.
            mReturn.GroupStoreFirst = (mInvGroup_CBE.Text=="First");

            // At most one of these branches matches, chosen by the combo's item text; the lists
            // and fields for the other filter types are left as they were.
            if (mGroup_CBE.Text == "Department")
            {
                foreach (cDeptSelect dept in this.mDept)
                {
                    if (dept.Selected)
                    {
                        mReturn.DeptCodes.Add(dept.DepartmentCode);
                        // Departments keep codes and descriptions in two parallel lists filled in
                        // the same order, and these codes are not trimmed, unlike category and
                        // vendor codes.
                        mReturn.Departments.Add(dept.Description);
                    }
                }

                if (mReturn.DeptCodes.Count == 0)
                {
                    foreach (cDeptSelect dept in this.mDept)
                    {
                        mReturn.DeptCodes.Add(dept.DepartmentCode);
                        mReturn.Departments.Add(dept.Description);

                    }
                }
                mReturn.FilterByType = cFilterByType.Department;
            }

            if (mGroup_CBE.Text == "Category")
            {
                foreach (cCatgSelect catg in this.mCatg)
                {
                    if (catg.Selected) mReturn.CatgCodes.Add(catg.CategoryCode.Trim());
                }

                if (mReturn.CatgCodes.Count == 0)
                {
                    foreach (cCatgSelect catg in this.mCatg)
                    {
                        mReturn.CatgCodes.Add(catg.CategoryCode.Trim());
                    }
                }

                mReturn.FilterByType = cFilterByType.Category;
            }

            if (mGroup_CBE.Text == "Default Vendor")
            {
                foreach (cVendSelect vend in this.mVend)
                {
                    if (vend.Selected) mReturn.VendCodes.Add(vend.VendorCode.Trim());
                }

                if (mReturn.VendCodes.Count == 0)
                {
                    foreach (cVendSelect vend in this.mVend)
                    {
                        mReturn.VendCodes.Add(vend.VendorCode.Trim());
                    }
                }

                mReturn.FilterByType = cFilterByType.Vendor;
            }

            if (mGroup_CBE.Text == "Style")
            {
                foreach (cStyleSelect style in this.mStyle)
                {
                    // Ticked styles with no description are dropped, as they are not in the grid
                    // either; if only such rows are ticked, the fallback below adds every
                    // described style.
                    if(style.isSelected && style.StyleDescription != null) 
                        mReturn.StyleDescriptions.Add(style.StyleDescription);
                }

                if (mReturn.StyleDescriptions.Count == 0)
                {
                    foreach (cStyleSelect style in this.mStyle)
                    {
                        if (style.StyleDescription != null)
                            mReturn.StyleDescriptions.Add(style.StyleDescription);
                    }
                }

                mReturn.FilterByType = cFilterByType.Style;
            }

            if (mGroup_CBE.Text == "Status")
            {
                // Takes the radio group's displayed text, one of Open, Planned or Both.
                string ss = radioGroup1.Text;
                mReturn.POStatus = ss;
                mReturn.FilterByType = cFilterByType.POStatus;
            }

            if (mGroup_CBE.Text == "PO Create Date")
            {

                // Reads the editor values, which are today from Load unless the user changed them.
                mReturn.POCreateDateStart = this.mCreateDateStart.DateTime;
                mReturn.POCreateDateEnd = this.mCreateDateEnd.DateTime;

                mReturn.FilterByType = cFilterByType.POCreateDate;
            }

            if (mGroup_CBE.Text == "PO Cancel Date")
            {

                mReturn.POCancelDateStart = this.mCancelDateStart.DateTime;
                mReturn.POCancelDateEnd = this.mCancelDateEnd.DateTime;

                mReturn.FilterByType = cFilterByType.POCancelDate;
            }

            mReturn.ExtraColumn1 = mAddOn1.Text;
            mReturn.ExtraColumn2 = mAddOn2.Text;
            
            // Tells the caller to run the report; Cancel sets cancel instead.
            mReturn.Result = ResultEnum.toReport;

            this.Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only Result changes; lists and filter fields keep whatever the caller passed in.
            mReturn.Result = ResultEnum.cancel;

            this.Close();
        }

        /// <summary>
        /// Sets every store row to the given state, then rereads the grid, because a plain List
        /// raises no change events the view could pick up.
        /// </summary>
        private void ChangeStoreSelected(bool status)
        {
            foreach (cStoreSelect invgroup in mInvGroup)
            {
                invgroup.isSelected = status;
            }

            this.mInvGroupGV.RefreshData();
        }

        private void buttonStoreSelectAll_Click(object sender, EventArgs e)
        {
            ChangeStoreSelected(true);
        }

        private void buttonStoreSelectNone_Click(object sender, EventArgs e)
        {
            ChangeStoreSelected(false);
        }

        /// <summary>
        /// Tab headers are hidden, so this is the only way the visible page changes; text outside
        /// the seven items leaves the current page in place.
        /// </summary>
        private void mGroup_CBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mGroup_CBE.Text =="Department")
            {
                this.mGroup_TC.SelectedTabPage = this.tabDepartment;
            }
            else if (mGroup_CBE.Text == "Category")
            {
                this.mGroup_TC.SelectedTabPage = this.tabCategory;
            }
            else if (mGroup_CBE.Text == "Default Vendor")
            {
                this.mGroup_TC.SelectedTabPage = this.tabVendor;
            }
            else if (mGroup_CBE.Text == "Style")
            {
                this.mGroup_TC.SelectedTabPage = this.tabStyle;
            }
            else if (mGroup_CBE.Text == "Status")
            {
                this.mGroup_TC.SelectedTabPage = this.tabStatus;
            }
            else if (mGroup_CBE.Text == "PO Create Date")
            {
                this.mGroup_TC.SelectedTabPage = this.tabPOCreateDate;
         
            }
            else if (mGroup_CBE.Text == "PO Cancel Date")
            {
                this.mGroup_TC.SelectedTabPage = this.tabPOCancelDate;

            }
        }

        /// <summary>
        /// Same pattern for each tab: set the flag on every row, then refresh that tab's view so
        /// the change shows.
        /// </summary>
        private void buttonDeptSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cDeptSelect dept in mDept)
            {
                dept.Selected = true;
            }

            mDeptSelectGV.RefreshData();
        }

        private void buttonDeptSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cDeptSelect dept in mDept)
            {
                dept.Selected = false;
            }
            mDeptSelectGV.RefreshData();
        }

        private void buttonCatgSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cCatgSelect catg in mCatg)
            {
                catg.Selected = true;
            }

            this.mCatgSelectGV.RefreshData();
        }

        private void buttonCatgSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cCatgSelect catg in mCatg)
            {
                catg.Selected = false;
            }

            this.mCatgSelectGV.RefreshData();
        }

        private void buttonVendSelectAll_Click(object sender, EventArgs e)
        {
            foreach (cVendSelect vend in mVend)
            {
                vend.Selected = true;
            }

            this.mVendSelectGV.RefreshData();
        }

        private void buttonVendSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cVendSelect vend in mVend)
            {
                vend.Selected = false;
            }

            this.mVendSelectGV.RefreshData();
        }

        private void buttonStyleSelectAll_Click(object sender, EventArgs e)
        {
            // Walks mStyle, including rows without a description that the grid does not show;
            // their flag changes too, but Continue ignores them.
            foreach (cStyleSelect style in mStyle)
            {
                style.isSelected = true;
            }

            this.gridView1.RefreshData();
        }

        private void buttonStyleSelectNone_Click(object sender, EventArgs e)
        {
            foreach (cStyleSelect style in mStyle)
            {
                style.isSelected = false;
            }

            this.gridView1.RefreshData();
        }

    }
}
