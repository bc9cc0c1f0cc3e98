/*
 * Hosts the employee options tile panel inside a tab page titled "EmpOptions", with the panel
 * docked to fill the whole page.
 */
namespace BackOfficeV1_4.EmpForms
{
    public class xEmpOptionsTab : DevExpress.XtraTab.XtraTabPage
    {
        private xEmpOptionsUC mTabPage;

        public xEmpOptionsTab()
            : base()
        {
            mTabPage = new xEmpOptionsUC();
            mTabPage.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Text = "EmpOptions";
            this.Controls.Add(mTabPage);
            
        }


    }
}
