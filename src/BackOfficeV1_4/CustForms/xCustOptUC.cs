/*
 * Shows a tile menu with Customer List and Loyalty List tiles. Each tile only sets static flags on
 * Form1, and opens nothing itself. Two tab page classes host controls: one holds the tile menu,
 * and one holds the customer list, forwarding LoadData and SaveLayout to it.
 */
using System.Windows.Forms;

namespace BackOfficeV1_4.CustForms
{
    /// <summary>
    /// The customer options tiles: the customer list and the loyalty list. Each tile asks the main
    /// form for its page through the show flags, as the other option screens do.
    /// </summary>
    public partial class xCustOptUC : DevExpress.XtraEditors.XtraUserControl
    {
        public xCustOptUC()
        {
            InitializeComponent();
        }

        private void tileCustList_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The tile sets which page it wants together with changeTabPage; it calls nothing on
            // Form1.
            Form1.showCustList = true;
            Form1.changeTabPage = true;
        }

        private void tileLoyaltyList_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.showLoyaltyList = true;
            Form1.changeTabPage = true;
        }

        /// <summary>
        /// Both tiles are wide items in one group, and the tile control fills the whole user
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileCustList = new DevExpress.XtraEditors.TileItem();
            this.tileLoyaltyList = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Dock = DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroup1);
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.tileCustList);
            this.tileGroup1.Items.Add(this.tileLoyaltyList);
            this.tileGroup1.Name = "tileGroup1";
            // 
            // tileCustList
            // 
            tileItemElement1.Text = "Customer List";
            this.tileCustList.Elements.Add(tileItemElement1);
            this.tileCustList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustList.Name = "tileCustList";
            this.tileCustList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustList_ItemClick);
            // 
            // tileLoyaltyList
            // 
            tileItemElement2.Text = "Loyalty List";
            this.tileLoyaltyList.Elements.Add(tileItemElement2);
            this.tileLoyaltyList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileLoyaltyList.Name = "tileLoyaltyList";
            this.tileLoyaltyList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLoyaltyList_ItemClick);
            // 
            // xCustOptUC
            // 
            this.Controls.Add(this.tileControl1);
            this.Name = "xCustOptUC";
            this.Size = new System.Drawing.Size(900, 500);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem tileCustList;
        private DevExpress.XtraEditors.TileItem tileLoyaltyList;
    }

    /// <summary>Tab page hosting the customer options tiles.</summary>
    public class xCustOptTab : DevExpress.XtraTab.XtraTabPage
    {
        private xCustOptUC mTabPage;

        public xCustOptTab()
        {
            mTabPage = new xCustOptUC();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "Customers";
            this.Controls.Add(mTabPage);
        }
    }

    /// <summary>Tab page hosting the customer list.</summary>
    public class xCustListTab : DevExpress.XtraTab.XtraTabPage
    {
        private xCustListUC mTabPage;

        public xCustListTab()
        {
            mTabPage = new xCustListUC();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "Customer List";
            this.Controls.Add(mTabPage);
        }

        /// <summary>
        /// Passes straight through to the hosted customer list control.
        /// </summary>
        public void LoadData()
        {
            mTabPage.LoadData();
        }

        /// <summary>
        /// Always returns true, whatever the list's SaveLayout does.
        /// </summary>
        public bool SaveLayout()
        {
            mTabPage.SaveLayout();
            return true;
        }
    }
}
