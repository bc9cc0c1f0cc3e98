/*
 * Puts two departments into a manager assigned to the static Form1.mPersMgr, then loads the
 * department list control. It reads the control's private grid through reflection and checks that
 * the main view is a plain GridView with a DepartmentCode column showing both descriptions.
 */
using System.Linq;
using System.Reflection;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.InvForms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>
    /// The Department list (inventory options, "Department List") lays out no view of its own: its
    /// grid shows the departments in the grid's default view, a column for each field.
    /// </summary>
    [Collection("Screens")]
    public class DepartmentListTests
    {
        [Fact]
        public void DepartmentsShowInTheGridsDefaultView()
        {
            PersistenceManager pm = new PersistenceManager(false);
            // The list control is created without a manager, so the departments reach it through
            // this static field, which is set before LoadData.
            Form1.mPersMgr = pm;
            foreach (var (code, name) in new[] { (71L, "Shirts"), (72L, "Shoes") })
            {
                Departments dept = pm.CreateEntity<Departments>();
                dept.DepartmentCode = code; dept.Description = name; dept.CompanyCode = cCompany.CompanyCode; dept.Inactive = false;
                pm.AddEntity(dept);
            }

            using (var list = new xDeptListUC())
            {
                list.LoadData();
                var grid = (GridControl)typeof(xDeptListUC).GetField("mGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                // IsType requires exactly GridView, not a derived view type.
                var view = Assert.IsType<GridView>(grid.MainView);
                Assert.NotNull(view.Columns.ColumnByFieldName("DepartmentCode"));
                // The display texts are sorted, so the grid's own row order does not affect the
                // check.
                var names = Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellDisplayText(h, "Description")).OrderBy(x => x).ToArray();
                Assert.Equal(new[] { "Shirts", "Shoes" }, names);
            }
        }
    }
}
