/*
 * Shows imported rows in a read-only grid and, on Update, overwrites each matched customer's
 * on-account balance with the row's amount, or its store credit if the check box is ticked. Column
 * Col01 of each row is matched to a customer and Col02 holds the new amount. Every overwrite also
 * adds an AccountAudit holding the old, change and new values. Load binds the grid to the import
 * list. Update loads all customers, walks the rows, saves every pending added or modified entity
 * once, and closes the form.
 */
namespace WindowsApplication2.Wizards
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using IdeaBlade.Persistence;
    using IdeaBlade.Util;
    using Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WindowsApplication2;
    using WindowsApplication2.Helper_Classes;
    using WindowsApplication2.ModelHelpers;

    public class xCustomerUpdateWizard : XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private SimpleButton buttonNext;
        private BindingSource mColNamesBS;
        private BindingSource mConfirmDataBS;
        private BindingSource mConvertDataBS;
        /// <summary>
        /// Rows passed in by the caller. Col01 is compared with the trimmed CustomerId and Col02 is
        /// converted to a decimal amount.
        /// </summary>
        private List<cDataImportData> mImportData;
        private BindingSource mImportedBS;
        private PersistenceManager mPersMgr;
        private int processedCount;
        private int processedTotal;
		private DevExpress.XtraEditors.PanelControl panelProcessing;
		private DevExpress.XtraEditors.ProgressBarControl progressConvert;
		private DevExpress.XtraEditors.LabelControl labelProgress;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private BindingSource mDataImportBS;
		private BindingSource mCustomerBS;
		private GridControl gridControl1;
		private GridView gridView1;
		private GridColumn colCol02;
		private GridColumn colCol01;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit checkStoreCreditUpdate;
		/// <summary>
		/// Starts empty on Load and is filled with every customer only when Update is clicked, so
		/// the row lookups search memory.
		/// </summary>
		private EntityList<Customer> mCustomer;
		/// <summary>
		/// Created on the first matched customer and collects each audit built in the loop.
		/// </summary>
		private EntityList<AccountAudit> accountAuditList;
		private System.ComponentModel.IContainer components = null;


		public xCustomerUpdateWizard(PersistenceManager pPersMgr, List<cDataImportData> importData)
        {
            this.InitializeComponent();
            base.Text = CompanySettings.Default.ProgramName + " - Customer Update Wizard. Company: " + cCompany.CompanyName;
            this.mPersMgr = pPersMgr;
            this.mImportData = importData;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr, List<cDataImportData> importData)
        {
            xCustomerUpdateWizard wizard = new xCustomerUpdateWizard(pPersMgr, importData);
            // ShowDialog blocks until the form closes, which both Update and Cancel do.
            wizard.ShowDialog();
        }

        private void xCustomerUpdateWizard_Load(object sender, EventArgs e)
        {
			this.ConfigureBindingSources();
        }
        
        private void ConfigureBindingSources()
        {
			// The customer list is bound now but stays empty until Update fills it.
			this.mCustomer = new EntityList<Customer>();
			this.mCustomerBS.DataSource = this.mCustomer;
			this.mDataImportBS.DataSource = this.mImportData;
		}

		private void buttonNext_Click(object sender, EventArgs e)
		{
			// Loading all customers up front lets Find search in memory instead of querying once
			// per row.
			this.mCustomer.ReplaceRange(cCustomer.getAll());
            this.processedCount = 0;
            this.processedTotal = this.mImportData.Count;
            foreach (cDataImportData vData in this.mImportData)
            {
				this.processedCount++;
                // Col01 must equal the trimmed id exactly, so "C01 " in Col01 does not match
                // "C01". The first match wins, and rows with no match are skipped silently.
                Customer customer = this.mCustomer.Find((Customer pCustomer) => vData.Col01 == pCustomer.CustomerId.Trim() ? true : false);
                // A customer whose CompanyCode is null is left unchanged and gets no audit.
                if ((customer != null) && (customer.CompanyCode != null))
                {
					if (checkStoreCreditUpdate.Checked)
					{
						decimal storeCreditOld = cConvert.ToDecimal(customer.StoreCredit);
						decimal storeCreditNew = cConvert.ToDecimal(vData.Col02);
						// Example: old 20.00 and imported "50" give a change of 30.00 and a new
						// value of 50.00. A lower import gives a negative change.
						decimal storeCreditChange = storeCreditNew - storeCreditOld;
						AccountAudit vAccountAudit = AccountAudit.Create(this.mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), customer.CustomerCode, customer.Last_FirstName, cCompany.InvGroupId, cCompany.CurrentStore(this.mPersMgr).DisplayName, cCompany.CurrentLocationId(this.mPersMgr), cCompany.CurrentWkstName(this.mPersMgr), cEmployee.EmployeeId, cEmployee.Username, "HeadOffice");
						vAccountAudit.DocNameFull = "Customer Import";
						vAccountAudit.DocType = "Customer Import";
						vAccountAudit.ValueOld = storeCreditOld;
						vAccountAudit.ValueChange = storeCreditChange;
						vAccountAudit.ValueNew = storeCreditNew;
						vAccountAudit.CreationPointId = "Customer Import 2";
						vAccountAudit.UniqueKey = cCompany.GetUniqueKey();
						vAccountAudit.AccountType = "Store Credit";
						if (this.accountAuditList == null)
							this.accountAuditList = new EntityList<AccountAudit>();
						this.accountAuditList.Add(vAccountAudit);

						// The imported value replaces the balance rather than adding to it.
						customer.StoreCredit = cConvert.ToDecimal(vData.Col02);
					}
					else
					{
						// Same steps as the store credit branch, but for the on-account balance,
						// and the audit is tagged "AR Charge".
						decimal orderOnDepOld = cConvert.ToDecimal(customer.OnAccountBalance);
						decimal orderOnDepNew = cConvert.ToDecimal(vData.Col02);
						decimal orderOnDepChange = orderOnDepNew - orderOnDepOld;
						AccountAudit vAccountAudit = AccountAudit.Create(this.mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), customer.CustomerCode, customer.Last_FirstName, cCompany.InvGroupId, cCompany.CurrentStore(this.mPersMgr).DisplayName, cCompany.CurrentLocationId(this.mPersMgr), cCompany.CurrentWkstName(this.mPersMgr), cEmployee.EmployeeId, cEmployee.Username, "HeadOffice");
						vAccountAudit.DocNameFull = "Customer Import";
						vAccountAudit.DocType = "Customer Import";
						vAccountAudit.ValueOld = orderOnDepOld;
						vAccountAudit.ValueChange = orderOnDepChange;
						vAccountAudit.ValueNew = orderOnDepNew;
						vAccountAudit.CreationPointId = "Customer Import 2";
						vAccountAudit.UniqueKey = cCompany.GetUniqueKey();
						vAccountAudit.AccountType = "AR Charge";
						if (this.accountAuditList == null)
							this.accountAuditList = new EntityList<AccountAudit>();
						this.accountAuditList.Add(vAccountAudit);

						customer.OnAccountBalance = cConvert.ToDecimal(vData.Col02);
					}
                }
            }
			// One save after the loop sends all updates and audits together. Close follows whether
			// or not it succeeded, because SaveAllChanges reports errors itself.
			this.SaveAllChanges();
			base.Close();
        }

        private void SaveAllChanges()
        {
            SaveOptions options = this.mPersMgr.DefaultSaveOptions;
            // The persistence order is set before the changed entities are gathered and saved.
            options.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
            try
            {
                this.mPersMgr.DefaultSaveOptions.PersistenceOrder =  cPersistenceHelper.FixPersistenceOrder();

                // Gathers every added, then every modified entity in the manager, including
                // changes made outside this form.
                EntityList<Entity> changedData = new EntityList<Entity>();
                changedData.ReplaceRange(this.mPersMgr.GetEntities(DataRowState.Added));
                changedData.AddRange(this.mPersMgr.GetEntities(DataRowState.Modified));

                SaveResult result = cPersistenceHelper.SaveChanges_Basic(this.mPersMgr, changedData, true);
                // A message appears only when the error list exists and is non-empty.
                if (result.EntitiesWithErrors != null)
                {
                    if (result.EntitiesWithErrors.Count > 0)
                    {
                        XtraMessageBox.Show(result.Exception.Message);
                    }
                }
            }
            catch (PersistenceManagerSaveException exception2)
            {
                // Each failure only shows its message and is not rethrown.
                string message = exception2.Message;
                XtraMessageBox.Show(message);
            }
            catch (PersistenceServerException exception3)
            {
                string str2 = exception3.Message;
                XtraMessageBox.Show(str2);
            }
            catch (Exception exception4)
            {
                string str3 = exception4.Message;
                XtraMessageBox.Show(str3);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Nothing is changed before Update, so closing here discards nothing.
            base.Close();
        }

		protected override void Dispose(bool disposing)
		{
			// Disposing the container also disposes the binding sources created with it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Builds the layout. The grid shows Col01 then Col02 read-only from mDataImportBS, and the
		/// processing panel starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xCustomerUpdateWizard));
			this.mColNamesBS = new System.Windows.Forms.BindingSource(this.components);
			this.mDataImportBS = new System.Windows.Forms.BindingSource(this.components);
			this.mConvertDataBS = new System.Windows.Forms.BindingSource(this.components);
			this.mConfirmDataBS = new System.Windows.Forms.BindingSource(this.components);
			this.mImportedBS = new System.Windows.Forms.BindingSource(this.components);
			this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.buttonNext = new DevExpress.XtraEditors.SimpleButton();
			this.panelProcessing = new DevExpress.XtraEditors.PanelControl();
			this.progressConvert = new DevExpress.XtraEditors.ProgressBarControl();
			this.labelProgress = new DevExpress.XtraEditors.LabelControl();
			this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCol02 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCol01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.checkStoreCreditUpdate = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.mColNamesBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDataImportBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mConvertDataBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mConfirmDataBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mImportedBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelProcessing)).BeginInit();
			this.panelProcessing.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.progressConvert.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkStoreCreditUpdate.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// mConvertDataBS
			// 
			this.mConvertDataBS.DataSource = typeof(cDataImportCustomer);
			// 
			// mConfirmDataBS
			// 
			this.mConfirmDataBS.DataSource = typeof(cDataImportCustomer);
			// 
			// mImportedBS
			// 
			this.mImportedBS.DataSource = typeof(cDataImportCustomer);
			// 
			// mCustomerBS
			// 
			this.mCustomerBS.DataSource = typeof(Model.Customer);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Location = new System.Drawing.Point(897, 12);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNext.Location = new System.Drawing.Point(816, 12);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(75, 23);
			this.buttonNext.TabIndex = 6;
			this.buttonNext.Text = "Update";
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// panelProcessing
			// 
			this.panelProcessing.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelProcessing.Controls.Add(this.progressConvert);
			this.panelProcessing.Controls.Add(this.labelProgress);
			this.panelProcessing.Controls.Add(this.labelControl27);
			this.panelProcessing.Location = new System.Drawing.Point(392, 284);
			this.panelProcessing.Name = "panelProcessing";
			this.panelProcessing.Size = new System.Drawing.Size(200, 95);
			this.panelProcessing.TabIndex = 116;
			this.panelProcessing.Visible = false;
			// 
			// progressConvert
			// 
			this.progressConvert.Location = new System.Drawing.Point(5, 64);
			this.progressConvert.Name = "progressConvert";
			this.progressConvert.Size = new System.Drawing.Size(190, 18);
			this.progressConvert.TabIndex = 3;
			// 
			// labelProgress
			// 
			this.labelProgress.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProgress.Location = new System.Drawing.Point(23, 40);
			this.labelProgress.Name = "labelProgress";
			this.labelProgress.Size = new System.Drawing.Size(84, 18);
			this.labelProgress.TabIndex = 2;
			this.labelProgress.Text = "labelProgress";
			// 
			// labelControl27
			// 
			this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl27.Location = new System.Drawing.Point(23, 16);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(118, 18);
			this.labelControl27.TabIndex = 0;
			this.labelControl27.Text = "Processing File.....";
			// 
			// gridControl1
			// 
			this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridControl1.DataSource = this.mDataImportBS;
			this.gridControl1.Location = new System.Drawing.Point(12, 92);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(960, 558);
			this.gridControl1.TabIndex = 115;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCol02,
            this.colCol01});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			// 
			// colCol02
			// 
			this.colCol02.Caption = "Col02";
			this.colCol02.FieldName = "Col02";
			this.colCol02.Name = "colCol02";
			this.colCol02.OptionsColumn.AllowEdit = false;
			this.colCol02.Visible = true;
			this.colCol02.VisibleIndex = 1;
			// 
			// colCol01
			// 
			this.colCol01.Caption = "Col01";
			this.colCol01.FieldName = "Col01";
			this.colCol01.Name = "colCol01";
			this.colCol01.OptionsColumn.AllowEdit = false;
			this.colCol01.Visible = true;
			this.colCol01.VisibleIndex = 0;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(737, 26);
			this.labelControl1.TabIndex = 117;
			this.labelControl1.Text = resources.GetString("labelControl1.Text");
			// 
			// checkStoreCreditUpdate
			// 
			this.checkStoreCreditUpdate.Location = new System.Drawing.Point(12, 44);
			this.checkStoreCreditUpdate.Name = "checkStoreCreditUpdate";
			this.checkStoreCreditUpdate.Properties.Caption = "Update Store Credit Instead";
			this.checkStoreCreditUpdate.Size = new System.Drawing.Size(165, 19);
			this.checkStoreCreditUpdate.TabIndex = 118;
			// 
			// xCustomerUpdateWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 662);
			this.Controls.Add(this.checkStoreCreditUpdate);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.panelProcessing);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonNext);
			this.Name = "xCustomerUpdateWizard";
			this.Text = "xCustomerUpdateWizard";
			this.Load += new System.EventHandler(this.xCustomerUpdateWizard_Load);
			((System.ComponentModel.ISupportInitialize)(this.mColNamesBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDataImportBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mConvertDataBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mConfirmDataBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mImportedBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelProcessing)).EndInit();
			this.panelProcessing.ResumeLayout(false);
			this.panelProcessing.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.progressConvert.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkStoreCreditUpdate.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
