using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Technician
{
    /// <summary>
    /// The workstations of the company with their save state. While it is open (isOpen) the
    /// background refresh sets dataReload when new workstation rows arrive, and the window then
    /// reloads its list.
    /// </summary>
    public class xWkstSaveStatus : XtraForm
    {
        public static bool isOpen = false;
        public static bool dataReload = false;

        private PersistenceManager mPersMgr;
        private ListBox listWkst;
        private Timer timerReload;

        public xWkstSaveStatus(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            listWkst = new ListBox();
            listWkst.Dock = DockStyle.Fill;
            Controls.Add(listWkst);
            timerReload = new Timer();
            timerReload.Interval = 1000;
            timerReload.Tick += new EventHandler(timerReload_Tick);
            Text = "Workstations";
            ClientSize = new Size(420, 320);
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(xWkstSaveStatus_Load);
            FormClosed += new FormClosedEventHandler(xWkstSaveStatus_FormClosed);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            using (xWkstSaveStatus frm = new xWkstSaveStatus(pPersMgr)) frm.ShowDialog();
        }

        private void xWkstSaveStatus_Load(object sender, EventArgs e)
        {
            isOpen = true;
            LoadData();
            timerReload.Start();
        }

        private void xWkstSaveStatus_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerReload.Stop();
            isOpen = false;
        }

        private void timerReload_Tick(object sender, EventArgs e)
        {
            if (!dataReload) return;
            dataReload = false;
            LoadData();
        }

        private void LoadData()
        {
            listWkst.Items.Clear();
            foreach (CompanyLocation wkst in cPersistenceHelper.GetCompanyLocation(mPersMgr))
            {
                CompanyLocationDataRow row = wkst;
                listWkst.Items.Add(String.Format("{0}  {1}  {2}", row.LocationId, row.StoreName, row.ModifyDate));
            }
        }
    }
}
