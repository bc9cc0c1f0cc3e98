/*
 * Stores one InvStoreQuantity row with 2 demo units for group 1, opens the demo adjustment form
 * for group 1, and sets the row's demo quantity to 1 in the grid. After pressing Close, a new
 * manager reads the row by its key to show that the edit was written on closing.
 */
using BackOfficeV1_4.InvForms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using Tests.BackOfficeV1_4.Helpers;
using Xunit;
using static Tests.FormAccess;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>The demo quantity adjustment (inventory): the store's rows holding demo units, whose demo quantity is edited in the grid.</summary>
    [Collection("Screens")]
    public class DemoQtyAdjustTests : OwnDataFolder
    {
        [Fact]
        public void ADemoQuantityEditedInTheGridIsKeptWhenCloseIsPressed()
        {
            HeadOfficeCompany.With(pm =>
            {
                InvStoreQuantity qty = pm.CreateEntity<InvStoreQuantity>();
                qty.Id = 1; qty.ItemNum = 101; qty.InvGroupId = 1; qty.CompanyCode = 1; qty.DemoQty = 2; qty.Inactive = false;
                pm.AddEntity(qty);
                pm.SaveChanges();

                // The form is given 1, which matches the row's InvGroupId, so the row is the one
                // the grid is expected to list.
                using (var form = new xInvDemoQtyAdjust(1))
                {
                    form.Show();
                    GridView view = Field<GridView>(form, "mInvStoreQtyGV");
                    // Exactly the one stored row must be listed, so row 0 is the row being edited.
                    Assert.Equal(1, view.RowCount);
                    // The value is passed as a long, the type the stored DemoQty is compared
                    // against.
                    view.SetRowCellValue(0, "DemoQty", 1L);
                    Field<SimpleButton>(form, "buttonClose").PerformClick();
                }

                // A separate manager reads the row by primary key 1, so the value comes from
                // storage and not from the form's entities.
                InvStoreQuantity stored = new PersistenceManager().GetEntity<InvStoreQuantity>(new PrimaryKey(typeof(InvStoreQuantity), 1L));
                Assert.Equal(1L, stored.DemoQty);
            });
        }
    }
}
