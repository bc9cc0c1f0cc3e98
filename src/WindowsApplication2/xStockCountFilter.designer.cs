using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;
using DevExpress.XtraGrid.Columns;
using WindowsApplication2.Helper_Classes;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
using System.ComponentModel.Design;
using System.Transactions;

namespace WindowsApplication2
{
	namespace InvForms
	{
		public partial class xStockCountFilter : DevExpress.XtraEditors.XtraForm
		{

			#region "Instance Variables"

			private const int WM_NCDESTROY = 0x0082;

			private PersistenceManager mPersMgr;

			private EntityList<InvGroup> mInvGroup;

			private EntityList<Departments> mDepartment;
			private List<cDepartmentSelector> departmentList;

			private EntityList<Categories> mCategory;
			private List<cCategorySelector> categoryList;

			private EntityList<Vendor> mVendor;
			private List<cVendorSelector> vendorList;

			private static cStockCountFilter mReturn;
			
			#endregion

			#region Form Stuff -------------------------------

			protected override void WndProc(ref Message msg)
			{
				if (msg.Msg == WM_NCDESTROY)
				{
					TaskbarIconHelper.ResetTaskbarIcon(this);
				}
				
				base.WndProc(ref msg);
			}

			public static cStockCountFilter ShowForm(PersistenceManager pPersMgr)
			{
				xStockCountFilter frmShowObj = new xStockCountFilter(pPersMgr);
				frmShowObj.ShowDialog();
				frmShowObj.Dispose();
				return mReturn;
			}

			public xStockCountFilter(PersistenceManager pPersMgr)
			{
				InitializeComponent();

				this.Text = cCompany.ProgramName;

				mPersMgr = pPersMgr;
				mReturn = new cStockCountFilter();
			}

			private void xStockCountFilter_Load(object sender, EventArgs e)
			{
				// configure datasources
				ConfigureDataSources();

				// Load datasources
				LoadData();

				// Set labels
				SetItemLocLabels();
			}

			#endregion  "Form Stuff --------------------------"

			#region "Data Handling"

			private void ConfigureDataSources()
			{
				mInvGroup = new EntityList<InvGroup>();

				mInvGroupBS.DataSource = mInvGroup;

				mDepartment = new EntityList<Departments>();
				mCategory = new EntityList<Categories>();
				mVendor = new EntityList<Vendor>();

				departmentList = new List<cDepartmentSelector>();
				mDeptBS.DataSource = departmentList;
				categoryList = new List<cCategorySelector>();
				mCatgBS.DataSource = categoryList;
				vendorList = new List<cVendorSelector>();
				mVendBS.DataSource = vendorList;
			}

			private void LoadData()
			{
				mInvGroup.ReplaceRange(cPersistenceHelper.GetInvGroups_All(mPersMgr, cCompany.StrategyVar(mPersMgr)));

				mDepartment.ReplaceRange(cDepartment.getInactive(mPersMgr, false));
				foreach (Departments department in mDepartment)
				{
					departmentList.Add(new cDepartmentSelector(department));
				}
				mCategory.ReplaceRange(cPersistenceHelper.GetCategories_Inactive(mPersMgr, false));
				foreach (Categories category in mCategory)
				{
					categoryList.Add(new cCategorySelector(category));
				}
				mVendor.ReplaceRange(cVendor.getInactive(mPersMgr, false));
				foreach(Vendor vendor in mVendor)
				{
					vendorList.Add(new cVendorSelector(vendor));
				}
				// The lists were bound empty: the grids read them again now that they hold rows.
				mDeptBS.ResetBindings(false);
				mCatgBS.ResetBindings(false);
				mVendBS.ResetBindings(false);
			}

			private void SetItemLocLabels()
			{
				labelItemLoc1.Text = cCompany.ItemLoc1Label;
				labelItemLoc2.Text = cCompany.ItemLoc2Label;
				labelItemLoc3.Text = cCompany.ItemLoc3Label;
				labelItemLoc4.Text = cCompany.ItemLoc4Label;
				labelItemLoc5.Text = cCompany.ItemLoc5Label;
				labelItemLoc6.Text = cCompany.ItemLoc6Label;
			}

			#endregion "Data Handling"

			#region "Event Handling"

