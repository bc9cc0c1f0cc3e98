/*
 * Lists the company's service items on the shared entity list form, ordered by service number,
 * with inactive ones hidden until Show Inactive is ticked. Delete and Save are hidden. Every add
 * or edit goes to xServiceItemEdit, which is given null for a new item.
 */
using System.Collections;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Setup.Service_Item;

namespace BackOfficeV1_4.Setup
{
    /// <summary>
    /// The service items (repair and labour jobs sold on service orders); Add and Edit open
    /// xServiceItemEdit, which saves the item. Inactive items show when asked for.
    /// </summary>
    public class xServiceItemList : xEntityListForm
    {
        public xServiceItemList(PersistenceManager pPersMgr) : base(pPersMgr, "Service Items")
        {
            AddColumn("ServiceNum", "Service Num");
            AddColumn("Description", "Description");
            AddColumn("HoursEstimate", "Hours");
            AddColumn("PriceEstimate", "Price");
            AddColumn("LaborCost", "Labor Cost");
            AddColumn("Inactive", "Inactive");
            checkShowInactive.Visible = true;
            buttonDelete.Visible = false;
            buttonSave.Visible = false;
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xServiceItemList xform = new xServiceItemList(pPersMgr);
            xform.ShowDialog();
            xform.Dispose();
        }

        protected override IList LoadRows(bool showInactive)
        {
            return mPersMgr.GetEntities<ServiceItem>()
                .Where(s => s.CompanyCode == cCompany.CompanyCode && (showInactive || !s.Inactive))
                .OrderBy(s => s.ServiceNum).ToList();
        }

        protected override Entity AddRow()
        {
            // The edit form makes the item. LoadData after it closes brings the item into the
            // list, and no entity is returned.
            xServiceItemEdit.ShowForm(mPersMgr, null);
            LoadData();
            return null;
        }

        protected override bool EditRow(Entity row)
        {
            // The row is always reported as edited, whatever the edit form's result.
            xServiceItemEdit.ShowForm(mPersMgr, (ServiceItem)row);
            return true;
        }
    }
}
