using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Model.UnmappedModels.Vouchers;

namespace BackOfficeV1_4.Vouchers.UserControls
{
    /// <summary>
    /// A read-only grid over one kind of voucher record; the voucher screen hands it the records of
    /// the last sync with UpdateCache (which may come from the sync worker's thread).
    /// </summary>
    public class ucVoucherGrid<T> : XtraUserControl
    {
        protected readonly GridControl mGC = new GridControl();
        protected readonly GridView mGV;

        public ucVoucherGrid(params string[] columns)
        {
            mGV = new GridView(mGC);
            mGC.MainView = mGV;
            mGC.ViewCollection.Add(mGV);
            mGC.Dock = DockStyle.Fill;
            Dock = DockStyle.Fill;
            mGV.OptionsBehavior.Editable = false;
            if (columns.Length > 0)
            {
                mGV.OptionsBehavior.AutoPopulateColumns = false;
                foreach (string c in columns) mGV.Columns.AddVisible(c.Split(':')[0], c.Split(':')[1]);
            }
            Controls.Add(mGC);
        }

        public void UpdateCache(List<T> items)
        {
            if (InvokeRequired) { BeginInvoke(new MethodInvoker(() => UpdateCache(items))); return; }
            // A dialog that made nothing hands back null, which is no row.
            mGC.DataSource = items?.Where(i => i != null).ToList() ?? new List<T>();
            mGC.RefreshDataSource();
        }
    }

    /// <summary>The vouchers (documents) of the company: number, value, description, provider and subscriber.</summary>
    public class ucVoucherDocs : ucVoucherGrid<VoucherDoc>
    {
        public ucVoucherDocs() : base("VoucherNumber:Voucher #", "ValueMax:Value", "VoucherDescription:Description",
            "VoucherProvider:Provider", "VoucherSubscriber:Subscriber", "CreateDate:Created") { }
    }

    /// <summary>The voucher types: name and whether a manager must approve redeeming, changing or voiding.</summary>
    public class ucVoucherTypes : ucVoucherGrid<VoucherType>
    {
        public ucVoucherTypes() : base("DisplayName:Voucher Type", "ManagerReqOnRedeem:Manager to Redeem",
            "ManagerReqOnModify:Manager to Modify", "ManagerReqOnVoid:Manager to Void", "ModifyDate:Modified") { }
    }

    /// <summary>The voucher providers the company takes vouchers from.</summary>
    public class ucVoucherProviders : ucVoucherGrid<CustomerVoucherProvider>
    {
        public ucVoucherProviders() : base("ProviderName:Provider") { }
    }
}