			private void buttonContinue_Click(object sender, EventArgs e)
			{
				try
				{
					InvGroup selInvGroup = mInvGroup[mInvGroupGV.GetDataSourceRowIndex(mInvGroupGV.FocusedRowHandle)];
					if (!cModelHelper.isNullEntity(selInvGroup))
					{
						mReturn.InvGroupId = selInvGroup.InvGroupId;
						mReturn.ItemLoc1 = textItemLoc1.Text;
						mReturn.ItemLoc1Use = checkItemLoc1.Checked;
						mReturn.ItemLoc2 = textItemLoc2.Text;
						mReturn.ItemLoc2Use = checkItemLoc2.Checked;
						mReturn.ItemLoc3 = textItemLoc3.Text;
						mReturn.ItemLoc3Use = checkItemLoc3.Checked;
						mReturn.ItemLoc4 = textItemLoc4.Text;
						mReturn.ItemLoc4Use = checkItemLoc4.Checked;
						mReturn.ItemLoc5 = textItemLoc5.Text;
						mReturn.ItemLoc5Use = checkItemLoc5.Checked;
						mReturn.ItemLoc6 = textItemLoc6.Text;
						mReturn.ItemLoc6Use = checkItemLoc6.Checked;
						foreach (cDepartmentSelector cds in departmentList)
						{
							if (cds.Selected)
								mReturn.DepartmentCodes.Add(cds.DepartmentCode);
						}
						foreach (cCategorySelector cc in categoryList)
						{
							if (cc.Selected)
								mReturn.CategoryCodes.Add(cc.CategoryCode);
						}
						mReturn.CategoryNullInclude = checkCategoryNullInclude.Checked;
						foreach (cVendorSelector cv in vendorList)
						{
							if (cv.Selected)
								mReturn.VendorCodes.Add(cv.VendorCode);
						}
						mReturn.ShowAsGrid = checkShowAsGrid.Checked;
						this.Close();
					}
				}
				catch 
				{ 
					return; 
				}
			}

			private void buttonCancel_Click(object sender, EventArgs e)
			{
				mReturn.InvGroupId = null;
				this.Close();
			}

			private void SetDepartmentSelected(bool status)
			{
				foreach (cDepartmentSelector cdep in departmentList)
				{
					cdep.Selected = status;
				}
				mDeptGV.RefreshData();
			}
			
			private void buttonDeptSelectAll_Click(object sender, EventArgs e)
			{
				SetDepartmentSelected(true);
			}

			private void buttonDeptSelectNone_Click(object sender, EventArgs e)
			{
				SetDepartmentSelected(false);
			}

			private void SetCategorySelected(bool status)
			{
				foreach (cCategorySelector ccat in categoryList)
				{
					ccat.Selected = status;
				}
				mCatgGV.RefreshData();
			}

			private void buttonCatgSelectAll_Click(object sender, EventArgs e)
			{
				SetCategorySelected(true);
			}

			private void buttonCatgSelectNone_Click(object sender, EventArgs e)
			{
				SetCategorySelected(false);
			}

			private void SetVendorSelected(bool status)
			{
				foreach (cVendorSelector cven in vendorList)
				{
					cven.Selected = status;
				}
				mVendGV.RefreshData();
			}

			private void buttonVendSelectAll_Click(object sender, EventArgs e)
			{
				SetVendorSelected(true);
			}

			private void buttonVendSelectNone_Click(object sender, EventArgs e)
			{
				SetVendorSelected(false);
			}

			private void textItemLoc1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
			{
				checkItemLoc1.Checked = ((e.NewValue as string) != "") ? true : false;
			}

			private void textItemLoc2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
			{
				checkItemLoc2.Checked = ((e.NewValue as string) != "") ? true : false;
			}

			private void textItemLoc3_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
			{
				checkItemLoc3.Checked = ((e.NewValue as string) != "") ? true : false;
			}

			private void textItemLoc4_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
			{
				checkItemLoc4.Checked = ((e.NewValue as string) != "") ? true : false;
			}

			private void textItemLoc5_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
			{
				checkItemLoc5.Checked = ((e.NewValue as string) != "") ? true : false;
			}

			private void textItemLoc6_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
			{
				checkItemLoc6.Checked = ((e.NewValue as string) != "") ? true : false;
			}

			#endregion "Event Handling"

		}
	}
}
