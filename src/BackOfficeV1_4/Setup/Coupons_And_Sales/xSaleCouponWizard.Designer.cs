namespace BackOfficeV1_4.Setup.Coupons_And_Sales
{
    partial class xSaleCouponWizard
    {
        private void qtySaleFilterGV_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column == colFilterDescription)
                {
                    int dataControllerRow = qtySaleFilterGV.GetDataSourceRowIndex(e.RowHandle);
                    string field = qtySaleFilter[dataControllerRow].FilterField;

                    if (field == "Department")
                    {
                        e.RepositoryItem = repositoryDept;
                    }
                    if (field == "Category")
                    {
                        e.RepositoryItem = repositoryCateg;
                    }
                    if (field == "Vendor")
                    {
                        e.RepositoryItem = repositoryVendor;
                    }
                    if (field == "Subcategory")
                    {
                        e.RepositoryItem = repositorySubCatg;
                    }
                    if (field == "InvState")
                    {
                        e.RepositoryItem = repoInvState;
                    }

                }
            }
            catch (System.Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

    }
}
